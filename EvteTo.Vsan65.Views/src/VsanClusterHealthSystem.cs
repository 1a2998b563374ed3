/*
 * Exposes the cluster health queries and one object-repair call of the remote service as typed
 * methods on a view bound to a single managed object reference. Each method follows the same path.
 * It fills a VsanApi_650 request object and stamps it with this view's MoRef as _this. It then
 * wraps the object in the matching request message, sends it through the inherited ServiceProxy,
 * and casts the reply back through ToViewType to the EvteTo.Vsan.Views type. No method writes a
 * field, so calls share only MoRef and the proxy, and each makes one proxy call.
 */
namespace EvteTo.Vsan65.Views {
using System;
using System.Collections.Generic;
using System.ServiceModel;
using EvteTo.Vim;
using EvteTo.Binding.Wcf;

   using VsanApi_650 = global::VsanApi_650;
   //-----------------------------------------------------------------------------

   public class VsanClusterHealthSystem : VsanView {

      /// <summary>
      /// Hands the client and reference to VsanView and adds nothing, so every call below targets
      /// the moRef passed here.
      /// </summary>
      public VsanClusterHealthSystem(VsanClient vsanClient, EvteTo.Vim.ManagedObjectReference moRef) : base(vsanClient, moRef) {
      }

      #region VsanClusterHealthSystem Method Wrapper

      /// <summary>
      /// Forwards hosts and esxRootPassword unchanged and returns the per-disk summaries. Array
      /// replies are read from the response's VsanQueryClusterPhysicalDiskHealthSummaryResponse1
      /// member rather than a returnval field, and the other array-returning wrappers here read
      /// their replies the same way.
      /// </summary>
      public EvteTo.Vsan.Views.VsanPhysicalDiskHealthSummary[] VsanQueryClusterPhysicalDiskHealthSummary(System.String[] hosts, System.String esxRootPassword) {
         VsanApi_650.VsanQueryClusterPhysicalDiskHealthSummaryRequestType requestData = new VsanApi_650.VsanQueryClusterPhysicalDiskHealthSummaryRequestType();
            // _this names the server-side object the call acts on. The view's Vim reference is
            // converted to the binding type, and the cast throws InvalidCastException if
            // ToBindingType yields anything else.
            requestData._this = (VsanApi_650.ManagedObjectReference)ToBindingType(this.MoRef);
            requestData.hosts = hosts;
            requestData.esxRootPassword = esxRootPassword;
           // Nothing here catches exceptions, so a fault or transport error from the proxy reaches
           // the caller and no partial result is returned.
           VsanApi_650.VsanPhysicalDiskHealthSummary[] response1 = ServiceProxy.VsanQueryClusterPhysicalDiskHealthSummary(new VsanApi_650.VsanQueryClusterPhysicalDiskHealthSummaryRequest(requestData)).VsanQueryClusterPhysicalDiskHealthSummaryResponse1;
          return (EvteTo.Vsan.Views.VsanPhysicalDiskHealthSummary[]) ToViewType(response1);
      }

      /// <summary>
      /// multicast is a plain bool assigned directly, with no Specified flag set beside it here,
      /// unlike the nullable options in VsanQueryClusterCaptureVsanPcap.
      /// </summary>
      public EvteTo.Vsan.Views.VsanClusterNetworkLoadTestResult VsanQueryClusterNetworkPerfTest(System.String[] hosts, System.String esxRootPassword, System.Boolean multicast) {
         VsanApi_650.VsanQueryClusterNetworkPerfTestRequestType requestData = new VsanApi_650.VsanQueryClusterNetworkPerfTestRequestType();
            requestData._this = (VsanApi_650.ManagedObjectReference)ToBindingType(this.MoRef);
            requestData.hosts = hosts;
            requestData.esxRootPassword = esxRootPassword;
            requestData.multicast = multicast;
           // A single-object reply sits in the inner response's returnval field and is mapped back
           // with ToViewType. The cast to the view type throws if the mapping yields another type.
           VsanApi_650.VsanClusterNetworkLoadTestResult returnval = ServiceProxy.VsanQueryClusterNetworkPerfTest(new VsanApi_650.VsanQueryClusterNetworkPerfTestRequest(requestData)).VsanQueryClusterNetworkPerfTestResponse.returnval;
          return (EvteTo.Vsan.Views.VsanClusterNetworkLoadTestResult) ToViewType(returnval);
      }

      public EvteTo.Vsan.Views.VsanClusterAdvCfgSyncResult[] VsanQueryClusterAdvCfgSync(System.String[] hosts, System.String esxRootPassword) {
         VsanApi_650.VsanQueryClusterAdvCfgSyncRequestType requestData = new VsanApi_650.VsanQueryClusterAdvCfgSyncRequestType();
            requestData._this = (VsanApi_650.ManagedObjectReference)ToBindingType(this.MoRef);
            requestData.hosts = hosts;
            requestData.esxRootPassword = esxRootPassword;
           VsanApi_650.VsanClusterAdvCfgSyncResult[] response1 = ServiceProxy.VsanQueryClusterAdvCfgSync(new VsanApi_650.VsanQueryClusterAdvCfgSyncRequest(requestData)).VsanQueryClusterAdvCfgSyncResponse1;
          return (EvteTo.Vsan.Views.VsanClusterAdvCfgSyncResult[]) ToViewType(response1);
      }

