/*
 * Exposes the vSAN health service contract as a WCF client: every method here hands its request
 * object unchanged to the channel that ClientBase builds for the VsanhealthPortType contract, and
 * returns whatever that channel yields. Operations come in pairs: a blocking call and a
 * Task-returning call. Both forms share one channel, and so share the client's open, faulted or
 * closed state. No method keeps state of its own, checks its argument or reshapes a response.
 * Serialization, transport, timeouts and SOAP faults are all handled by the WCF runtime behind
 * base.Channel.
 */
namespace VsanApi_650 {
    
    
    public partial class VsanhealthPortTypeClient : System.ServiceModel.ClientBase<VsanhealthPortType>, VsanhealthPortType {

        /// <summary>
        /// The first access to base.Channel opens the client if it was not opened explicitly. The
        /// first request made through any method here therefore also pays for channel setup, and
        /// later calls reuse that channel.
        /// </summary>
        public System.Threading.Tasks.Task<VsanClusterGetConfigResponse1> VsanClusterGetConfigAsync(VsanClusterGetConfigRequest request) {
            return base.Channel.VsanClusterGetConfigAsync(request);
        }

        /// <summary>
        /// Blocks the calling thread until the reply is deserialized or the binding's send timeout
        /// runs out. With a one-minute timeout and a reply that takes ninety seconds, the caller
        /// gets a TimeoutException at about sixty seconds and no response object.
        /// </summary>
        public VsanClusterReconfigResponse1 VsanClusterReconfig(VsanClusterReconfigRequest request) {
            return base.Channel.VsanClusterReconfig(request);
        }

        /// <summary>
        /// Returns the channel's Task without awaiting it, so no work happens in this frame after
        /// the send. A SOAP fault or transport error surfaces when the caller awaits the Task.
        /// </summary>
        public System.Threading.Tasks.Task<VsanClusterReconfigResponse1> VsanClusterReconfigAsync(VsanClusterReconfigRequest request) {
            return base.Channel.VsanClusterReconfigAsync(request);
        }

        /// <summary>
        /// The request object goes to the channel unchanged. Nothing here fills in defaults or
        /// checks fields, so any problem with its contents can only show up in the reply or as a
        /// fault.
        /// </summary>
        public VsanClusterGetRuntimeStatsResponse VsanClusterGetRuntimeStats(VsanClusterGetRuntimeStatsRequest request) {
            return base.Channel.VsanClusterGetRuntimeStats(request);
        }

        /// <summary>
        /// A fault raised by either form puts the whole client into the Faulted state. Every later
        /// call on this instance, of either form, then throws until a new client is built.
        /// </summary>
        public System.Threading.Tasks.Task<VsanClusterGetRuntimeStatsResponse> VsanClusterGetRuntimeStatsAsync(VsanClusterGetRuntimeStatsRequest request) {
            return base.Channel.VsanClusterGetRuntimeStatsAsync(request);
        }

        /// <summary>
        /// Returns once the reply message is deserialized. This method does not poll or wait for
        /// anything the response refers to, so any follow-up tracking is up to the caller.
        /// </summary>
        public VsanEncryptedClusterRekey_TaskResponse1 VsanEncryptedClusterRekey_Task(VsanEncryptedClusterRekey_TaskRequest request) {
            return base.Channel.VsanEncryptedClusterRekey_Task(request);
        }

        /// <summary>
        /// If the returned Task is dropped without being awaited, any fault goes unobserved. The
        /// request is still sent, but the caller loses the only place an error would appear.
        /// </summary>
        public System.Threading.Tasks.Task<VsanEncryptedClusterRekey_TaskResponse1> VsanEncryptedClusterRekey_TaskAsync(VsanEncryptedClusterRekey_TaskRequest request) {
            return base.Channel.VsanEncryptedClusterRekey_TaskAsync(request);
        }

        /// <summary>
        /// Each call is a separate request-response exchange over the shared channel. Repeating a
        /// call sends the request again, and this class neither deduplicates requests nor caches
        /// earlier responses.
        /// </summary>
        public VsanPurgeHclFilesResponse1 VsanPurgeHclFiles(VsanPurgeHclFilesRequest request) {
            return base.Channel.VsanPurgeHclFiles(request);
        }

        /// <summary>
        /// Like every async member here, this takes no cancellation token, so the only bound on a
        /// slow reply is the binding's timeout. Abandoning the wait on the caller's side does not
        /// withdraw a request that has already been sent.
        /// </summary>
        public System.Threading.Tasks.Task<VsanPurgeHclFilesResponse1> VsanPurgeHclFilesAsync(VsanPurgeHclFilesRequest request) {
            return base.Channel.VsanPurgeHclFilesAsync(request);
        }

        /// <summary>
        /// Response types with and without a trailing 1 are passed back exactly as the channel
        /// produces them. No conversion is applied, so callers read the fields of the type named in
        /// the signature.
        /// </summary>
        public VsanQueryVcClusterCreateVmHealthHistoryTestResponse VsanQueryVcClusterCreateVmHealthHistoryTest(VsanQueryVcClusterCreateVmHealthHistoryTestRequest request) {
            return base.Channel.VsanQueryVcClusterCreateVmHealthHistoryTest(request);
        }

