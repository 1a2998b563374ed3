/*
 * Exposes the cluster health operations of a vSAN server object as plain methods on a view bound
 * to one managed object reference. Every method follows the same path: it builds a request object
 * from the VsanApi_650 binding, sets _this to the view's own MoRef, converts each view-typed
 * argument with ToBindingType, sends the request through ServiceProxy, and converts any
 * binding-typed result back with ToViewType. Optional value arguments arrive as nullables and are
 * split into a value plus a Specified flag. The class keeps no state of its own and reads only
 * MoRef and ServiceProxy from the base class, so nothing here fixes an order for the calls.
 */
namespace EvteTo.Vsan65.Views
{
   using System;
   using EvteTo.Vsan.Views;
   
   //Impl for wrapper class
   public class VsanVcClusterHealthSystem : VsanView 
   {
      /// <summary>
      /// Hands the client and the object reference to VsanView and sets up nothing else; every call
      /// below relies on the base class exposing that reference as MoRef and a ServiceProxy to send
      /// requests through.
      /// </summary>
      public VsanVcClusterHealthSystem(VsanClient vsanClient, EvteTo.Vim.ManagedObjectReference moRef) : base(vsanClient, moRef) 
      {
      }
      
      
      /// <summary>
      /// Fetches past create-VM health test results for cluster. count is optional: null sends
      /// count 0 with countSpecified false, while 5 sends 5 with countSpecified true, so the
      /// binding can tell an omitted count from a real zero.
      /// </summary>
      public EvteTo.Vsan.Views.VsanClusterCreateVmHealthTestResult[] VsanQueryVcClusterCreateVmHealthHistoryTest(EvteTo.Vim.ManagedObjectReference cluster, System.Nullable<int> count){
      VsanApi_650.VsanQueryVcClusterCreateVmHealthHistoryTestRequestType requestType = new VsanApi_650.VsanQueryVcClusterCreateVmHealthHistoryTestRequestType();
      // _this names the server object the call runs on, taken from this view's MoRef, while the
      // cluster to act on travels separately in the cluster field. The cast after ToBindingType
      // throws InvalidCastException if the returned object is not a binding
      // ManagedObjectReference.
      requestType._this = (VsanApi_650.ManagedObjectReference)ToBindingType(MoRef); 
      requestType.cluster = (VsanApi_650.ManagedObjectReference)ToBindingType(cluster);
      requestType.count = count.GetValueOrDefault();
      requestType.countSpecified = count.HasValue;
      // Array results are read straight from the response's Response1 member rather than from a
      // returnval field as the single-value calls do; the array is then passed to ToViewType and
      // cast to the view array type.
      VsanApi_650.VsanClusterCreateVmHealthTestResult[] retVal = ((this.ServiceProxy.VsanQueryVcClusterCreateVmHealthHistoryTest(new VsanApi_650.VsanQueryVcClusterCreateVmHealthHistoryTestRequest(requestType))).VsanQueryVcClusterCreateVmHealthHistoryTestResponse1);
      return (EvteTo.Vsan.Views.VsanClusterCreateVmHealthTestResult[])ToViewType(retVal);
   }
      
      /// <summary>
      /// Sets the log level of the health service; level is passed through as given with no check
      /// here, so any handling of an unknown value is left to the service.
      /// </summary>
      public void VsanHealthSetLogLevel(string level){
      VsanApi_650.VsanHealthSetLogLevelRequestType requestType = new VsanApi_650.VsanHealthSetLogLevelRequestType();
      requestType._this = (VsanApi_650.ManagedObjectReference)ToBindingType(MoRef); 
      requestType.level = level;
      
       // The response is discarded, so this void wrapper reports failure only through whatever the
       // proxy call throws.
       this.ServiceProxy.VsanHealthSetLogLevel(new VsanApi_650.VsanHealthSetLogLevelRequest(requestType));
   }
      
