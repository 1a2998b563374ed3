// Generated from the call sites of the parts that use EvteTo.Vim (views, request types and data objects in the
// shape of CoreViews.cs, CoreRequests.cs and DynamicData.cs); the generator script is kept outside the repository.
using System;
using System.Xml.Serialization;

namespace EvteTo.Vim
{
   public partial class HostKernelModuleSystem : ViewBase
   {
      public HostKernelModuleSystem(VimClient client, ManagedObjectReference moRef) : base(client, moRef)
      {
      }

      public string QueryConfiguredModuleOptionString(string name)
      {
         var requestType = new QueryConfiguredModuleOptionStringRequestType();
         requestType._this = MoRef;
         requestType.name = name;
         return VimMethod.Invoke(VimServiceProxy, requestType);
      }

      public KernelModuleInfo[] QueryModules()
      {
         var requestType = new QueryModulesRequestType();
         requestType._this = MoRef;
         return VimMethod.Invoke(VimServiceProxy, requestType);
      }

      public void UpdateModuleOptionString(string name, string options)
      {
         var requestType = new UpdateModuleOptionStringRequestType();
         requestType._this = MoRef;
         requestType.name = name;
         requestType.options = options;
         VimMethod.Invoke(VimServiceProxy, requestType);
      }
   }
}