        public System.Threading.Tasks.Task<VsanQueryVcClusterCreateVmHealthHistoryTestResponse> VsanQueryVcClusterCreateVmHealthHistoryTestAsync(VsanQueryVcClusterCreateVmHealthHistoryTestRequest request) {
            return base.Channel.VsanQueryVcClusterCreateVmHealthHistoryTestAsync(request);
        }

        /// <summary>
        /// No exceptions from the channel are caught here. FaultException for service faults,
        /// CommunicationException for transport trouble and TimeoutException for slow replies all
        /// propagate straight to the caller.
        /// </summary>
        public VsanHealthSetLogLevelResponse1 VsanHealthSetLogLevel(VsanHealthSetLogLevelRequest request) {
            return base.Channel.VsanHealthSetLogLevel(request);
        }

        /// <summary>
        /// Calling through the VsanhealthPortType interface behaves identically, because the class
        /// implements that contract and each member only forwards. Code written against the
        /// interface can therefore be given another implementation in tests.
        /// </summary>
        public System.Threading.Tasks.Task<VsanHealthSetLogLevelResponse1> VsanHealthSetLogLevelAsync(VsanHealthSetLogLevelRequest request) {
            return base.Channel.VsanHealthSetLogLevelAsync(request);
        }

        public VsanHealthTestVsanClusterTelemetryProxyResponse1 VsanHealthTestVsanClusterTelemetryProxy(VsanHealthTestVsanClusterTelemetryProxyRequest request) {
            return base.Channel.VsanHealthTestVsanClusterTelemetryProxy(request);
        }

        public System.Threading.Tasks.Task<VsanHealthTestVsanClusterTelemetryProxyResponse1> VsanHealthTestVsanClusterTelemetryProxyAsync(VsanHealthTestVsanClusterTelemetryProxyRequest request) {
            return base.Channel.VsanHealthTestVsanClusterTelemetryProxyAsync(request);
        }

        /// <summary>
        /// Nothing here splits, streams or compresses the request body. A payload larger than the
        /// bindings on either end accept fails inside the WCF runtime, and that error reaches the
        /// caller through this call.
        /// </summary>
        public VsanVcUploadHclDbResponse1 VsanVcUploadHclDb(VsanVcUploadHclDbRequest request) {
            return base.Channel.VsanVcUploadHclDb(request);
        }

        public System.Threading.Tasks.Task<VsanVcUploadHclDbResponse1> VsanVcUploadHclDbAsync(VsanVcUploadHclDbRequest request) {
            return base.Channel.VsanVcUploadHclDbAsync(request);
        }

        /// <summary>
        /// Reply size is bounded by the client binding's MaxReceivedMessageSize, which is 65,536
        /// bytes by default on the standard HTTP bindings. A 100,000-byte reply would fail with a
        /// CommunicationException unless that limit is raised in configuration.
        /// </summary>
        public VsanQueryVcClusterSmartStatsSummaryResponse VsanQueryVcClusterSmartStatsSummary(VsanQueryVcClusterSmartStatsSummaryRequest request) {
            return base.Channel.VsanQueryVcClusterSmartStatsSummary(request);
        }

        public System.Threading.Tasks.Task<VsanQueryVcClusterSmartStatsSummaryResponse> VsanQueryVcClusterSmartStatsSummaryAsync(VsanQueryVcClusterSmartStatsSummaryRequest request) {
            return base.Channel.VsanQueryVcClusterSmartStatsSummaryAsync(request);
        }

        /// <summary>
        /// The two forms differ only in how they wait. This blocking form ties up the caller's
        /// thread for the whole exchange, while the paired async form frees it until the reply
        /// arrives.
        /// </summary>
        public VsanVcUpdateHclDbFromWebResponse1 VsanVcUpdateHclDbFromWeb(VsanVcUpdateHclDbFromWebRequest request) {
            return base.Channel.VsanVcUpdateHclDbFromWeb(request);
        }

        public System.Threading.Tasks.Task<VsanVcUpdateHclDbFromWebResponse1> VsanVcUpdateHclDbFromWebAsync(VsanVcUpdateHclDbFromWebRequest request) {
            return base.Channel.VsanVcUpdateHclDbFromWebAsync(request);
        }

        /// <summary>
        /// Get and Set operations in this class keep no local copy of the value. A read always
        /// reflects what the service returns at that moment, not what this client last sent.
        /// </summary>
        public VsanHealthGetVsanClusterSilentChecksResponse VsanHealthGetVsanClusterSilentChecks(VsanHealthGetVsanClusterSilentChecksRequest request) {
            return base.Channel.VsanHealthGetVsanClusterSilentChecks(request);
        }

        public System.Threading.Tasks.Task<VsanHealthGetVsanClusterSilentChecksResponse> VsanHealthGetVsanClusterSilentChecksAsync(VsanHealthGetVsanClusterSilentChecksRequest request) {
            return base.Channel.VsanHealthGetVsanClusterSilentChecksAsync(request);
        }

        /// <summary>
        /// Nothing here retries on failure. If the reply is lost after the service acted, the
        /// caller sees an exception without knowing whether the request took effect.
        /// </summary>
        public VsanHealthRepairClusterObjectsImmediateResponse1 VsanHealthRepairClusterObjectsImmediate(VsanHealthRepairClusterObjectsImmediateRequest request) {
            return base.Channel.VsanHealthRepairClusterObjectsImmediate(request);
        }