      /// <summary>
      /// Forwards the uuids array as given, with no check for null, empty or duplicate entries,
      /// alongside the same host and password fields the queries send.
      /// </summary>
      public EvteTo.Vsan.Views.VsanClusterHealthSystemObjectsRepairResult VsanRepairClusterImmediateObjects(System.String[] hosts, System.String esxRootPassword, System.String[] uuids) {
         VsanApi_650.VsanRepairClusterImmediateObjectsRequestType requestData = new VsanApi_650.VsanRepairClusterImmediateObjectsRequestType();
            requestData._this = (VsanApi_650.ManagedObjectReference)ToBindingType(this.MoRef);
            requestData.hosts = hosts;
            requestData.esxRootPassword = esxRootPassword;
            requestData.uuids = uuids;
           VsanApi_650.VsanClusterHealthSystemObjectsRepairResult returnval = ServiceProxy.VsanRepairClusterImmediateObjects(new VsanApi_650.VsanRepairClusterImmediateObjectsRequest(requestData)).VsanRepairClusterImmediateObjectsResponse.returnval;
          return (EvteTo.Vsan.Views.VsanClusterHealthSystemObjectsRepairResult) ToViewType(returnval);
      }

      public EvteTo.Vsan.Views.VsanClusterNetworkHealthResult VsanQueryVerifyClusterNetworkSettings(System.String[] hosts, System.String esxRootPassword) {
         VsanApi_650.VsanQueryVerifyClusterNetworkSettingsRequestType requestData = new VsanApi_650.VsanQueryVerifyClusterNetworkSettingsRequestType();
            requestData._this = (VsanApi_650.ManagedObjectReference)ToBindingType(this.MoRef);
            requestData.hosts = hosts;
            requestData.esxRootPassword = esxRootPassword;
           VsanApi_650.VsanClusterNetworkHealthResult returnval = ServiceProxy.VsanQueryVerifyClusterNetworkSettings(new VsanApi_650.VsanQueryVerifyClusterNetworkSettingsRequest(requestData)).VsanQueryVerifyClusterNetworkSettingsResponse.returnval;
          return (EvteTo.Vsan.Views.VsanClusterNetworkHealthResult) ToViewType(returnval);
      }

      /// <summary>
      /// timeout is copied as an int with no range check, so zero or negative values reach the
      /// server unchanged.
      /// </summary>
      public EvteTo.Vsan.Views.VsanClusterCreateVmHealthTestResult VsanQueryClusterCreateVmHealthTest(System.String[] hosts, System.String esxRootPassword, System.Int32 timeout) {
         VsanApi_650.VsanQueryClusterCreateVmHealthTestRequestType requestData = new VsanApi_650.VsanQueryClusterCreateVmHealthTestRequestType();
            requestData._this = (VsanApi_650.ManagedObjectReference)ToBindingType(this.MoRef);
            requestData.hosts = hosts;
            requestData.esxRootPassword = esxRootPassword;
            requestData.timeout = timeout;
           VsanApi_650.VsanClusterCreateVmHealthTestResult returnval = ServiceProxy.VsanQueryClusterCreateVmHealthTest(new VsanApi_650.VsanQueryClusterCreateVmHealthTestRequest(requestData)).VsanQueryClusterCreateVmHealthTestResponse.returnval;
          return (EvteTo.Vsan.Views.VsanClusterCreateVmHealthTestResult) ToViewType(returnval);
      }

      public EvteTo.Vsan.Views.VsanClusterHealthSystemVersionResult VsanQueryClusterHealthSystemVersions(System.String[] hosts, System.String esxRootPassword) {
         VsanApi_650.VsanQueryClusterHealthSystemVersionsRequestType requestData = new VsanApi_650.VsanQueryClusterHealthSystemVersionsRequestType();
            requestData._this = (VsanApi_650.ManagedObjectReference)ToBindingType(this.MoRef);
            requestData.hosts = hosts;
            requestData.esxRootPassword = esxRootPassword;
           VsanApi_650.VsanClusterHealthSystemVersionResult returnval = ServiceProxy.VsanQueryClusterHealthSystemVersions(new VsanApi_650.VsanQueryClusterHealthSystemVersionsRequest(requestData)).VsanQueryClusterHealthSystemVersionsResponse.returnval;
          return (EvteTo.Vsan.Views.VsanClusterHealthSystemVersionResult) ToViewType(returnval);
      }

      public EvteTo.Vsan.Views.VsanClusterHclInfo VsanClusterGetHclInfo(System.String[] hosts, System.String esxRootPassword) {
         VsanApi_650.VsanClusterGetHclInfoRequestType requestData = new VsanApi_650.VsanClusterGetHclInfoRequestType();
            requestData._this = (VsanApi_650.ManagedObjectReference)ToBindingType(this.MoRef);
            requestData.hosts = hosts;
            requestData.esxRootPassword = esxRootPassword;
           VsanApi_650.VsanClusterHclInfo returnval = ServiceProxy.VsanClusterGetHclInfo(new VsanApi_650.VsanClusterGetHclInfoRequest(requestData)).VsanClusterGetHclInfoResponse.returnval;
          return (EvteTo.Vsan.Views.VsanClusterHclInfo) ToViewType(returnval);
      }