      /// <summary>
      /// Asks the service to test a telemetry proxy configuration and returns the boolean it
      /// reports; proxyConfig is the only argument besides _this that goes through ToBindingType.
      /// </summary>
      public bool VsanHealthTestVsanClusterTelemetryProxy(EvteTo.Vsan.Views.VsanClusterTelemetryProxyConfig proxyConfig){
      VsanApi_650.VsanHealthTestVsanClusterTelemetryProxyRequestType requestType = new VsanApi_650.VsanHealthTestVsanClusterTelemetryProxyRequestType();
      requestType._this = (VsanApi_650.ManagedObjectReference)ToBindingType(MoRef); 
      requestType.proxyConfig = (VsanApi_650.VsanClusterTelemetryProxyConfig)ToBindingType(proxyConfig);
      return ((this.ServiceProxy.VsanHealthTestVsanClusterTelemetryProxy(new VsanApi_650.VsanHealthTestVsanClusterTelemetryProxyRequest(requestType))).VsanHealthTestVsanClusterTelemetryProxyResponse.returnval);
   }
      
      /// <summary>
      /// Sends db as a string to the service's HCL database upload and returns its boolean result;
      /// the content is not read or checked here.
      /// </summary>
      public bool VsanVcUploadHclDb(string db){
      VsanApi_650.VsanVcUploadHclDbRequestType requestType = new VsanApi_650.VsanVcUploadHclDbRequestType();
      requestType._this = (VsanApi_650.ManagedObjectReference)ToBindingType(MoRef); 
      requestType.db = db;
      return ((this.ServiceProxy.VsanVcUploadHclDb(new VsanApi_650.VsanVcUploadHclDbRequest(requestType))).VsanVcUploadHclDbResponse.returnval);
   }
      
      /// <summary>
      /// Like VsanVcUploadHclDb but sends url instead of the database text; url is assigned
      /// unchanged, null included.
      /// </summary>
      public bool VsanVcUpdateHclDbFromWeb(string url){
      VsanApi_650.VsanVcUpdateHclDbFromWebRequestType requestType = new VsanApi_650.VsanVcUpdateHclDbFromWebRequestType();
      requestType._this = (VsanApi_650.ManagedObjectReference)ToBindingType(MoRef); 
      requestType.url = url;
      return ((this.ServiceProxy.VsanVcUpdateHclDbFromWeb(new VsanApi_650.VsanVcUpdateHclDbFromWebRequest(requestType))).VsanVcUpdateHclDbFromWebResponse.returnval);
   }
      
      /// <summary>
      /// Asks for an immediate repair of the listed object uuids in cluster and returns the
      /// reference the service hands back, converted to the Vim view type.
      /// </summary>
      public EvteTo.Vim.ManagedObjectReference VsanHealthRepairClusterObjectsImmediate(EvteTo.Vim.ManagedObjectReference cluster, string[] uuids){
      VsanApi_650.VsanHealthRepairClusterObjectsImmediateRequestType requestType = new VsanApi_650.VsanHealthRepairClusterObjectsImmediateRequestType();
      requestType._this = (VsanApi_650.ManagedObjectReference)ToBindingType(MoRef); 
      requestType.cluster = (VsanApi_650.ManagedObjectReference)ToBindingType(cluster);
      // uuids is a plain string array, so it is assigned without conversion; an empty or null
      // array reaches the request unchanged.
      requestType.uuids = uuids;
      VsanApi_650.ManagedObjectReference retVal = ((this.ServiceProxy.VsanHealthRepairClusterObjectsImmediate(new VsanApi_650.VsanHealthRepairClusterObjectsImmediateRequest(requestType))).VsanHealthRepairClusterObjectsImmediateResponse.returnval);
      return (EvteTo.Vim.ManagedObjectReference)ToViewType(retVal);
   }
      