        public System.Threading.Tasks.Task<VsanHealthRepairClusterObjectsImmediateResponse1> VsanHealthRepairClusterObjectsImmediateAsync(VsanHealthRepairClusterObjectsImmediateRequest request) {
            return base.Channel.VsanHealthRepairClusterObjectsImmediateAsync(request);
        }

        /// <summary>
        /// Any time the service spends before replying counts toward the binding's timeout. An
        /// exchange that lasts longer than that limit ends here with a TimeoutException, whatever
        /// happens on the service afterwards.
        /// </summary>
        public VsanQueryVcClusterNetworkPerfTestResponse1 VsanQueryVcClusterNetworkPerfTest(VsanQueryVcClusterNetworkPerfTestRequest request) {
            return base.Channel.VsanQueryVcClusterNetworkPerfTest(request);
        }

        public System.Threading.Tasks.Task<VsanQueryVcClusterNetworkPerfTestResponse1> VsanQueryVcClusterNetworkPerfTestAsync(VsanQueryVcClusterNetworkPerfTestRequest request) {
            return base.Channel.VsanQueryVcClusterNetworkPerfTestAsync(request);
        }

        public VsanQueryVcClusterVmdkLoadHistoryTestResponse VsanQueryVcClusterVmdkLoadHistoryTest(VsanQueryVcClusterVmdkLoadHistoryTestRequest request) {
            return base.Channel.VsanQueryVcClusterVmdkLoadHistoryTest(request);
        }

        public System.Threading.Tasks.Task<VsanQueryVcClusterVmdkLoadHistoryTestResponse> VsanQueryVcClusterVmdkLoadHistoryTestAsync(VsanQueryVcClusterVmdkLoadHistoryTestRequest request) {
            return base.Channel.VsanQueryVcClusterVmdkLoadHistoryTestAsync(request);
        }

        public VsanQueryVcClusterCreateVmHealthTestResponse1 VsanQueryVcClusterCreateVmHealthTest(VsanQueryVcClusterCreateVmHealthTestRequest request) {
            return base.Channel.VsanQueryVcClusterCreateVmHealthTest(request);
        }

        public System.Threading.Tasks.Task<VsanQueryVcClusterCreateVmHealthTestResponse1> VsanQueryVcClusterCreateVmHealthTestAsync(VsanQueryVcClusterCreateVmHealthTestRequest request) {
            return base.Channel.VsanQueryVcClusterCreateVmHealthTestAsync(request);
        }

        /// <summary>
        /// A query here and a later VsanHealthSetVsanClusterHealthCheckInterval call are two
        /// independent exchanges, not one atomic step. Another client can change the value between
        /// them.
        /// </summary>
        public VsanHealthQueryVsanClusterHealthCheckIntervalResponse1 VsanHealthQueryVsanClusterHealthCheckInterval(VsanHealthQueryVsanClusterHealthCheckIntervalRequest request) {
            return base.Channel.VsanHealthQueryVsanClusterHealthCheckInterval(request);
        }

        public System.Threading.Tasks.Task<VsanHealthQueryVsanClusterHealthCheckIntervalResponse1> VsanHealthQueryVsanClusterHealthCheckIntervalAsync(VsanHealthQueryVsanClusterHealthCheckIntervalRequest request) {
            return base.Channel.VsanHealthQueryVsanClusterHealthCheckIntervalAsync(request);
        }

        /// <summary>
        /// Every operation takes a single generated request wrapper rather than loose parameters.
        /// Adding a field to the contract changes the request class but leaves this signature
        /// intact.
        /// </summary>
        public VsanQueryAllSupportedHealthChecksResponse VsanQueryAllSupportedHealthChecks(VsanQueryAllSupportedHealthChecksRequest request) {
            return base.Channel.VsanQueryAllSupportedHealthChecks(request);
        }

        public System.Threading.Tasks.Task<VsanQueryAllSupportedHealthChecksResponse> VsanQueryAllSupportedHealthChecksAsync(VsanQueryAllSupportedHealthChecksRequest request) {
            return base.Channel.VsanQueryAllSupportedHealthChecksAsync(request);
        }

        public VsanVcClusterGetHclInfoResponse1 VsanVcClusterGetHclInfo(VsanVcClusterGetHclInfoRequest request) {
            return base.Channel.VsanVcClusterGetHclInfo(request);
        }

        /// <summary>
        /// Awaiting this Task on a thread with a single-threaded synchronization context and then
        /// blocking on it can deadlock. Either await all the way up or call the blocking form
        /// instead.
        /// </summary>
        public System.Threading.Tasks.Task<VsanVcClusterGetHclInfoResponse1> VsanVcClusterGetHclInfoAsync(VsanVcClusterGetHclInfoRequest request) {
            return base.Channel.VsanVcClusterGetHclInfoAsync(request);
        }

        public VsanQueryAttachToSrHistoryResponse VsanQueryAttachToSrHistory(VsanQueryAttachToSrHistoryRequest request) {
            return base.Channel.VsanQueryAttachToSrHistory(request);
        }

        public System.Threading.Tasks.Task<VsanQueryAttachToSrHistoryResponse> VsanQueryAttachToSrHistoryAsync(VsanQueryAttachToSrHistoryRequest request) {
            return base.Channel.VsanQueryAttachToSrHistoryAsync(request);
        }

