using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Reflection;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Security.Policy;
using EvteTo.VimAutomation.Sdk.Util10;

namespace EvteTo.VimAutomation.Cloud.Impl
{
   /// <summary>
   /// The purpose of this class is to give access to the resource strings of this assembly.
   /// </summary>
   internal static class ResourceHelper
   {
      /// <summary>
      /// ResourceService structure which loads the resource strings.
      /// </summary>
      public static ResourceService ResourceService
      {
         [DebuggerStepThrough()]
         get
         {
            return _resourceService;
         }
      }
      
      /// <summary>
      /// The resource base name must match the embedded resource path of this assembly; a mismatch
      /// makes string lookups fail at run time rather than at build time.
      /// </summary>
      private static ResourceService _resourceService = new ResourceService("EvteTo.VimAutomation.Cloud.Impl.Resources.Strings",
                                                                           Assembly.GetExecutingAssembly());
   }
}