      /// <summary>
      /// Runs a network performance test on cluster; multicast is a plain bool, not a nullable, so
      /// it always travels as a definite value with no Specified flag.
      /// </summary>
      public EvteTo.Vsan.Views.VsanClusterNetworkLoadTestResult VsanQueryVcClusterNetworkPerfTest(EvteTo.Vim.ManagedObjectReference cluster, bool multicast){
      VsanApi_650.VsanQueryVcClusterNetworkPerfTestRequestType requestType = new VsanApi_650.VsanQueryVcClusterNetworkPerfTestRequestType();
      requestType._this = (VsanApi_650.ManagedObjectReference)ToBindingType(MoRef); 
      requestType.cluster = (VsanApi_650.ManagedObjectReference)ToBindingType(cluster);
      requestType.multicast = multicast;
      VsanApi_650.VsanClusterNetworkLoadTestResult retVal = ((this.ServiceProxy.VsanQueryVcClusterNetworkPerfTest(new VsanApi_650.VsanQueryVcClusterNetworkPerfTestRequest(requestType))).VsanQueryVcClusterNetworkPerfTestResponse.returnval);
      return (EvteTo.Vsan.Views.VsanClusterNetworkLoadTestResult)ToViewType(retVal);
   }
      
      /// <summary>
      /// History query for VMDK load tests: count follows the same nullable split as above, and
      /// taskId is sent as given, so null simply leaves it unset in the request object.
      /// </summary>
      public EvteTo.Vsan.Views.VsanClusterVmdkLoadTestResult[] VsanQueryVcClusterVmdkLoadHistoryTest(EvteTo.Vim.ManagedObjectReference cluster, System.Nullable<int> count, string taskId){
      VsanApi_650.VsanQueryVcClusterVmdkLoadHistoryTestRequestType requestType = new VsanApi_650.VsanQueryVcClusterVmdkLoadHistoryTestRequestType();
      requestType._this = (VsanApi_650.ManagedObjectReference)ToBindingType(MoRef); 
      requestType.cluster = (VsanApi_650.ManagedObjectReference)ToBindingType(cluster);
      requestType.count = count.GetValueOrDefault();
      requestType.countSpecified = count.HasValue;
      requestType.taskId = taskId;
      VsanApi_650.VsanClusterVmdkLoadTestResult[] retVal = ((this.ServiceProxy.VsanQueryVcClusterVmdkLoadHistoryTest(new VsanApi_650.VsanQueryVcClusterVmdkLoadHistoryTestRequest(requestType))).VsanQueryVcClusterVmdkLoadHistoryTestResponse1);
      return (EvteTo.Vsan.Views.VsanClusterVmdkLoadTestResult[])ToViewType(retVal);
   }
      
      /// <summary>
      /// Returns the cluster health check interval as the raw int from the response; a primitive
      /// needs no pass through ToViewType.
      /// </summary>
      public int VsanHealthQueryVsanClusterHealthCheckInterval(EvteTo.Vim.ManagedObjectReference cluster){
      VsanApi_650.VsanHealthQueryVsanClusterHealthCheckIntervalRequestType requestType = new VsanApi_650.VsanHealthQueryVsanClusterHealthCheckIntervalRequestType();
      requestType._this = (VsanApi_650.ManagedObjectReference)ToBindingType(MoRef); 
      requestType.cluster = (VsanApi_650.ManagedObjectReference)ToBindingType(cluster);
      return ((this.ServiceProxy.VsanHealthQueryVsanClusterHealthCheckInterval(new VsanApi_650.VsanHealthQueryVsanClusterHealthCheckIntervalRequest(requestType))).VsanHealthQueryVsanClusterHealthCheckIntervalResponse.returnval);
   }
      