        /// <summary>
        /// This client keeps no flag between VsanRebalanceCluster and VsanStopRebalanceCluster.
        /// Each is sent on its own, in whatever order the caller issues them.
        /// </summary>
        public VsanRebalanceClusterResponse1 VsanRebalanceCluster(VsanRebalanceClusterRequest request) {
            return base.Channel.VsanRebalanceCluster(request);
        }

        public System.Threading.Tasks.Task<VsanRebalanceClusterResponse1> VsanRebalanceClusterAsync(VsanRebalanceClusterRequest request) {
            return base.Channel.VsanRebalanceClusterAsync(request);
        }

        /// <summary>
        /// Run and cleanup calls are not paired by this class. Nothing here calls
        /// VsanHostCleanupVmdkLoadTest after a run, so ordering them is left to the caller.
        /// </summary>
        public VsanVcClusterRunVmdkLoadTestResponse1 VsanVcClusterRunVmdkLoadTest(VsanVcClusterRunVmdkLoadTestRequest request) {
            return base.Channel.VsanVcClusterRunVmdkLoadTest(request);
        }

        public System.Threading.Tasks.Task<VsanVcClusterRunVmdkLoadTestResponse1> VsanVcClusterRunVmdkLoadTestAsync(VsanVcClusterRunVmdkLoadTestRequest request) {
            return base.Channel.VsanVcClusterRunVmdkLoadTestAsync(request);
        }

        public VsanHealthSendVsanTelemetryResponse1 VsanHealthSendVsanTelemetry(VsanHealthSendVsanTelemetryRequest request) {
            return base.Channel.VsanHealthSendVsanTelemetry(request);
        }

        public System.Threading.Tasks.Task<VsanHealthSendVsanTelemetryResponse1> VsanHealthSendVsanTelemetryAsync(VsanHealthSendVsanTelemetryRequest request) {
            return base.Channel.VsanHealthSendVsanTelemetryAsync(request);
        }

        /// <summary>
        /// History queries go through the same channel as live queries, so the same timeout, size
        /// limit and faulted-state rules apply. This layer adds no paging and no merging of
        /// results.
        /// </summary>
        public VsanQueryVcClusterNetworkPerfHistoryTestResponse VsanQueryVcClusterNetworkPerfHistoryTest(VsanQueryVcClusterNetworkPerfHistoryTestRequest request) {
            return base.Channel.VsanQueryVcClusterNetworkPerfHistoryTest(request);
        }

        public System.Threading.Tasks.Task<VsanQueryVcClusterNetworkPerfHistoryTestResponse> VsanQueryVcClusterNetworkPerfHistoryTestAsync(VsanQueryVcClusterNetworkPerfHistoryTestRequest request) {
            return base.Channel.VsanQueryVcClusterNetworkPerfHistoryTestAsync(request);
        }

        public VsanQueryVcClusterHealthSummaryResponse1 VsanQueryVcClusterHealthSummary(VsanQueryVcClusterHealthSummaryRequest request) {
            return base.Channel.VsanQueryVcClusterHealthSummary(request);
        }

        public System.Threading.Tasks.Task<VsanQueryVcClusterHealthSummaryResponse1> VsanQueryVcClusterHealthSummaryAsync(VsanQueryVcClusterHealthSummaryRequest request) {
            return base.Channel.VsanQueryVcClusterHealthSummaryAsync(request);
        }

        /// <summary>
        /// Stopping is an independent request. If it is sent while a VsanRebalanceClusterAsync call
        /// is still pending, both exchanges run on the same channel and their replies complete
        /// independently.
        /// </summary>
        public VsanStopRebalanceClusterResponse1 VsanStopRebalanceCluster(VsanStopRebalanceClusterRequest request) {
            return base.Channel.VsanStopRebalanceCluster(request);
        }

        public System.Threading.Tasks.Task<VsanStopRebalanceClusterResponse1> VsanStopRebalanceClusterAsync(VsanStopRebalanceClusterRequest request) {
            return base.Channel.VsanStopRebalanceClusterAsync(request);
        }

        public VsanHealthQueryVsanClusterHealthConfigResponse1 VsanHealthQueryVsanClusterHealthConfig(VsanHealthQueryVsanClusterHealthConfigRequest request) {
            return base.Channel.VsanHealthQueryVsanClusterHealthConfig(request);
        }

        public System.Threading.Tasks.Task<VsanHealthQueryVsanClusterHealthConfigResponse1> VsanHealthQueryVsanClusterHealthConfigAsync(VsanHealthQueryVsanClusterHealthConfigRequest request) {
            return base.Channel.VsanHealthQueryVsanClusterHealthConfigAsync(request);
        }

        /// <summary>
        /// A transfer of a large bundle can make the exchange long. The blocking form holds its
        /// thread until the reply, so callers on UI or request threads are better served by the
        /// async form.
        /// </summary>
        public VsanAttachVsanSupportBundleToSrResponse1 VsanAttachVsanSupportBundleToSr(VsanAttachVsanSupportBundleToSrRequest request) {
            return base.Channel.VsanAttachVsanSupportBundleToSr(request);
        }

        public System.Threading.Tasks.Task<VsanAttachVsanSupportBundleToSrResponse1> VsanAttachVsanSupportBundleToSrAsync(VsanAttachVsanSupportBundleToSrRequest request) {
            return base.Channel.VsanAttachVsanSupportBundleToSrAsync(request);
        }

