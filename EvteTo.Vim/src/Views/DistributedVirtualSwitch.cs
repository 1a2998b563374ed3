// Generated from the call sites of the parts that use EvteTo.Vim (views, request types and data objects in the
// shape of CoreViews.cs, CoreRequests.cs and DynamicData.cs); the generator script is kept outside the repository.
using System;
using System.Xml.Serialization;

namespace EvteTo.Vim
{
   public partial class DistributedVirtualSwitch : ManagedEntity
   {
      public DistributedVirtualSwitch(VimClient client, ManagedObjectReference moRef) : base(client, moRef)
      {
      }

      public string Uuid { get; set; }

      public DVSCapability Capability { get; set; }

      public DVSSummary Summary { get; set; }

      public DVSConfigInfo Config { get; set; }

      public ManagedObjectReference[] Portgroup { get; set; }

      public DistributedVirtualPort[] FetchDVPorts(DistributedVirtualSwitchPortCriteria criteria)
      {
         var requestType = new FetchDVPortsRequestType();
         requestType._this = MoRef;
         requestType.criteria = criteria;
         return VimMethod.Invoke(VimServiceProxy, requestType);
      }
   }
}
