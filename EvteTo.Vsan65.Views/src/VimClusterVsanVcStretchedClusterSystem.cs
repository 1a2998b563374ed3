/*
 * Wraps stretched-cluster and witness-host operations for the object this view was built with.
 * Every method puts `MoRef` in `_this`, converts each reference or structured argument with
 * `ToBindingType`, sends the request through `ServiceProxy`, and converts the reply with
 * `ToViewType`. Plain strings and booleans are sent as given, and a boolean reply is returned
 * without conversion. Nothing is cached between calls, so results such as the preferred fault
 * domain are fetched fresh each time.
 */
using System;
using System.Collections.Generic;
using EvteTo.Vim;
namespace EvteTo.Vsan65.Views
{
   public class VimClusterVsanVcStretchedClusterSystem : VsanView
   {
      public VimClusterVsanVcStretchedClusterSystem(VsanClient vsanClient, EvteTo.Vim.ManagedObjectReference moRef)
         : base(vsanClient, moRef)
      {
      }
      public System.Boolean VSANVcIsWitnessHost(EvteTo.Vim.ManagedObjectReference host)
      {
         var requestType = new VsanApi_650.VSANVcIsWitnessHostRequestType();
         requestType._this = (VsanApi_650.ManagedObjectReference)ToBindingType(MoRef);
         // The host reference is converted separately from `MoRef`, so the view object answers the
         // question about a different host.
         requestType.host = (VsanApi_650.ManagedObjectReference)ToBindingType(host);
         var result = ServiceProxy.VSANVcIsWitnessHost(new VsanApi_650.VSANVcIsWitnessHostRequest(requestType)).VSANVcIsWitnessHostResponse.returnval;
         // The `bool` reply is returned directly, with no view conversion.
         return result;
      }
      public EvteTo.Vim.ManagedObjectReference VSANVcSetPreferredFaultDomain(EvteTo.Vim.ManagedObjectReference cluster, System.String preferredFd, EvteTo.Vim.ManagedObjectReference witnessHost)
      {
         var requestType = new VsanApi_650.VSANVcSetPreferredFaultDomainRequestType();
         requestType._this = (VsanApi_650.ManagedObjectReference)ToBindingType(MoRef);
         requestType.cluster = (VsanApi_650.ManagedObjectReference)ToBindingType(cluster);
         // `preferredFd` is a plain string copied into the request; it is not checked against the
         // cluster's fault domains before sending.
         requestType.preferredFd = preferredFd;
         requestType.witnessHost = (VsanApi_650.ManagedObjectReference)ToBindingType(witnessHost);
         var result = ServiceProxy.VSANVcSetPreferredFaultDomain(new VsanApi_650.VSANVcSetPreferredFaultDomainRequest(requestType)).VSANVcSetPreferredFaultDomainResponse.returnval;
         // The reply is a single managed object reference converted back to the `EvteTo.Vim` type
         // rather than to a `Vsan.Views` type.
         return (EvteTo.Vim.ManagedObjectReference)ToViewType(result);
      }
      public EvteTo.Vsan.Views.VimClusterVSANPreferredFaultDomainInfo VSANVcGetPreferredFaultDomain(EvteTo.Vim.ManagedObjectReference cluster)
      {
         var requestType = new VsanApi_650.VSANVcGetPreferredFaultDomainRequestType();
         requestType._this = (VsanApi_650.ManagedObjectReference)ToBindingType(MoRef);
         requestType.cluster = (VsanApi_650.ManagedObjectReference)ToBindingType(cluster);
         var result = ServiceProxy.VSANVcGetPreferredFaultDomain(new VsanApi_650.VSANVcGetPreferredFaultDomainRequest(requestType)).VSANVcGetPreferredFaultDomainResponse.returnval;
         return (EvteTo.Vsan.Views.VimClusterVSANPreferredFaultDomainInfo)ToViewType(result);
      }
      public EvteTo.Vsan.Views.VsanHostVirtualApplianceInfo[] VSANIsWitnessVirtualAppliance(EvteTo.Vim.ManagedObjectReference[] hosts)
      {
         var requestType = new VsanApi_650.VSANIsWitnessVirtualApplianceRequestType();
         requestType._this = (VsanApi_650.ManagedObjectReference)ToBindingType(MoRef);
         // The whole array of host references is converted in one `ToBindingType` call and cast to
         // a binding reference array, rather than element by element.
         requestType.hosts = (VsanApi_650.ManagedObjectReference[])ToBindingType(hosts);
         var result = ServiceProxy.VSANIsWitnessVirtualAppliance(new VsanApi_650.VSANIsWitnessVirtualApplianceRequest(requestType)).VSANIsWitnessVirtualApplianceResponse1;
         return (EvteTo.Vsan.Views.VsanHostVirtualApplianceInfo[])ToViewType(result);
      }
      public EvteTo.Vsan.Views.VimClusterVSANWitnessHostInfo[] VSANVcGetWitnessHosts(EvteTo.Vim.ManagedObjectReference cluster)
      {
         var requestType = new VsanApi_650.VSANVcGetWitnessHostsRequestType();
         requestType._this = (VsanApi_650.ManagedObjectReference)ToBindingType(MoRef);
         requestType.cluster = (VsanApi_650.ManagedObjectReference)ToBindingType(cluster);
         // As with the other array replies, the result is read from `Response1` instead of a
         // `returnval` field.
         var result = ServiceProxy.VSANVcGetWitnessHosts(new VsanApi_650.VSANVcGetWitnessHostsRequest(requestType)).VSANVcGetWitnessHostsResponse1;
         return (EvteTo.Vsan.Views.VimClusterVSANWitnessHostInfo[])ToViewType(result);
      }
      public EvteTo.Vsan.Views.VimClusterVSANStretchedClusterCapability[] VSANVcRetrieveStretchedClusterVcCapability(EvteTo.Vim.ManagedObjectReference cluster, System.Nullable<System.Boolean> verifyAllConnected)
      {
         var requestType = new VsanApi_650.VSANVcRetrieveStretchedClusterVcCapabilityRequestType();
         requestType._this = (VsanApi_650.ManagedObjectReference)ToBindingType(MoRef);
         requestType.cluster = (VsanApi_650.ManagedObjectReference)ToBindingType(cluster);
         // A null `verifyAllConnected` is sent as false with its Specified flag false; an explicit
         // false is sent with the flag true.
         requestType.verifyAllConnected = verifyAllConnected.GetValueOrDefault();
         requestType.verifyAllConnectedSpecified = verifyAllConnected.HasValue;
         var result = ServiceProxy.VSANVcRetrieveStretchedClusterVcCapability(new VsanApi_650.VSANVcRetrieveStretchedClusterVcCapabilityRequest(requestType)).VSANVcRetrieveStretchedClusterVcCapabilityResponse1;
         return (EvteTo.Vsan.Views.VimClusterVSANStretchedClusterCapability[])ToViewType(result);
      }
      /// <summary>
      /// Five inputs go into one request: two references, the fault-domain config, the disk mapping
      /// and preferredFd. diskMapping is a EvteTo.Vim type while faultDomainConfig is a
      /// EvteTo.Vsan.Views type, yet both go through the same ToBindingType conversion.
      /// </summary>
      public EvteTo.Vim.ManagedObjectReference VSANVcConvertToStretchedCluster(EvteTo.Vim.ManagedObjectReference cluster, EvteTo.Vsan.Views.VimClusterVSANStretchedClusterFaultDomainConfig faultDomainConfig, EvteTo.Vim.ManagedObjectReference witnessHost, System.String preferredFd, EvteTo.Vim.VsanHostDiskMapping diskMapping)
      {
         var requestType = new VsanApi_650.VSANVcConvertToStretchedClusterRequestType();
         requestType._this = (VsanApi_650.ManagedObjectReference)ToBindingType(MoRef);
         requestType.cluster = (VsanApi_650.ManagedObjectReference)ToBindingType(cluster);
         requestType.faultDomainConfig = (VsanApi_650.VimClusterVSANStretchedClusterFaultDomainConfig)ToBindingType(faultDomainConfig);
         requestType.witnessHost = (VsanApi_650.ManagedObjectReference)ToBindingType(witnessHost);
         requestType.preferredFd = preferredFd;
         // The converted disk mapping is cast to `VsanApi_650.VsanHostDiskMapping`; the cast
         // throws if `ToBindingType` returns any other type.
         requestType.diskMapping = (VsanApi_650.VsanHostDiskMapping)ToBindingType(diskMapping);
         var result = ServiceProxy.VSANVcConvertToStretchedCluster(new VsanApi_650.VSANVcConvertToStretchedClusterRequest(requestType)).VSANVcConvertToStretchedClusterResponse.returnval;
         // The returned reference is converted back to the `EvteTo.Vim` reference type before
         // being handed to the caller.
         return (EvteTo.Vim.ManagedObjectReference)ToViewType(result);
      }
      public EvteTo.Vim.ManagedObjectReference VSANVcRemoveWitnessHost(EvteTo.Vim.ManagedObjectReference cluster, EvteTo.Vim.ManagedObjectReference witnessHost, System.String witnessAddress)
      {
         var requestType = new VsanApi_650.VSANVcRemoveWitnessHostRequestType();
         requestType._this = (VsanApi_650.ManagedObjectReference)ToBindingType(MoRef);
         requestType.cluster = (VsanApi_650.ManagedObjectReference)ToBindingType(cluster);
         requestType.witnessHost = (VsanApi_650.ManagedObjectReference)ToBindingType(witnessHost);
         // `witnessAddress` is sent as a plain string together with the converted `witnessHost`
         // reference; both go into the same request.
         requestType.witnessAddress = witnessAddress;
         var result = ServiceProxy.VSANVcRemoveWitnessHost(new VsanApi_650.VSANVcRemoveWitnessHostRequest(requestType)).VSANVcRemoveWitnessHostResponse.returnval;
         return (EvteTo.Vim.ManagedObjectReference)ToViewType(result);
      }
   }
}