        /// <summary>
        /// The _Task suffix belongs to the contract's operation name. This method still returns the
        /// full response object synchronously, not a Task.
        /// </summary>
        public VsanDownloadHclFile_TaskResponse1 VsanDownloadHclFile_Task(VsanDownloadHclFile_TaskRequest request) {
            return base.Channel.VsanDownloadHclFile_Task(request);
        }

        /// <summary>
        /// This returns a .NET Task wrapping the response of an operation whose name also ends in
        /// _Task. The two are unrelated: awaiting the Task only waits for the reply message.
        /// </summary>
        public System.Threading.Tasks.Task<VsanDownloadHclFile_TaskResponse1> VsanDownloadHclFile_TaskAsync(VsanDownloadHclFile_TaskRequest request) {
            return base.Channel.VsanDownloadHclFile_TaskAsync(request);
        }

        public VsanQueryVcClusterVmdkWorkloadTypesResponse VsanQueryVcClusterVmdkWorkloadTypes(VsanQueryVcClusterVmdkWorkloadTypesRequest request) {
            return base.Channel.VsanQueryVcClusterVmdkWorkloadTypes(request);
        }

        public System.Threading.Tasks.Task<VsanQueryVcClusterVmdkWorkloadTypesResponse> VsanQueryVcClusterVmdkWorkloadTypesAsync(VsanQueryVcClusterVmdkWorkloadTypesRequest request) {
            return base.Channel.VsanQueryVcClusterVmdkWorkloadTypesAsync(request);
        }

        /// <summary>
        /// Nothing here merges the new settings with existing ones. Whatever the request carries is
        /// sent as it stands.
        /// </summary>
        public VsanHealthSetVsanClusterSilentChecksResponse1 VsanHealthSetVsanClusterSilentChecks(VsanHealthSetVsanClusterSilentChecksRequest request) {
            return base.Channel.VsanHealthSetVsanClusterSilentChecks(request);
        }

        public System.Threading.Tasks.Task<VsanHealthSetVsanClusterSilentChecksResponse1> VsanHealthSetVsanClusterSilentChecksAsync(VsanHealthSetVsanClusterSilentChecksRequest request) {
            return base.Channel.VsanHealthSetVsanClusterSilentChecksAsync(request);
        }

        public VsanVcClusterQueryVerifyHealthSystemVersionsResponse1 VsanVcClusterQueryVerifyHealthSystemVersions(VsanVcClusterQueryVerifyHealthSystemVersionsRequest request) {
            return base.Channel.VsanVcClusterQueryVerifyHealthSystemVersions(request);
        }

        public System.Threading.Tasks.Task<VsanVcClusterQueryVerifyHealthSystemVersionsResponse1> VsanVcClusterQueryVerifyHealthSystemVersionsAsync(VsanVcClusterQueryVerifyHealthSystemVersionsRequest request) {
            return base.Channel.VsanVcClusterQueryVerifyHealthSystemVersionsAsync(request);
        }

        public VsanHealthSetVsanClusterTelemetryConfigResponse1 VsanHealthSetVsanClusterTelemetryConfig(VsanHealthSetVsanClusterTelemetryConfigRequest request) {
            return base.Channel.VsanHealthSetVsanClusterTelemetryConfig(request);
        }

        public System.Threading.Tasks.Task<VsanHealthSetVsanClusterTelemetryConfigResponse1> VsanHealthSetVsanClusterTelemetryConfigAsync(VsanHealthSetVsanClusterTelemetryConfigRequest request) {
            return base.Channel.VsanHealthSetVsanClusterTelemetryConfigAsync(request);
        }

        /// <summary>
        /// Returns the response wrapper rather than a bare value, so callers unpack the result from
        /// that object.
        /// </summary>
        public VsanHealthIsRebalanceRunningResponse1 VsanHealthIsRebalanceRunning(VsanHealthIsRebalanceRunningRequest request) {
            return base.Channel.VsanHealthIsRebalanceRunning(request);
        }

        public System.Threading.Tasks.Task<VsanHealthIsRebalanceRunningResponse1> VsanHealthIsRebalanceRunningAsync(VsanHealthIsRebalanceRunningRequest request) {
            return base.Channel.VsanHealthIsRebalanceRunningAsync(request);
        }

        public VsanHealthSetVsanClusterHealthCheckIntervalResponse1 VsanHealthSetVsanClusterHealthCheckInterval(VsanHealthSetVsanClusterHealthCheckIntervalRequest request) {
            return base.Channel.VsanHealthSetVsanClusterHealthCheckInterval(request);
        }

        public System.Threading.Tasks.Task<VsanHealthSetVsanClusterHealthCheckIntervalResponse1> VsanHealthSetVsanClusterHealthCheckIntervalAsync(VsanHealthSetVsanClusterHealthCheckIntervalRequest request) {
            return base.Channel.VsanHealthSetVsanClusterHealthCheckIntervalAsync(request);
        }

        /// <summary>
        /// Operations that change state and operations that only read look identical at this layer.
        /// The wrapper gives no hint of side effects, so callers must know from the contract which
        /// calls change something.
        /// </summary>
        public InitializeDiskMappingsResponse1 InitializeDiskMappings(InitializeDiskMappingsRequest request) {
            return base.Channel.InitializeDiskMappings(request);
        }