      /// <summary>
      /// Runs a single create-VM health test; unlike the history query, timeout is required and
      /// sent as an int, and the result is one object rather than an array.
      /// </summary>
      public EvteTo.Vsan.Views.VsanClusterCreateVmHealthTestResult VsanQueryVcClusterCreateVmHealthTest(EvteTo.Vim.ManagedObjectReference cluster, int timeout){
      VsanApi_650.VsanQueryVcClusterCreateVmHealthTestRequestType requestType = new VsanApi_650.VsanQueryVcClusterCreateVmHealthTestRequestType();
      requestType._this = (VsanApi_650.ManagedObjectReference)ToBindingType(MoRef); 
      requestType.cluster = (VsanApi_650.ManagedObjectReference)ToBindingType(cluster);
      requestType.timeout = timeout;
      VsanApi_650.VsanClusterCreateVmHealthTestResult retVal = ((this.ServiceProxy.VsanQueryVcClusterCreateVmHealthTest(new VsanApi_650.VsanQueryVcClusterCreateVmHealthTestRequest(requestType))).VsanQueryVcClusterCreateVmHealthTestResponse.returnval);
      return (EvteTo.Vsan.Views.VsanClusterCreateVmHealthTestResult)ToViewType(retVal);
   }
      
      /// <summary>
      /// Gets HCL information for cluster; a null includeHostsResult becomes false with
      /// includeHostsResultSpecified false, whereas an explicit false sets the flag to true.
      /// </summary>
      public EvteTo.Vsan.Views.VsanClusterHclInfo VsanVcClusterGetHclInfo(EvteTo.Vim.ManagedObjectReference cluster, System.Nullable<bool> includeHostsResult){
      VsanApi_650.VsanVcClusterGetHclInfoRequestType requestType = new VsanApi_650.VsanVcClusterGetHclInfoRequestType();
      requestType._this = (VsanApi_650.ManagedObjectReference)ToBindingType(MoRef); 
      requestType.cluster = (VsanApi_650.ManagedObjectReference)ToBindingType(cluster);
      requestType.includeHostsResult = includeHostsResult.GetValueOrDefault();
      requestType.includeHostsResultSpecified = includeHostsResult.HasValue;
      VsanApi_650.VsanClusterHclInfo retVal = ((this.ServiceProxy.VsanVcClusterGetHclInfo(new VsanApi_650.VsanVcClusterGetHclInfoRequest(requestType))).VsanVcClusterGetHclInfoResponse.returnval);
      return (EvteTo.Vsan.Views.VsanClusterHclInfo)ToViewType(retVal);
   }
      
      /// <summary>
      /// Lists attach-to-SR operations for cluster, with the same count and taskId handling as
      /// VsanQueryVcClusterVmdkLoadHistoryTest and the array read from the Response1 member.
      /// </summary>
      public EvteTo.Vsan.Views.VsanAttachToSrOperation[] VsanQueryAttachToSrHistory(EvteTo.Vim.ManagedObjectReference cluster, System.Nullable<int> count, string taskId){
      VsanApi_650.VsanQueryAttachToSrHistoryRequestType requestType = new VsanApi_650.VsanQueryAttachToSrHistoryRequestType();
      requestType._this = (VsanApi_650.ManagedObjectReference)ToBindingType(MoRef); 
      requestType.cluster = (VsanApi_650.ManagedObjectReference)ToBindingType(cluster);
      requestType.count = count.GetValueOrDefault();
      requestType.countSpecified = count.HasValue;
      requestType.taskId = taskId;
      VsanApi_650.VsanAttachToSrOperation[] retVal = ((this.ServiceProxy.VsanQueryAttachToSrHistory(new VsanApi_650.VsanQueryAttachToSrHistoryRequest(requestType))).VsanQueryAttachToSrHistoryResponse1);
      return (EvteTo.Vsan.Views.VsanAttachToSrOperation[])ToViewType(retVal);
   }
      
