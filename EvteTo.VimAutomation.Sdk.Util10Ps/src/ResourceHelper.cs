/*
 * Loads this assembly's localized strings through one shared ResourceService and fills them with
 * arguments; ComponentManager builds its startup error messages this way.
 */
using System.Reflection;
using EvteTo.VimAutomation.Sdk.Util10;

namespace EvteTo.VimAutomation.Sdk.Util10Ps
{
   /// <summary>
   /// The strings of this assembly (EvteTo.VimAutomation.Sdk.Util10Ps.Resources.Strings).
   /// </summary>
   internal static class ResourceHelper
   {
      private static readonly ResourceService _resourceService =
         new ResourceService("EvteTo.VimAutomation.Sdk.Util10Ps.Resources.Strings", Assembly.GetExecutingAssembly());

      public static ResourceService ResourceService
      {
         get { return _resourceService; }
      }

      public static string Format(string name, params object[] args)
      {
         // The named string is the template and args fill its placeholders in the current culture,
         // as ComponentManager passes a type or file name and an error message.
         return string.Format(System.Globalization.CultureInfo.CurrentCulture, _resourceService.GetString(name), args);
      }
   }
}
