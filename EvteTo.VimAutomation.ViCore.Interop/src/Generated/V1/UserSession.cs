/*
 * Describes a user session on a server: keys, user and full names, locales, and login and
 * last-active times, all of them settable.
 */
namespace EvteTo.VimAutomation.ViCore.Interop.V1
{
   public partial interface UserSession
   {
      string FullName { get; set; }

      string Key { get; set; }

      System.DateTime LastActiveTime { get; set; }

      string Locale { get; set; }

      System.DateTime LoginTime { get; set; }

      string MessageLocale { get; set; }

      string SoapSessionKey { get; set; }

      string UserName { get; set; }
   }
}