      /// <summary>
      /// Starts a rebalance of cluster, passing targetHosts; the host array is converted as a whole
      /// by one ToBindingType call and cast to the binding array type, so that call must return an
      /// array of that exact type or the cast throws.
      /// </summary>
      public EvteTo.Vim.ManagedObjectReference VsanRebalanceCluster(EvteTo.Vim.ManagedObjectReference cluster, EvteTo.Vim.ManagedObjectReference[] targetHosts){
      VsanApi_650.VsanRebalanceClusterRequestType requestType = new VsanApi_650.VsanRebalanceClusterRequestType();
      requestType._this = (VsanApi_650.ManagedObjectReference)ToBindingType(MoRef); 
      requestType.cluster = (VsanApi_650.ManagedObjectReference)ToBindingType(cluster);
      requestType.targetHosts = (VsanApi_650.ManagedObjectReference[])ToBindingType(targetHosts);
      VsanApi_650.ManagedObjectReference retVal = ((this.ServiceProxy.VsanRebalanceCluster(new VsanApi_650.VsanRebalanceClusterRequest(requestType))).VsanRebalanceClusterResponse.returnval);
      return (EvteTo.Vim.ManagedObjectReference)ToViewType(retVal);
   }
      
      /// <summary>
      /// Runs a VMDK load test. Only durationSec is nullable and split into value and flag; runname
      /// and action are copied as given and specs goes through ToBindingType. For durationSec 60
      /// the request carries 60 and true; for null it carries 0 and false.
      /// </summary>
      public EvteTo.Vim.ManagedObjectReference VsanVcClusterRunVmdkLoadTest(EvteTo.Vim.ManagedObjectReference cluster, string runname, System.Nullable<int> durationSec, EvteTo.Vsan.Views.VsanVmdkLoadTestSpec[] specs, string action){
      VsanApi_650.VsanVcClusterRunVmdkLoadTestRequestType requestType = new VsanApi_650.VsanVcClusterRunVmdkLoadTestRequestType();
      requestType._this = (VsanApi_650.ManagedObjectReference)ToBindingType(MoRef); 
      requestType.cluster = (VsanApi_650.ManagedObjectReference)ToBindingType(cluster);
      requestType.runname = runname;
      requestType.durationSec = durationSec.GetValueOrDefault();
      requestType.durationSecSpecified = durationSec.HasValue;
      requestType.specs = (VsanApi_650.VsanVmdkLoadTestSpec[])ToBindingType(specs);
      requestType.action = action;
      VsanApi_650.ManagedObjectReference retVal = ((this.ServiceProxy.VsanVcClusterRunVmdkLoadTest(new VsanApi_650.VsanVcClusterRunVmdkLoadTestRequest(requestType))).VsanVcClusterRunVmdkLoadTestResponse.returnval);
      return (EvteTo.Vim.ManagedObjectReference)ToViewType(retVal);
   }
      
      /// <summary>
      /// Asks the service to send telemetry for cluster and returns nothing; the response object is
      /// not read.
      /// </summary>
      public void VsanHealthSendVsanTelemetry(EvteTo.Vim.ManagedObjectReference cluster){
      VsanApi_650.VsanHealthSendVsanTelemetryRequestType requestType = new VsanApi_650.VsanHealthSendVsanTelemetryRequestType();
      requestType._this = (VsanApi_650.ManagedObjectReference)ToBindingType(MoRef); 
      requestType.cluster = (VsanApi_650.ManagedObjectReference)ToBindingType(cluster);
      
       this.ServiceProxy.VsanHealthSendVsanTelemetry(new VsanApi_650.VsanHealthSendVsanTelemetryRequest(requestType));
   }
      
      /// <summary>
      /// Network performance history, built like VsanQueryVcClusterCreateVmHealthHistoryTest:
      /// nullable count split into value and flag, array read from Response1, converted with
      /// ToViewType.
      /// </summary>
      public EvteTo.Vsan.Views.VsanClusterNetworkLoadTestResult[] VsanQueryVcClusterNetworkPerfHistoryTest(EvteTo.Vim.ManagedObjectReference cluster, System.Nullable<int> count){
      VsanApi_650.VsanQueryVcClusterNetworkPerfHistoryTestRequestType requestType = new VsanApi_650.VsanQueryVcClusterNetworkPerfHistoryTestRequestType();
      requestType._this = (VsanApi_650.ManagedObjectReference)ToBindingType(MoRef); 
      requestType.cluster = (VsanApi_650.ManagedObjectReference)ToBindingType(cluster);
      requestType.count = count.GetValueOrDefault();
      requestType.countSpecified = count.HasValue;
      VsanApi_650.VsanClusterNetworkLoadTestResult[] retVal = ((this.ServiceProxy.VsanQueryVcClusterNetworkPerfHistoryTest(new VsanApi_650.VsanQueryVcClusterNetworkPerfHistoryTestRequest(requestType))).VsanQueryVcClusterNetworkPerfHistoryTestResponse1);
      return (EvteTo.Vsan.Views.VsanClusterNetworkLoadTestResult[])ToViewType(retVal);
   }
      
