namespace VsanApi_650 {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="urn:vim25", ConfigurationName="VsanApi_650.VsanhealthPortType")]
    public interface VsanhealthPortType {

        [System.ServiceModel.OperationContractAttribute(Action="urn:vim25/6.5", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        VsanClusterReconfigResponse1 VsanClusterReconfig(VsanClusterReconfigRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vim25/6.5", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<VsanClusterReconfigResponse1> VsanClusterReconfigAsync(VsanClusterReconfigRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="urn:vim25/6.5", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        VsanClusterGetRuntimeStatsResponse VsanClusterGetRuntimeStats(VsanClusterGetRuntimeStatsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vim25/6.5", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<VsanClusterGetRuntimeStatsResponse> VsanClusterGetRuntimeStatsAsync(VsanClusterGetRuntimeStatsRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="urn:vim25/6.5", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        VsanEncryptedClusterRekey_TaskResponse1 VsanEncryptedClusterRekey_Task(VsanEncryptedClusterRekey_TaskRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vim25/6.5", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<VsanEncryptedClusterRekey_TaskResponse1> VsanEncryptedClusterRekey_TaskAsync(VsanEncryptedClusterRekey_TaskRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="urn:vim25/6.5", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        VsanPurgeHclFilesResponse1 VsanPurgeHclFiles(VsanPurgeHclFilesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vim25/6.5", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<VsanPurgeHclFilesResponse1> VsanPurgeHclFilesAsync(VsanPurgeHclFilesRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="urn:vim25/6.5", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        VsanQueryVcClusterCreateVmHealthHistoryTestResponse VsanQueryVcClusterCreateVmHealthHistoryTest(VsanQueryVcClusterCreateVmHealthHistoryTestRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vim25/6.5", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<VsanQueryVcClusterCreateVmHealthHistoryTestResponse> VsanQueryVcClusterCreateVmHealthHistoryTestAsync(VsanQueryVcClusterCreateVmHealthHistoryTestRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="urn:vim25/6.5", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        VsanHealthSetLogLevelResponse1 VsanHealthSetLogLevel(VsanHealthSetLogLevelRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vim25/6.5", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<VsanHealthSetLogLevelResponse1> VsanHealthSetLogLevelAsync(VsanHealthSetLogLevelRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="urn:vim25/6.5", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        VsanHealthTestVsanClusterTelemetryProxyResponse1 VsanHealthTestVsanClusterTelemetryProxy(VsanHealthTestVsanClusterTelemetryProxyRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vim25/6.5", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<VsanHealthTestVsanClusterTelemetryProxyResponse1> VsanHealthTestVsanClusterTelemetryProxyAsync(VsanHealthTestVsanClusterTelemetryProxyRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="urn:vim25/6.5", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        VsanVcUploadHclDbResponse1 VsanVcUploadHclDb(VsanVcUploadHclDbRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vim25/6.5", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<VsanVcUploadHclDbResponse1> VsanVcUploadHclDbAsync(VsanVcUploadHclDbRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="urn:vim25/6.5", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        VsanQueryVcClusterSmartStatsSummaryResponse VsanQueryVcClusterSmartStatsSummary(VsanQueryVcClusterSmartStatsSummaryRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vim25/6.5", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<VsanQueryVcClusterSmartStatsSummaryResponse> VsanQueryVcClusterSmartStatsSummaryAsync(VsanQueryVcClusterSmartStatsSummaryRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="urn:vim25/6.5", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        VsanVcUpdateHclDbFromWebResponse1 VsanVcUpdateHclDbFromWeb(VsanVcUpdateHclDbFromWebRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vim25/6.5", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<VsanVcUpdateHclDbFromWebResponse1> VsanVcUpdateHclDbFromWebAsync(VsanVcUpdateHclDbFromWebRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="urn:vim25/6.5", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        VsanHealthGetVsanClusterSilentChecksResponse VsanHealthGetVsanClusterSilentChecks(VsanHealthGetVsanClusterSilentChecksRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vim25/6.5", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<VsanHealthGetVsanClusterSilentChecksResponse> VsanHealthGetVsanClusterSilentChecksAsync(VsanHealthGetVsanClusterSilentChecksRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="urn:vim25/6.5", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        VsanHealthRepairClusterObjectsImmediateResponse1 VsanHealthRepairClusterObjectsImmediate(VsanHealthRepairClusterObjectsImmediateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vim25/6.5", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<VsanHealthRepairClusterObjectsImmediateResponse1> VsanHealthRepairClusterObjectsImmediateAsync(VsanHealthRepairClusterObjectsImmediateRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="urn:vim25/6.5", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        VsanQueryVcClusterNetworkPerfTestResponse1 VsanQueryVcClusterNetworkPerfTest(VsanQueryVcClusterNetworkPerfTestRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vim25/6.5", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<VsanQueryVcClusterNetworkPerfTestResponse1> VsanQueryVcClusterNetworkPerfTestAsync(VsanQueryVcClusterNetworkPerfTestRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="urn:vim25/6.5", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        VsanQueryVcClusterVmdkLoadHistoryTestResponse VsanQueryVcClusterVmdkLoadHistoryTest(VsanQueryVcClusterVmdkLoadHistoryTestRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vim25/6.5", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<VsanQueryVcClusterVmdkLoadHistoryTestResponse> VsanQueryVcClusterVmdkLoadHistoryTestAsync(VsanQueryVcClusterVmdkLoadHistoryTestRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="urn:vim25/6.5", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        VsanQueryVcClusterCreateVmHealthTestResponse1 VsanQueryVcClusterCreateVmHealthTest(VsanQueryVcClusterCreateVmHealthTestRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vim25/6.5", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<VsanQueryVcClusterCreateVmHealthTestResponse1> VsanQueryVcClusterCreateVmHealthTestAsync(VsanQueryVcClusterCreateVmHealthTestRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="urn:vim25/6.5", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        VsanHealthQueryVsanClusterHealthCheckIntervalResponse1 VsanHealthQueryVsanClusterHealthCheckInterval(VsanHealthQueryVsanClusterHealthCheckIntervalRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vim25/6.5", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<VsanHealthQueryVsanClusterHealthCheckIntervalResponse1> VsanHealthQueryVsanClusterHealthCheckIntervalAsync(VsanHealthQueryVsanClusterHealthCheckIntervalRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="urn:vim25/6.5", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        VsanQueryAllSupportedHealthChecksResponse VsanQueryAllSupportedHealthChecks(VsanQueryAllSupportedHealthChecksRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vim25/6.5", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<VsanQueryAllSupportedHealthChecksResponse> VsanQueryAllSupportedHealthChecksAsync(VsanQueryAllSupportedHealthChecksRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="urn:vim25/6.5", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        VsanVcClusterGetHclInfoResponse1 VsanVcClusterGetHclInfo(VsanVcClusterGetHclInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vim25/6.5", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<VsanVcClusterGetHclInfoResponse1> VsanVcClusterGetHclInfoAsync(VsanVcClusterGetHclInfoRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="urn:vim25/6.5", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        VsanQueryAttachToSrHistoryResponse VsanQueryAttachToSrHistory(VsanQueryAttachToSrHistoryRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vim25/6.5", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<VsanQueryAttachToSrHistoryResponse> VsanQueryAttachToSrHistoryAsync(VsanQueryAttachToSrHistoryRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="urn:vim25/6.5", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        VsanRebalanceClusterResponse1 VsanRebalanceCluster(VsanRebalanceClusterRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vim25/6.5", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<VsanRebalanceClusterResponse1> VsanRebalanceClusterAsync(VsanRebalanceClusterRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="urn:vim25/6.5", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        VsanVcClusterRunVmdkLoadTestResponse1 VsanVcClusterRunVmdkLoadTest(VsanVcClusterRunVmdkLoadTestRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vim25/6.5", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<VsanVcClusterRunVmdkLoadTestResponse1> VsanVcClusterRunVmdkLoadTestAsync(VsanVcClusterRunVmdkLoadTestRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="urn:vim25/6.5", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        VsanHealthSendVsanTelemetryResponse1 VsanHealthSendVsanTelemetry(VsanHealthSendVsanTelemetryRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vim25/6.5", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<VsanHealthSendVsanTelemetryResponse1> VsanHealthSendVsanTelemetryAsync(VsanHealthSendVsanTelemetryRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="urn:vim25/6.5", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        VsanQueryVcClusterNetworkPerfHistoryTestResponse VsanQueryVcClusterNetworkPerfHistoryTest(VsanQueryVcClusterNetworkPerfHistoryTestRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vim25/6.5", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<VsanQueryVcClusterNetworkPerfHistoryTestResponse> VsanQueryVcClusterNetworkPerfHistoryTestAsync(VsanQueryVcClusterNetworkPerfHistoryTestRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="urn:vim25/6.5", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        VsanQueryVcClusterHealthSummaryResponse1 VsanQueryVcClusterHealthSummary(VsanQueryVcClusterHealthSummaryRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vim25/6.5", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<VsanQueryVcClusterHealthSummaryResponse1> VsanQueryVcClusterHealthSummaryAsync(VsanQueryVcClusterHealthSummaryRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="urn:vim25/6.5", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        VsanStopRebalanceClusterResponse1 VsanStopRebalanceCluster(VsanStopRebalanceClusterRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vim25/6.5", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<VsanStopRebalanceClusterResponse1> VsanStopRebalanceClusterAsync(VsanStopRebalanceClusterRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="urn:vim25/6.5", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        VsanHealthQueryVsanClusterHealthConfigResponse1 VsanHealthQueryVsanClusterHealthConfig(VsanHealthQueryVsanClusterHealthConfigRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vim25/6.5", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<VsanHealthQueryVsanClusterHealthConfigResponse1> VsanHealthQueryVsanClusterHealthConfigAsync(VsanHealthQueryVsanClusterHealthConfigRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="urn:vim25/6.5", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        VsanAttachVsanSupportBundleToSrResponse1 VsanAttachVsanSupportBundleToSr(VsanAttachVsanSupportBundleToSrRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vim25/6.5", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<VsanAttachVsanSupportBundleToSrResponse1> VsanAttachVsanSupportBundleToSrAsync(VsanAttachVsanSupportBundleToSrRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="urn:vim25/6.5", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        VsanDownloadHclFile_TaskResponse1 VsanDownloadHclFile_Task(VsanDownloadHclFile_TaskRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vim25/6.5", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<VsanDownloadHclFile_TaskResponse1> VsanDownloadHclFile_TaskAsync(VsanDownloadHclFile_TaskRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="urn:vim25/6.5", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        VsanQueryVcClusterVmdkWorkloadTypesResponse VsanQueryVcClusterVmdkWorkloadTypes(VsanQueryVcClusterVmdkWorkloadTypesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vim25/6.5", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<VsanQueryVcClusterVmdkWorkloadTypesResponse> VsanQueryVcClusterVmdkWorkloadTypesAsync(VsanQueryVcClusterVmdkWorkloadTypesRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="urn:vim25/6.5", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        VsanHealthSetVsanClusterSilentChecksResponse1 VsanHealthSetVsanClusterSilentChecks(VsanHealthSetVsanClusterSilentChecksRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vim25/6.5", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<VsanHealthSetVsanClusterSilentChecksResponse1> VsanHealthSetVsanClusterSilentChecksAsync(VsanHealthSetVsanClusterSilentChecksRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="urn:vim25/6.5", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        VsanVcClusterQueryVerifyHealthSystemVersionsResponse1 VsanVcClusterQueryVerifyHealthSystemVersions(VsanVcClusterQueryVerifyHealthSystemVersionsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vim25/6.5", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<VsanVcClusterQueryVerifyHealthSystemVersionsResponse1> VsanVcClusterQueryVerifyHealthSystemVersionsAsync(VsanVcClusterQueryVerifyHealthSystemVersionsRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="urn:vim25/6.5", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        VsanHealthSetVsanClusterTelemetryConfigResponse1 VsanHealthSetVsanClusterTelemetryConfig(VsanHealthSetVsanClusterTelemetryConfigRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vim25/6.5", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<VsanHealthSetVsanClusterTelemetryConfigResponse1> VsanHealthSetVsanClusterTelemetryConfigAsync(VsanHealthSetVsanClusterTelemetryConfigRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="urn:vim25/6.5", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        VsanHealthIsRebalanceRunningResponse1 VsanHealthIsRebalanceRunning(VsanHealthIsRebalanceRunningRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vim25/6.5", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<VsanHealthIsRebalanceRunningResponse1> VsanHealthIsRebalanceRunningAsync(VsanHealthIsRebalanceRunningRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="urn:vim25/6.5", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        VsanHealthSetVsanClusterHealthCheckIntervalResponse1 VsanHealthSetVsanClusterHealthCheckInterval(VsanHealthSetVsanClusterHealthCheckIntervalRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vim25/6.5", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<VsanHealthSetVsanClusterHealthCheckIntervalResponse1> VsanHealthSetVsanClusterHealthCheckIntervalAsync(VsanHealthSetVsanClusterHealthCheckIntervalRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="urn:vim25/6.5", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        InitializeDiskMappingsResponse1 InitializeDiskMappings(InitializeDiskMappingsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vim25/6.5", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<InitializeDiskMappingsResponse1> InitializeDiskMappingsAsync(InitializeDiskMappingsRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="urn:vim25/6.5", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        RetrieveAllFlashCapabilitiesResponse RetrieveAllFlashCapabilities(RetrieveAllFlashCapabilitiesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vim25/6.5", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<RetrieveAllFlashCapabilitiesResponse> RetrieveAllFlashCapabilitiesAsync(RetrieveAllFlashCapabilitiesRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="urn:vim25/6.5", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        QueryDiskMappingsResponse QueryDiskMappings(QueryDiskMappingsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vim25/6.5", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<QueryDiskMappingsResponse> QueryDiskMappingsAsync(QueryDiskMappingsRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="urn:vim25/6.5", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        VSANVcIsWitnessHostResponse1 VSANVcIsWitnessHost(VSANVcIsWitnessHostRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vim25/6.5", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<VSANVcIsWitnessHostResponse1> VSANVcIsWitnessHostAsync(VSANVcIsWitnessHostRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="urn:vim25/6.5", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        VSANVcSetPreferredFaultDomainResponse1 VSANVcSetPreferredFaultDomain(VSANVcSetPreferredFaultDomainRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vim25/6.5", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<VSANVcSetPreferredFaultDomainResponse1> VSANVcSetPreferredFaultDomainAsync(VSANVcSetPreferredFaultDomainRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="urn:vim25/6.5", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        VSANVcGetPreferredFaultDomainResponse1 VSANVcGetPreferredFaultDomain(VSANVcGetPreferredFaultDomainRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vim25/6.5", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<VSANVcGetPreferredFaultDomainResponse1> VSANVcGetPreferredFaultDomainAsync(VSANVcGetPreferredFaultDomainRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="urn:vim25/6.5", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        VSANIsWitnessVirtualApplianceResponse VSANIsWitnessVirtualAppliance(VSANIsWitnessVirtualApplianceRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vim25/6.5", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<VSANIsWitnessVirtualApplianceResponse> VSANIsWitnessVirtualApplianceAsync(VSANIsWitnessVirtualApplianceRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="urn:vim25/6.5", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        VSANVcGetWitnessHostsResponse VSANVcGetWitnessHosts(VSANVcGetWitnessHostsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vim25/6.5", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<VSANVcGetWitnessHostsResponse> VSANVcGetWitnessHostsAsync(VSANVcGetWitnessHostsRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="urn:vim25/6.5", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        VSANVcRetrieveStretchedClusterVcCapabilityResponse VSANVcRetrieveStretchedClusterVcCapability(VSANVcRetrieveStretchedClusterVcCapabilityRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vim25/6.5", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<VSANVcRetrieveStretchedClusterVcCapabilityResponse> VSANVcRetrieveStretchedClusterVcCapabilityAsync(VSANVcRetrieveStretchedClusterVcCapabilityRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="urn:vim25/6.5", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        VSANVcConvertToStretchedClusterResponse1 VSANVcConvertToStretchedCluster(VSANVcConvertToStretchedClusterRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vim25/6.5", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<VSANVcConvertToStretchedClusterResponse1> VSANVcConvertToStretchedClusterAsync(VSANVcConvertToStretchedClusterRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="urn:vim25/6.5", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        VSANVcRemoveWitnessHostResponse1 VSANVcRemoveWitnessHost(VSANVcRemoveWitnessHostRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vim25/6.5", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<VSANVcRemoveWitnessHostResponse1> VSANVcRemoveWitnessHostAsync(VSANVcRemoveWitnessHostRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="urn:vim25/6.5", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        VsanHostQueryAdvCfgResponse VsanHostQueryAdvCfg(VsanHostQueryAdvCfgRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vim25/6.5", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<VsanHostQueryAdvCfgResponse> VsanHostQueryAdvCfgAsync(VsanHostQueryAdvCfgRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="urn:vim25/6.5", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        VsanHostQueryRunIperfClientResponse1 VsanHostQueryRunIperfClient(VsanHostQueryRunIperfClientRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vim25/6.5", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<VsanHostQueryRunIperfClientResponse1> VsanHostQueryRunIperfClientAsync(VsanHostQueryRunIperfClientRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="urn:vim25/6.5", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        VsanHostQueryObjectHealthSummaryResponse1 VsanHostQueryObjectHealthSummary(VsanHostQueryObjectHealthSummaryRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vim25/6.5", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<VsanHostQueryObjectHealthSummaryResponse1> VsanHostQueryObjectHealthSummaryAsync(VsanHostQueryObjectHealthSummaryRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="urn:vim25/6.5", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        VsanStopProactiveRebalanceResponse1 VsanStopProactiveRebalance(VsanStopProactiveRebalanceRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vim25/6.5", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<VsanStopProactiveRebalanceResponse1> VsanStopProactiveRebalanceAsync(VsanStopProactiveRebalanceRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="urn:vim25/6.5", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        VsanHostClomdLivenessResponse1 VsanHostClomdLiveness(VsanHostClomdLivenessRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vim25/6.5", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<VsanHostClomdLivenessResponse1> VsanHostClomdLivenessAsync(VsanHostClomdLivenessRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="urn:vim25/6.5", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        VsanHostRepairImmediateObjectsResponse1 VsanHostRepairImmediateObjects(VsanHostRepairImmediateObjectsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vim25/6.5", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<VsanHostRepairImmediateObjectsResponse1> VsanHostRepairImmediateObjectsAsync(VsanHostRepairImmediateObjectsRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="urn:vim25/6.5", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        VsanHostQueryVerifyNetworkSettingsResponse1 VsanHostQueryVerifyNetworkSettings(VsanHostQueryVerifyNetworkSettingsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vim25/6.5", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<VsanHostQueryVerifyNetworkSettingsResponse1> VsanHostQueryVerifyNetworkSettingsAsync(VsanHostQueryVerifyNetworkSettingsRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="urn:vim25/6.5", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        VsanHostCleanupVmdkLoadTestResponse1 VsanHostCleanupVmdkLoadTest(VsanHostCleanupVmdkLoadTestRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vim25/6.5", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<VsanHostCleanupVmdkLoadTestResponse1> VsanHostCleanupVmdkLoadTestAsync(VsanHostCleanupVmdkLoadTestRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="urn:vim25/6.5", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        VsanGetHclInfoResponse1 VsanGetHclInfo(VsanGetHclInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vim25/6.5", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<VsanGetHclInfoResponse1> VsanGetHclInfoAsync(VsanGetHclInfoRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="urn:vim25/6.5", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        VsanHostQueryEncryptionHealthSummaryResponse1 VsanHostQueryEncryptionHealthSummary(VsanHostQueryEncryptionHealthSummaryRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vim25/6.5", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<VsanHostQueryEncryptionHealthSummaryResponse1> VsanHostQueryEncryptionHealthSummaryAsync(VsanHostQueryEncryptionHealthSummaryRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="urn:vim25/6.5", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        VsanFlashScsiControllerFirmware_TaskResponse1 VsanFlashScsiControllerFirmware_Task(VsanFlashScsiControllerFirmware_TaskRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vim25/6.5", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<VsanFlashScsiControllerFirmware_TaskResponse1> VsanFlashScsiControllerFirmware_TaskAsync(VsanFlashScsiControllerFirmware_TaskRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="urn:vim25/6.5", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        VsanWaitForVsanHealthGenerationIdChangeResponse1 VsanWaitForVsanHealthGenerationIdChange(VsanWaitForVsanHealthGenerationIdChangeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vim25/6.5", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<VsanWaitForVsanHealthGenerationIdChangeResponse1> VsanWaitForVsanHealthGenerationIdChangeAsync(VsanWaitForVsanHealthGenerationIdChangeRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="urn:vim25/6.5", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        VsanHostQueryHealthSystemVersionResponse1 VsanHostQueryHealthSystemVersion(VsanHostQueryHealthSystemVersionRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vim25/6.5", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<VsanHostQueryHealthSystemVersionResponse1> VsanHostQueryHealthSystemVersionAsync(VsanHostQueryHealthSystemVersionRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="urn:vim25/6.5", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        VsanStartProactiveRebalanceResponse1 VsanStartProactiveRebalance(VsanStartProactiveRebalanceRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vim25/6.5", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<VsanStartProactiveRebalanceResponse1> VsanStartProactiveRebalanceAsync(VsanStartProactiveRebalanceRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="urn:vim25/6.5", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        VsanHostRunVmdkLoadTestResponse VsanHostRunVmdkLoadTest(VsanHostRunVmdkLoadTestRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vim25/6.5", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<VsanHostRunVmdkLoadTestResponse> VsanHostRunVmdkLoadTestAsync(VsanHostRunVmdkLoadTestRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="urn:vim25/6.5", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        VsanHostQuerySmartStatsResponse1 VsanHostQuerySmartStats(VsanHostQuerySmartStatsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vim25/6.5", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<VsanHostQuerySmartStatsResponse1> VsanHostQuerySmartStatsAsync(VsanHostQuerySmartStatsRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="urn:vim25/6.5", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        VsanRetrievePropertiesResponse VsanRetrieveProperties(VsanRetrievePropertiesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vim25/6.5", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<VsanRetrievePropertiesResponse> VsanRetrievePropertiesAsync(VsanRetrievePropertiesRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="urn:vim25/6.5", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        VsanPerformOnlineHealthCheckResponse1 VsanPerformOnlineHealthCheck(VsanPerformOnlineHealthCheckRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vim25/6.5", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<VsanPerformOnlineHealthCheckResponse1> VsanPerformOnlineHealthCheckAsync(VsanPerformOnlineHealthCheckRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="urn:vim25/6.5", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        PerformVsanUpgradeExResponse1 PerformVsanUpgradeEx(PerformVsanUpgradeExRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vim25/6.5", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<PerformVsanUpgradeExResponse1> PerformVsanUpgradeExAsync(PerformVsanUpgradeExRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="urn:vim25/6.5", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        VsanQueryUpgradeStatusExResponse1 VsanQueryUpgradeStatusEx(VsanQueryUpgradeStatusExRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vim25/6.5", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<VsanQueryUpgradeStatusExResponse1> VsanQueryUpgradeStatusExAsync(VsanQueryUpgradeStatusExRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="urn:vim25/6.5", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        RetrieveSupportedVsanFormatVersionResponse1 RetrieveSupportedVsanFormatVersion(RetrieveSupportedVsanFormatVersionRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vim25/6.5", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<RetrieveSupportedVsanFormatVersionResponse1> RetrieveSupportedVsanFormatVersionAsync(RetrieveSupportedVsanFormatVersionRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="urn:vim25/6.5", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        PerformVsanUpgradePreflightCheckExResponse1 PerformVsanUpgradePreflightCheckEx(PerformVsanUpgradePreflightCheckExRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vim25/6.5", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<PerformVsanUpgradePreflightCheckExResponse1> PerformVsanUpgradePreflightCheckExAsync(PerformVsanUpgradePreflightCheckExRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="urn:vim25/6.5", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        PerformVsanUpgradePreflightAsyncCheck_TaskResponse1 PerformVsanUpgradePreflightAsyncCheck_Task(PerformVsanUpgradePreflightAsyncCheck_TaskRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vim25/6.5", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<PerformVsanUpgradePreflightAsyncCheck_TaskResponse1> PerformVsanUpgradePreflightAsyncCheck_TaskAsync(PerformVsanUpgradePreflightAsyncCheck_TaskRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="urn:vim25/6.5", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        VsanGetCapabilitiesResponse VsanGetCapabilities(VsanGetCapabilitiesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vim25/6.5", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<VsanGetCapabilitiesResponse> VsanGetCapabilitiesAsync(VsanGetCapabilitiesRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="urn:vim25/6.5", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        VsanQueryClusterPhysicalDiskHealthSummaryResponse VsanQueryClusterPhysicalDiskHealthSummary(VsanQueryClusterPhysicalDiskHealthSummaryRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vim25/6.5", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<VsanQueryClusterPhysicalDiskHealthSummaryResponse> VsanQueryClusterPhysicalDiskHealthSummaryAsync(VsanQueryClusterPhysicalDiskHealthSummaryRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="urn:vim25/6.5", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        VsanQueryClusterNetworkPerfTestResponse1 VsanQueryClusterNetworkPerfTest(VsanQueryClusterNetworkPerfTestRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vim25/6.5", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<VsanQueryClusterNetworkPerfTestResponse1> VsanQueryClusterNetworkPerfTestAsync(VsanQueryClusterNetworkPerfTestRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="urn:vim25/6.5", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        VsanQueryClusterAdvCfgSyncResponse VsanQueryClusterAdvCfgSync(VsanQueryClusterAdvCfgSyncRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vim25/6.5", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<VsanQueryClusterAdvCfgSyncResponse> VsanQueryClusterAdvCfgSyncAsync(VsanQueryClusterAdvCfgSyncRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="urn:vim25/6.5", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        VsanRepairClusterImmediateObjectsResponse1 VsanRepairClusterImmediateObjects(VsanRepairClusterImmediateObjectsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vim25/6.5", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<VsanRepairClusterImmediateObjectsResponse1> VsanRepairClusterImmediateObjectsAsync(VsanRepairClusterImmediateObjectsRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="urn:vim25/6.5", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        VsanQueryVerifyClusterNetworkSettingsResponse1 VsanQueryVerifyClusterNetworkSettings(VsanQueryVerifyClusterNetworkSettingsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vim25/6.5", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<VsanQueryVerifyClusterNetworkSettingsResponse1> VsanQueryVerifyClusterNetworkSettingsAsync(VsanQueryVerifyClusterNetworkSettingsRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="urn:vim25/6.5", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        VsanQueryClusterCreateVmHealthTestResponse1 VsanQueryClusterCreateVmHealthTest(VsanQueryClusterCreateVmHealthTestRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vim25/6.5", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<VsanQueryClusterCreateVmHealthTestResponse1> VsanQueryClusterCreateVmHealthTestAsync(VsanQueryClusterCreateVmHealthTestRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="urn:vim25/6.5", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        VsanQueryClusterHealthSystemVersionsResponse1 VsanQueryClusterHealthSystemVersions(VsanQueryClusterHealthSystemVersionsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vim25/6.5", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<VsanQueryClusterHealthSystemVersionsResponse1> VsanQueryClusterHealthSystemVersionsAsync(VsanQueryClusterHealthSystemVersionsRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="urn:vim25/6.5", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        VsanClusterGetHclInfoResponse1 VsanClusterGetHclInfo(VsanClusterGetHclInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vim25/6.5", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<VsanClusterGetHclInfoResponse1> VsanClusterGetHclInfoAsync(VsanClusterGetHclInfoRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="urn:vim25/6.5", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        VsanQueryClusterCheckLimitsResponse1 VsanQueryClusterCheckLimits(VsanQueryClusterCheckLimitsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vim25/6.5", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<VsanQueryClusterCheckLimitsResponse1> VsanQueryClusterCheckLimitsAsync(VsanQueryClusterCheckLimitsRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="urn:vim25/6.5", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        VsanQueryClusterCaptureVsanPcapResponse1 VsanQueryClusterCaptureVsanPcap(VsanQueryClusterCaptureVsanPcapRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vim25/6.5", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<VsanQueryClusterCaptureVsanPcapResponse1> VsanQueryClusterCaptureVsanPcapAsync(VsanQueryClusterCaptureVsanPcapRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="urn:vim25/6.5", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        VsanCheckClusterClomdLivenessResponse1 VsanCheckClusterClomdLiveness(VsanCheckClusterClomdLivenessRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vim25/6.5", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<VsanCheckClusterClomdLivenessResponse1> VsanCheckClusterClomdLivenessAsync(VsanCheckClusterClomdLivenessRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="urn:vim25/6.5", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        VsanVitRemoveIscsiInitiatorsFromTargetResponse1 VsanVitRemoveIscsiInitiatorsFromTarget(VsanVitRemoveIscsiInitiatorsFromTargetRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vim25/6.5", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<VsanVitRemoveIscsiInitiatorsFromTargetResponse1> VsanVitRemoveIscsiInitiatorsFromTargetAsync(VsanVitRemoveIscsiInitiatorsFromTargetRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="urn:vim25/6.5", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        VsanVitRemoveIscsiInitiatorsFromGroupResponse1 VsanVitRemoveIscsiInitiatorsFromGroup(VsanVitRemoveIscsiInitiatorsFromGroupRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vim25/6.5", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<VsanVitRemoveIscsiInitiatorsFromGroupResponse1> VsanVitRemoveIscsiInitiatorsFromGroupAsync(VsanVitRemoveIscsiInitiatorsFromGroupRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="urn:vim25/6.5", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        VsanVitEditIscsiLUNResponse1 VsanVitEditIscsiLUN(VsanVitEditIscsiLUNRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vim25/6.5", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<VsanVitEditIscsiLUNResponse1> VsanVitEditIscsiLUNAsync(VsanVitEditIscsiLUNRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="urn:vim25/6.5", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        VsanVitGetIscsiLUNResponse1 VsanVitGetIscsiLUN(VsanVitGetIscsiLUNRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vim25/6.5", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<VsanVitGetIscsiLUNResponse1> VsanVitGetIscsiLUNAsync(VsanVitGetIscsiLUNRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="urn:vim25/6.5", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        VsanVitEditIscsiTargetResponse1 VsanVitEditIscsiTarget(VsanVitEditIscsiTargetRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vim25/6.5", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<VsanVitEditIscsiTargetResponse1> VsanVitEditIscsiTargetAsync(VsanVitEditIscsiTargetRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="urn:vim25/6.5", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        VsanVitAddIscsiInitiatorsToGroupResponse1 VsanVitAddIscsiInitiatorsToGroup(VsanVitAddIscsiInitiatorsToGroupRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vim25/6.5", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<VsanVitAddIscsiInitiatorsToGroupResponse1> VsanVitAddIscsiInitiatorsToGroupAsync(VsanVitAddIscsiInitiatorsToGroupRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="urn:vim25/6.5", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        VsanVitAddIscsiInitiatorsToTargetResponse1 VsanVitAddIscsiInitiatorsToTarget(VsanVitAddIscsiInitiatorsToTargetRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vim25/6.5", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<VsanVitAddIscsiInitiatorsToTargetResponse1> VsanVitAddIscsiInitiatorsToTargetAsync(VsanVitAddIscsiInitiatorsToTargetRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="urn:vim25/6.5", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        VsanVitQueryIscsiTargetServiceVersionResponse1 VsanVitQueryIscsiTargetServiceVersion(VsanVitQueryIscsiTargetServiceVersionRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vim25/6.5", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<VsanVitQueryIscsiTargetServiceVersionResponse1> VsanVitQueryIscsiTargetServiceVersionAsync(VsanVitQueryIscsiTargetServiceVersionRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="urn:vim25/6.5", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        VsanVitAddIscsiTargetToGroupResponse1 VsanVitAddIscsiTargetToGroup(VsanVitAddIscsiTargetToGroupRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vim25/6.5", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<VsanVitAddIscsiTargetToGroupResponse1> VsanVitAddIscsiTargetToGroupAsync(VsanVitAddIscsiTargetToGroupRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="urn:vim25/6.5", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        VsanVitRemoveIscsiTargetFromGroupResponse1 VsanVitRemoveIscsiTargetFromGroup(VsanVitRemoveIscsiTargetFromGroupRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vim25/6.5", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<VsanVitRemoveIscsiTargetFromGroupResponse1> VsanVitRemoveIscsiTargetFromGroupAsync(VsanVitRemoveIscsiTargetFromGroupRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="urn:vim25/6.5", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        VsanVitGetIscsiLUNsResponse VsanVitGetIscsiLUNs(VsanVitGetIscsiLUNsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vim25/6.5", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<VsanVitGetIscsiLUNsResponse> VsanVitGetIscsiLUNsAsync(VsanVitGetIscsiLUNsRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="urn:vim25/6.5", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        VsanVitRemoveIscsiLUNResponse1 VsanVitRemoveIscsiLUN(VsanVitRemoveIscsiLUNRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vim25/6.5", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<VsanVitRemoveIscsiLUNResponse1> VsanVitRemoveIscsiLUNAsync(VsanVitRemoveIscsiLUNRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="urn:vim25/6.5", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        VsanVitGetIscsiInitiatorGroupResponse1 VsanVitGetIscsiInitiatorGroup(VsanVitGetIscsiInitiatorGroupRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vim25/6.5", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<VsanVitGetIscsiInitiatorGroupResponse1> VsanVitGetIscsiInitiatorGroupAsync(VsanVitGetIscsiInitiatorGroupRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="urn:vim25/6.5", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        VsanVitRemoveIscsiInitiatorGroupResponse1 VsanVitRemoveIscsiInitiatorGroup(VsanVitRemoveIscsiInitiatorGroupRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vim25/6.5", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<VsanVitRemoveIscsiInitiatorGroupResponse1> VsanVitRemoveIscsiInitiatorGroupAsync(VsanVitRemoveIscsiInitiatorGroupRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="urn:vim25/6.5", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        VsanVitGetHomeObjectResponse1 VsanVitGetHomeObject(VsanVitGetHomeObjectRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vim25/6.5", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<VsanVitGetHomeObjectResponse1> VsanVitGetHomeObjectAsync(VsanVitGetHomeObjectRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="urn:vim25/6.5", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        VsanVitGetIscsiTargetResponse1 VsanVitGetIscsiTarget(VsanVitGetIscsiTargetRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vim25/6.5", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<VsanVitGetIscsiTargetResponse1> VsanVitGetIscsiTargetAsync(VsanVitGetIscsiTargetRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="urn:vim25/6.5", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        VsanVitRemoveIscsiTargetResponse1 VsanVitRemoveIscsiTarget(VsanVitRemoveIscsiTargetRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vim25/6.5", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<VsanVitRemoveIscsiTargetResponse1> VsanVitRemoveIscsiTargetAsync(VsanVitRemoveIscsiTargetRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="urn:vim25/6.5", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        VsanVitAddIscsiLUNResponse1 VsanVitAddIscsiLUN(VsanVitAddIscsiLUNRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vim25/6.5", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<VsanVitAddIscsiLUNResponse1> VsanVitAddIscsiLUNAsync(VsanVitAddIscsiLUNRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="urn:vim25/6.5", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        VsanVitGetIscsiInitiatorGroupsResponse VsanVitGetIscsiInitiatorGroups(VsanVitGetIscsiInitiatorGroupsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vim25/6.5", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<VsanVitGetIscsiInitiatorGroupsResponse> VsanVitGetIscsiInitiatorGroupsAsync(VsanVitGetIscsiInitiatorGroupsRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="urn:vim25/6.5", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        VsanVitGetIscsiTargetsResponse VsanVitGetIscsiTargets(VsanVitGetIscsiTargetsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vim25/6.5", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<VsanVitGetIscsiTargetsResponse> VsanVitGetIscsiTargetsAsync(VsanVitGetIscsiTargetsRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="urn:vim25/6.5", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        VsanVitAddIscsiTargetResponse1 VsanVitAddIscsiTarget(VsanVitAddIscsiTargetRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vim25/6.5", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<VsanVitAddIscsiTargetResponse1> VsanVitAddIscsiTargetAsync(VsanVitAddIscsiTargetRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="urn:vim25/6.5", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        VsanVitAddIscsiInitiatorGroupResponse1 VsanVitAddIscsiInitiatorGroup(VsanVitAddIscsiInitiatorGroupRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vim25/6.5", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<VsanVitAddIscsiInitiatorGroupResponse1> VsanVitAddIscsiInitiatorGroupAsync(VsanVitAddIscsiInitiatorGroupRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="urn:vim25/6.5", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        VosSetVsanObjectPolicyResponse1 VosSetVsanObjectPolicy(VosSetVsanObjectPolicyRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vim25/6.5", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<VosSetVsanObjectPolicyResponse1> VosSetVsanObjectPolicyAsync(VosSetVsanObjectPolicyRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="urn:vim25/6.5", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        VsanQueryObjectIdentitiesResponse1 VsanQueryObjectIdentities(VsanQueryObjectIdentitiesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vim25/6.5", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<VsanQueryObjectIdentitiesResponse1> VsanQueryObjectIdentitiesAsync(VsanQueryObjectIdentitiesRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="urn:vim25/6.5", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        VosQueryVsanObjectInformationResponse VosQueryVsanObjectInformation(VosQueryVsanObjectInformationRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vim25/6.5", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<VosQueryVsanObjectInformationResponse> VosQueryVsanObjectInformationAsync(VosQueryVsanObjectInformationRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="urn:vim25/6.5", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        VsanPerfDiagnoseResponse VsanPerfDiagnose(VsanPerfDiagnoseRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vim25/6.5", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<VsanPerfDiagnoseResponse> VsanPerfDiagnoseAsync(VsanPerfDiagnoseRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="urn:vim25/6.5", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        VsanPerfQueryClusterHealthResponse VsanPerfQueryClusterHealth(VsanPerfQueryClusterHealthRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vim25/6.5", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<VsanPerfQueryClusterHealthResponse> VsanPerfQueryClusterHealthAsync(VsanPerfQueryClusterHealthRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="urn:vim25/6.5", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        VsanPerfToggleVerboseModeResponse1 VsanPerfToggleVerboseMode(VsanPerfToggleVerboseModeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vim25/6.5", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<VsanPerfToggleVerboseModeResponse1> VsanPerfToggleVerboseModeAsync(VsanPerfToggleVerboseModeRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="urn:vim25/6.5", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        VsanPerfQueryNodeInformationResponse VsanPerfQueryNodeInformation(VsanPerfQueryNodeInformationRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vim25/6.5", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<VsanPerfQueryNodeInformationResponse> VsanPerfQueryNodeInformationAsync(VsanPerfQueryNodeInformationRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="urn:vim25/6.5", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        VsanPerfQueryTimeRangesResponse VsanPerfQueryTimeRanges(VsanPerfQueryTimeRangesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vim25/6.5", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<VsanPerfQueryTimeRangesResponse> VsanPerfQueryTimeRangesAsync(VsanPerfQueryTimeRangesRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="urn:vim25/6.5", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        VsanPerfSetStatsObjectPolicyResponse1 VsanPerfSetStatsObjectPolicy(VsanPerfSetStatsObjectPolicyRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vim25/6.5", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<VsanPerfSetStatsObjectPolicyResponse1> VsanPerfSetStatsObjectPolicyAsync(VsanPerfSetStatsObjectPolicyRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="urn:vim25/6.5", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        VsanPerfCreateStatsObjectResponse1 VsanPerfCreateStatsObject(VsanPerfCreateStatsObjectRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vim25/6.5", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<VsanPerfCreateStatsObjectResponse1> VsanPerfCreateStatsObjectAsync(VsanPerfCreateStatsObjectRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="urn:vim25/6.5", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        VsanPerfQueryPerfResponse VsanPerfQueryPerf(VsanPerfQueryPerfRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vim25/6.5", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<VsanPerfQueryPerfResponse> VsanPerfQueryPerfAsync(VsanPerfQueryPerfRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="urn:vim25/6.5", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        VsanPerfCreateStatsObjectTaskResponse1 VsanPerfCreateStatsObjectTask(VsanPerfCreateStatsObjectTaskRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vim25/6.5", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<VsanPerfCreateStatsObjectTaskResponse1> VsanPerfCreateStatsObjectTaskAsync(VsanPerfCreateStatsObjectTaskRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="urn:vim25/6.5", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        VsanPerfDeleteStatsObjectTaskResponse1 VsanPerfDeleteStatsObjectTask(VsanPerfDeleteStatsObjectTaskRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vim25/6.5", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<VsanPerfDeleteStatsObjectTaskResponse1> VsanPerfDeleteStatsObjectTaskAsync(VsanPerfDeleteStatsObjectTaskRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="urn:vim25/6.5", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        VsanPerfDeleteTimeRangeResponse1 VsanPerfDeleteTimeRange(VsanPerfDeleteTimeRangeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vim25/6.5", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<VsanPerfDeleteTimeRangeResponse1> VsanPerfDeleteTimeRangeAsync(VsanPerfDeleteTimeRangeRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="urn:vim25/6.5", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        VsanPerfQueryStatsObjectInformationResponse1 VsanPerfQueryStatsObjectInformation(VsanPerfQueryStatsObjectInformationRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vim25/6.5", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<VsanPerfQueryStatsObjectInformationResponse1> VsanPerfQueryStatsObjectInformationAsync(VsanPerfQueryStatsObjectInformationRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="urn:vim25/6.5", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        VsanPerfDeleteStatsObjectResponse1 VsanPerfDeleteStatsObject(VsanPerfDeleteStatsObjectRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vim25/6.5", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<VsanPerfDeleteStatsObjectResponse1> VsanPerfDeleteStatsObjectAsync(VsanPerfDeleteStatsObjectRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="urn:vim25/6.5", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        VsanPerfSaveTimeRangesResponse1 VsanPerfSaveTimeRanges(VsanPerfSaveTimeRangesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vim25/6.5", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<VsanPerfSaveTimeRangesResponse1> VsanPerfSaveTimeRangesAsync(VsanPerfSaveTimeRangesRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="urn:vim25/6.5", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        VsanPerfGetSupportedDiagnosticExceptionsResponse VsanPerfGetSupportedDiagnosticExceptions(VsanPerfGetSupportedDiagnosticExceptionsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vim25/6.5", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<VsanPerfGetSupportedDiagnosticExceptionsResponse> VsanPerfGetSupportedDiagnosticExceptionsAsync(VsanPerfGetSupportedDiagnosticExceptionsRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="urn:vim25/6.5", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        VsanPerfGetSupportedEntityTypesResponse VsanPerfGetSupportedEntityTypes(VsanPerfGetSupportedEntityTypesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vim25/6.5", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<VsanPerfGetSupportedEntityTypesResponse> VsanPerfGetSupportedEntityTypesAsync(VsanPerfGetSupportedEntityTypesRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="urn:vim25/6.5", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        VsanQuerySpaceUsageResponse1 VsanQuerySpaceUsage(VsanQuerySpaceUsageRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vim25/6.5", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<VsanQuerySpaceUsageResponse1> VsanQuerySpaceUsageAsync(VsanQuerySpaceUsageRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="urn:vim25/6.5", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        VsanClusterGetConfigResponse1 VsanClusterGetConfig(VsanClusterGetConfigRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vim25/6.5", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<VsanClusterGetConfigResponse1> VsanClusterGetConfigAsync(VsanClusterGetConfigRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="urn:vim25/6.5", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        VsanHostQueryPhysicalDiskHealthSummaryResponse1 VsanHostQueryPhysicalDiskHealthSummary(VsanHostQueryPhysicalDiskHealthSummaryRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vim25/6.5", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<VsanHostQueryPhysicalDiskHealthSummaryResponse1> VsanHostQueryPhysicalDiskHealthSummaryAsync(VsanHostQueryPhysicalDiskHealthSummaryRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="urn:vim25/6.5", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        VsanHostQueryHostInfoByUuidsResponse VsanHostQueryHostInfoByUuids(VsanHostQueryHostInfoByUuidsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vim25/6.5", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<VsanHostQueryHostInfoByUuidsResponse> VsanHostQueryHostInfoByUuidsAsync(VsanHostQueryHostInfoByUuidsRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="urn:vim25/6.5", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        VsanHostPrepareVmdkLoadTestResponse1 VsanHostPrepareVmdkLoadTest(VsanHostPrepareVmdkLoadTestRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vim25/6.5", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<VsanHostPrepareVmdkLoadTestResponse1> VsanHostPrepareVmdkLoadTestAsync(VsanHostPrepareVmdkLoadTestRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="urn:vim25/6.5", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        VsanHostQueryRunIperfServerResponse1 VsanHostQueryRunIperfServer(VsanHostQueryRunIperfServerRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vim25/6.5", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<VsanHostQueryRunIperfServerResponse1> VsanHostQueryRunIperfServerAsync(VsanHostQueryRunIperfServerRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="urn:vim25/6.5", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        VsanHostQueryCheckLimitsResponse1 VsanHostQueryCheckLimits(VsanHostQueryCheckLimitsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vim25/6.5", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<VsanHostQueryCheckLimitsResponse1> VsanHostQueryCheckLimitsAsync(VsanHostQueryCheckLimitsRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="urn:vim25/6.5", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        VsanGetProactiveRebalanceInfoResponse1 VsanGetProactiveRebalanceInfo(VsanGetProactiveRebalanceInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vim25/6.5", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<VsanGetProactiveRebalanceInfoResponse1> VsanGetProactiveRebalanceInfoAsync(VsanGetProactiveRebalanceInfoRequest request);
    }
}