        public System.Threading.Tasks.Task<InitializeDiskMappingsResponse1> InitializeDiskMappingsAsync(InitializeDiskMappingsRequest request) {
            return base.Channel.InitializeDiskMappingsAsync(request);
        }

        public RetrieveAllFlashCapabilitiesResponse RetrieveAllFlashCapabilities(RetrieveAllFlashCapabilitiesRequest request) {
            return base.Channel.RetrieveAllFlashCapabilities(request);
        }

        public System.Threading.Tasks.Task<RetrieveAllFlashCapabilitiesResponse> RetrieveAllFlashCapabilitiesAsync(RetrieveAllFlashCapabilitiesRequest request) {
            return base.Channel.RetrieveAllFlashCapabilitiesAsync(request);
        }

        /// <summary>
        /// A read-only call still faults the whole client if the transport fails. After that, even
        /// later queries on this instance throw until the client is replaced.
        /// </summary>
        public QueryDiskMappingsResponse QueryDiskMappings(QueryDiskMappingsRequest request) {
            return base.Channel.QueryDiskMappings(request);
        }

        public System.Threading.Tasks.Task<QueryDiskMappingsResponse> QueryDiskMappingsAsync(QueryDiskMappingsRequest request) {
            return base.Channel.QueryDiskMappingsAsync(request);
        }

        public VSANVcIsWitnessHostResponse1 VSANVcIsWitnessHost(VSANVcIsWitnessHostRequest request) {
            return base.Channel.VSANVcIsWitnessHost(request);
        }

        public System.Threading.Tasks.Task<VSANVcIsWitnessHostResponse1> VSANVcIsWitnessHostAsync(VSANVcIsWitnessHostRequest request) {
            return base.Channel.VSANVcIsWitnessHostAsync(request);
        }

        /// <summary>
        /// Setting and reading back the preferred value through VSANVcGetPreferredFaultDomain are
        /// separate exchanges. This client offers no read-your-write guarantee beyond what the
        /// service returns.
        /// </summary>
        public VSANVcSetPreferredFaultDomainResponse1 VSANVcSetPreferredFaultDomain(VSANVcSetPreferredFaultDomainRequest request) {
            return base.Channel.VSANVcSetPreferredFaultDomain(request);
        }

        public System.Threading.Tasks.Task<VSANVcSetPreferredFaultDomainResponse1> VSANVcSetPreferredFaultDomainAsync(VSANVcSetPreferredFaultDomainRequest request) {
            return base.Channel.VSANVcSetPreferredFaultDomainAsync(request);
        }

        public VSANVcGetPreferredFaultDomainResponse1 VSANVcGetPreferredFaultDomain(VSANVcGetPreferredFaultDomainRequest request) {
            return base.Channel.VSANVcGetPreferredFaultDomain(request);
        }

        public System.Threading.Tasks.Task<VSANVcGetPreferredFaultDomainResponse1> VSANVcGetPreferredFaultDomainAsync(VSANVcGetPreferredFaultDomainRequest request) {
            return base.Channel.VSANVcGetPreferredFaultDomainAsync(request);
        }

        public VSANIsWitnessVirtualApplianceResponse VSANIsWitnessVirtualAppliance(VSANIsWitnessVirtualApplianceRequest request) {
            return base.Channel.VSANIsWitnessVirtualAppliance(request);
        }

        public System.Threading.Tasks.Task<VSANIsWitnessVirtualApplianceResponse> VSANIsWitnessVirtualApplianceAsync(VSANIsWitnessVirtualApplianceRequest request) {
            return base.Channel.VSANIsWitnessVirtualApplianceAsync(request);
        }

        public VSANVcGetWitnessHostsResponse VSANVcGetWitnessHosts(VSANVcGetWitnessHostsRequest request) {
            return base.Channel.VSANVcGetWitnessHosts(request);
        }

        public System.Threading.Tasks.Task<VSANVcGetWitnessHostsResponse> VSANVcGetWitnessHostsAsync(VSANVcGetWitnessHostsRequest request) {
            return base.Channel.VSANVcGetWitnessHostsAsync(request);
        }

        public VSANVcRetrieveStretchedClusterVcCapabilityResponse VSANVcRetrieveStretchedClusterVcCapability(VSANVcRetrieveStretchedClusterVcCapabilityRequest request) {
            return base.Channel.VSANVcRetrieveStretchedClusterVcCapability(request);
        }

        public System.Threading.Tasks.Task<VSANVcRetrieveStretchedClusterVcCapabilityResponse> VSANVcRetrieveStretchedClusterVcCapabilityAsync(VSANVcRetrieveStretchedClusterVcCapabilityRequest request) {
            return base.Channel.VSANVcRetrieveStretchedClusterVcCapabilityAsync(request);
        }

        /// <summary>
        /// Even a multi-step service operation is a single request-response here. If the reply is a
        /// fault, it propagates out and nothing in this class undoes any partial work.
        /// </summary>
        public VSANVcConvertToStretchedClusterResponse1 VSANVcConvertToStretchedCluster(VSANVcConvertToStretchedClusterRequest request) {
            return base.Channel.VSANVcConvertToStretchedCluster(request);
        }