      /// <summary>
      /// Builds the largest request here: three nullable options each become a value plus Specified
      /// flag, and the string arrays objUuids and fields go through untouched. With vmCreateTimeout
      /// 30, includeObjUuids null and fetchFromCache true, the request holds 30 and true, false and
      /// false, true and true.
      /// </summary>
      public EvteTo.Vsan.Views.VsanClusterHealthSummary VsanQueryVcClusterHealthSummary(EvteTo.Vim.ManagedObjectReference cluster, System.Nullable<int> vmCreateTimeout, string[] objUuids, System.Nullable<bool> includeObjUuids, string[] fields, System.Nullable<bool> fetchFromCache){
      VsanApi_650.VsanQueryVcClusterHealthSummaryRequestType requestType = new VsanApi_650.VsanQueryVcClusterHealthSummaryRequestType();
      requestType._this = (VsanApi_650.ManagedObjectReference)ToBindingType(MoRef); 
      requestType.cluster = (VsanApi_650.ManagedObjectReference)ToBindingType(cluster);
      requestType.vmCreateTimeout = vmCreateTimeout.GetValueOrDefault();
      requestType.vmCreateTimeoutSpecified = vmCreateTimeout.HasValue;
      requestType.objUuids = objUuids;
      requestType.includeObjUuids = includeObjUuids.GetValueOrDefault();
      requestType.includeObjUuidsSpecified = includeObjUuids.HasValue;
      requestType.fields = fields;
      requestType.fetchFromCache = fetchFromCache.GetValueOrDefault();
      requestType.fetchFromCacheSpecified = fetchFromCache.HasValue;
      VsanApi_650.VsanClusterHealthSummary retVal = ((this.ServiceProxy.VsanQueryVcClusterHealthSummary(new VsanApi_650.VsanQueryVcClusterHealthSummaryRequest(requestType))).VsanQueryVcClusterHealthSummaryResponse.returnval);
      return (EvteTo.Vsan.Views.VsanClusterHealthSummary)ToViewType(retVal);
   }
      
      /// <summary>
      /// Counterpart of VsanRebalanceCluster with the same arguments and conversions; it likewise
      /// returns the converted reference from the response.
      /// </summary>
      public EvteTo.Vim.ManagedObjectReference VsanStopRebalanceCluster(EvteTo.Vim.ManagedObjectReference cluster, EvteTo.Vim.ManagedObjectReference[] targetHosts){
      VsanApi_650.VsanStopRebalanceClusterRequestType requestType = new VsanApi_650.VsanStopRebalanceClusterRequestType();
      requestType._this = (VsanApi_650.ManagedObjectReference)ToBindingType(MoRef); 
      requestType.cluster = (VsanApi_650.ManagedObjectReference)ToBindingType(cluster);
      requestType.targetHosts = (VsanApi_650.ManagedObjectReference[])ToBindingType(targetHosts);
      VsanApi_650.ManagedObjectReference retVal = ((this.ServiceProxy.VsanStopRebalanceCluster(new VsanApi_650.VsanStopRebalanceClusterRequest(requestType))).VsanStopRebalanceClusterResponse.returnval);
      return (EvteTo.Vim.ManagedObjectReference)ToViewType(retVal);
   }
      
