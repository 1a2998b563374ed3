/*
 * Provides one shared ResourceService that reads localized strings from the executing assembly's
 * resources; the DRM cmdlet passes it when it builds client-side error messages.
 */
using System.Reflection;
using EvteTo.VimAutomation.Sdk.Util10;

namespace EvteTo.VimAutomation.HA.Commands
{
   internal static class ResourceHelper
   {
      #region Internal static properties

      public static ResourceService ResourceService
      {
         get
         {
            return _resourceService;
         }
      }

      #endregion

      #region Private fields

      private static ResourceService _resourceService = new ResourceService("EvteTo.HA.Resources.Strings", Assembly.GetExecutingAssembly());

      #endregion
   }
}
