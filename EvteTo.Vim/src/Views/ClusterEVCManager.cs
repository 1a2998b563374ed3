// Generated from the call sites of the parts that use EvteTo.Vim (views, request types and data objects in the
// shape of CoreViews.cs, CoreRequests.cs and DynamicData.cs); the generator script is kept outside the repository.
using System;
using System.Xml.Serialization;

namespace EvteTo.Vim
{
   public partial class ClusterEVCManager : ExtensibleManagedObject
   {
      public ClusterEVCManager(VimClient client, ManagedObjectReference moRef) : base(client, moRef)
      {
      }

      public ManagedObjectReference ConfigureEvcMode_Task(string evcModeKey)
      {
         var requestType = new ConfigureEvcMode_TaskRequestType();
         requestType._this = MoRef;
         requestType.evcModeKey = evcModeKey;
         return VimMethod.Invoke(VimServiceProxy, requestType);
      }

      public ManagedObjectReference DisableEvcMode_Task()
      {
         var requestType = new DisableEvcMode_TaskRequestType();
         requestType._this = MoRef;
         return VimMethod.Invoke(VimServiceProxy, requestType);
      }
   }
}
