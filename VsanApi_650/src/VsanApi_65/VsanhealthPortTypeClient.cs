namespace VsanApi_65 {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class VsanhealthPortTypeClient : System.ServiceModel.ClientBase<VsanhealthPortType>, VsanhealthPortType {
        public VsanhealthPortTypeClient() {
        }
        
        public VsanhealthPortTypeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public VsanhealthPortTypeClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public VsanhealthPortTypeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public VsanhealthPortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public VsanApi_65.PerformVsanUpgradeExResponse1 PerformVsanUpgradeEx(VsanApi_65.PerformVsanUpgradeExRequest request) {
            return base.Channel.PerformVsanUpgradeEx(request);
        }
        
        public System.Threading.Tasks.Task<VsanApi_65.PerformVsanUpgradeExResponse1> PerformVsanUpgradeExAsync(VsanApi_65.PerformVsanUpgradeExRequest request) {
            return base.Channel.PerformVsanUpgradeExAsync(request);
        }
        
        public VsanApi_65.VsanQueryUpgradeStatusExResponse1 VsanQueryUpgradeStatusEx(VsanApi_65.VsanQueryUpgradeStatusExRequest request) {
            return base.Channel.VsanQueryUpgradeStatusEx(request);
        }
        
        public System.Threading.Tasks.Task<VsanApi_65.VsanQueryUpgradeStatusExResponse1> VsanQueryUpgradeStatusExAsync(VsanApi_65.VsanQueryUpgradeStatusExRequest request) {
            return base.Channel.VsanQueryUpgradeStatusExAsync(request);
        }
        
        public VsanApi_65.RetrieveSupportedVsanFormatVersionResponse1 RetrieveSupportedVsanFormatVersion(VsanApi_65.RetrieveSupportedVsanFormatVersionRequest request) {
            return base.Channel.RetrieveSupportedVsanFormatVersion(request);
        }
        
        public System.Threading.Tasks.Task<VsanApi_65.RetrieveSupportedVsanFormatVersionResponse1> RetrieveSupportedVsanFormatVersionAsync(VsanApi_65.RetrieveSupportedVsanFormatVersionRequest request) {
            return base.Channel.RetrieveSupportedVsanFormatVersionAsync(request);
        }
        
        public VsanApi_65.PerformVsanUpgradePreflightCheckExResponse1 PerformVsanUpgradePreflightCheckEx(VsanApi_65.PerformVsanUpgradePreflightCheckExRequest request) {
            return base.Channel.PerformVsanUpgradePreflightCheckEx(request);
        }
        
        public System.Threading.Tasks.Task<VsanApi_65.PerformVsanUpgradePreflightCheckExResponse1> PerformVsanUpgradePreflightCheckExAsync(VsanApi_65.PerformVsanUpgradePreflightCheckExRequest request) {
            return base.Channel.PerformVsanUpgradePreflightCheckExAsync(request);
        }
        
        public VsanApi_65.PerformVsanUpgradePreflightAsyncCheck_TaskResponse1 PerformVsanUpgradePreflightAsyncCheck_Task(VsanApi_65.PerformVsanUpgradePreflightAsyncCheck_TaskRequest request) {
            return base.Channel.PerformVsanUpgradePreflightAsyncCheck_Task(request);
        }
        
        public System.Threading.Tasks.Task<VsanApi_65.PerformVsanUpgradePreflightAsyncCheck_TaskResponse1> PerformVsanUpgradePreflightAsyncCheck_TaskAsync(VsanApi_65.PerformVsanUpgradePreflightAsyncCheck_TaskRequest request) {
            return base.Channel.PerformVsanUpgradePreflightAsyncCheck_TaskAsync(request);
        }
        
        public VsanApi_65.VsanQueryClusterPhysicalDiskHealthSummaryResponse VsanQueryClusterPhysicalDiskHealthSummary(VsanApi_65.VsanQueryClusterPhysicalDiskHealthSummaryRequest request) {
            return base.Channel.VsanQueryClusterPhysicalDiskHealthSummary(request);
        }
        
        public System.Threading.Tasks.Task<VsanApi_65.VsanQueryClusterPhysicalDiskHealthSummaryResponse> VsanQueryClusterPhysicalDiskHealthSummaryAsync(VsanApi_65.VsanQueryClusterPhysicalDiskHealthSummaryRequest request) {
            return base.Channel.VsanQueryClusterPhysicalDiskHealthSummaryAsync(request);
        }
        
        public VsanApi_65.VsanQueryClusterNetworkPerfTestResponse1 VsanQueryClusterNetworkPerfTest(VsanApi_65.VsanQueryClusterNetworkPerfTestRequest request) {
            return base.Channel.VsanQueryClusterNetworkPerfTest(request);
        }
        
        public System.Threading.Tasks.Task<VsanApi_65.VsanQueryClusterNetworkPerfTestResponse1> VsanQueryClusterNetworkPerfTestAsync(VsanApi_65.VsanQueryClusterNetworkPerfTestRequest request) {
            return base.Channel.VsanQueryClusterNetworkPerfTestAsync(request);
        }
        
        public VsanApi_65.VsanQueryClusterAdvCfgSyncResponse VsanQueryClusterAdvCfgSync(VsanApi_65.VsanQueryClusterAdvCfgSyncRequest request) {
            return base.Channel.VsanQueryClusterAdvCfgSync(request);
        }
        
        public System.Threading.Tasks.Task<VsanApi_65.VsanQueryClusterAdvCfgSyncResponse> VsanQueryClusterAdvCfgSyncAsync(VsanApi_65.VsanQueryClusterAdvCfgSyncRequest request) {
            return base.Channel.VsanQueryClusterAdvCfgSyncAsync(request);
        }
        
        public VsanApi_65.VsanRepairClusterImmediateObjectsResponse1 VsanRepairClusterImmediateObjects(VsanApi_65.VsanRepairClusterImmediateObjectsRequest request) {
            return base.Channel.VsanRepairClusterImmediateObjects(request);
        }
        
        public System.Threading.Tasks.Task<VsanApi_65.VsanRepairClusterImmediateObjectsResponse1> VsanRepairClusterImmediateObjectsAsync(VsanApi_65.VsanRepairClusterImmediateObjectsRequest request) {
            return base.Channel.VsanRepairClusterImmediateObjectsAsync(request);
        }
        
        public VsanApi_65.VsanQueryVerifyClusterNetworkSettingsResponse1 VsanQueryVerifyClusterNetworkSettings(VsanApi_65.VsanQueryVerifyClusterNetworkSettingsRequest request) {
            return base.Channel.VsanQueryVerifyClusterNetworkSettings(request);
        }
        
        public System.Threading.Tasks.Task<VsanApi_65.VsanQueryVerifyClusterNetworkSettingsResponse1> VsanQueryVerifyClusterNetworkSettingsAsync(VsanApi_65.VsanQueryVerifyClusterNetworkSettingsRequest request) {
            return base.Channel.VsanQueryVerifyClusterNetworkSettingsAsync(request);
        }
        
        public VsanApi_65.VsanQueryClusterCreateVmHealthTestResponse1 VsanQueryClusterCreateVmHealthTest(VsanApi_65.VsanQueryClusterCreateVmHealthTestRequest request) {
            return base.Channel.VsanQueryClusterCreateVmHealthTest(request);
        }
        
        public System.Threading.Tasks.Task<VsanApi_65.VsanQueryClusterCreateVmHealthTestResponse1> VsanQueryClusterCreateVmHealthTestAsync(VsanApi_65.VsanQueryClusterCreateVmHealthTestRequest request) {
            return base.Channel.VsanQueryClusterCreateVmHealthTestAsync(request);
        }
        
        public VsanApi_65.VsanQueryClusterHealthSystemVersionsResponse1 VsanQueryClusterHealthSystemVersions(VsanApi_65.VsanQueryClusterHealthSystemVersionsRequest request) {
            return base.Channel.VsanQueryClusterHealthSystemVersions(request);
        }
        
        public System.Threading.Tasks.Task<VsanApi_65.VsanQueryClusterHealthSystemVersionsResponse1> VsanQueryClusterHealthSystemVersionsAsync(VsanApi_65.VsanQueryClusterHealthSystemVersionsRequest request) {
            return base.Channel.VsanQueryClusterHealthSystemVersionsAsync(request);
        }
        
        public VsanApi_65.VsanClusterGetHclInfoResponse1 VsanClusterGetHclInfo(VsanApi_65.VsanClusterGetHclInfoRequest request) {
            return base.Channel.VsanClusterGetHclInfo(request);
        }
        
        public System.Threading.Tasks.Task<VsanApi_65.VsanClusterGetHclInfoResponse1> VsanClusterGetHclInfoAsync(VsanApi_65.VsanClusterGetHclInfoRequest request) {
            return base.Channel.VsanClusterGetHclInfoAsync(request);
        }
        
        public VsanApi_65.VsanQueryClusterCheckLimitsResponse1 VsanQueryClusterCheckLimits(VsanApi_65.VsanQueryClusterCheckLimitsRequest request) {
            return base.Channel.VsanQueryClusterCheckLimits(request);
        }
        
        public System.Threading.Tasks.Task<VsanApi_65.VsanQueryClusterCheckLimitsResponse1> VsanQueryClusterCheckLimitsAsync(VsanApi_65.VsanQueryClusterCheckLimitsRequest request) {
            return base.Channel.VsanQueryClusterCheckLimitsAsync(request);
        }
        
        public VsanApi_65.VsanQueryClusterCaptureVsanPcapResponse1 VsanQueryClusterCaptureVsanPcap(VsanApi_65.VsanQueryClusterCaptureVsanPcapRequest request) {
            return base.Channel.VsanQueryClusterCaptureVsanPcap(request);
        }
        
        public System.Threading.Tasks.Task<VsanApi_65.VsanQueryClusterCaptureVsanPcapResponse1> VsanQueryClusterCaptureVsanPcapAsync(VsanApi_65.VsanQueryClusterCaptureVsanPcapRequest request) {
            return base.Channel.VsanQueryClusterCaptureVsanPcapAsync(request);
        }
        
        public VsanApi_65.VsanCheckClusterClomdLivenessResponse1 VsanCheckClusterClomdLiveness(VsanApi_65.VsanCheckClusterClomdLivenessRequest request) {
            return base.Channel.VsanCheckClusterClomdLiveness(request);
        }
        
        public System.Threading.Tasks.Task<VsanApi_65.VsanCheckClusterClomdLivenessResponse1> VsanCheckClusterClomdLivenessAsync(VsanApi_65.VsanCheckClusterClomdLivenessRequest request) {
            return base.Channel.VsanCheckClusterClomdLivenessAsync(request);
        }
        
        public VsanApi_65.VsanVitRemoveIscsiInitiatorsFromTargetResponse1 VsanVitRemoveIscsiInitiatorsFromTarget(VsanApi_65.VsanVitRemoveIscsiInitiatorsFromTargetRequest request) {
            return base.Channel.VsanVitRemoveIscsiInitiatorsFromTarget(request);
        }
        
        public System.Threading.Tasks.Task<VsanApi_65.VsanVitRemoveIscsiInitiatorsFromTargetResponse1> VsanVitRemoveIscsiInitiatorsFromTargetAsync(VsanApi_65.VsanVitRemoveIscsiInitiatorsFromTargetRequest request) {
            return base.Channel.VsanVitRemoveIscsiInitiatorsFromTargetAsync(request);
        }
        
        public VsanApi_65.VsanVitRemoveIscsiInitiatorsFromGroupResponse1 VsanVitRemoveIscsiInitiatorsFromGroup(VsanApi_65.VsanVitRemoveIscsiInitiatorsFromGroupRequest request) {
            return base.Channel.VsanVitRemoveIscsiInitiatorsFromGroup(request);
        }
        
        public System.Threading.Tasks.Task<VsanApi_65.VsanVitRemoveIscsiInitiatorsFromGroupResponse1> VsanVitRemoveIscsiInitiatorsFromGroupAsync(VsanApi_65.VsanVitRemoveIscsiInitiatorsFromGroupRequest request) {
            return base.Channel.VsanVitRemoveIscsiInitiatorsFromGroupAsync(request);
        }
        
        public VsanApi_65.VsanVitEditIscsiLUNResponse1 VsanVitEditIscsiLUN(VsanApi_65.VsanVitEditIscsiLUNRequest request) {
            return base.Channel.VsanVitEditIscsiLUN(request);
        }
        
        public System.Threading.Tasks.Task<VsanApi_65.VsanVitEditIscsiLUNResponse1> VsanVitEditIscsiLUNAsync(VsanApi_65.VsanVitEditIscsiLUNRequest request) {
            return base.Channel.VsanVitEditIscsiLUNAsync(request);
        }
        
        public VsanApi_65.VsanVitGetIscsiLUNResponse1 VsanVitGetIscsiLUN(VsanApi_65.VsanVitGetIscsiLUNRequest request) {
            return base.Channel.VsanVitGetIscsiLUN(request);
        }
        
        public System.Threading.Tasks.Task<VsanApi_65.VsanVitGetIscsiLUNResponse1> VsanVitGetIscsiLUNAsync(VsanApi_65.VsanVitGetIscsiLUNRequest request) {
            return base.Channel.VsanVitGetIscsiLUNAsync(request);
        }
        
        public VsanApi_65.VsanVitEditIscsiTargetResponse1 VsanVitEditIscsiTarget(VsanApi_65.VsanVitEditIscsiTargetRequest request) {
            return base.Channel.VsanVitEditIscsiTarget(request);
        }
        
        public System.Threading.Tasks.Task<VsanApi_65.VsanVitEditIscsiTargetResponse1> VsanVitEditIscsiTargetAsync(VsanApi_65.VsanVitEditIscsiTargetRequest request) {
            return base.Channel.VsanVitEditIscsiTargetAsync(request);
        }
        
        public VsanApi_65.VsanVitAddIscsiInitiatorsToGroupResponse1 VsanVitAddIscsiInitiatorsToGroup(VsanApi_65.VsanVitAddIscsiInitiatorsToGroupRequest request) {
            return base.Channel.VsanVitAddIscsiInitiatorsToGroup(request);
        }
        
        public System.Threading.Tasks.Task<VsanApi_65.VsanVitAddIscsiInitiatorsToGroupResponse1> VsanVitAddIscsiInitiatorsToGroupAsync(VsanApi_65.VsanVitAddIscsiInitiatorsToGroupRequest request) {
            return base.Channel.VsanVitAddIscsiInitiatorsToGroupAsync(request);
        }
        
        public VsanApi_65.VsanVitAddIscsiInitiatorsToTargetResponse1 VsanVitAddIscsiInitiatorsToTarget(VsanApi_65.VsanVitAddIscsiInitiatorsToTargetRequest request) {
            return base.Channel.VsanVitAddIscsiInitiatorsToTarget(request);
        }
        
        public System.Threading.Tasks.Task<VsanApi_65.VsanVitAddIscsiInitiatorsToTargetResponse1> VsanVitAddIscsiInitiatorsToTargetAsync(VsanApi_65.VsanVitAddIscsiInitiatorsToTargetRequest request) {
            return base.Channel.VsanVitAddIscsiInitiatorsToTargetAsync(request);
        }
        
        public VsanApi_65.VsanVitQueryIscsiTargetServiceVersionResponse1 VsanVitQueryIscsiTargetServiceVersion(VsanApi_65.VsanVitQueryIscsiTargetServiceVersionRequest request) {
            return base.Channel.VsanVitQueryIscsiTargetServiceVersion(request);
        }
        
        public System.Threading.Tasks.Task<VsanApi_65.VsanVitQueryIscsiTargetServiceVersionResponse1> VsanVitQueryIscsiTargetServiceVersionAsync(VsanApi_65.VsanVitQueryIscsiTargetServiceVersionRequest request) {
            return base.Channel.VsanVitQueryIscsiTargetServiceVersionAsync(request);
        }
        
        public VsanApi_65.VsanVitAddIscsiTargetToGroupResponse1 VsanVitAddIscsiTargetToGroup(VsanApi_65.VsanVitAddIscsiTargetToGroupRequest request) {
            return base.Channel.VsanVitAddIscsiTargetToGroup(request);
        }
        
        public System.Threading.Tasks.Task<VsanApi_65.VsanVitAddIscsiTargetToGroupResponse1> VsanVitAddIscsiTargetToGroupAsync(VsanApi_65.VsanVitAddIscsiTargetToGroupRequest request) {
            return base.Channel.VsanVitAddIscsiTargetToGroupAsync(request);
        }
        
        public VsanApi_65.VsanVitRemoveIscsiTargetFromGroupResponse1 VsanVitRemoveIscsiTargetFromGroup(VsanApi_65.VsanVitRemoveIscsiTargetFromGroupRequest request) {
            return base.Channel.VsanVitRemoveIscsiTargetFromGroup(request);
        }
        
        public System.Threading.Tasks.Task<VsanApi_65.VsanVitRemoveIscsiTargetFromGroupResponse1> VsanVitRemoveIscsiTargetFromGroupAsync(VsanApi_65.VsanVitRemoveIscsiTargetFromGroupRequest request) {
            return base.Channel.VsanVitRemoveIscsiTargetFromGroupAsync(request);
        }
        
        public VsanApi_65.VsanVitGetIscsiLUNsResponse VsanVitGetIscsiLUNs(VsanApi_65.VsanVitGetIscsiLUNsRequest request) {
            return base.Channel.VsanVitGetIscsiLUNs(request);
        }
        
        public System.Threading.Tasks.Task<VsanApi_65.VsanVitGetIscsiLUNsResponse> VsanVitGetIscsiLUNsAsync(VsanApi_65.VsanVitGetIscsiLUNsRequest request) {
            return base.Channel.VsanVitGetIscsiLUNsAsync(request);
        }
        
        public VsanApi_65.VsanVitRemoveIscsiLUNResponse1 VsanVitRemoveIscsiLUN(VsanApi_65.VsanVitRemoveIscsiLUNRequest request) {
            return base.Channel.VsanVitRemoveIscsiLUN(request);
        }
        
        public System.Threading.Tasks.Task<VsanApi_65.VsanVitRemoveIscsiLUNResponse1> VsanVitRemoveIscsiLUNAsync(VsanApi_65.VsanVitRemoveIscsiLUNRequest request) {
            return base.Channel.VsanVitRemoveIscsiLUNAsync(request);
        }
        
        public VsanApi_65.VsanVitGetIscsiInitiatorGroupResponse1 VsanVitGetIscsiInitiatorGroup(VsanApi_65.VsanVitGetIscsiInitiatorGroupRequest request) {
            return base.Channel.VsanVitGetIscsiInitiatorGroup(request);
        }
        
        public System.Threading.Tasks.Task<VsanApi_65.VsanVitGetIscsiInitiatorGroupResponse1> VsanVitGetIscsiInitiatorGroupAsync(VsanApi_65.VsanVitGetIscsiInitiatorGroupRequest request) {
            return base.Channel.VsanVitGetIscsiInitiatorGroupAsync(request);
        }
        
        public VsanApi_65.VsanVitRemoveIscsiInitiatorGroupResponse1 VsanVitRemoveIscsiInitiatorGroup(VsanApi_65.VsanVitRemoveIscsiInitiatorGroupRequest request) {
            return base.Channel.VsanVitRemoveIscsiInitiatorGroup(request);
        }
        
        public System.Threading.Tasks.Task<VsanApi_65.VsanVitRemoveIscsiInitiatorGroupResponse1> VsanVitRemoveIscsiInitiatorGroupAsync(VsanApi_65.VsanVitRemoveIscsiInitiatorGroupRequest request) {
            return base.Channel.VsanVitRemoveIscsiInitiatorGroupAsync(request);
        }
        
        public VsanApi_65.VsanVitGetHomeObjectResponse1 VsanVitGetHomeObject(VsanApi_65.VsanVitGetHomeObjectRequest request) {
            return base.Channel.VsanVitGetHomeObject(request);
        }
        
        public System.Threading.Tasks.Task<VsanApi_65.VsanVitGetHomeObjectResponse1> VsanVitGetHomeObjectAsync(VsanApi_65.VsanVitGetHomeObjectRequest request) {
            return base.Channel.VsanVitGetHomeObjectAsync(request);
        }
        
        public VsanApi_65.VsanVitGetIscsiTargetResponse1 VsanVitGetIscsiTarget(VsanApi_65.VsanVitGetIscsiTargetRequest request) {
            return base.Channel.VsanVitGetIscsiTarget(request);
        }
        
        public System.Threading.Tasks.Task<VsanApi_65.VsanVitGetIscsiTargetResponse1> VsanVitGetIscsiTargetAsync(VsanApi_65.VsanVitGetIscsiTargetRequest request) {
            return base.Channel.VsanVitGetIscsiTargetAsync(request);
        }
        
        public VsanApi_65.VsanVitRemoveIscsiTargetResponse1 VsanVitRemoveIscsiTarget(VsanApi_65.VsanVitRemoveIscsiTargetRequest request) {
            return base.Channel.VsanVitRemoveIscsiTarget(request);
        }
        
        public System.Threading.Tasks.Task<VsanApi_65.VsanVitRemoveIscsiTargetResponse1> VsanVitRemoveIscsiTargetAsync(VsanApi_65.VsanVitRemoveIscsiTargetRequest request) {
            return base.Channel.VsanVitRemoveIscsiTargetAsync(request);
        }
        
        public VsanApi_65.VsanVitAddIscsiLUNResponse1 VsanVitAddIscsiLUN(VsanApi_65.VsanVitAddIscsiLUNRequest request) {
            return base.Channel.VsanVitAddIscsiLUN(request);
        }
        
        public System.Threading.Tasks.Task<VsanApi_65.VsanVitAddIscsiLUNResponse1> VsanVitAddIscsiLUNAsync(VsanApi_65.VsanVitAddIscsiLUNRequest request) {
            return base.Channel.VsanVitAddIscsiLUNAsync(request);
        }
        
        public VsanApi_65.VsanVitGetIscsiInitiatorGroupsResponse VsanVitGetIscsiInitiatorGroups(VsanApi_65.VsanVitGetIscsiInitiatorGroupsRequest request) {
            return base.Channel.VsanVitGetIscsiInitiatorGroups(request);
        }
        
        public System.Threading.Tasks.Task<VsanApi_65.VsanVitGetIscsiInitiatorGroupsResponse> VsanVitGetIscsiInitiatorGroupsAsync(VsanApi_65.VsanVitGetIscsiInitiatorGroupsRequest request) {
            return base.Channel.VsanVitGetIscsiInitiatorGroupsAsync(request);
        }
        
        public VsanApi_65.VsanVitGetIscsiTargetsResponse VsanVitGetIscsiTargets(VsanApi_65.VsanVitGetIscsiTargetsRequest request) {
            return base.Channel.VsanVitGetIscsiTargets(request);
        }
        
        public System.Threading.Tasks.Task<VsanApi_65.VsanVitGetIscsiTargetsResponse> VsanVitGetIscsiTargetsAsync(VsanApi_65.VsanVitGetIscsiTargetsRequest request) {
            return base.Channel.VsanVitGetIscsiTargetsAsync(request);
        }
        
        public VsanApi_65.VsanVitAddIscsiTargetResponse1 VsanVitAddIscsiTarget(VsanApi_65.VsanVitAddIscsiTargetRequest request) {
            return base.Channel.VsanVitAddIscsiTarget(request);
        }
        
        public System.Threading.Tasks.Task<VsanApi_65.VsanVitAddIscsiTargetResponse1> VsanVitAddIscsiTargetAsync(VsanApi_65.VsanVitAddIscsiTargetRequest request) {
            return base.Channel.VsanVitAddIscsiTargetAsync(request);
        }
        
        public VsanApi_65.VsanVitAddIscsiInitiatorGroupResponse1 VsanVitAddIscsiInitiatorGroup(VsanApi_65.VsanVitAddIscsiInitiatorGroupRequest request) {
            return base.Channel.VsanVitAddIscsiInitiatorGroup(request);
        }
        
        public System.Threading.Tasks.Task<VsanApi_65.VsanVitAddIscsiInitiatorGroupResponse1> VsanVitAddIscsiInitiatorGroupAsync(VsanApi_65.VsanVitAddIscsiInitiatorGroupRequest request) {
            return base.Channel.VsanVitAddIscsiInitiatorGroupAsync(request);
        }
        
        public VsanApi_65.VosSetVsanObjectPolicyResponse1 VosSetVsanObjectPolicy(VsanApi_65.VosSetVsanObjectPolicyRequest request) {
            return base.Channel.VosSetVsanObjectPolicy(request);
        }
        
        public System.Threading.Tasks.Task<VsanApi_65.VosSetVsanObjectPolicyResponse1> VosSetVsanObjectPolicyAsync(VsanApi_65.VosSetVsanObjectPolicyRequest request) {
            return base.Channel.VosSetVsanObjectPolicyAsync(request);
        }
        
        public VsanApi_65.VsanQueryObjectIdentitiesResponse1 VsanQueryObjectIdentities(VsanApi_65.VsanQueryObjectIdentitiesRequest request) {
            return base.Channel.VsanQueryObjectIdentities(request);
        }
        
        public System.Threading.Tasks.Task<VsanApi_65.VsanQueryObjectIdentitiesResponse1> VsanQueryObjectIdentitiesAsync(VsanApi_65.VsanQueryObjectIdentitiesRequest request) {
            return base.Channel.VsanQueryObjectIdentitiesAsync(request);
        }
        
        public VsanApi_65.VosQueryVsanObjectInformationResponse VosQueryVsanObjectInformation(VsanApi_65.VosQueryVsanObjectInformationRequest request) {
            return base.Channel.VosQueryVsanObjectInformation(request);
        }
        
        public System.Threading.Tasks.Task<VsanApi_65.VosQueryVsanObjectInformationResponse> VosQueryVsanObjectInformationAsync(VsanApi_65.VosQueryVsanObjectInformationRequest request) {
            return base.Channel.VosQueryVsanObjectInformationAsync(request);
        }
        
        public VsanApi_65.VsanPerfSetStatsObjectPolicyResponse1 VsanPerfSetStatsObjectPolicy(VsanApi_65.VsanPerfSetStatsObjectPolicyRequest request) {
            return base.Channel.VsanPerfSetStatsObjectPolicy(request);
        }
        
        public System.Threading.Tasks.Task<VsanApi_65.VsanPerfSetStatsObjectPolicyResponse1> VsanPerfSetStatsObjectPolicyAsync(VsanApi_65.VsanPerfSetStatsObjectPolicyRequest request) {
            return base.Channel.VsanPerfSetStatsObjectPolicyAsync(request);
        }
        
        public VsanApi_65.VsanPerfDeleteStatsObjectResponse1 VsanPerfDeleteStatsObject(VsanApi_65.VsanPerfDeleteStatsObjectRequest request) {
            return base.Channel.VsanPerfDeleteStatsObject(request);
        }
        
        public System.Threading.Tasks.Task<VsanApi_65.VsanPerfDeleteStatsObjectResponse1> VsanPerfDeleteStatsObjectAsync(VsanApi_65.VsanPerfDeleteStatsObjectRequest request) {
            return base.Channel.VsanPerfDeleteStatsObjectAsync(request);
        }
        
        public VsanApi_65.VsanPerfCreateStatsObjectTaskResponse1 VsanPerfCreateStatsObjectTask(VsanApi_65.VsanPerfCreateStatsObjectTaskRequest request) {
            return base.Channel.VsanPerfCreateStatsObjectTask(request);
        }
        
        public System.Threading.Tasks.Task<VsanApi_65.VsanPerfCreateStatsObjectTaskResponse1> VsanPerfCreateStatsObjectTaskAsync(VsanApi_65.VsanPerfCreateStatsObjectTaskRequest request) {
            return base.Channel.VsanPerfCreateStatsObjectTaskAsync(request);
        }
        
        public VsanApi_65.VsanPerfDeleteStatsObjectTaskResponse1 VsanPerfDeleteStatsObjectTask(VsanApi_65.VsanPerfDeleteStatsObjectTaskRequest request) {
            return base.Channel.VsanPerfDeleteStatsObjectTask(request);
        }
        
        public System.Threading.Tasks.Task<VsanApi_65.VsanPerfDeleteStatsObjectTaskResponse1> VsanPerfDeleteStatsObjectTaskAsync(VsanApi_65.VsanPerfDeleteStatsObjectTaskRequest request) {
            return base.Channel.VsanPerfDeleteStatsObjectTaskAsync(request);
        }
        
        public VsanApi_65.VsanPerfQueryClusterHealthResponse VsanPerfQueryClusterHealth(VsanApi_65.VsanPerfQueryClusterHealthRequest request) {
            return base.Channel.VsanPerfQueryClusterHealth(request);
        }
        
        public System.Threading.Tasks.Task<VsanApi_65.VsanPerfQueryClusterHealthResponse> VsanPerfQueryClusterHealthAsync(VsanApi_65.VsanPerfQueryClusterHealthRequest request) {
            return base.Channel.VsanPerfQueryClusterHealthAsync(request);
        }
        
        public VsanApi_65.VsanPerfQueryStatsObjectInformationResponse1 VsanPerfQueryStatsObjectInformation(VsanApi_65.VsanPerfQueryStatsObjectInformationRequest request) {
            return base.Channel.VsanPerfQueryStatsObjectInformation(request);
        }
        
        public System.Threading.Tasks.Task<VsanApi_65.VsanPerfQueryStatsObjectInformationResponse1> VsanPerfQueryStatsObjectInformationAsync(VsanApi_65.VsanPerfQueryStatsObjectInformationRequest request) {
            return base.Channel.VsanPerfQueryStatsObjectInformationAsync(request);
        }
        
        public VsanApi_65.VsanPerfQueryNodeInformationResponse VsanPerfQueryNodeInformation(VsanApi_65.VsanPerfQueryNodeInformationRequest request) {
            return base.Channel.VsanPerfQueryNodeInformation(request);
        }
        
        public System.Threading.Tasks.Task<VsanApi_65.VsanPerfQueryNodeInformationResponse> VsanPerfQueryNodeInformationAsync(VsanApi_65.VsanPerfQueryNodeInformationRequest request) {
            return base.Channel.VsanPerfQueryNodeInformationAsync(request);
        }
        
        public VsanApi_65.VsanPerfQueryPerfResponse VsanPerfQueryPerf(VsanApi_65.VsanPerfQueryPerfRequest request) {
            return base.Channel.VsanPerfQueryPerf(request);
        }
        
        public System.Threading.Tasks.Task<VsanApi_65.VsanPerfQueryPerfResponse> VsanPerfQueryPerfAsync(VsanApi_65.VsanPerfQueryPerfRequest request) {
            return base.Channel.VsanPerfQueryPerfAsync(request);
        }
        
        public VsanApi_65.VsanPerfGetSupportedEntityTypesResponse VsanPerfGetSupportedEntityTypes(VsanApi_65.VsanPerfGetSupportedEntityTypesRequest request) {
            return base.Channel.VsanPerfGetSupportedEntityTypes(request);
        }
        
        public System.Threading.Tasks.Task<VsanApi_65.VsanPerfGetSupportedEntityTypesResponse> VsanPerfGetSupportedEntityTypesAsync(VsanApi_65.VsanPerfGetSupportedEntityTypesRequest request) {
            return base.Channel.VsanPerfGetSupportedEntityTypesAsync(request);
        }
        
        public VsanApi_65.VsanPerfCreateStatsObjectResponse1 VsanPerfCreateStatsObject(VsanApi_65.VsanPerfCreateStatsObjectRequest request) {
            return base.Channel.VsanPerfCreateStatsObject(request);
        }
        
        public System.Threading.Tasks.Task<VsanApi_65.VsanPerfCreateStatsObjectResponse1> VsanPerfCreateStatsObjectAsync(VsanApi_65.VsanPerfCreateStatsObjectRequest request) {
            return base.Channel.VsanPerfCreateStatsObjectAsync(request);
        }
        
        public VsanApi_65.VsanQuerySpaceUsageResponse1 VsanQuerySpaceUsage(VsanApi_65.VsanQuerySpaceUsageRequest request) {
            return base.Channel.VsanQuerySpaceUsage(request);
        }
        
        public System.Threading.Tasks.Task<VsanApi_65.VsanQuerySpaceUsageResponse1> VsanQuerySpaceUsageAsync(VsanApi_65.VsanQuerySpaceUsageRequest request) {
            return base.Channel.VsanQuerySpaceUsageAsync(request);
        }
        
        public VsanApi_65.VsanClusterGetConfigResponse1 VsanClusterGetConfig(VsanApi_65.VsanClusterGetConfigRequest request) {
            return base.Channel.VsanClusterGetConfig(request);
        }
        
        public System.Threading.Tasks.Task<VsanApi_65.VsanClusterGetConfigResponse1> VsanClusterGetConfigAsync(VsanApi_65.VsanClusterGetConfigRequest request) {
            return base.Channel.VsanClusterGetConfigAsync(request);
        }
        
        public VsanApi_65.VsanClusterReconfigResponse1 VsanClusterReconfig(VsanApi_65.VsanClusterReconfigRequest request) {
            return base.Channel.VsanClusterReconfig(request);
        }
        
        public System.Threading.Tasks.Task<VsanApi_65.VsanClusterReconfigResponse1> VsanClusterReconfigAsync(VsanApi_65.VsanClusterReconfigRequest request) {
            return base.Channel.VsanClusterReconfigAsync(request);
        }
        
        public VsanApi_65.VsanQueryVcClusterCreateVmHealthHistoryTestResponse VsanQueryVcClusterCreateVmHealthHistoryTest(VsanApi_65.VsanQueryVcClusterCreateVmHealthHistoryTestRequest request) {
            return base.Channel.VsanQueryVcClusterCreateVmHealthHistoryTest(request);
        }
        
        public System.Threading.Tasks.Task<VsanApi_65.VsanQueryVcClusterCreateVmHealthHistoryTestResponse> VsanQueryVcClusterCreateVmHealthHistoryTestAsync(VsanApi_65.VsanQueryVcClusterCreateVmHealthHistoryTestRequest request) {
            return base.Channel.VsanQueryVcClusterCreateVmHealthHistoryTestAsync(request);
        }
        
        public VsanApi_65.VsanHealthSetLogLevelResponse1 VsanHealthSetLogLevel(VsanApi_65.VsanHealthSetLogLevelRequest request) {
            return base.Channel.VsanHealthSetLogLevel(request);
        }
        
        public System.Threading.Tasks.Task<VsanApi_65.VsanHealthSetLogLevelResponse1> VsanHealthSetLogLevelAsync(VsanApi_65.VsanHealthSetLogLevelRequest request) {
            return base.Channel.VsanHealthSetLogLevelAsync(request);
        }
        
        public VsanApi_65.VsanHealthTestVsanClusterTelemetryProxyResponse1 VsanHealthTestVsanClusterTelemetryProxy(VsanApi_65.VsanHealthTestVsanClusterTelemetryProxyRequest request) {
            return base.Channel.VsanHealthTestVsanClusterTelemetryProxy(request);
        }
        
        public System.Threading.Tasks.Task<VsanApi_65.VsanHealthTestVsanClusterTelemetryProxyResponse1> VsanHealthTestVsanClusterTelemetryProxyAsync(VsanApi_65.VsanHealthTestVsanClusterTelemetryProxyRequest request) {
            return base.Channel.VsanHealthTestVsanClusterTelemetryProxyAsync(request);
        }
        
        public VsanApi_65.VsanVcUploadHclDbResponse1 VsanVcUploadHclDb(VsanApi_65.VsanVcUploadHclDbRequest request) {
            return base.Channel.VsanVcUploadHclDb(request);
        }
        
        public System.Threading.Tasks.Task<VsanApi_65.VsanVcUploadHclDbResponse1> VsanVcUploadHclDbAsync(VsanApi_65.VsanVcUploadHclDbRequest request) {
            return base.Channel.VsanVcUploadHclDbAsync(request);
        }
        
        public VsanApi_65.VsanVcUpdateHclDbFromWebResponse1 VsanVcUpdateHclDbFromWeb(VsanApi_65.VsanVcUpdateHclDbFromWebRequest request) {
            return base.Channel.VsanVcUpdateHclDbFromWeb(request);
        }
        
        public System.Threading.Tasks.Task<VsanApi_65.VsanVcUpdateHclDbFromWebResponse1> VsanVcUpdateHclDbFromWebAsync(VsanApi_65.VsanVcUpdateHclDbFromWebRequest request) {
            return base.Channel.VsanVcUpdateHclDbFromWebAsync(request);
        }
        
        public VsanApi_65.VsanHealthRepairClusterObjectsImmediateResponse1 VsanHealthRepairClusterObjectsImmediate(VsanApi_65.VsanHealthRepairClusterObjectsImmediateRequest request) {
            return base.Channel.VsanHealthRepairClusterObjectsImmediate(request);
        }
        
        public System.Threading.Tasks.Task<VsanApi_65.VsanHealthRepairClusterObjectsImmediateResponse1> VsanHealthRepairClusterObjectsImmediateAsync(VsanApi_65.VsanHealthRepairClusterObjectsImmediateRequest request) {
            return base.Channel.VsanHealthRepairClusterObjectsImmediateAsync(request);
        }
        
        public VsanApi_65.VsanQueryVcClusterNetworkPerfTestResponse1 VsanQueryVcClusterNetworkPerfTest(VsanApi_65.VsanQueryVcClusterNetworkPerfTestRequest request) {
            return base.Channel.VsanQueryVcClusterNetworkPerfTest(request);
        }
    }
}
