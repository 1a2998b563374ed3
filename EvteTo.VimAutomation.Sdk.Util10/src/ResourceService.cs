using System.Globalization;
using System.Reflection;
using System.Resources;

namespace EvteTo.VimAutomation.Sdk.Util10
{
   /// <summary>
   /// Reads the strings of one embedded resource (e.g. "X.Y.Resources.Strings") of an assembly,
   /// in the current UI culture.
   /// </summary>
   public class ResourceService
   {
      private readonly ResourceManager _resourceManager;

      public ResourceService(string baseName, Assembly assembly)
      {
         _resourceManager = new ResourceManager(baseName, assembly);
      }

      /// <summary>
      /// The string with that name; the name itself when the resource has no such string.
      /// </summary>
      public string GetString(string name)
      {
         string value = null;
         try
         {
            value = _resourceManager.GetString(name, CultureInfo.CurrentUICulture);
         }
         catch (MissingManifestResourceException)
         {
         }
         return value ?? name;
      }
   }
}
