using System.Reflection;
using EvteTo.VimAutomation.Sdk.Util10;

namespace EvteTo.VimAutomation.Cloud.Commands
{
   /// <summary>
   /// Provide access to resources via a static Resource service instance.
   /// </summary>
   static class ResourceHelper
   {
      /// <summary>
      /// The resource base name must match the embedded resource of this assembly, or string
      /// lookups through this service find nothing.
      /// </summary>
      static ResourceService _resourceService = new ResourceService("EvteTo.VimAutomation.Cloud.Commands.Resources.Strings", Assembly.GetExecutingAssembly());

      /// <summary>
      /// Static Resource service instance.
      /// </summary>
      public static ResourceService ResourceService
      {
         get { return ResourceHelper._resourceService; }
      }
   }
}