      public EvteTo.Vsan.Views.VsanClusterLimitHealthResult VsanQueryClusterCheckLimits(System.String[] hosts, System.String esxRootPassword) {
         VsanApi_650.VsanQueryClusterCheckLimitsRequestType requestData = new VsanApi_650.VsanQueryClusterCheckLimitsRequestType();
            requestData._this = (VsanApi_650.ManagedObjectReference)ToBindingType(this.MoRef);
            requestData.hosts = hosts;
            requestData.esxRootPassword = esxRootPassword;
           VsanApi_650.VsanClusterLimitHealthResult returnval = ServiceProxy.VsanQueryClusterCheckLimits(new VsanApi_650.VsanQueryClusterCheckLimitsRequest(requestData)).VsanQueryClusterCheckLimitsResponse.returnval;
          return (EvteTo.Vsan.Views.VsanClusterLimitHealthResult) ToViewType(returnval);
      }

      /// <summary>
      /// This is the only wrapper in the class that converts a view-type array argument and takes
      /// nullable flags. The remaining arguments, including duration, the filter arrays and
      /// clusterUuid, are copied without checks.
      /// </summary>
      public EvteTo.Vsan.Views.VsanVsanClusterPcapResult VsanQueryClusterCaptureVsanPcap(System.String[] hosts, System.String esxRootPassword, System.Int32 duration, EvteTo.Vsan.Views.VsanClusterHostVmknicMapping[] vmknic, System.Nullable<System.Boolean> includeRawPcap, System.Nullable<System.Boolean> includeIgmp, System.String[] cmmdsMsgTypeFilter, System.Int32[] cmmdsPorts, System.String clusterUuid) {
         VsanApi_650.VsanQueryClusterCaptureVsanPcapRequestType requestData = new VsanApi_650.VsanQueryClusterCaptureVsanPcapRequestType();
            requestData._this = (VsanApi_650.ManagedObjectReference)ToBindingType(this.MoRef);
            requestData.hosts = hosts;
            requestData.esxRootPassword = esxRootPassword;
            requestData.duration = duration;
            // vmknic goes through ToBindingType like MoRef because its element type differs
            // between the view and binding namespaces, and the converted array is cast to the
            // binding array type.
            requestData.vmknic = (VsanApi_650.VsanClusterHostVmknicMapping[]) ToBindingType(vmknic);
            // Each nullable flag is split into a value and a Specified marker. For example, null
            // gives includeRawPcap = false with includeRawPcapSpecified = false, so a serializer
            // that follows the Specified convention omits the field. Passing true or false sends
            // that value with Specified = true.
            requestData.includeRawPcap = includeRawPcap.GetValueOrDefault();
            requestData.includeRawPcapSpecified = includeRawPcap.HasValue;
            requestData.includeIgmp = includeIgmp.GetValueOrDefault();
            requestData.includeIgmpSpecified = includeIgmp.HasValue;
            requestData.cmmdsMsgTypeFilter = cmmdsMsgTypeFilter;
            requestData.cmmdsPorts = cmmdsPorts;
            requestData.clusterUuid = clusterUuid;
           // Although the request may name many hosts, the reply is read as one object from
           // VsanQueryClusterCaptureVsanPcapResponse.returnval.
           VsanApi_650.VsanVsanClusterPcapResult returnval = ServiceProxy.VsanQueryClusterCaptureVsanPcap(new VsanApi_650.VsanQueryClusterCaptureVsanPcapRequest(requestData)).VsanQueryClusterCaptureVsanPcapResponse.returnval;
          return (EvteTo.Vsan.Views.VsanVsanClusterPcapResult) ToViewType(returnval);
      }

      /// <summary>
      /// Has the same shape as the other two-argument queries: only hosts and esxRootPassword
      /// travel with _this, and returnval comes back through ToViewType.
      /// </summary>
      public EvteTo.Vsan.Views.VsanClusterClomdLivenessResult VsanCheckClusterClomdLiveness(System.String[] hosts, System.String esxRootPassword) {
         VsanApi_650.VsanCheckClusterClomdLivenessRequestType requestData = new VsanApi_650.VsanCheckClusterClomdLivenessRequestType();
            requestData._this = (VsanApi_650.ManagedObjectReference)ToBindingType(this.MoRef);
            requestData.hosts = hosts;
            requestData.esxRootPassword = esxRootPassword;
           VsanApi_650.VsanClusterClomdLivenessResult returnval = ServiceProxy.VsanCheckClusterClomdLiveness(new VsanApi_650.VsanCheckClusterClomdLivenessRequest(requestData)).VsanCheckClusterClomdLivenessResponse.returnval;
          return (EvteTo.Vsan.Views.VsanClusterClomdLivenessResult) ToViewType(returnval);
      }
      #endregion
   }
}
