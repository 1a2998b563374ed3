// Generated from the call sites of the parts that use EvteTo.Vim (views, request types and data objects in the
// shape of CoreViews.cs, CoreRequests.cs and DynamicData.cs); the generator script is kept outside the repository.
using System;
using System.Xml.Serialization;

namespace EvteTo.Vim
{
   public partial class HostServiceSystem : ExtensibleManagedObject
   {
      public HostServiceSystem(VimClient client, ManagedObjectReference moRef) : base(client, moRef)
      {
      }

      public HostServiceInfo ServiceInfo { get; set; }

      public void RefreshServices()
      {
         var requestType = new RefreshServicesRequestType();
         requestType._this = MoRef;
         VimMethod.Invoke(VimServiceProxy, requestType);
      }

      public void RestartService(string id)
      {
         var requestType = new RestartServiceRequestType();
         requestType._this = MoRef;
         requestType.id = id;
         VimMethod.Invoke(VimServiceProxy, requestType);
      }

      public void StartService(string id)
      {
         var requestType = new StartServiceRequestType();
         requestType._this = MoRef;
         requestType.id = id;
         VimMethod.Invoke(VimServiceProxy, requestType);
      }

      public void StopService(string id)
      {
         var requestType = new StopServiceRequestType();
         requestType._this = MoRef;
         requestType.id = id;
         VimMethod.Invoke(VimServiceProxy, requestType);
      }

      public void UpdateServicePolicy(string id, string policy)
      {
         var requestType = new UpdateServicePolicyRequestType();
         requestType._this = MoRef;
         requestType.id = id;
         requestType.policy = policy;
         VimMethod.Invoke(VimServiceProxy, requestType);
      }
   }
}