      /// <summary>
      /// Reads the cluster health configuration and converts it to the view type;
      /// VsanHealthSetVsanClusterTelemetryConfig takes that same view type, so a read result can be
      /// passed back to it.
      /// </summary>
      public EvteTo.Vsan.Views.VsanClusterHealthConfigs VsanHealthQueryVsanClusterHealthConfig(EvteTo.Vim.ManagedObjectReference cluster){
      VsanApi_650.VsanHealthQueryVsanClusterHealthConfigRequestType requestType = new VsanApi_650.VsanHealthQueryVsanClusterHealthConfigRequestType();
      requestType._this = (VsanApi_650.ManagedObjectReference)ToBindingType(MoRef); 
      requestType.cluster = (VsanApi_650.ManagedObjectReference)ToBindingType(cluster);
      VsanApi_650.VsanClusterHealthConfigs retVal = ((this.ServiceProxy.VsanHealthQueryVsanClusterHealthConfig(new VsanApi_650.VsanHealthQueryVsanClusterHealthConfigRequest(requestType))).VsanHealthQueryVsanClusterHealthConfigResponse.returnval);
      return (EvteTo.Vsan.Views.VsanClusterHealthConfigs)ToViewType(retVal);
   }
      
      /// <summary>
      /// Sends cluster and srNumber, the latter as an unchecked string, and returns the converted
      /// reference the service replies with.
      /// </summary>
      public EvteTo.Vim.ManagedObjectReference VsanAttachVsanSupportBundleToSr(EvteTo.Vim.ManagedObjectReference cluster, string srNumber){
      VsanApi_650.VsanAttachVsanSupportBundleToSrRequestType requestType = new VsanApi_650.VsanAttachVsanSupportBundleToSrRequestType();
      requestType._this = (VsanApi_650.ManagedObjectReference)ToBindingType(MoRef); 
      requestType.cluster = (VsanApi_650.ManagedObjectReference)ToBindingType(cluster);
      requestType.srNumber = srNumber;
      VsanApi_650.ManagedObjectReference retVal = ((this.ServiceProxy.VsanAttachVsanSupportBundleToSr(new VsanApi_650.VsanAttachVsanSupportBundleToSrRequest(requestType))).VsanAttachVsanSupportBundleToSrResponse.returnval);
      return (EvteTo.Vim.ManagedObjectReference)ToViewType(retVal);
   }
      
      /// <summary>
      /// The only call here without a cluster argument: the request carries just _this, and the
      /// result array comes from the Response1 member.
      /// </summary>
      public EvteTo.Vsan.Views.VsanStorageWorkloadType[] VsanQueryVcClusterVmdkWorkloadTypes(){
      VsanApi_650.VsanQueryVcClusterVmdkWorkloadTypesRequestType requestType = new VsanApi_650.VsanQueryVcClusterVmdkWorkloadTypesRequestType();
      requestType._this = (VsanApi_650.ManagedObjectReference)ToBindingType(MoRef); 
      VsanApi_650.VsanStorageWorkloadType[] retVal = ((this.ServiceProxy.VsanQueryVcClusterVmdkWorkloadTypes(new VsanApi_650.VsanQueryVcClusterVmdkWorkloadTypesRequest(requestType))).VsanQueryVcClusterVmdkWorkloadTypesResponse1);
      return (EvteTo.Vsan.Views.VsanStorageWorkloadType[])ToViewType(retVal);
   }
      
      /// <summary>
      /// Asks the service to verify health system versions for cluster and returns the single
      /// result object after ToViewType.
      /// </summary>
      public EvteTo.Vsan.Views.VsanClusterHealthSystemVersionResult VsanVcClusterQueryVerifyHealthSystemVersions(EvteTo.Vim.ManagedObjectReference cluster){
      VsanApi_650.VsanVcClusterQueryVerifyHealthSystemVersionsRequestType requestType = new VsanApi_650.VsanVcClusterQueryVerifyHealthSystemVersionsRequestType();
      requestType._this = (VsanApi_650.ManagedObjectReference)ToBindingType(MoRef); 
      requestType.cluster = (VsanApi_650.ManagedObjectReference)ToBindingType(cluster);
      VsanApi_650.VsanClusterHealthSystemVersionResult retVal = ((this.ServiceProxy.VsanVcClusterQueryVerifyHealthSystemVersions(new VsanApi_650.VsanVcClusterQueryVerifyHealthSystemVersionsRequest(requestType))).VsanVcClusterQueryVerifyHealthSystemVersionsResponse.returnval);
      return (EvteTo.Vsan.Views.VsanClusterHealthSystemVersionResult)ToViewType(retVal);
   }
      
