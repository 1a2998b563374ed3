/*
 * Exposes host-level vSAN health operations as typed methods on a view bound to one managed
 * object. Each method follows the same path. It creates the operation's request type and sets the
 * `_this` target to the view's own `MoRef`, converted by `ToBindingType`. It then copies the
 * arguments into request fields, sends the wrapped request through `ServiceProxy`, and converts
 * the reply with `ToViewType` before casting it to the public type. The only state held between
 * calls is the client and reference given to the base `VsanView`, so the methods can be called in
 * any order.
 */
using System;
using System.Collections.Generic;
using EvteTo.Vim;
namespace EvteTo.Vsan65.Views
{
   public class HostVsanHealthSystem : VsanView
   {
      /// <summary>
      /// The constructor body is empty; both arguments go straight to `VsanView`, from which this
      /// class inherits `MoRef`, `ServiceProxy` and the two conversion helpers used below.
      /// </summary>
      public HostVsanHealthSystem(VsanClient vsanClient, EvteTo.Vim.ManagedObjectReference moRef)
         : base(vsanClient, moRef)
      {
      }
      public EvteTo.Vim.OptionValue[] VsanHostQueryAdvCfg(System.String[] options)
      {
         var requestType = new VsanApi_650.VsanHostQueryAdvCfgRequestType();
         // `_this` names the server object that carries out the call; because it comes from
         // `MoRef`, every request made through this view targets that one object.
         requestType._this = (VsanApi_650.ManagedObjectReference)ToBindingType(MoRef);
         requestType.options = options;
         // Array-returning operations read the wrapper's `Response1` member directly, while
         // single-value operations below read a `returnval` field, so the member read must match
         // each operation's response type.
         var result = ServiceProxy.VsanHostQueryAdvCfg(new VsanApi_650.VsanHostQueryAdvCfgRequest(requestType)).VsanHostQueryAdvCfgResponse1;
         // The cast throws `InvalidCastException` if `ToViewType` yields anything other than an
         // `OptionValue` array for this reply.
         return (EvteTo.Vim.OptionValue[])ToViewType(result);
      }
      public EvteTo.Vsan.Views.VsanPhysicalDiskHealthSummary VsanHostQueryPhysicalDiskHealthSummary()
      {
         var requestType = new VsanApi_650.VsanHostQueryPhysicalDiskHealthSummaryRequestType();
         requestType._this = (VsanApi_650.ManagedObjectReference)ToBindingType(MoRef);
         var result = ServiceProxy.VsanHostQueryPhysicalDiskHealthSummary(new VsanApi_650.VsanHostQueryPhysicalDiskHealthSummaryRequest(requestType)).VsanHostQueryPhysicalDiskHealthSummaryResponse.returnval;
         return (EvteTo.Vsan.Views.VsanPhysicalDiskHealthSummary)ToViewType(result);
      }
      public System.Boolean VsanStartProactiveRebalance(System.Nullable<System.Int32> timeSpan, System.Nullable<System.Single> varianceThreshold, System.Nullable<System.Int32> timeThreshold, System.Nullable<System.Int32> rateThreshold)
      {
         var requestType = new VsanApi_650.VsanStartProactiveRebalanceRequestType();
         requestType._this = (VsanApi_650.ManagedObjectReference)ToBindingType(MoRef);
         // Each optional argument is split into a value and a matching Specified flag, so the
         // request can tell an omitted argument from an explicit zero. For example, `timeSpan`
         // 3600 gives 3600 with `timeSpanSpecified` true, while null gives 0 with false.
         requestType.timeSpan = timeSpan.GetValueOrDefault();
         requestType.timeSpanSpecified = timeSpan.HasValue;
         // `varianceThreshold` is a float: null becomes 0.0f with the flag false, whereas a
         // supplied 0.0f is sent with the flag true.
         requestType.varianceThreshold = varianceThreshold.GetValueOrDefault();
         requestType.varianceThresholdSpecified = varianceThreshold.HasValue;
         requestType.timeThreshold = timeThreshold.GetValueOrDefault();
         requestType.timeThresholdSpecified = timeThreshold.HasValue;
         requestType.rateThreshold = rateThreshold.GetValueOrDefault();
         requestType.rateThresholdSpecified = rateThreshold.HasValue;
         var result = ServiceProxy.VsanStartProactiveRebalance(new VsanApi_650.VsanStartProactiveRebalanceRequest(requestType)).VsanStartProactiveRebalanceResponse.returnval;
         // Primitive replies such as this `bool` skip `ToViewType` and are returned unchanged.
         return result;
      }
      public EvteTo.Vsan.Views.VsanQueryResultHostInfo[] VsanHostQueryHostInfoByUuids(System.String[] uuids)
      {
         var requestType = new VsanApi_650.VsanHostQueryHostInfoByUuidsRequestType();
         requestType._this = (VsanApi_650.ManagedObjectReference)ToBindingType(MoRef);
         // The caller's array reference is placed in the request without copying or conversion, so
         // a null or empty array is forwarded as it is.
         requestType.uuids = uuids;
         var result = ServiceProxy.VsanHostQueryHostInfoByUuids(new VsanApi_650.VsanHostQueryHostInfoByUuidsRequest(requestType)).VsanHostQueryHostInfoByUuidsResponse1;
         return (EvteTo.Vsan.Views.VsanQueryResultHostInfo[])ToViewType(result);
      }
      public System.String VsanHostQueryHealthSystemVersion()
      {
         var requestType = new VsanApi_650.VsanHostQueryHealthSystemVersionRequestType();
         requestType._this = (VsanApi_650.ManagedObjectReference)ToBindingType(MoRef);
         // The version string is returned exactly as the server sent it, with no view conversion.
         var result = ServiceProxy.VsanHostQueryHealthSystemVersion(new VsanApi_650.VsanHostQueryHealthSystemVersionRequest(requestType)).VsanHostQueryHealthSystemVersionResponse.returnval;
         return result;
      }
      public EvteTo.Vsan.Views.VsanNetworkHealthResult VsanHostQueryVerifyNetworkSettings(System.String[] peers, System.String[] ROBOStretchedClusterWitnesses)
      {
         var requestType = new VsanApi_650.VsanHostQueryVerifyNetworkSettingsRequestType();
         requestType._this = (VsanApi_650.ManagedObjectReference)ToBindingType(MoRef);
         // Both string arrays are assigned as given, with no null or length checks before the
         // call.
         requestType.peers = peers;
         requestType.ROBOStretchedClusterWitnesses = ROBOStretchedClusterWitnesses;
         var result = ServiceProxy.VsanHostQueryVerifyNetworkSettings(new VsanApi_650.VsanHostQueryVerifyNetworkSettingsRequest(requestType)).VsanHostQueryVerifyNetworkSettingsResponse.returnval;
         return (EvteTo.Vsan.Views.VsanNetworkHealthResult)ToViewType(result);
      }
      public EvteTo.Vsan.Views.VsanNetworkLoadTestResult VsanHostQueryRunIperfClient(System.Boolean multicast, System.String serverIp)
      {
         var requestType = new VsanApi_650.VsanHostQueryRunIperfClientRequestType();
         requestType._this = (VsanApi_650.ManagedObjectReference)ToBindingType(MoRef);
         // The client and server iperf methods take the same two arguments and return the same
         // result type; they differ only in the operation sent.
         requestType.multicast = multicast;
         requestType.serverIp = serverIp;
         var result = ServiceProxy.VsanHostQueryRunIperfClient(new VsanApi_650.VsanHostQueryRunIperfClientRequest(requestType)).VsanHostQueryRunIperfClientResponse.returnval;
         return (EvteTo.Vsan.Views.VsanNetworkLoadTestResult)ToViewType(result);
      }
      public EvteTo.Vsan.Views.VsanVmdkLoadTestResult[] VsanHostRunVmdkLoadTest(System.String runname, System.Int32 durationSec, EvteTo.Vsan.Views.VsanVmdkLoadTestSpec[] specs)
      {
         var requestType = new VsanApi_650.VsanHostRunVmdkLoadTestRequestType();
         requestType._this = (VsanApi_650.ManagedObjectReference)ToBindingType(MoRef);
         requestType.runname = runname;
         // `durationSec` is a plain `int`, so unlike the nullable arguments elsewhere it has no
         // Specified flag and is always sent.
         requestType.durationSec = durationSec;
         // `specs` is a view-side array, so unlike the string arrays it passes through
         // `ToBindingType` and is cast to the binding array type.
         requestType.specs = (VsanApi_650.VsanVmdkLoadTestSpec[])ToBindingType(specs);
         var result = ServiceProxy.VsanHostRunVmdkLoadTest(new VsanApi_650.VsanHostRunVmdkLoadTestRequest(requestType)).VsanHostRunVmdkLoadTestResponse1;
         return (EvteTo.Vsan.Views.VsanVmdkLoadTestResult[])ToViewType(result);
      }
      public EvteTo.Vsan.Views.VsanObjectOverallHealth VsanHostQueryObjectHealthSummary(System.String[] objUuids, System.Nullable<System.Boolean> includeObjUuids, System.Nullable<System.Boolean> localHostOnly)
      {
         var requestType = new VsanApi_650.VsanHostQueryObjectHealthSummaryRequestType();
         requestType._this = (VsanApi_650.ManagedObjectReference)ToBindingType(MoRef);
         requestType.objUuids = objUuids;
         // A null `includeObjUuids` or `localHostOnly` is sent as false with its flag false; an
         // explicit false is sent with the flag true.
         requestType.includeObjUuids = includeObjUuids.GetValueOrDefault();
         requestType.includeObjUuidsSpecified = includeObjUuids.HasValue;
         requestType.localHostOnly = localHostOnly.GetValueOrDefault();
         requestType.localHostOnlySpecified = localHostOnly.HasValue;
         var result = ServiceProxy.VsanHostQueryObjectHealthSummary(new VsanApi_650.VsanHostQueryObjectHealthSummaryRequest(requestType)).VsanHostQueryObjectHealthSummaryResponse.returnval;
         return (EvteTo.Vsan.Views.VsanObjectOverallHealth)ToViewType(result);
      }
      public EvteTo.Vsan.Views.VsanHostHclInfo VsanGetHclInfo()
      {
         var requestType = new VsanApi_650.VsanGetHclInfoRequestType();
         requestType._this = (VsanApi_650.ManagedObjectReference)ToBindingType(MoRef);
         var result = ServiceProxy.VsanGetHclInfo(new VsanApi_650.VsanGetHclInfoRequest(requestType)).VsanGetHclInfoResponse.returnval;
         return (EvteTo.Vsan.Views.VsanHostHclInfo)ToViewType(result);
      }
      public System.String VsanHostCleanupVmdkLoadTest(System.String runname, EvteTo.Vsan.Views.VsanVmdkLoadTestSpec[] specs)
      {
         var requestType = new VsanApi_650.VsanHostCleanupVmdkLoadTestRequestType();
         requestType._this = (VsanApi_650.ManagedObjectReference)ToBindingType(MoRef);
         // Prepare, run and cleanup of a VMDK load test each take a `runname` and `specs`, but
         // nothing here links the three calls, so keeping them matched is up to the caller.
         requestType.runname = runname;
         requestType.specs = (VsanApi_650.VsanVmdkLoadTestSpec[])ToBindingType(specs);
         var result = ServiceProxy.VsanHostCleanupVmdkLoadTest(new VsanApi_650.VsanHostCleanupVmdkLoadTestRequest(requestType)).VsanHostCleanupVmdkLoadTestResponse.returnval;
         return result;
      }
      public System.Boolean VsanWaitForVsanHealthGenerationIdChange(System.Int32 timeout)
      {
         var requestType = new VsanApi_650.VsanWaitForVsanHealthGenerationIdChangeRequestType();
         requestType._this = (VsanApi_650.ManagedObjectReference)ToBindingType(MoRef);
         // `timeout` is a required `int` sent unchanged; the reply is returned as a raw `bool`.
         requestType.timeout = timeout;
         var result = ServiceProxy.VsanWaitForVsanHealthGenerationIdChange(new VsanApi_650.VsanWaitForVsanHealthGenerationIdChangeRequest(requestType)).VsanWaitForVsanHealthGenerationIdChangeResponse.returnval;
         return result;
      }
      public System.Boolean VsanStopProactiveRebalance()
      {
         var requestType = new VsanApi_650.VsanStopProactiveRebalanceRequestType();
         requestType._this = (VsanApi_650.ManagedObjectReference)ToBindingType(MoRef);
         // Stopping takes no arguments besides the target, unlike starting, which carries four
         // optional thresholds.
         var result = ServiceProxy.VsanStopProactiveRebalance(new VsanApi_650.VsanStopProactiveRebalanceRequest(requestType)).VsanStopProactiveRebalanceResponse.returnval;
         return result;
      }
      public EvteTo.Vsan.Views.VsanRepairObjectsResult VsanHostRepairImmediateObjects(System.String[] uuids, System.String repairType)
      {
         var requestType = new VsanApi_650.VsanHostRepairImmediateObjectsRequestType();
         requestType._this = (VsanApi_650.ManagedObjectReference)ToBindingType(MoRef);
         requestType.uuids = uuids;
         // `repairType` is a free string passed through without validation alongside the uuid
         // array.
         requestType.repairType = repairType;
         var result = ServiceProxy.VsanHostRepairImmediateObjects(new VsanApi_650.VsanHostRepairImmediateObjectsRequest(requestType)).VsanHostRepairImmediateObjectsResponse.returnval;
         return (EvteTo.Vsan.Views.VsanRepairObjectsResult)ToViewType(result);
      }
      public System.String VsanHostPrepareVmdkLoadTest(System.String runname, EvteTo.Vsan.Views.VsanVmdkLoadTestSpec[] specs)
      {
         var requestType = new VsanApi_650.VsanHostPrepareVmdkLoadTestRequestType();
         requestType._this = (VsanApi_650.ManagedObjectReference)ToBindingType(MoRef);
         requestType.runname = runname;
         requestType.specs = (VsanApi_650.VsanVmdkLoadTestSpec[])ToBindingType(specs);
         var result = ServiceProxy.VsanHostPrepareVmdkLoadTest(new VsanApi_650.VsanHostPrepareVmdkLoadTestRequest(requestType)).VsanHostPrepareVmdkLoadTestResponse.returnval;
         return result;
      }
      public EvteTo.Vsan.Views.VsanNetworkLoadTestResult VsanHostQueryRunIperfServer(System.Boolean multicast, System.String serverIp)
      {
         var requestType = new VsanApi_650.VsanHostQueryRunIperfServerRequestType();
         requestType._this = (VsanApi_650.ManagedObjectReference)ToBindingType(MoRef);
         requestType.multicast = multicast;
         requestType.serverIp = serverIp;
         // The reply is converted to the same `VsanNetworkLoadTestResult` view type that the
         // client variant returns.
         var result = ServiceProxy.VsanHostQueryRunIperfServer(new VsanApi_650.VsanHostQueryRunIperfServerRequest(requestType)).VsanHostQueryRunIperfServerResponse.returnval;
         return (EvteTo.Vsan.Views.VsanNetworkLoadTestResult)ToViewType(result);
      }
      public EvteTo.Vsan.Views.VsanLimitHealthResult VsanHostQueryCheckLimits()
      {
         var requestType = new VsanApi_650.VsanHostQueryCheckLimitsRequestType();
         requestType._this = (VsanApi_650.ManagedObjectReference)ToBindingType(MoRef);
         var result = ServiceProxy.VsanHostQueryCheckLimits(new VsanApi_650.VsanHostQueryCheckLimitsRequest(requestType)).VsanHostQueryCheckLimitsResponse.returnval;
         return (EvteTo.Vsan.Views.VsanLimitHealthResult)ToViewType(result);
      }
      public EvteTo.Vsan.Views.VsanProactiveRebalanceInfoEx VsanGetProactiveRebalanceInfo()
      {
         var requestType = new VsanApi_650.VsanGetProactiveRebalanceInfoRequestType();
         requestType._this = (VsanApi_650.ManagedObjectReference)ToBindingType(MoRef);
         var result = ServiceProxy.VsanGetProactiveRebalanceInfo(new VsanApi_650.VsanGetProactiveRebalanceInfoRequest(requestType)).VsanGetProactiveRebalanceInfoResponse.returnval;
         return (EvteTo.Vsan.Views.VsanProactiveRebalanceInfoEx)ToViewType(result);
      }
      public System.Boolean VsanHostClomdLiveness()
      {
         var requestType = new VsanApi_650.VsanHostClomdLivenessRequestType();
         requestType._this = (VsanApi_650.ManagedObjectReference)ToBindingType(MoRef);
         var result = ServiceProxy.VsanHostClomdLiveness(new VsanApi_650.VsanHostClomdLivenessRequest(requestType)).VsanHostClomdLivenessResponse.returnval;
         // The liveness answer comes back as a plain `bool` with no conversion.
         return result;
      }
   }
}