        public System.Threading.Tasks.Task<VSANVcConvertToStretchedClusterResponse1> VSANVcConvertToStretchedClusterAsync(VSANVcConvertToStretchedClusterRequest request) {
            return base.Channel.VSANVcConvertToStretchedClusterAsync(request);
        }

        public VSANVcRemoveWitnessHostResponse1 VSANVcRemoveWitnessHost(VSANVcRemoveWitnessHostRequest request) {
            return base.Channel.VSANVcRemoveWitnessHost(request);
        }

        public System.Threading.Tasks.Task<VSANVcRemoveWitnessHostResponse1> VSANVcRemoveWitnessHostAsync(VSANVcRemoveWitnessHostRequest request) {
            return base.Channel.VSANVcRemoveWitnessHostAsync(request);
        }

        public VsanHostQueryAdvCfgResponse VsanHostQueryAdvCfg(VsanHostQueryAdvCfgRequest request) {
            return base.Channel.VsanHostQueryAdvCfg(request);
        }

        public System.Threading.Tasks.Task<VsanHostQueryAdvCfgResponse> VsanHostQueryAdvCfgAsync(VsanHostQueryAdvCfgRequest request) {
            return base.Channel.VsanHostQueryAdvCfgAsync(request);
        }

        /// <summary>
        /// The async form below can run several exchanges at once over the shared channel. The
        /// blocking form serializes them only per calling thread.
        /// </summary>
        public VsanHostQueryRunIperfClientResponse1 VsanHostQueryRunIperfClient(VsanHostQueryRunIperfClientRequest request) {
            return base.Channel.VsanHostQueryRunIperfClient(request);
        }

        public System.Threading.Tasks.Task<VsanHostQueryRunIperfClientResponse1> VsanHostQueryRunIperfClientAsync(VsanHostQueryRunIperfClientRequest request) {
            return base.Channel.VsanHostQueryRunIperfClientAsync(request);
        }

        public VsanHostQueryObjectHealthSummaryResponse1 VsanHostQueryObjectHealthSummary(VsanHostQueryObjectHealthSummaryRequest request) {
            return base.Channel.VsanHostQueryObjectHealthSummary(request);
        }

        public System.Threading.Tasks.Task<VsanHostQueryObjectHealthSummaryResponse1> VsanHostQueryObjectHealthSummaryAsync(VsanHostQueryObjectHealthSummaryRequest request) {
            return base.Channel.VsanHostQueryObjectHealthSummaryAsync(request);
        }

        public VsanStopProactiveRebalanceResponse1 VsanStopProactiveRebalance(VsanStopProactiveRebalanceRequest request) {
            return base.Channel.VsanStopProactiveRebalance(request);
        }

        public System.Threading.Tasks.Task<VsanStopProactiveRebalanceResponse1> VsanStopProactiveRebalanceAsync(VsanStopProactiveRebalanceRequest request) {
            return base.Channel.VsanStopProactiveRebalanceAsync(request);
        }

        public VsanHostClomdLivenessResponse1 VsanHostClomdLiveness(VsanHostClomdLivenessRequest request) {
            return base.Channel.VsanHostClomdLiveness(request);
        }

        public System.Threading.Tasks.Task<VsanHostClomdLivenessResponse1> VsanHostClomdLivenessAsync(VsanHostClomdLivenessRequest request) {
            return base.Channel.VsanHostClomdLivenessAsync(request);
        }

        /// <summary>
        /// Repair requests are sent once. If the exchange times out, the caller cannot tell from
        /// here whether the service started the repair.
        /// </summary>
        public VsanHostRepairImmediateObjectsResponse1 VsanHostRepairImmediateObjects(VsanHostRepairImmediateObjectsRequest request) {
            return base.Channel.VsanHostRepairImmediateObjects(request);
        }

        public System.Threading.Tasks.Task<VsanHostRepairImmediateObjectsResponse1> VsanHostRepairImmediateObjectsAsync(VsanHostRepairImmediateObjectsRequest request) {
            return base.Channel.VsanHostRepairImmediateObjectsAsync(request);
        }

        public VsanHostQueryVerifyNetworkSettingsResponse1 VsanHostQueryVerifyNetworkSettings(VsanHostQueryVerifyNetworkSettingsRequest request) {
            return base.Channel.VsanHostQueryVerifyNetworkSettings(request);
        }

        public System.Threading.Tasks.Task<VsanHostQueryVerifyNetworkSettingsResponse1> VsanHostQueryVerifyNetworkSettingsAsync(VsanHostQueryVerifyNetworkSettingsRequest request) {
            return base.Channel.VsanHostQueryVerifyNetworkSettingsAsync(request);
        }

        public VsanHostCleanupVmdkLoadTestResponse1 VsanHostCleanupVmdkLoadTest(VsanHostCleanupVmdkLoadTestRequest request) {
            return base.Channel.VsanHostCleanupVmdkLoadTest(request);
        }

        public System.Threading.Tasks.Task<VsanHostCleanupVmdkLoadTestResponse1> VsanHostCleanupVmdkLoadTestAsync(VsanHostCleanupVmdkLoadTestRequest request) {
            return base.Channel.VsanHostCleanupVmdkLoadTestAsync(request);
        }

        public VsanGetHclInfoResponse1 VsanGetHclInfo(VsanGetHclInfoRequest request) {
            return base.Channel.VsanGetHclInfo(request);
        }

