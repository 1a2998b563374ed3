// Generated from the call sites of the parts that use EvteTo.Vim (views, request types and data objects in the
// shape of CoreViews.cs, CoreRequests.cs and DynamicData.cs); the generator script is kept outside the repository.
using System;
using System.Xml.Serialization;

namespace EvteTo.Vim
{
   public partial class EnvironmentBrowser : ViewBase
   {
      public EnvironmentBrowser(VimClient client, ManagedObjectReference moRef) : base(client, moRef)
      {
      }

      public ManagedObjectReference DatastoreBrowser { get; set; }

      public VirtualMachineConfigOption QueryConfigOption(string key, ManagedObjectReference host)
      {
         var requestType = new QueryConfigOptionRequestType();
         requestType._this = MoRef;
         requestType.key = key;
         requestType.host = host;
         return VimMethod.Invoke(VimServiceProxy, requestType);
      }

      public ConfigTarget QueryConfigTarget(ManagedObjectReference host)
      {
         var requestType = new QueryConfigTargetRequestType();
         requestType._this = MoRef;
         requestType.host = host;
         return VimMethod.Invoke(VimServiceProxy, requestType);
      }
   }
}
