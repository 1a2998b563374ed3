// Generated from the call sites of the parts that use EvteTo.Vim (views, request types and data objects in the
// shape of CoreViews.cs, CoreRequests.cs and DynamicData.cs); the generator script is kept outside the repository.
using System;
using System.Xml.Serialization;

namespace EvteTo.Vim
{
   public partial class HostSnmpSystem : ViewBase
   {
      public HostSnmpSystem(VimClient client, ManagedObjectReference moRef) : base(client, moRef)
      {
      }

      public HostSnmpConfigSpec Configuration { get; set; }

      public HostSnmpSystemAgentLimits Limits { get; set; }

      public void ReconfigureSnmpAgent(HostSnmpConfigSpec spec)
      {
         var requestType = new ReconfigureSnmpAgentRequestType();
         requestType._this = MoRef;
         requestType.spec = spec;
         VimMethod.Invoke(VimServiceProxy, requestType);
      }

      public void SendTestNotification()
      {
         var requestType = new SendTestNotificationRequestType();
         requestType._this = MoRef;
         VimMethod.Invoke(VimServiceProxy, requestType);
      }
   }
}