        public System.Threading.Tasks.Task<VsanGetHclInfoResponse1> VsanGetHclInfoAsync(VsanGetHclInfoRequest request) {
            return base.Channel.VsanGetHclInfoAsync(request);
        }

        public VsanHostQueryEncryptionHealthSummaryResponse1 VsanHostQueryEncryptionHealthSummary(VsanHostQueryEncryptionHealthSummaryRequest request) {
            return base.Channel.VsanHostQueryEncryptionHealthSummary(request);
        }

        public System.Threading.Tasks.Task<VsanHostQueryEncryptionHealthSummaryResponse1> VsanHostQueryEncryptionHealthSummaryAsync(VsanHostQueryEncryptionHealthSummaryRequest request) {
            return base.Channel.VsanHostQueryEncryptionHealthSummaryAsync(request);
        }

        /// <summary>
        /// A long-running operation in blocking form: if the binding timeout elapses first, the
        /// caller gets a TimeoutException while the service may still be working. A timed-out call
        /// is therefore not proof that nothing happened.
        /// </summary>
        public VsanFlashScsiControllerFirmware_TaskResponse1 VsanFlashScsiControllerFirmware_Task(VsanFlashScsiControllerFirmware_TaskRequest request) {
            return base.Channel.VsanFlashScsiControllerFirmware_Task(request);
        }

        public System.Threading.Tasks.Task<VsanFlashScsiControllerFirmware_TaskResponse1> VsanFlashScsiControllerFirmware_TaskAsync(VsanFlashScsiControllerFirmware_TaskRequest request) {
            return base.Channel.VsanFlashScsiControllerFirmware_TaskAsync(request);
        }

        /// <summary>
        /// Any wait the service performs before replying keeps this call open. With a one-minute
        /// send timeout, a reply that arrives after five minutes ends here as a TimeoutException at
        /// about one minute. Raising the binding timeout is the only remedy: the async form frees
        /// the thread but does not lift the limit.
        /// </summary>
        public VsanWaitForVsanHealthGenerationIdChangeResponse1 VsanWaitForVsanHealthGenerationIdChange(VsanWaitForVsanHealthGenerationIdChangeRequest request) {
            return base.Channel.VsanWaitForVsanHealthGenerationIdChange(request);
        }

        public System.Threading.Tasks.Task<VsanWaitForVsanHealthGenerationIdChangeResponse1> VsanWaitForVsanHealthGenerationIdChangeAsync(VsanWaitForVsanHealthGenerationIdChangeRequest request) {
            return base.Channel.VsanWaitForVsanHealthGenerationIdChangeAsync(request);
        }

        public VsanHostQueryHealthSystemVersionResponse1 VsanHostQueryHealthSystemVersion(VsanHostQueryHealthSystemVersionRequest request) {
            return base.Channel.VsanHostQueryHealthSystemVersion(request);
        }

        public System.Threading.Tasks.Task<VsanHostQueryHealthSystemVersionResponse1> VsanHostQueryHealthSystemVersionAsync(VsanHostQueryHealthSystemVersionRequest request) {
            return base.Channel.VsanHostQueryHealthSystemVersionAsync(request);
        }

        /// <summary>
        /// Start and stop for proactive rebalancing are separate calls, like the cluster rebalance
        /// pair. Sending VsanStartProactiveRebalance twice sends two requests, and how the second
        /// is treated is decided only by the reply.
        /// </summary>
        public VsanStartProactiveRebalanceResponse1 VsanStartProactiveRebalance(VsanStartProactiveRebalanceRequest request) {
            return base.Channel.VsanStartProactiveRebalance(request);
        }

        public System.Threading.Tasks.Task<VsanStartProactiveRebalanceResponse1> VsanStartProactiveRebalanceAsync(VsanStartProactiveRebalanceRequest request) {
            return base.Channel.VsanStartProactiveRebalanceAsync(request);
        }

        /// <summary>
        /// If the channel faults midway, this instance becomes unusable. A faulted ClientBase
        /// cannot be reopened, so it should be aborted and a new VsanhealthPortTypeClient created.
        /// </summary>
        public VsanHostRunVmdkLoadTestResponse VsanHostRunVmdkLoadTest(VsanHostRunVmdkLoadTestRequest request) {
            return base.Channel.VsanHostRunVmdkLoadTest(request);
        }

        public System.Threading.Tasks.Task<VsanHostRunVmdkLoadTestResponse> VsanHostRunVmdkLoadTestAsync(VsanHostRunVmdkLoadTestRequest request) {
            return base.Channel.VsanHostRunVmdkLoadTestAsync(request);
        }

        /// <summary>
        /// Like every other member, this is a one-line pass-through. Logging, retries or header
        /// injection have to be added through WCF behaviors or a wrapper around the client, not
        /// method by method here.
        /// </summary>
        public VsanHostQuerySmartStatsResponse1 VsanHostQuerySmartStats(VsanHostQuerySmartStatsRequest request) {
            return base.Channel.VsanHostQuerySmartStats(request);
        }

        public System.Threading.Tasks.Task<VsanHostQuerySmartStatsResponse1> VsanHostQuerySmartStatsAsync(VsanHostQuerySmartStatsRequest request) {
            return base.Channel.VsanHostQuerySmartStatsAsync(request);
        }
    }
}