      /// <summary>
      /// Writes vsanClusterHealthConfig for cluster; the config is converted with ToBindingType and
      /// cast to the binding config type before sending, and the reply is ignored.
      /// </summary>
      public void VsanHealthSetVsanClusterTelemetryConfig(EvteTo.Vim.ManagedObjectReference cluster, EvteTo.Vsan.Views.VsanClusterHealthConfigs vsanClusterHealthConfig){
      VsanApi_650.VsanHealthSetVsanClusterTelemetryConfigRequestType requestType = new VsanApi_650.VsanHealthSetVsanClusterTelemetryConfigRequestType();
      requestType._this = (VsanApi_650.ManagedObjectReference)ToBindingType(MoRef); 
      requestType.cluster = (VsanApi_650.ManagedObjectReference)ToBindingType(cluster);
      requestType.vsanClusterHealthConfig = (VsanApi_650.VsanClusterHealthConfigs)ToBindingType(vsanClusterHealthConfig);
      
       this.ServiceProxy.VsanHealthSetVsanClusterTelemetryConfig(new VsanApi_650.VsanHealthSetVsanClusterTelemetryConfigRequest(requestType));
   }
      
      /// <summary>
      /// Asks whether a rebalance is running for cluster and targetHosts and returns the raw
      /// boolean; it takes the same arguments as the start and stop rebalance calls.
      /// </summary>
      public bool VsanHealthIsRebalanceRunning(EvteTo.Vim.ManagedObjectReference cluster, EvteTo.Vim.ManagedObjectReference[] targetHosts){
      VsanApi_650.VsanHealthIsRebalanceRunningRequestType requestType = new VsanApi_650.VsanHealthIsRebalanceRunningRequestType();
      requestType._this = (VsanApi_650.ManagedObjectReference)ToBindingType(MoRef); 
      requestType.cluster = (VsanApi_650.ManagedObjectReference)ToBindingType(cluster);
      requestType.targetHosts = (VsanApi_650.ManagedObjectReference[])ToBindingType(targetHosts);
      return ((this.ServiceProxy.VsanHealthIsRebalanceRunning(new VsanApi_650.VsanHealthIsRebalanceRunningRequest(requestType))).VsanHealthIsRebalanceRunningResponse.returnval);
   }
      
      /// <summary>
      /// Sets the interval that VsanHealthQueryVsanClusterHealthCheckInterval reads back; the int
      /// is sent unchanged, so no range check, for zero or negative values included, is made here.
      /// </summary>
      public void VsanHealthSetVsanClusterHealthCheckInterval(EvteTo.Vim.ManagedObjectReference cluster, int vsanClusterHealthCheckInterval){
      VsanApi_650.VsanHealthSetVsanClusterHealthCheckIntervalRequestType requestType = new VsanApi_650.VsanHealthSetVsanClusterHealthCheckIntervalRequestType();
      requestType._this = (VsanApi_650.ManagedObjectReference)ToBindingType(MoRef); 
      requestType.cluster = (VsanApi_650.ManagedObjectReference)ToBindingType(cluster);
      requestType.vsanClusterHealthCheckInterval = vsanClusterHealthCheckInterval;
      
       this.ServiceProxy.VsanHealthSetVsanClusterHealthCheckInterval(new VsanApi_650.VsanHealthSetVsanClusterHealthCheckIntervalRequest(requestType));
   }
   }
}
