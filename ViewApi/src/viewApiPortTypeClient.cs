namespace ViewApi {
    using System.CodeDom.Compiler;
    using System.Xml.Serialization;
    using System.Threading.Tasks;


    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class viewApiPortTypeClient : System.ServiceModel.ClientBase<ViewApi.viewApiPortType>, ViewApi.viewApiPortType {
        
        public viewApiPortTypeClient() {
        }
        
#if NETFRAMEWORK
        public viewApiPortTypeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public viewApiPortTypeClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public viewApiPortTypeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
#endif
        
        public viewApiPortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public ViewApi.AuthenticationManager_LoginResponse1 AuthenticationManager_Login(ViewApi.AuthenticationManager_LoginRequest request) {
            return base.Channel.AuthenticationManager_Login(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.AuthenticationManager_LoginResponse1> AuthenticationManager_LoginAsync(ViewApi.AuthenticationManager_LoginRequest request) {
            return base.Channel.AuthenticationManager_LoginAsync(request);
        }
        
        public ViewApi.AuthenticationManager_LoginByTokenResponse1 AuthenticationManager_LoginByToken(ViewApi.AuthenticationManager_LoginByTokenRequest request) {
            return base.Channel.AuthenticationManager_LoginByToken(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.AuthenticationManager_LoginByTokenResponse1> AuthenticationManager_LoginByTokenAsync(ViewApi.AuthenticationManager_LoginByTokenRequest request) {
            return base.Channel.AuthenticationManager_LoginByTokenAsync(request);
        }
        
        public ViewApi.AuthenticationManager_LogoutResponse1 AuthenticationManager_Logout(ViewApi.AuthenticationManager_LogoutRequest request) {
            return base.Channel.AuthenticationManager_Logout(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.AuthenticationManager_LogoutResponse1> AuthenticationManager_LogoutAsync(ViewApi.AuthenticationManager_LogoutRequest request) {
            return base.Channel.AuthenticationManager_LogoutAsync(request);
        }
        
        public ViewApi.AuthenticationManager_SetLocaleResponse1 AuthenticationManager_SetLocale(ViewApi.AuthenticationManager_SetLocaleRequest request) {
            return base.Channel.AuthenticationManager_SetLocale(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.AuthenticationManager_SetLocaleResponse1> AuthenticationManager_SetLocaleAsync(ViewApi.AuthenticationManager_SetLocaleRequest request) {
            return base.Channel.AuthenticationManager_SetLocaleAsync(request);
        }
        
        public ViewApi.GlobalApplicationEntitlement_CreateResponse1 GlobalApplicationEntitlement_Create(ViewApi.GlobalApplicationEntitlement_CreateRequest request) {
            return base.Channel.GlobalApplicationEntitlement_Create(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.GlobalApplicationEntitlement_CreateResponse1> GlobalApplicationEntitlement_CreateAsync(ViewApi.GlobalApplicationEntitlement_CreateRequest request) {
            return base.Channel.GlobalApplicationEntitlement_CreateAsync(request);
        }
        
        public ViewApi.GlobalApplicationEntitlement_GetResponse1 GlobalApplicationEntitlement_Get(ViewApi.GlobalApplicationEntitlement_GetRequest request) {
            return base.Channel.GlobalApplicationEntitlement_Get(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.GlobalApplicationEntitlement_GetResponse1> GlobalApplicationEntitlement_GetAsync(ViewApi.GlobalApplicationEntitlement_GetRequest request) {
            return base.Channel.GlobalApplicationEntitlement_GetAsync(request);
        }
        
        public ViewApi.GlobalApplicationEntitlement_UpdateResponse1 GlobalApplicationEntitlement_Update(ViewApi.GlobalApplicationEntitlement_UpdateRequest request) {
            return base.Channel.GlobalApplicationEntitlement_Update(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.GlobalApplicationEntitlement_UpdateResponse1> GlobalApplicationEntitlement_UpdateAsync(ViewApi.GlobalApplicationEntitlement_UpdateRequest request) {
            return base.Channel.GlobalApplicationEntitlement_UpdateAsync(request);
        }
        
        public ViewApi.GlobalApplicationEntitlement_DeleteResponse1 GlobalApplicationEntitlement_Delete(ViewApi.GlobalApplicationEntitlement_DeleteRequest request) {
            return base.Channel.GlobalApplicationEntitlement_Delete(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.GlobalApplicationEntitlement_DeleteResponse1> GlobalApplicationEntitlement_DeleteAsync(ViewApi.GlobalApplicationEntitlement_DeleteRequest request) {
            return base.Channel.GlobalApplicationEntitlement_DeleteAsync(request);
        }
        
        public ViewApi.GlobalEntitlement_CreateResponse1 GlobalEntitlement_Create(ViewApi.GlobalEntitlement_CreateRequest request) {
            return base.Channel.GlobalEntitlement_Create(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.GlobalEntitlement_CreateResponse1> GlobalEntitlement_CreateAsync(ViewApi.GlobalEntitlement_CreateRequest request) {
            return base.Channel.GlobalEntitlement_CreateAsync(request);
        }
        
        public ViewApi.GlobalEntitlement_GetResponse1 GlobalEntitlement_Get(ViewApi.GlobalEntitlement_GetRequest request) {
            return base.Channel.GlobalEntitlement_Get(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.GlobalEntitlement_GetResponse1> GlobalEntitlement_GetAsync(ViewApi.GlobalEntitlement_GetRequest request) {
            return base.Channel.GlobalEntitlement_GetAsync(request);
        }
        
        public ViewApi.GlobalEntitlement_GetSummaryViewResponse1 GlobalEntitlement_GetSummaryView(ViewApi.GlobalEntitlement_GetSummaryViewRequest request) {
            return base.Channel.GlobalEntitlement_GetSummaryView(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.GlobalEntitlement_GetSummaryViewResponse1> GlobalEntitlement_GetSummaryViewAsync(ViewApi.GlobalEntitlement_GetSummaryViewRequest request) {
            return base.Channel.GlobalEntitlement_GetSummaryViewAsync(request);
        }
        
        public ViewApi.GlobalEntitlement_GetSummaryViewsResponse GlobalEntitlement_GetSummaryViews(ViewApi.GlobalEntitlement_GetSummaryViewsRequest request) {
            return base.Channel.GlobalEntitlement_GetSummaryViews(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.GlobalEntitlement_GetSummaryViewsResponse> GlobalEntitlement_GetSummaryViewsAsync(ViewApi.GlobalEntitlement_GetSummaryViewsRequest request) {
            return base.Channel.GlobalEntitlement_GetSummaryViewsAsync(request);
        }
        
        public ViewApi.GlobalEntitlement_UpdateResponse1 GlobalEntitlement_Update(ViewApi.GlobalEntitlement_UpdateRequest request) {
            return base.Channel.GlobalEntitlement_Update(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.GlobalEntitlement_UpdateResponse1> GlobalEntitlement_UpdateAsync(ViewApi.GlobalEntitlement_UpdateRequest request) {
            return base.Channel.GlobalEntitlement_UpdateAsync(request);
        }
        
        public ViewApi.GlobalEntitlement_DeleteResponse1 GlobalEntitlement_Delete(ViewApi.GlobalEntitlement_DeleteRequest request) {
            return base.Channel.GlobalEntitlement_Delete(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.GlobalEntitlement_DeleteResponse1> GlobalEntitlement_DeleteAsync(ViewApi.GlobalEntitlement_DeleteRequest request) {
            return base.Channel.GlobalEntitlement_DeleteAsync(request);
        }
        
        public ViewApi.Pod_GetResponse1 Pod_Get(ViewApi.Pod_GetRequest request) {
            return base.Channel.Pod_Get(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.Pod_GetResponse1> Pod_GetAsync(ViewApi.Pod_GetRequest request) {
            return base.Channel.Pod_GetAsync(request);
        }
        
        public ViewApi.Pod_ListResponse Pod_List(ViewApi.Pod_ListRequest request) {
            return base.Channel.Pod_List(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.Pod_ListResponse> Pod_ListAsync(ViewApi.Pod_ListRequest request) {
            return base.Channel.Pod_ListAsync(request);
        }
        
        public ViewApi.Pod_UpdateResponse1 Pod_Update(ViewApi.Pod_UpdateRequest request) {
            return base.Channel.Pod_Update(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.Pod_UpdateResponse1> Pod_UpdateAsync(ViewApi.Pod_UpdateRequest request) {
            return base.Channel.Pod_UpdateAsync(request);
        }
        
        public ViewApi.PodAssignment_GetResponse1 PodAssignment_Get(ViewApi.PodAssignment_GetRequest request) {
            return base.Channel.PodAssignment_Get(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.PodAssignment_GetResponse1> PodAssignment_GetAsync(ViewApi.PodAssignment_GetRequest request) {
            return base.Channel.PodAssignment_GetAsync(request);
        }
        
        public ViewApi.PodAssignment_GetInfosResponse PodAssignment_GetInfos(ViewApi.PodAssignment_GetInfosRequest request) {
            return base.Channel.PodAssignment_GetInfos(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.PodAssignment_GetInfosResponse> PodAssignment_GetInfosAsync(ViewApi.PodAssignment_GetInfosRequest request) {
            return base.Channel.PodAssignment_GetInfosAsync(request);
        }
        
        public ViewApi.PodEndpoint_GetResponse1 PodEndpoint_Get(ViewApi.PodEndpoint_GetRequest request) {
            return base.Channel.PodEndpoint_Get(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.PodEndpoint_GetResponse1> PodEndpoint_GetAsync(ViewApi.PodEndpoint_GetRequest request) {
            return base.Channel.PodEndpoint_GetAsync(request);
        }
        
        public ViewApi.PodEndpoint_ListResponse PodEndpoint_List(ViewApi.PodEndpoint_ListRequest request) {
            return base.Channel.PodEndpoint_List(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.PodEndpoint_ListResponse> PodEndpoint_ListAsync(ViewApi.PodEndpoint_ListRequest request) {
            return base.Channel.PodEndpoint_ListAsync(request);
        }
        
        public ViewApi.PodFederation_InitializeResponse1 PodFederation_Initialize(ViewApi.PodFederation_InitializeRequest request) {
            return base.Channel.PodFederation_Initialize(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.PodFederation_InitializeResponse1> PodFederation_InitializeAsync(ViewApi.PodFederation_InitializeRequest request) {
            return base.Channel.PodFederation_InitializeAsync(request);
        }
        
        public ViewApi.PodFederation_UninitializeResponse1 PodFederation_Uninitialize(ViewApi.PodFederation_UninitializeRequest request) {
            return base.Channel.PodFederation_Uninitialize(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.PodFederation_UninitializeResponse1> PodFederation_UninitializeAsync(ViewApi.PodFederation_UninitializeRequest request) {
            return base.Channel.PodFederation_UninitializeAsync(request);
        }
        
        public ViewApi.PodFederation_GetResponse1 PodFederation_Get(ViewApi.PodFederation_GetRequest request) {
            return base.Channel.PodFederation_Get(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.PodFederation_GetResponse1> PodFederation_GetAsync(ViewApi.PodFederation_GetRequest request) {
            return base.Channel.PodFederation_GetAsync(request);
        }
        
        public ViewApi.PodFederation_UpdateResponse1 PodFederation_Update(ViewApi.PodFederation_UpdateRequest request) {
            return base.Channel.PodFederation_Update(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.PodFederation_UpdateResponse1> PodFederation_UpdateAsync(ViewApi.PodFederation_UpdateRequest request) {
            return base.Channel.PodFederation_UpdateAsync(request);
        }
        
        public ViewApi.PodFederation_JoinResponse1 PodFederation_Join(ViewApi.PodFederation_JoinRequest request) {
            return base.Channel.PodFederation_Join(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.PodFederation_JoinResponse1> PodFederation_JoinAsync(ViewApi.PodFederation_JoinRequest request) {
            return base.Channel.PodFederation_JoinAsync(request);
        }
        
        public ViewApi.PodFederation_UnjoinResponse1 PodFederation_Unjoin(ViewApi.PodFederation_UnjoinRequest request) {
            return base.Channel.PodFederation_Unjoin(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.PodFederation_UnjoinResponse1> PodFederation_UnjoinAsync(ViewApi.PodFederation_UnjoinRequest request) {
            return base.Channel.PodFederation_UnjoinAsync(request);
        }
        
        public ViewApi.PodFederation_EjectResponse1 PodFederation_Eject(ViewApi.PodFederation_EjectRequest request) {
            return base.Channel.PodFederation_Eject(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.PodFederation_EjectResponse1> PodFederation_EjectAsync(ViewApi.PodFederation_EjectRequest request) {
            return base.Channel.PodFederation_EjectAsync(request);
        }
        
        public ViewApi.Site_CreateResponse1 Site_Create(ViewApi.Site_CreateRequest request) {
            return base.Channel.Site_Create(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.Site_CreateResponse1> Site_CreateAsync(ViewApi.Site_CreateRequest request) {
            return base.Channel.Site_CreateAsync(request);
        }
        
        public ViewApi.Site_GetResponse1 Site_Get(ViewApi.Site_GetRequest request) {
            return base.Channel.Site_Get(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.Site_GetResponse1> Site_GetAsync(ViewApi.Site_GetRequest request) {
            return base.Channel.Site_GetAsync(request);
        }
        
        public ViewApi.Site_ListResponse Site_List(ViewApi.Site_ListRequest request) {
            return base.Channel.Site_List(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.Site_ListResponse> Site_ListAsync(ViewApi.Site_ListRequest request) {
            return base.Channel.Site_ListAsync(request);
        }
        
        public ViewApi.Site_UpdateResponse1 Site_Update(ViewApi.Site_UpdateRequest request) {
            return base.Channel.Site_Update(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.Site_UpdateResponse1> Site_UpdateAsync(ViewApi.Site_UpdateRequest request) {
            return base.Channel.Site_UpdateAsync(request);
        }
        
        public ViewApi.Site_DeleteResponse1 Site_Delete(ViewApi.Site_DeleteRequest request) {
            return base.Channel.Site_Delete(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.Site_DeleteResponse1> Site_DeleteAsync(ViewApi.Site_DeleteRequest request) {
            return base.Channel.Site_DeleteAsync(request);
        }
        
        public ViewApi.UserHomeSite_CreateResponse1 UserHomeSite_Create(ViewApi.UserHomeSite_CreateRequest request) {
            return base.Channel.UserHomeSite_Create(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.UserHomeSite_CreateResponse1> UserHomeSite_CreateAsync(ViewApi.UserHomeSite_CreateRequest request) {
            return base.Channel.UserHomeSite_CreateAsync(request);
        }
        
        public ViewApi.UserHomeSite_GetResponse1 UserHomeSite_Get(ViewApi.UserHomeSite_GetRequest request) {
            return base.Channel.UserHomeSite_Get(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.UserHomeSite_GetResponse1> UserHomeSite_GetAsync(ViewApi.UserHomeSite_GetRequest request) {
            return base.Channel.UserHomeSite_GetAsync(request);
        }
        
        public ViewApi.UserHomeSite_GetInfosResponse UserHomeSite_GetInfos(ViewApi.UserHomeSite_GetInfosRequest request) {
            return base.Channel.UserHomeSite_GetInfos(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.UserHomeSite_GetInfosResponse> UserHomeSite_GetInfosAsync(ViewApi.UserHomeSite_GetInfosRequest request) {
            return base.Channel.UserHomeSite_GetInfosAsync(request);
        }
        
        public ViewApi.UserHomeSite_ListResponse UserHomeSite_List(ViewApi.UserHomeSite_ListRequest request) {
            return base.Channel.UserHomeSite_List(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.UserHomeSite_ListResponse> UserHomeSite_ListAsync(ViewApi.UserHomeSite_ListRequest request) {
            return base.Channel.UserHomeSite_ListAsync(request);
        }
        
        public ViewApi.UserHomeSite_DeleteResponse1 UserHomeSite_Delete(ViewApi.UserHomeSite_DeleteRequest request) {
            return base.Channel.UserHomeSite_Delete(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.UserHomeSite_DeleteResponse1> UserHomeSite_DeleteAsync(ViewApi.UserHomeSite_DeleteRequest request) {
            return base.Channel.UserHomeSite_DeleteAsync(request);
        }
        
        public ViewApi.UserHomeSite_ResolveResponse UserHomeSite_Resolve(ViewApi.UserHomeSite_ResolveRequest request) {
            return base.Channel.UserHomeSite_Resolve(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.UserHomeSite_ResolveResponse> UserHomeSite_ResolveAsync(ViewApi.UserHomeSite_ResolveRequest request) {
            return base.Channel.UserHomeSite_ResolveAsync(request);
        }
        
        public ViewApi.UserHomeSite_ResolveForGAEResponse UserHomeSite_ResolveForGAE(ViewApi.UserHomeSite_ResolveForGAERequest request) {
            return base.Channel.UserHomeSite_ResolveForGAE(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.UserHomeSite_ResolveForGAEResponse> UserHomeSite_ResolveForGAEAsync(ViewApi.UserHomeSite_ResolveForGAERequest request) {
            return base.Channel.UserHomeSite_ResolveForGAEAsync(request);
        }
        
        public ViewApi.ADDomainHealth_ListResponse ADDomainHealth_List(ViewApi.ADDomainHealth_ListRequest request) {
            return base.Channel.ADDomainHealth_List(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.ADDomainHealth_ListResponse> ADDomainHealth_ListAsync(ViewApi.ADDomainHealth_ListRequest request) {
            return base.Channel.ADDomainHealth_ListAsync(request);
        }
        
        public ViewApi.CertificateSSOConnectorHealth_GetResponse1 CertificateSSOConnectorHealth_Get(ViewApi.CertificateSSOConnectorHealth_GetRequest request) {
            return base.Channel.CertificateSSOConnectorHealth_Get(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.CertificateSSOConnectorHealth_GetResponse1> CertificateSSOConnectorHealth_GetAsync(ViewApi.CertificateSSOConnectorHealth_GetRequest request) {
            return base.Channel.CertificateSSOConnectorHealth_GetAsync(request);
        }
        
        public ViewApi.CertificateSSOConnectorHealth_ListResponse CertificateSSOConnectorHealth_List(ViewApi.CertificateSSOConnectorHealth_ListRequest request) {
            return base.Channel.CertificateSSOConnectorHealth_List(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.CertificateSSOConnectorHealth_ListResponse> CertificateSSOConnectorHealth_ListAsync(ViewApi.CertificateSSOConnectorHealth_ListRequest request) {
            return base.Channel.CertificateSSOConnectorHealth_ListAsync(request);
        }
        
        public ViewApi.ConnectionServerHealth_GetResponse1 ConnectionServerHealth_Get(ViewApi.ConnectionServerHealth_GetRequest request) {
            return base.Channel.ConnectionServerHealth_Get(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.ConnectionServerHealth_GetResponse1> ConnectionServerHealth_GetAsync(ViewApi.ConnectionServerHealth_GetRequest request) {
            return base.Channel.ConnectionServerHealth_GetAsync(request);
        }
        
        public ViewApi.ConnectionServerHealth_ListResponse ConnectionServerHealth_List(ViewApi.ConnectionServerHealth_ListRequest request) {
            return base.Channel.ConnectionServerHealth_List(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.ConnectionServerHealth_ListResponse> ConnectionServerHealth_ListAsync(ViewApi.ConnectionServerHealth_ListRequest request) {
            return base.Channel.ConnectionServerHealth_ListAsync(request);
        }
        
        public ViewApi.EventDatabaseHealth_GetResponse1 EventDatabaseHealth_Get(ViewApi.EventDatabaseHealth_GetRequest request) {
            return base.Channel.EventDatabaseHealth_Get(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.EventDatabaseHealth_GetResponse1> EventDatabaseHealth_GetAsync(ViewApi.EventDatabaseHealth_GetRequest request) {
            return base.Channel.EventDatabaseHealth_GetAsync(request);
        }
        
        public ViewApi.FarmHealth_GetResponse1 FarmHealth_Get(ViewApi.FarmHealth_GetRequest request) {
            return base.Channel.FarmHealth_Get(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.FarmHealth_GetResponse1> FarmHealth_GetAsync(ViewApi.FarmHealth_GetRequest request) {
            return base.Channel.FarmHealth_GetAsync(request);
        }
        
        public ViewApi.PodHealth_GetResponse1 PodHealth_Get(ViewApi.PodHealth_GetRequest request) {
            return base.Channel.PodHealth_Get(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.PodHealth_GetResponse1> PodHealth_GetAsync(ViewApi.PodHealth_GetRequest request) {
            return base.Channel.PodHealth_GetAsync(request);
        }
        
        public ViewApi.PodHealth_ListResponse PodHealth_List(ViewApi.PodHealth_ListRequest request) {
            return base.Channel.PodHealth_List(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.PodHealth_ListResponse> PodHealth_ListAsync(ViewApi.PodHealth_ListRequest request) {
            return base.Channel.PodHealth_ListAsync(request);
        }
        
        public ViewApi.SAMLAuthenticatorHealth_GetResponse1 SAMLAuthenticatorHealth_Get(ViewApi.SAMLAuthenticatorHealth_GetRequest request) {
            return base.Channel.SAMLAuthenticatorHealth_Get(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.SAMLAuthenticatorHealth_GetResponse1> SAMLAuthenticatorHealth_GetAsync(ViewApi.SAMLAuthenticatorHealth_GetRequest request) {
            return base.Channel.SAMLAuthenticatorHealth_GetAsync(request);
        }
        
        public ViewApi.SAMLAuthenticatorHealth_ListResponse SAMLAuthenticatorHealth_List(ViewApi.SAMLAuthenticatorHealth_ListRequest request) {
            return base.Channel.SAMLAuthenticatorHealth_List(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.SAMLAuthenticatorHealth_ListResponse> SAMLAuthenticatorHealth_ListAsync(ViewApi.SAMLAuthenticatorHealth_ListRequest request) {
            return base.Channel.SAMLAuthenticatorHealth_ListAsync(request);
        }
        
        public ViewApi.SecurityServerHealth_GetResponse1 SecurityServerHealth_Get(ViewApi.SecurityServerHealth_GetRequest request) {
            return base.Channel.SecurityServerHealth_Get(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.SecurityServerHealth_GetResponse1> SecurityServerHealth_GetAsync(ViewApi.SecurityServerHealth_GetRequest request) {
            return base.Channel.SecurityServerHealth_GetAsync(request);
        }
        
        public ViewApi.SecurityServerHealth_ListResponse SecurityServerHealth_List(ViewApi.SecurityServerHealth_ListRequest request) {
            return base.Channel.SecurityServerHealth_List(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.SecurityServerHealth_ListResponse> SecurityServerHealth_ListAsync(ViewApi.SecurityServerHealth_ListRequest request) {
            return base.Channel.SecurityServerHealth_ListAsync(request);
        }
        
        public ViewApi.ViewComposerHealth_GetResponse1 ViewComposerHealth_Get(ViewApi.ViewComposerHealth_GetRequest request) {
            return base.Channel.ViewComposerHealth_Get(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.ViewComposerHealth_GetResponse1> ViewComposerHealth_GetAsync(ViewApi.ViewComposerHealth_GetRequest request) {
            return base.Channel.ViewComposerHealth_GetAsync(request);
        }
        
        public ViewApi.ViewComposerHealth_ListResponse ViewComposerHealth_List(ViewApi.ViewComposerHealth_ListRequest request) {
            return base.Channel.ViewComposerHealth_List(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.ViewComposerHealth_ListResponse> ViewComposerHealth_ListAsync(ViewApi.ViewComposerHealth_ListRequest request) {
            return base.Channel.ViewComposerHealth_ListAsync(request);
        }
        
        public ViewApi.VirtualCenterHealth_GetResponse1 VirtualCenterHealth_Get(ViewApi.VirtualCenterHealth_GetRequest request) {
            return base.Channel.VirtualCenterHealth_Get(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.VirtualCenterHealth_GetResponse1> VirtualCenterHealth_GetAsync(ViewApi.VirtualCenterHealth_GetRequest request) {
            return base.Channel.VirtualCenterHealth_GetAsync(request);
        }
        
        public ViewApi.VirtualCenterHealth_ListResponse VirtualCenterHealth_List(ViewApi.VirtualCenterHealth_ListRequest request) {
            return base.Channel.VirtualCenterHealth_List(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.VirtualCenterHealth_ListResponse> VirtualCenterHealth_ListAsync(ViewApi.VirtualCenterHealth_ListRequest request) {
            return base.Channel.VirtualCenterHealth_ListAsync(request);
        }
        
        public ViewApi.LogonTiming_GetClientLogonTimingDataResponse1 LogonTiming_GetClientLogonTimingData(ViewApi.LogonTiming_GetClientLogonTimingDataRequest request) {
            return base.Channel.LogonTiming_GetClientLogonTimingData(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.LogonTiming_GetClientLogonTimingDataResponse1> LogonTiming_GetClientLogonTimingDataAsync(ViewApi.LogonTiming_GetClientLogonTimingDataRequest request) {
            return base.Channel.LogonTiming_GetClientLogonTimingDataAsync(request);
        }
        
        public ViewApi.Performance_GetResponse1 Performance_Get(ViewApi.Performance_GetRequest request) {
            return base.Channel.Performance_Get(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.Performance_GetResponse1> Performance_GetAsync(ViewApi.Performance_GetRequest request) {
            return base.Channel.Performance_GetAsync(request);
        }
        
        public ViewApi.Performance_GetHistoricalPerformanceDataResponse Performance_GetHistoricalPerformanceData(ViewApi.Performance_GetHistoricalPerformanceDataRequest request) {
            return base.Channel.Performance_GetHistoricalPerformanceData(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.Performance_GetHistoricalPerformanceDataResponse> Performance_GetHistoricalPerformanceDataAsync(ViewApi.Performance_GetHistoricalPerformanceDataRequest request) {
            return base.Channel.Performance_GetHistoricalPerformanceDataAsync(request);
        }
        
        public ViewApi.Performance_GetDisplayProtocolPerformanceDataResponse1 Performance_GetDisplayProtocolPerformanceData(ViewApi.Performance_GetDisplayProtocolPerformanceDataRequest request) {
            return base.Channel.Performance_GetDisplayProtocolPerformanceData(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.Performance_GetDisplayProtocolPerformanceDataResponse1> Performance_GetDisplayProtocolPerformanceDataAsync(ViewApi.Performance_GetDisplayProtocolPerformanceDataRequest request) {
            return base.Channel.Performance_GetDisplayProtocolPerformanceDataAsync(request);
        }
        
        public ViewApi.Performance_GetProcessPerformanceDataResponse Performance_GetProcessPerformanceData(ViewApi.Performance_GetProcessPerformanceDataRequest request) {
            return base.Channel.Performance_GetProcessPerformanceData(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.Performance_GetProcessPerformanceDataResponse> Performance_GetProcessPerformanceDataAsync(ViewApi.Performance_GetProcessPerformanceDataRequest request) {
            return base.Channel.Performance_GetProcessPerformanceDataAsync(request);
        }
        
        public ViewApi.Performance_GetRemoteApplicationPerformanceDataResponse Performance_GetRemoteApplicationPerformanceData(ViewApi.Performance_GetRemoteApplicationPerformanceDataRequest request) {
            return base.Channel.Performance_GetRemoteApplicationPerformanceData(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.Performance_GetRemoteApplicationPerformanceDataResponse> Performance_GetRemoteApplicationPerformanceDataAsync(ViewApi.Performance_GetRemoteApplicationPerformanceDataRequest request) {
            return base.Channel.Performance_GetRemoteApplicationPerformanceDataAsync(request);
        }
        
        public ViewApi.RemoteApplication_GetS4BPairingModeResponse1 RemoteApplication_GetS4BPairingMode(ViewApi.RemoteApplication_GetS4BPairingModeRequest request) {
            return base.Channel.RemoteApplication_GetS4BPairingMode(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.RemoteApplication_GetS4BPairingModeResponse1> RemoteApplication_GetS4BPairingModeAsync(ViewApi.RemoteApplication_GetS4BPairingModeRequest request) {
            return base.Channel.RemoteApplication_GetS4BPairingModeAsync(request);
        }
        
        public ViewApi.RemoteAssistantTicket_GetResponse1 RemoteAssistantTicket_Get(ViewApi.RemoteAssistantTicket_GetRequest request) {
            return base.Channel.RemoteAssistantTicket_Get(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.RemoteAssistantTicket_GetResponse1> RemoteAssistantTicket_GetAsync(ViewApi.RemoteAssistantTicket_GetRequest request) {
            return base.Channel.RemoteAssistantTicket_GetAsync(request);
        }
        
        public ViewApi.RemoteProcess_EndProcessResponse1 RemoteProcess_EndProcess(ViewApi.RemoteProcess_EndProcessRequest request) {
            return base.Channel.RemoteProcess_EndProcess(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.RemoteProcess_EndProcessResponse1> RemoteProcess_EndProcessAsync(ViewApi.RemoteProcess_EndProcessRequest request) {
            return base.Channel.RemoteProcess_EndProcessAsync(request);
        }
        
        public ViewApi.ViewClient_GetResponse1 ViewClient_Get(ViewApi.ViewClient_GetRequest request) {
            return base.Channel.ViewClient_Get(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.ViewClient_GetResponse1> ViewClient_GetAsync(ViewApi.ViewClient_GetRequest request) {
            return base.Channel.ViewClient_GetAsync(request);
        }
        
        public ViewApi.CEIP_GetResponse1 CEIP_Get(ViewApi.CEIP_GetRequest request) {
            return base.Channel.CEIP_Get(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.CEIP_GetResponse1> CEIP_GetAsync(ViewApi.CEIP_GetRequest request) {
            return base.Channel.CEIP_GetAsync(request);
        }
        
        public ViewApi.CEIP_UpdateResponse1 CEIP_Update(ViewApi.CEIP_UpdateRequest request) {
            return base.Channel.CEIP_Update(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.CEIP_UpdateResponse1> CEIP_UpdateAsync(ViewApi.CEIP_UpdateRequest request) {
            return base.Channel.CEIP_UpdateAsync(request);
        }
        
        public ViewApi.CEIP_SetLoginTypeResponse1 CEIP_SetLoginType(ViewApi.CEIP_SetLoginTypeRequest request) {
            return base.Channel.CEIP_SetLoginType(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.CEIP_SetLoginTypeResponse1> CEIP_SetLoginTypeAsync(ViewApi.CEIP_SetLoginTypeRequest request) {
            return base.Channel.CEIP_SetLoginTypeAsync(request);
        }
        
        public ViewApi.CertificateSSOConnector_CreateResponse1 CertificateSSOConnector_Create(ViewApi.CertificateSSOConnector_CreateRequest request) {
            return base.Channel.CertificateSSOConnector_Create(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.CertificateSSOConnector_CreateResponse1> CertificateSSOConnector_CreateAsync(ViewApi.CertificateSSOConnector_CreateRequest request) {
            return base.Channel.CertificateSSOConnector_CreateAsync(request);
        }
        
        public ViewApi.CertificateSSOConnector_GetResponse1 CertificateSSOConnector_Get(ViewApi.CertificateSSOConnector_GetRequest request) {
            return base.Channel.CertificateSSOConnector_Get(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.CertificateSSOConnector_GetResponse1> CertificateSSOConnector_GetAsync(ViewApi.CertificateSSOConnector_GetRequest request) {
            return base.Channel.CertificateSSOConnector_GetAsync(request);
        }
        
        public ViewApi.CertificateSSOConnector_UpdateResponse1 CertificateSSOConnector_Update(ViewApi.CertificateSSOConnector_UpdateRequest request) {
            return base.Channel.CertificateSSOConnector_Update(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.CertificateSSOConnector_UpdateResponse1> CertificateSSOConnector_UpdateAsync(ViewApi.CertificateSSOConnector_UpdateRequest request) {
            return base.Channel.CertificateSSOConnector_UpdateAsync(request);
        }
        
        public ViewApi.CertificateSSOConnector_DeleteResponse1 CertificateSSOConnector_Delete(ViewApi.CertificateSSOConnector_DeleteRequest request) {
            return base.Channel.CertificateSSOConnector_Delete(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.CertificateSSOConnector_DeleteResponse1> CertificateSSOConnector_DeleteAsync(ViewApi.CertificateSSOConnector_DeleteRequest request) {
            return base.Channel.CertificateSSOConnector_DeleteAsync(request);
        }
        
        public ViewApi.CertificateSSOConnector_ListResponse CertificateSSOConnector_List(ViewApi.CertificateSSOConnector_ListRequest request) {
            return base.Channel.CertificateSSOConnector_List(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.CertificateSSOConnector_ListResponse> CertificateSSOConnector_ListAsync(ViewApi.CertificateSSOConnector_ListRequest request) {
            return base.Channel.CertificateSSOConnector_ListAsync(request);
        }
        
        public ViewApi.CertificateSSOEnrollmentServer_GetResponse1 CertificateSSOEnrollmentServer_Get(ViewApi.CertificateSSOEnrollmentServer_GetRequest request) {
            return base.Channel.CertificateSSOEnrollmentServer_Get(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.CertificateSSOEnrollmentServer_GetResponse1> CertificateSSOEnrollmentServer_GetAsync(ViewApi.CertificateSSOEnrollmentServer_GetRequest request) {
            return base.Channel.CertificateSSOEnrollmentServer_GetAsync(request);
        }
        
        public ViewApi.CertificateSSOEnrollmentServer_ListResponse CertificateSSOEnrollmentServer_List(ViewApi.CertificateSSOEnrollmentServer_ListRequest request) {
            return base.Channel.CertificateSSOEnrollmentServer_List(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.CertificateSSOEnrollmentServer_ListResponse> CertificateSSOEnrollmentServer_ListAsync(ViewApi.CertificateSSOEnrollmentServer_ListRequest request) {
            return base.Channel.CertificateSSOEnrollmentServer_ListAsync(request);
        }
        
        public ViewApi.ConnectionServer_GetResponse1 ConnectionServer_Get(ViewApi.ConnectionServer_GetRequest request) {
            return base.Channel.ConnectionServer_Get(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.ConnectionServer_GetResponse1> ConnectionServer_GetAsync(ViewApi.ConnectionServer_GetRequest request) {
            return base.Channel.ConnectionServer_GetAsync(request);
        }
        
        public ViewApi.ConnectionServer_UpdateResponse1 ConnectionServer_Update(ViewApi.ConnectionServer_UpdateRequest request) {
            return base.Channel.ConnectionServer_Update(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.ConnectionServer_UpdateResponse1> ConnectionServer_UpdateAsync(ViewApi.ConnectionServer_UpdateRequest request) {
            return base.Channel.ConnectionServer_UpdateAsync(request);
        }
        
        public ViewApi.ConnectionServer_ListResponse ConnectionServer_List(ViewApi.ConnectionServer_ListRequest request) {
            return base.Channel.ConnectionServer_List(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.ConnectionServer_ListResponse> ConnectionServer_ListAsync(ViewApi.ConnectionServer_ListRequest request) {
            return base.Channel.ConnectionServer_ListAsync(request);
        }
        
        public ViewApi.ConnectionServer_GetKnownDomainsResponse ConnectionServer_GetKnownDomains(ViewApi.ConnectionServer_GetKnownDomainsRequest request) {
            return base.Channel.ConnectionServer_GetKnownDomains(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.ConnectionServer_GetKnownDomainsResponse> ConnectionServer_GetKnownDomainsAsync(ViewApi.ConnectionServer_GetKnownDomainsRequest request) {
            return base.Channel.ConnectionServer_GetKnownDomainsAsync(request);
        }
        
        public ViewApi.DiagOperation_SendResponse1 DiagOperation_Send(ViewApi.DiagOperation_SendRequest request) {
            return base.Channel.DiagOperation_Send(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.DiagOperation_SendResponse1> DiagOperation_SendAsync(ViewApi.DiagOperation_SendRequest request) {
            return base.Channel.DiagOperation_SendAsync(request);
        }
        
        public ViewApi.EventDatabase_GetResponse1 EventDatabase_Get(ViewApi.EventDatabase_GetRequest request) {
            return base.Channel.EventDatabase_Get(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.EventDatabase_GetResponse1> EventDatabase_GetAsync(ViewApi.EventDatabase_GetRequest request) {
            return base.Channel.EventDatabase_GetAsync(request);
        }
        
        public ViewApi.EventDatabase_UpdateResponse1 EventDatabase_Update(ViewApi.EventDatabase_UpdateRequest request) {
            return base.Channel.EventDatabase_Update(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.EventDatabase_UpdateResponse1> EventDatabase_UpdateAsync(ViewApi.EventDatabase_UpdateRequest request) {
            return base.Channel.EventDatabase_UpdateAsync(request);
        }
        
        public ViewApi.EventDatabase_ClearResponse1 EventDatabase_Clear(ViewApi.EventDatabase_ClearRequest request) {
            return base.Channel.EventDatabase_Clear(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.EventDatabase_ClearResponse1> EventDatabase_ClearAsync(ViewApi.EventDatabase_ClearRequest request) {
            return base.Channel.EventDatabase_ClearAsync(request);
        }
        
        public ViewApi.GlobalSettings_GetPreLogonSettingsResponse1 GlobalSettings_GetPreLogonSettings(ViewApi.GlobalSettings_GetPreLogonSettingsRequest request) {
            return base.Channel.GlobalSettings_GetPreLogonSettings(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.GlobalSettings_GetPreLogonSettingsResponse1> GlobalSettings_GetPreLogonSettingsAsync(ViewApi.GlobalSettings_GetPreLogonSettingsRequest request) {
            return base.Channel.GlobalSettings_GetPreLogonSettingsAsync(request);
        }
        
        public ViewApi.GlobalSettings_GetFeatureSettingsResponse1 GlobalSettings_GetFeatureSettings(ViewApi.GlobalSettings_GetFeatureSettingsRequest request) {
            return base.Channel.GlobalSettings_GetFeatureSettings(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.GlobalSettings_GetFeatureSettingsResponse1> GlobalSettings_GetFeatureSettingsAsync(ViewApi.GlobalSettings_GetFeatureSettingsRequest request) {
            return base.Channel.GlobalSettings_GetFeatureSettingsAsync(request);
        }
        
        public ViewApi.GlobalSettings_GetResponse1 GlobalSettings_Get(ViewApi.GlobalSettings_GetRequest request) {
            return base.Channel.GlobalSettings_Get(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.GlobalSettings_GetResponse1> GlobalSettings_GetAsync(ViewApi.GlobalSettings_GetRequest request) {
            return base.Channel.GlobalSettings_GetAsync(request);
        }
        
        public ViewApi.GlobalSettings_UpdateResponse1 GlobalSettings_Update(ViewApi.GlobalSettings_UpdateRequest request) {
            return base.Channel.GlobalSettings_Update(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.GlobalSettings_UpdateResponse1> GlobalSettings_UpdateAsync(ViewApi.GlobalSettings_UpdateRequest request) {
            return base.Channel.GlobalSettings_UpdateAsync(request);
        }
        
        public ViewApi.JwtToken_GenerateResponse1 JwtToken_Generate(ViewApi.JwtToken_GenerateRequest request) {
            return base.Channel.JwtToken_Generate(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.JwtToken_GenerateResponse1> JwtToken_GenerateAsync(ViewApi.JwtToken_GenerateRequest request) {
            return base.Channel.JwtToken_GenerateAsync(request);
        }
        
        public ViewApi.JwtToken_GetPublicKeysResponse JwtToken_GetPublicKeys(ViewApi.JwtToken_GetPublicKeysRequest request) {
            return base.Channel.JwtToken_GetPublicKeys(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.JwtToken_GetPublicKeysResponse> JwtToken_GetPublicKeysAsync(ViewApi.JwtToken_GetPublicKeysRequest request) {
            return base.Channel.JwtToken_GetPublicKeysAsync(request);
        }
        
        public ViewApi.License_GetResponse1 License_Get(ViewApi.License_GetRequest request) {
            return base.Channel.License_Get(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.License_GetResponse1> License_GetAsync(ViewApi.License_GetRequest request) {
            return base.Channel.License_GetAsync(request);
        }
        
        public ViewApi.License_SetResponse1 License_Set(ViewApi.License_SetRequest request) {
            return base.Channel.License_Set(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.License_SetResponse1> License_SetAsync(ViewApi.License_SetRequest request) {
            return base.Channel.License_SetAsync(request);
        }
        
        public ViewApi.NetworkProxyConfiguration_GetResponse1 NetworkProxyConfiguration_Get(ViewApi.NetworkProxyConfiguration_GetRequest request) {
            return base.Channel.NetworkProxyConfiguration_Get(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.NetworkProxyConfiguration_GetResponse1> NetworkProxyConfiguration_GetAsync(ViewApi.NetworkProxyConfiguration_GetRequest request) {
            return base.Channel.NetworkProxyConfiguration_GetAsync(request);
        }
        
        public ViewApi.NetworkProxyConfiguration_UpdateResponse1 NetworkProxyConfiguration_Update(ViewApi.NetworkProxyConfiguration_UpdateRequest request) {
            return base.Channel.NetworkProxyConfiguration_Update(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.NetworkProxyConfiguration_UpdateResponse1> NetworkProxyConfiguration_UpdateAsync(ViewApi.NetworkProxyConfiguration_UpdateRequest request) {
            return base.Channel.NetworkProxyConfiguration_UpdateAsync(request);
        }
        
        public ViewApi.RADIUSAuthenticator_CreateResponse1 RADIUSAuthenticator_Create(ViewApi.RADIUSAuthenticator_CreateRequest request) {
            return base.Channel.RADIUSAuthenticator_Create(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.RADIUSAuthenticator_CreateResponse1> RADIUSAuthenticator_CreateAsync(ViewApi.RADIUSAuthenticator_CreateRequest request) {
            return base.Channel.RADIUSAuthenticator_CreateAsync(request);
        }
        
        public ViewApi.RADIUSAuthenticator_GetResponse1 RADIUSAuthenticator_Get(ViewApi.RADIUSAuthenticator_GetRequest request) {
            return base.Channel.RADIUSAuthenticator_Get(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.RADIUSAuthenticator_GetResponse1> RADIUSAuthenticator_GetAsync(ViewApi.RADIUSAuthenticator_GetRequest request) {
            return base.Channel.RADIUSAuthenticator_GetAsync(request);
        }
        
        public ViewApi.RADIUSAuthenticator_UpdateResponse1 RADIUSAuthenticator_Update(ViewApi.RADIUSAuthenticator_UpdateRequest request) {
            return base.Channel.RADIUSAuthenticator_Update(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.RADIUSAuthenticator_UpdateResponse1> RADIUSAuthenticator_UpdateAsync(ViewApi.RADIUSAuthenticator_UpdateRequest request) {
            return base.Channel.RADIUSAuthenticator_UpdateAsync(request);
        }
        
        public ViewApi.RADIUSAuthenticator_DeleteResponse1 RADIUSAuthenticator_Delete(ViewApi.RADIUSAuthenticator_DeleteRequest request) {
            return base.Channel.RADIUSAuthenticator_Delete(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.RADIUSAuthenticator_DeleteResponse1> RADIUSAuthenticator_DeleteAsync(ViewApi.RADIUSAuthenticator_DeleteRequest request) {
            return base.Channel.RADIUSAuthenticator_DeleteAsync(request);
        }
        
        public ViewApi.RADIUSAuthenticator_ListResponse RADIUSAuthenticator_List(ViewApi.RADIUSAuthenticator_ListRequest request) {
            return base.Channel.RADIUSAuthenticator_List(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.RADIUSAuthenticator_ListResponse> RADIUSAuthenticator_ListAsync(ViewApi.RADIUSAuthenticator_ListRequest request) {
            return base.Channel.RADIUSAuthenticator_ListAsync(request);
        }
        
        public ViewApi.SAMLAuthenticator_CreateResponse1 SAMLAuthenticator_Create(ViewApi.SAMLAuthenticator_CreateRequest request) {
            return base.Channel.SAMLAuthenticator_Create(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.SAMLAuthenticator_CreateResponse1> SAMLAuthenticator_CreateAsync(ViewApi.SAMLAuthenticator_CreateRequest request) {
            return base.Channel.SAMLAuthenticator_CreateAsync(request);
        }
        
        public ViewApi.SAMLAuthenticator_GetResponse1 SAMLAuthenticator_Get(ViewApi.SAMLAuthenticator_GetRequest request) {
            return base.Channel.SAMLAuthenticator_Get(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.SAMLAuthenticator_GetResponse1> SAMLAuthenticator_GetAsync(ViewApi.SAMLAuthenticator_GetRequest request) {
            return base.Channel.SAMLAuthenticator_GetAsync(request);
        }
        
        public ViewApi.SAMLAuthenticator_UpdateResponse1 SAMLAuthenticator_Update(ViewApi.SAMLAuthenticator_UpdateRequest request) {
            return base.Channel.SAMLAuthenticator_Update(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.SAMLAuthenticator_UpdateResponse1> SAMLAuthenticator_UpdateAsync(ViewApi.SAMLAuthenticator_UpdateRequest request) {
            return base.Channel.SAMLAuthenticator_UpdateAsync(request);
        }
        
        public ViewApi.SAMLAuthenticator_DeleteResponse1 SAMLAuthenticator_Delete(ViewApi.SAMLAuthenticator_DeleteRequest request) {
            return base.Channel.SAMLAuthenticator_Delete(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.SAMLAuthenticator_DeleteResponse1> SAMLAuthenticator_DeleteAsync(ViewApi.SAMLAuthenticator_DeleteRequest request) {
            return base.Channel.SAMLAuthenticator_DeleteAsync(request);
        }
        
        public ViewApi.SAMLAuthenticator_ListResponse SAMLAuthenticator_List(ViewApi.SAMLAuthenticator_ListRequest request) {
            return base.Channel.SAMLAuthenticator_List(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.SAMLAuthenticator_ListResponse> SAMLAuthenticator_ListAsync(ViewApi.SAMLAuthenticator_ListRequest request) {
            return base.Channel.SAMLAuthenticator_ListAsync(request);
        }
        
        public ViewApi.SecurityServer_GetResponse1 SecurityServer_Get(ViewApi.SecurityServer_GetRequest request) {
            return base.Channel.SecurityServer_Get(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.SecurityServer_GetResponse1> SecurityServer_GetAsync(ViewApi.SecurityServer_GetRequest request) {
            return base.Channel.SecurityServer_GetAsync(request);
        }
        
        public ViewApi.SecurityServer_UpdateResponse1 SecurityServer_Update(ViewApi.SecurityServer_UpdateRequest request) {
            return base.Channel.SecurityServer_Update(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.SecurityServer_UpdateResponse1> SecurityServer_UpdateAsync(ViewApi.SecurityServer_UpdateRequest request) {
            return base.Channel.SecurityServer_UpdateAsync(request);
        }
        
        public ViewApi.SecurityServer_ListResponse SecurityServer_List(ViewApi.SecurityServer_ListRequest request) {
            return base.Channel.SecurityServer_List(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.SecurityServer_ListResponse> SecurityServer_ListAsync(ViewApi.SecurityServer_ListRequest request) {
            return base.Channel.SecurityServer_ListAsync(request);
        }
        
        public ViewApi.Syslog_UpdateResponse1 Syslog_Update(ViewApi.Syslog_UpdateRequest request) {
            return base.Channel.Syslog_Update(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.Syslog_UpdateResponse1> Syslog_UpdateAsync(ViewApi.Syslog_UpdateRequest request) {
            return base.Channel.Syslog_UpdateAsync(request);
        }
        
        public ViewApi.Syslog_GetResponse1 Syslog_Get(ViewApi.Syslog_GetRequest request) {
            return base.Channel.Syslog_Get(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.Syslog_GetResponse1> Syslog_GetAsync(ViewApi.Syslog_GetRequest request) {
            return base.Channel.Syslog_GetAsync(request);
        }
        
        public ViewApi.URLRedirection_CreateResponse1 URLRedirection_Create(ViewApi.URLRedirection_CreateRequest request) {
            return base.Channel.URLRedirection_Create(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.URLRedirection_CreateResponse1> URLRedirection_CreateAsync(ViewApi.URLRedirection_CreateRequest request) {
            return base.Channel.URLRedirection_CreateAsync(request);
        }
        
        public ViewApi.URLRedirection_GetResponse1 URLRedirection_Get(ViewApi.URLRedirection_GetRequest request) {
            return base.Channel.URLRedirection_Get(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.URLRedirection_GetResponse1> URLRedirection_GetAsync(ViewApi.URLRedirection_GetRequest request) {
            return base.Channel.URLRedirection_GetAsync(request);
        }
        
        public ViewApi.URLRedirection_UpdateResponse1 URLRedirection_Update(ViewApi.URLRedirection_UpdateRequest request) {
            return base.Channel.URLRedirection_Update(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.URLRedirection_UpdateResponse1> URLRedirection_UpdateAsync(ViewApi.URLRedirection_UpdateRequest request) {
            return base.Channel.URLRedirection_UpdateAsync(request);
        }
        
        public ViewApi.URLRedirection_DeleteResponse1 URLRedirection_Delete(ViewApi.URLRedirection_DeleteRequest request) {
            return base.Channel.URLRedirection_Delete(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.URLRedirection_DeleteResponse1> URLRedirection_DeleteAsync(ViewApi.URLRedirection_DeleteRequest request) {
            return base.Channel.URLRedirection_DeleteAsync(request);
        }
        
        public ViewApi.URLRedirection_ListResponse URLRedirection_List(ViewApi.URLRedirection_ListRequest request) {
            return base.Channel.URLRedirection_List(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.URLRedirection_ListResponse> URLRedirection_ListAsync(ViewApi.URLRedirection_ListRequest request) {
            return base.Channel.URLRedirection_ListAsync(request);
        }
        
        public ViewApi.VirtualCenter_CreateResponse1 VirtualCenter_Create(ViewApi.VirtualCenter_CreateRequest request) {
            return base.Channel.VirtualCenter_Create(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.VirtualCenter_CreateResponse1> VirtualCenter_CreateAsync(ViewApi.VirtualCenter_CreateRequest request) {
            return base.Channel.VirtualCenter_CreateAsync(request);
        }
        
        public ViewApi.VirtualCenter_GetResponse1 VirtualCenter_Get(ViewApi.VirtualCenter_GetRequest request) {
            return base.Channel.VirtualCenter_Get(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.VirtualCenter_GetResponse1> VirtualCenter_GetAsync(ViewApi.VirtualCenter_GetRequest request) {
            return base.Channel.VirtualCenter_GetAsync(request);
        }
        
        public ViewApi.VirtualCenter_ListResponse VirtualCenter_List(ViewApi.VirtualCenter_ListRequest request) {
            return base.Channel.VirtualCenter_List(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.VirtualCenter_ListResponse> VirtualCenter_ListAsync(ViewApi.VirtualCenter_ListRequest request) {
            return base.Channel.VirtualCenter_ListAsync(request);
        }
        
        public ViewApi.VirtualCenter_UpdateResponse1 VirtualCenter_Update(ViewApi.VirtualCenter_UpdateRequest request) {
            return base.Channel.VirtualCenter_Update(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.VirtualCenter_UpdateResponse1> VirtualCenter_UpdateAsync(ViewApi.VirtualCenter_UpdateRequest request) {
            return base.Channel.VirtualCenter_UpdateAsync(request);
        }
        
        public ViewApi.VirtualCenter_DeleteResponse1 VirtualCenter_Delete(ViewApi.VirtualCenter_DeleteRequest request) {
            return base.Channel.VirtualCenter_Delete(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.VirtualCenter_DeleteResponse1> VirtualCenter_DeleteAsync(ViewApi.VirtualCenter_DeleteRequest request) {
            return base.Channel.VirtualCenter_DeleteAsync(request);
        }
        
        public ViewApi.QueryService_GetCountResponse1 QueryService_GetCount(ViewApi.QueryService_GetCountRequest request) {
            return base.Channel.QueryService_GetCount(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.QueryService_GetCountResponse1> QueryService_GetCountAsync(ViewApi.QueryService_GetCountRequest request) {
            return base.Channel.QueryService_GetCountAsync(request);
        }
        
        public ViewApi.QueryService_QueryResponse1 QueryService_Query(ViewApi.QueryService_QueryRequest request) {
            return base.Channel.QueryService_Query(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.QueryService_QueryResponse1> QueryService_QueryAsync(ViewApi.QueryService_QueryRequest request) {
            return base.Channel.QueryService_QueryAsync(request);
        }
        
        public ViewApi.QueryService_CreateResponse1 QueryService_Create(ViewApi.QueryService_CreateRequest request) {
            return base.Channel.QueryService_Create(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.QueryService_CreateResponse1> QueryService_CreateAsync(ViewApi.QueryService_CreateRequest request) {
            return base.Channel.QueryService_CreateAsync(request);
        }
        
        public ViewApi.QueryService_GetNextResponse1 QueryService_GetNext(ViewApi.QueryService_GetNextRequest request) {
            return base.Channel.QueryService_GetNext(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.QueryService_GetNextResponse1> QueryService_GetNextAsync(ViewApi.QueryService_GetNextRequest request) {
            return base.Channel.QueryService_GetNextAsync(request);
        }
        
        public ViewApi.QueryService_DeleteResponse1 QueryService_Delete(ViewApi.QueryService_DeleteRequest request) {
            return base.Channel.QueryService_Delete(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.QueryService_DeleteResponse1> QueryService_DeleteAsync(ViewApi.QueryService_DeleteRequest request) {
            return base.Channel.QueryService_DeleteAsync(request);
        }
        
        public ViewApi.QueryService_DeleteAllResponse1 QueryService_DeleteAll(ViewApi.QueryService_DeleteAllRequest request) {
            return base.Channel.QueryService_DeleteAll(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.QueryService_DeleteAllResponse1> QueryService_DeleteAllAsync(ViewApi.QueryService_DeleteAllRequest request) {
            return base.Channel.QueryService_DeleteAllAsync(request);
        }
        
        public ViewApi.Application_CreateResponse1 Application_Create(ViewApi.Application_CreateRequest request) {
            return base.Channel.Application_Create(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.Application_CreateResponse1> Application_CreateAsync(ViewApi.Application_CreateRequest request) {
            return base.Channel.Application_CreateAsync(request);
        }
        
        public ViewApi.Application_GetResponse1 Application_Get(ViewApi.Application_GetRequest request) {
            return base.Channel.Application_Get(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.Application_GetResponse1> Application_GetAsync(ViewApi.Application_GetRequest request) {
            return base.Channel.Application_GetAsync(request);
        }
        
        public ViewApi.Application_UpdateResponse1 Application_Update(ViewApi.Application_UpdateRequest request) {
            return base.Channel.Application_Update(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.Application_UpdateResponse1> Application_UpdateAsync(ViewApi.Application_UpdateRequest request) {
            return base.Channel.Application_UpdateAsync(request);
        }
        
        public ViewApi.Application_DeleteResponse1 Application_Delete(ViewApi.Application_DeleteRequest request) {
            return base.Channel.Application_Delete(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.Application_DeleteResponse1> Application_DeleteAsync(ViewApi.Application_DeleteRequest request) {
            return base.Channel.Application_DeleteAsync(request);
        }
        
        public ViewApi.Application_GetSummaryViewResponse1 Application_GetSummaryView(ViewApi.Application_GetSummaryViewRequest request) {
            return base.Channel.Application_GetSummaryView(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.Application_GetSummaryViewResponse1> Application_GetSummaryViewAsync(ViewApi.Application_GetSummaryViewRequest request) {
            return base.Channel.Application_GetSummaryViewAsync(request);
        }
        
        public ViewApi.Application_GetSummaryViewsResponse Application_GetSummaryViews(ViewApi.Application_GetSummaryViewsRequest request) {
            return base.Channel.Application_GetSummaryViews(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.Application_GetSummaryViewsResponse> Application_GetSummaryViewsAsync(ViewApi.Application_GetSummaryViewsRequest request) {
            return base.Channel.Application_GetSummaryViewsAsync(request);
        }
        
        public ViewApi.ApplicationIcon_GetResponse1 ApplicationIcon_Get(ViewApi.ApplicationIcon_GetRequest request) {
            return base.Channel.ApplicationIcon_Get(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.ApplicationIcon_GetResponse1> ApplicationIcon_GetAsync(ViewApi.ApplicationIcon_GetRequest request) {
            return base.Channel.ApplicationIcon_GetAsync(request);
        }
        
        public ViewApi.ApplicationIcon_GetInfosResponse ApplicationIcon_GetInfos(ViewApi.ApplicationIcon_GetInfosRequest request) {
            return base.Channel.ApplicationIcon_GetInfos(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.ApplicationIcon_GetInfosResponse> ApplicationIcon_GetInfosAsync(ViewApi.ApplicationIcon_GetInfosRequest request) {
            return base.Channel.ApplicationIcon_GetInfosAsync(request);
        }
        
        public ViewApi.ApplicationIcon_GetByApplicationsResponse ApplicationIcon_GetByApplications(ViewApi.ApplicationIcon_GetByApplicationsRequest request) {
            return base.Channel.ApplicationIcon_GetByApplications(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.ApplicationIcon_GetByApplicationsResponse> ApplicationIcon_GetByApplicationsAsync(ViewApi.ApplicationIcon_GetByApplicationsRequest request) {
            return base.Channel.ApplicationIcon_GetByApplicationsAsync(request);
        }
        
        public ViewApi.ApplicationIcon_GetSummaryViewByApplicationsResponse ApplicationIcon_GetSummaryViewByApplications(ViewApi.ApplicationIcon_GetSummaryViewByApplicationsRequest request) {
            return base.Channel.ApplicationIcon_GetSummaryViewByApplications(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.ApplicationIcon_GetSummaryViewByApplicationsResponse> ApplicationIcon_GetSummaryViewByApplicationsAsync(ViewApi.ApplicationIcon_GetSummaryViewByApplicationsRequest request) {
            return base.Channel.ApplicationIcon_GetSummaryViewByApplicationsAsync(request);
        }
        
        public ViewApi.ApplicationIcon_CreateAndAssociateResponse1 ApplicationIcon_CreateAndAssociate(ViewApi.ApplicationIcon_CreateAndAssociateRequest request) {
            return base.Channel.ApplicationIcon_CreateAndAssociate(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.ApplicationIcon_CreateAndAssociateResponse1> ApplicationIcon_CreateAndAssociateAsync(ViewApi.ApplicationIcon_CreateAndAssociateRequest request) {
            return base.Channel.ApplicationIcon_CreateAndAssociateAsync(request);
        }
        
        public ViewApi.ApplicationIcon_UpdateAssociationsResponse1 ApplicationIcon_UpdateAssociations(ViewApi.ApplicationIcon_UpdateAssociationsRequest request) {
            return base.Channel.ApplicationIcon_UpdateAssociations(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.ApplicationIcon_UpdateAssociationsResponse1> ApplicationIcon_UpdateAssociationsAsync(ViewApi.ApplicationIcon_UpdateAssociationsRequest request) {
            return base.Channel.ApplicationIcon_UpdateAssociationsAsync(request);
        }
        
        public ViewApi.ApplicationIcon_RemoveAssociationsResponse1 ApplicationIcon_RemoveAssociations(ViewApi.ApplicationIcon_RemoveAssociationsRequest request) {
            return base.Channel.ApplicationIcon_RemoveAssociations(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.ApplicationIcon_RemoveAssociationsResponse1> ApplicationIcon_RemoveAssociationsAsync(ViewApi.ApplicationIcon_RemoveAssociationsRequest request) {
            return base.Channel.ApplicationIcon_RemoveAssociationsAsync(request);
        }
        
        public ViewApi.Desktop_CreateResponse1 Desktop_Create(ViewApi.Desktop_CreateRequest request) {
            return base.Channel.Desktop_Create(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.Desktop_CreateResponse1> Desktop_CreateAsync(ViewApi.Desktop_CreateRequest request) {
            return base.Channel.Desktop_CreateAsync(request);
        }
        
        public ViewApi.Desktop_GetSummaryViewResponse1 Desktop_GetSummaryView(ViewApi.Desktop_GetSummaryViewRequest request) {
            return base.Channel.Desktop_GetSummaryView(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.Desktop_GetSummaryViewResponse1> Desktop_GetSummaryViewAsync(ViewApi.Desktop_GetSummaryViewRequest request) {
            return base.Channel.Desktop_GetSummaryViewAsync(request);
        }
        
        public ViewApi.Desktop_GetSummaryViewsResponse Desktop_GetSummaryViews(ViewApi.Desktop_GetSummaryViewsRequest request) {
            return base.Channel.Desktop_GetSummaryViews(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.Desktop_GetSummaryViewsResponse> Desktop_GetSummaryViewsAsync(ViewApi.Desktop_GetSummaryViewsRequest request) {
            return base.Channel.Desktop_GetSummaryViewsAsync(request);
        }
        
        public ViewApi.Desktop_GetDetailViewResponse1 Desktop_GetDetailView(ViewApi.Desktop_GetDetailViewRequest request) {
            return base.Channel.Desktop_GetDetailView(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.Desktop_GetDetailViewResponse1> Desktop_GetDetailViewAsync(ViewApi.Desktop_GetDetailViewRequest request) {
            return base.Channel.Desktop_GetDetailViewAsync(request);
        }
        
        public ViewApi.Desktop_GetResponse1 Desktop_Get(ViewApi.Desktop_GetRequest request) {
            return base.Channel.Desktop_Get(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.Desktop_GetResponse1> Desktop_GetAsync(ViewApi.Desktop_GetRequest request) {
            return base.Channel.Desktop_GetAsync(request);
        }
        
        public ViewApi.Desktop_UpdateResponse1 Desktop_Update(ViewApi.Desktop_UpdateRequest request) {
            return base.Channel.Desktop_Update(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.Desktop_UpdateResponse1> Desktop_UpdateAsync(ViewApi.Desktop_UpdateRequest request) {
            return base.Channel.Desktop_UpdateAsync(request);
        }
        
        public ViewApi.Desktop_DeleteResponse1 Desktop_Delete(ViewApi.Desktop_DeleteRequest request) {
            return base.Channel.Desktop_Delete(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.Desktop_DeleteResponse1> Desktop_DeleteAsync(ViewApi.Desktop_DeleteRequest request) {
            return base.Channel.Desktop_DeleteAsync(request);
        }
        
        public ViewApi.Desktop_AddMachineToManualDesktopResponse1 Desktop_AddMachineToManualDesktop(ViewApi.Desktop_AddMachineToManualDesktopRequest request) {
            return base.Channel.Desktop_AddMachineToManualDesktop(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.Desktop_AddMachineToManualDesktopResponse1> Desktop_AddMachineToManualDesktopAsync(ViewApi.Desktop_AddMachineToManualDesktopRequest request) {
            return base.Channel.Desktop_AddMachineToManualDesktopAsync(request);
        }
        
        public ViewApi.Desktop_AddMachinesToManualDesktopResponse1 Desktop_AddMachinesToManualDesktop(ViewApi.Desktop_AddMachinesToManualDesktopRequest request) {
            return base.Channel.Desktop_AddMachinesToManualDesktop(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.Desktop_AddMachinesToManualDesktopResponse1> Desktop_AddMachinesToManualDesktopAsync(ViewApi.Desktop_AddMachinesToManualDesktopRequest request) {
            return base.Channel.Desktop_AddMachinesToManualDesktopAsync(request);
        }
        
        public ViewApi.Desktop_RemoveMachineFromManualDesktopResponse1 Desktop_RemoveMachineFromManualDesktop(ViewApi.Desktop_RemoveMachineFromManualDesktopRequest request) {
            return base.Channel.Desktop_RemoveMachineFromManualDesktop(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.Desktop_RemoveMachineFromManualDesktopResponse1> Desktop_RemoveMachineFromManualDesktopAsync(ViewApi.Desktop_RemoveMachineFromManualDesktopRequest request) {
            return base.Channel.Desktop_RemoveMachineFromManualDesktopAsync(request);
        }
        
        public ViewApi.Desktop_RemoveMachinesFromManualDesktopResponse1 Desktop_RemoveMachinesFromManualDesktop(ViewApi.Desktop_RemoveMachinesFromManualDesktopRequest request) {
            return base.Channel.Desktop_RemoveMachinesFromManualDesktop(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.Desktop_RemoveMachinesFromManualDesktopResponse1> Desktop_RemoveMachinesFromManualDesktopAsync(ViewApi.Desktop_RemoveMachinesFromManualDesktopRequest request) {
            return base.Channel.Desktop_RemoveMachinesFromManualDesktopAsync(request);
        }
        
        public ViewApi.Desktop_AddMachineToSpecifiedNamingDesktopResponse1 Desktop_AddMachineToSpecifiedNamingDesktop(ViewApi.Desktop_AddMachineToSpecifiedNamingDesktopRequest request) {
            return base.Channel.Desktop_AddMachineToSpecifiedNamingDesktop(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.Desktop_AddMachineToSpecifiedNamingDesktopResponse1> Desktop_AddMachineToSpecifiedNamingDesktopAsync(ViewApi.Desktop_AddMachineToSpecifiedNamingDesktopRequest request) {
            return base.Channel.Desktop_AddMachineToSpecifiedNamingDesktopAsync(request);
        }
        
        public ViewApi.Desktop_AddMachinesToSpecifiedNamingDesktopResponse1 Desktop_AddMachinesToSpecifiedNamingDesktop(ViewApi.Desktop_AddMachinesToSpecifiedNamingDesktopRequest request) {
            return base.Channel.Desktop_AddMachinesToSpecifiedNamingDesktop(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.Desktop_AddMachinesToSpecifiedNamingDesktopResponse1> Desktop_AddMachinesToSpecifiedNamingDesktopAsync(ViewApi.Desktop_AddMachinesToSpecifiedNamingDesktopRequest request) {
            return base.Channel.Desktop_AddMachinesToSpecifiedNamingDesktopAsync(request);
        }
        
        public ViewApi.Desktop_RefreshResponse1 Desktop_Refresh(ViewApi.Desktop_RefreshRequest request) {
            return base.Channel.Desktop_Refresh(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.Desktop_RefreshResponse1> Desktop_RefreshAsync(ViewApi.Desktop_RefreshRequest request) {
            return base.Channel.Desktop_RefreshAsync(request);
        }
        
        public ViewApi.Desktop_RebalanceResponse1 Desktop_Rebalance(ViewApi.Desktop_RebalanceRequest request) {
            return base.Channel.Desktop_Rebalance(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.Desktop_RebalanceResponse1> Desktop_RebalanceAsync(ViewApi.Desktop_RebalanceRequest request) {
            return base.Channel.Desktop_RebalanceAsync(request);
        }
        
        public ViewApi.Desktop_RecomposeResponse1 Desktop_Recompose(ViewApi.Desktop_RecomposeRequest request) {
            return base.Channel.Desktop_Recompose(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.Desktop_RecomposeResponse1> Desktop_RecomposeAsync(ViewApi.Desktop_RecomposeRequest request) {
            return base.Channel.Desktop_RecomposeAsync(request);
        }
        
        public ViewApi.Desktop_SchedulePushImageResponse1 Desktop_SchedulePushImage(ViewApi.Desktop_SchedulePushImageRequest request) {
            return base.Channel.Desktop_SchedulePushImage(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.Desktop_SchedulePushImageResponse1> Desktop_SchedulePushImageAsync(ViewApi.Desktop_SchedulePushImageRequest request) {
            return base.Channel.Desktop_SchedulePushImageAsync(request);
        }
        
        public ViewApi.Desktop_CancelScheduledPushImageResponse1 Desktop_CancelScheduledPushImage(ViewApi.Desktop_CancelScheduledPushImageRequest request) {
            return base.Channel.Desktop_CancelScheduledPushImage(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.Desktop_CancelScheduledPushImageResponse1> Desktop_CancelScheduledPushImageAsync(ViewApi.Desktop_CancelScheduledPushImageRequest request) {
            return base.Channel.Desktop_CancelScheduledPushImageAsync(request);
        }
        
        public ViewApi.Desktop_ValidateVmNamesInfoResponse Desktop_ValidateVmNamesInfo(ViewApi.Desktop_ValidateVmNamesInfoRequest request) {
            return base.Channel.Desktop_ValidateVmNamesInfo(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.Desktop_ValidateVmNamesInfoResponse> Desktop_ValidateVmNamesInfoAsync(ViewApi.Desktop_ValidateVmNamesInfoRequest request) {
            return base.Channel.Desktop_ValidateVmNamesInfoAsync(request);
        }
        
        public ViewApi.Desktop_GetByNamingPatternResponse1 Desktop_GetByNamingPattern(ViewApi.Desktop_GetByNamingPatternRequest request) {
            return base.Channel.Desktop_GetByNamingPattern(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.Desktop_GetByNamingPatternResponse1> Desktop_GetByNamingPatternAsync(ViewApi.Desktop_GetByNamingPatternRequest request) {
            return base.Channel.Desktop_GetByNamingPatternAsync(request);
        }
        
        public ViewApi.Farm_CreateResponse1 Farm_Create(ViewApi.Farm_CreateRequest request) {
            return base.Channel.Farm_Create(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.Farm_CreateResponse1> Farm_CreateAsync(ViewApi.Farm_CreateRequest request) {
            return base.Channel.Farm_CreateAsync(request);
        }
        
        public ViewApi.Farm_GetResponse1 Farm_Get(ViewApi.Farm_GetRequest request) {
            return base.Channel.Farm_Get(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.Farm_GetResponse1> Farm_GetAsync(ViewApi.Farm_GetRequest request) {
            return base.Channel.Farm_GetAsync(request);
        }
        
        public ViewApi.Farm_GetSummaryViewResponse1 Farm_GetSummaryView(ViewApi.Farm_GetSummaryViewRequest request) {
            return base.Channel.Farm_GetSummaryView(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.Farm_GetSummaryViewResponse1> Farm_GetSummaryViewAsync(ViewApi.Farm_GetSummaryViewRequest request) {
            return base.Channel.Farm_GetSummaryViewAsync(request);
        }
        
        public ViewApi.Farm_UpdateResponse1 Farm_Update(ViewApi.Farm_UpdateRequest request) {
            return base.Channel.Farm_Update(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.Farm_UpdateResponse1> Farm_UpdateAsync(ViewApi.Farm_UpdateRequest request) {
            return base.Channel.Farm_UpdateAsync(request);
        }
        
        public ViewApi.Farm_AddRDSServersResponse1 Farm_AddRDSServers(ViewApi.Farm_AddRDSServersRequest request) {
            return base.Channel.Farm_AddRDSServers(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.Farm_AddRDSServersResponse1> Farm_AddRDSServersAsync(ViewApi.Farm_AddRDSServersRequest request) {
            return base.Channel.Farm_AddRDSServersAsync(request);
        }
        
        public ViewApi.Farm_RemoveRDSServersResponse1 Farm_RemoveRDSServers(ViewApi.Farm_RemoveRDSServersRequest request) {
            return base.Channel.Farm_RemoveRDSServers(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.Farm_RemoveRDSServersResponse1> Farm_RemoveRDSServersAsync(ViewApi.Farm_RemoveRDSServersRequest request) {
            return base.Channel.Farm_RemoveRDSServersAsync(request);
        }
        
        public ViewApi.Farm_DeleteResponse1 Farm_Delete(ViewApi.Farm_DeleteRequest request) {
            return base.Channel.Farm_Delete(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.Farm_DeleteResponse1> Farm_DeleteAsync(ViewApi.Farm_DeleteRequest request) {
            return base.Channel.Farm_DeleteAsync(request);
        }
        
        public ViewApi.Farm_DiscoverInstalledApplicationsResponse Farm_DiscoverInstalledApplications(ViewApi.Farm_DiscoverInstalledApplicationsRequest request) {
            return base.Channel.Farm_DiscoverInstalledApplications(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.Farm_DiscoverInstalledApplicationsResponse> Farm_DiscoverInstalledApplicationsAsync(ViewApi.Farm_DiscoverInstalledApplicationsRequest request) {
            return base.Channel.Farm_DiscoverInstalledApplicationsAsync(request);
        }
        
        public ViewApi.Farm_ValidateInstalledApplicationsResponse Farm_ValidateInstalledApplications(ViewApi.Farm_ValidateInstalledApplicationsRequest request) {
            return base.Channel.Farm_ValidateInstalledApplications(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.Farm_ValidateInstalledApplicationsResponse> Farm_ValidateInstalledApplicationsAsync(ViewApi.Farm_ValidateInstalledApplicationsRequest request) {
            return base.Channel.Farm_ValidateInstalledApplicationsAsync(request);
        }
        
        public ViewApi.Farm_RecomposeResponse1 Farm_Recompose(ViewApi.Farm_RecomposeRequest request) {
            return base.Channel.Farm_Recompose(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.Farm_RecomposeResponse1> Farm_RecomposeAsync(ViewApi.Farm_RecomposeRequest request) {
            return base.Channel.Farm_RecomposeAsync(request);
        }
        
        public ViewApi.Farm_ScheduleMaintenanceResponse1 Farm_ScheduleMaintenance(ViewApi.Farm_ScheduleMaintenanceRequest request) {
            return base.Channel.Farm_ScheduleMaintenance(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.Farm_ScheduleMaintenanceResponse1> Farm_ScheduleMaintenanceAsync(ViewApi.Farm_ScheduleMaintenanceRequest request) {
            return base.Channel.Farm_ScheduleMaintenanceAsync(request);
        }
        
        public ViewApi.Farm_CancelScheduleMaintenanceResponse1 Farm_CancelScheduleMaintenance(ViewApi.Farm_CancelScheduleMaintenanceRequest request) {
            return base.Channel.Farm_CancelScheduleMaintenance(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.Farm_CancelScheduleMaintenanceResponse1> Farm_CancelScheduleMaintenanceAsync(ViewApi.Farm_CancelScheduleMaintenanceRequest request) {
            return base.Channel.Farm_CancelScheduleMaintenanceAsync(request);
        }
        
        public ViewApi.Farm_GetByNamingPatternResponse1 Farm_GetByNamingPattern(ViewApi.Farm_GetByNamingPatternRequest request) {
            return base.Channel.Farm_GetByNamingPattern(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.Farm_GetByNamingPatternResponse1> Farm_GetByNamingPatternAsync(ViewApi.Farm_GetByNamingPatternRequest request) {
            return base.Channel.Farm_GetByNamingPatternAsync(request);
        }
        
        public ViewApi.Machine_GetResponse1 Machine_Get(ViewApi.Machine_GetRequest request) {
            return base.Channel.Machine_Get(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.Machine_GetResponse1> Machine_GetAsync(ViewApi.Machine_GetRequest request) {
            return base.Channel.Machine_GetAsync(request);
        }
        
        public ViewApi.Machine_GetInfosResponse Machine_GetInfos(ViewApi.Machine_GetInfosRequest request) {
            return base.Channel.Machine_GetInfos(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.Machine_GetInfosResponse> Machine_GetInfosAsync(ViewApi.Machine_GetInfosRequest request) {
            return base.Channel.Machine_GetInfosAsync(request);
        }
        
        public ViewApi.Machine_GetSummaryViewResponse1 Machine_GetSummaryView(ViewApi.Machine_GetSummaryViewRequest request) {
            return base.Channel.Machine_GetSummaryView(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.Machine_GetSummaryViewResponse1> Machine_GetSummaryViewAsync(ViewApi.Machine_GetSummaryViewRequest request) {
            return base.Channel.Machine_GetSummaryViewAsync(request);
        }
        
        public ViewApi.Machine_GetSummaryViewsResponse Machine_GetSummaryViews(ViewApi.Machine_GetSummaryViewsRequest request) {
            return base.Channel.Machine_GetSummaryViews(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.Machine_GetSummaryViewsResponse> Machine_GetSummaryViewsAsync(ViewApi.Machine_GetSummaryViewsRequest request) {
            return base.Channel.Machine_GetSummaryViewsAsync(request);
        }
        
        public ViewApi.Machine_UpdateResponse1 Machine_Update(ViewApi.Machine_UpdateRequest request) {
            return base.Channel.Machine_Update(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.Machine_UpdateResponse1> Machine_UpdateAsync(ViewApi.Machine_UpdateRequest request) {
            return base.Channel.Machine_UpdateAsync(request);
        }
        
        public ViewApi.Machine_ResetResponse1 Machine_Reset(ViewApi.Machine_ResetRequest request) {
            return base.Channel.Machine_Reset(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.Machine_ResetResponse1> Machine_ResetAsync(ViewApi.Machine_ResetRequest request) {
            return base.Channel.Machine_ResetAsync(request);
        }
        
        public ViewApi.Machine_RestartResponse1 Machine_Restart(ViewApi.Machine_RestartRequest request) {
            return base.Channel.Machine_Restart(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.Machine_RestartResponse1> Machine_RestartAsync(ViewApi.Machine_RestartRequest request) {
            return base.Channel.Machine_RestartAsync(request);
        }
        
        public ViewApi.Machine_RebuildResponse1 Machine_Rebuild(ViewApi.Machine_RebuildRequest request) {
            return base.Channel.Machine_Rebuild(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.Machine_RebuildResponse1> Machine_RebuildAsync(ViewApi.Machine_RebuildRequest request) {
            return base.Channel.Machine_RebuildAsync(request);
        }
        
        public ViewApi.Machine_EnterMaintenanceModeResponse1 Machine_EnterMaintenanceMode(ViewApi.Machine_EnterMaintenanceModeRequest request) {
            return base.Channel.Machine_EnterMaintenanceMode(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.Machine_EnterMaintenanceModeResponse1> Machine_EnterMaintenanceModeAsync(ViewApi.Machine_EnterMaintenanceModeRequest request) {
            return base.Channel.Machine_EnterMaintenanceModeAsync(request);
        }
        
        public ViewApi.Machine_ExitMaintenanceModeResponse1 Machine_ExitMaintenanceMode(ViewApi.Machine_ExitMaintenanceModeRequest request) {
            return base.Channel.Machine_ExitMaintenanceMode(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.Machine_ExitMaintenanceModeResponse1> Machine_ExitMaintenanceModeAsync(ViewApi.Machine_ExitMaintenanceModeRequest request) {
            return base.Channel.Machine_ExitMaintenanceModeAsync(request);
        }
        
        public ViewApi.Machine_DeleteResponse1 Machine_Delete(ViewApi.Machine_DeleteRequest request) {
            return base.Channel.Machine_Delete(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.Machine_DeleteResponse1> Machine_DeleteAsync(ViewApi.Machine_DeleteRequest request) {
            return base.Channel.Machine_DeleteAsync(request);
        }
        
        public ViewApi.Machine_ResetMachinesResponse1 Machine_ResetMachines(ViewApi.Machine_ResetMachinesRequest request) {
            return base.Channel.Machine_ResetMachines(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.Machine_ResetMachinesResponse1> Machine_ResetMachinesAsync(ViewApi.Machine_ResetMachinesRequest request) {
            return base.Channel.Machine_ResetMachinesAsync(request);
        }
        
        public ViewApi.Machine_RestartMachinesResponse1 Machine_RestartMachines(ViewApi.Machine_RestartMachinesRequest request) {
            return base.Channel.Machine_RestartMachines(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.Machine_RestartMachinesResponse1> Machine_RestartMachinesAsync(ViewApi.Machine_RestartMachinesRequest request) {
            return base.Channel.Machine_RestartMachinesAsync(request);
        }
        
        public ViewApi.Machine_RebuildMachinesResponse1 Machine_RebuildMachines(ViewApi.Machine_RebuildMachinesRequest request) {
            return base.Channel.Machine_RebuildMachines(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.Machine_RebuildMachinesResponse1> Machine_RebuildMachinesAsync(ViewApi.Machine_RebuildMachinesRequest request) {
            return base.Channel.Machine_RebuildMachinesAsync(request);
        }
        
        public ViewApi.Machine_EnterMaintenanceModeMachinesResponse1 Machine_EnterMaintenanceModeMachines(ViewApi.Machine_EnterMaintenanceModeMachinesRequest request) {
            return base.Channel.Machine_EnterMaintenanceModeMachines(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.Machine_EnterMaintenanceModeMachinesResponse1> Machine_EnterMaintenanceModeMachinesAsync(ViewApi.Machine_EnterMaintenanceModeMachinesRequest request) {
            return base.Channel.Machine_EnterMaintenanceModeMachinesAsync(request);
        }
        
        public ViewApi.Machine_ExitMaintenanceModeMachinesResponse1 Machine_ExitMaintenanceModeMachines(ViewApi.Machine_ExitMaintenanceModeMachinesRequest request) {
            return base.Channel.Machine_ExitMaintenanceModeMachines(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.Machine_ExitMaintenanceModeMachinesResponse1> Machine_ExitMaintenanceModeMachinesAsync(ViewApi.Machine_ExitMaintenanceModeMachinesRequest request) {
            return base.Channel.Machine_ExitMaintenanceModeMachinesAsync(request);
        }
        
        public ViewApi.Machine_DeleteMachinesResponse1 Machine_DeleteMachines(ViewApi.Machine_DeleteMachinesRequest request) {
            return base.Channel.Machine_DeleteMachines(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.Machine_DeleteMachinesResponse1> Machine_DeleteMachinesAsync(ViewApi.Machine_DeleteMachinesRequest request) {
            return base.Channel.Machine_DeleteMachinesAsync(request);
        }
        
        public ViewApi.Machine_RegisterResponse1 Machine_Register(ViewApi.Machine_RegisterRequest request) {
            return base.Channel.Machine_Register(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.Machine_RegisterResponse1> Machine_RegisterAsync(ViewApi.Machine_RegisterRequest request) {
            return base.Channel.Machine_RegisterAsync(request);
        }
        
        public ViewApi.Machine_RecoverResponse1 Machine_Recover(ViewApi.Machine_RecoverRequest request) {
            return base.Channel.Machine_Recover(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.Machine_RecoverResponse1> Machine_RecoverAsync(ViewApi.Machine_RecoverRequest request) {
            return base.Channel.Machine_RecoverAsync(request);
        }
        
        public ViewApi.Machine_RecoverMachinesResponse1 Machine_RecoverMachines(ViewApi.Machine_RecoverMachinesRequest request) {
            return base.Channel.Machine_RecoverMachines(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.Machine_RecoverMachinesResponse1> Machine_RecoverMachinesAsync(ViewApi.Machine_RecoverMachinesRequest request) {
            return base.Channel.Machine_RecoverMachinesAsync(request);
        }
        
        public ViewApi.PersistentDisk_CreateResponse1 PersistentDisk_Create(ViewApi.PersistentDisk_CreateRequest request) {
            return base.Channel.PersistentDisk_Create(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.PersistentDisk_CreateResponse1> PersistentDisk_CreateAsync(ViewApi.PersistentDisk_CreateRequest request) {
            return base.Channel.PersistentDisk_CreateAsync(request);
        }
        
        public ViewApi.PersistentDisk_GetResponse1 PersistentDisk_Get(ViewApi.PersistentDisk_GetRequest request) {
            return base.Channel.PersistentDisk_Get(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.PersistentDisk_GetResponse1> PersistentDisk_GetAsync(ViewApi.PersistentDisk_GetRequest request) {
            return base.Channel.PersistentDisk_GetAsync(request);
        }
        
        public ViewApi.PersistentDisk_UpdateResponse1 PersistentDisk_Update(ViewApi.PersistentDisk_UpdateRequest request) {
            return base.Channel.PersistentDisk_Update(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.PersistentDisk_UpdateResponse1> PersistentDisk_UpdateAsync(ViewApi.PersistentDisk_UpdateRequest request) {
            return base.Channel.PersistentDisk_UpdateAsync(request);
        }
        
        public ViewApi.PersistentDisk_DeleteResponse1 PersistentDisk_Delete(ViewApi.PersistentDisk_DeleteRequest request) {
            return base.Channel.PersistentDisk_Delete(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.PersistentDisk_DeleteResponse1> PersistentDisk_DeleteAsync(ViewApi.PersistentDisk_DeleteRequest request) {
            return base.Channel.PersistentDisk_DeleteAsync(request);
        }
        
        public ViewApi.PersistentDisk_RecreateMachineResponse1 PersistentDisk_RecreateMachine(ViewApi.PersistentDisk_RecreateMachineRequest request) {
            return base.Channel.PersistentDisk_RecreateMachine(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.PersistentDisk_RecreateMachineResponse1> PersistentDisk_RecreateMachineAsync(ViewApi.PersistentDisk_RecreateMachineRequest request) {
            return base.Channel.PersistentDisk_RecreateMachineAsync(request);
        }
        
        public ViewApi.PersistentDisk_AttachResponse1 PersistentDisk_Attach(ViewApi.PersistentDisk_AttachRequest request) {
            return base.Channel.PersistentDisk_Attach(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.PersistentDisk_AttachResponse1> PersistentDisk_AttachAsync(ViewApi.PersistentDisk_AttachRequest request) {
            return base.Channel.PersistentDisk_AttachAsync(request);
        }
        
        public ViewApi.PersistentDisk_DetachResponse1 PersistentDisk_Detach(ViewApi.PersistentDisk_DetachRequest request) {
            return base.Channel.PersistentDisk_Detach(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.PersistentDisk_DetachResponse1> PersistentDisk_DetachAsync(ViewApi.PersistentDisk_DetachRequest request) {
            return base.Channel.PersistentDisk_DetachAsync(request);
        }
        
        public ViewApi.PersistentDisk_ReplaceResponse1 PersistentDisk_Replace(ViewApi.PersistentDisk_ReplaceRequest request) {
            return base.Channel.PersistentDisk_Replace(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.PersistentDisk_ReplaceResponse1> PersistentDisk_ReplaceAsync(ViewApi.PersistentDisk_ReplaceRequest request) {
            return base.Channel.PersistentDisk_ReplaceAsync(request);
        }
        
        public ViewApi.RDSServer_GetResponse1 RDSServer_Get(ViewApi.RDSServer_GetRequest request) {
            return base.Channel.RDSServer_Get(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.RDSServer_GetResponse1> RDSServer_GetAsync(ViewApi.RDSServer_GetRequest request) {
            return base.Channel.RDSServer_GetAsync(request);
        }
        
        public ViewApi.RDSServer_GetSummaryViewResponse1 RDSServer_GetSummaryView(ViewApi.RDSServer_GetSummaryViewRequest request) {
            return base.Channel.RDSServer_GetSummaryView(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.RDSServer_GetSummaryViewResponse1> RDSServer_GetSummaryViewAsync(ViewApi.RDSServer_GetSummaryViewRequest request) {
            return base.Channel.RDSServer_GetSummaryViewAsync(request);
        }
        
        public ViewApi.RDSServer_DeleteResponse1 RDSServer_Delete(ViewApi.RDSServer_DeleteRequest request) {
            return base.Channel.RDSServer_Delete(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.RDSServer_DeleteResponse1> RDSServer_DeleteAsync(ViewApi.RDSServer_DeleteRequest request) {
            return base.Channel.RDSServer_DeleteAsync(request);
        }
        
        public ViewApi.RDSServer_UpdateResponse1 RDSServer_Update(ViewApi.RDSServer_UpdateRequest request) {
            return base.Channel.RDSServer_Update(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.RDSServer_UpdateResponse1> RDSServer_UpdateAsync(ViewApi.RDSServer_UpdateRequest request) {
            return base.Channel.RDSServer_UpdateAsync(request);
        }
        
        public ViewApi.RDSServer_RegisterResponse1 RDSServer_Register(ViewApi.RDSServer_RegisterRequest request) {
            return base.Channel.RDSServer_Register(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.RDSServer_RegisterResponse1> RDSServer_RegisterAsync(ViewApi.RDSServer_RegisterRequest request) {
            return base.Channel.RDSServer_RegisterAsync(request);
        }
        
        public ViewApi.RDSServer_RecoverResponse1 RDSServer_Recover(ViewApi.RDSServer_RecoverRequest request) {
            return base.Channel.RDSServer_Recover(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.RDSServer_RecoverResponse1> RDSServer_RecoverAsync(ViewApi.RDSServer_RecoverRequest request) {
            return base.Channel.RDSServer_RecoverAsync(request);
        }
        
        public ViewApi.RDSServer_RecoverMachinesResponse1 RDSServer_RecoverMachines(ViewApi.RDSServer_RecoverMachinesRequest request) {
            return base.Channel.RDSServer_RecoverMachines(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.RDSServer_RecoverMachinesResponse1> RDSServer_RecoverMachinesAsync(ViewApi.RDSServer_RecoverMachinesRequest request) {
            return base.Channel.RDSServer_RecoverMachinesAsync(request);
        }
        
        public ViewApi.RegisteredPhysicalMachine_GetResponse1 RegisteredPhysicalMachine_Get(ViewApi.RegisteredPhysicalMachine_GetRequest request) {
            return base.Channel.RegisteredPhysicalMachine_Get(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.RegisteredPhysicalMachine_GetResponse1> RegisteredPhysicalMachine_GetAsync(ViewApi.RegisteredPhysicalMachine_GetRequest request) {
            return base.Channel.RegisteredPhysicalMachine_GetAsync(request);
        }
        
        public ViewApi.RegisteredPhysicalMachine_DeleteResponse1 RegisteredPhysicalMachine_Delete(ViewApi.RegisteredPhysicalMachine_DeleteRequest request) {
            return base.Channel.RegisteredPhysicalMachine_Delete(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.RegisteredPhysicalMachine_DeleteResponse1> RegisteredPhysicalMachine_DeleteAsync(ViewApi.RegisteredPhysicalMachine_DeleteRequest request) {
            return base.Channel.RegisteredPhysicalMachine_DeleteAsync(request);
        }
        
        public ViewApi.RegisteredPhysicalMachine_RegisterResponse1 RegisteredPhysicalMachine_Register(ViewApi.RegisteredPhysicalMachine_RegisterRequest request) {
            return base.Channel.RegisteredPhysicalMachine_Register(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.RegisteredPhysicalMachine_RegisterResponse1> RegisteredPhysicalMachine_RegisterAsync(ViewApi.RegisteredPhysicalMachine_RegisterRequest request) {
            return base.Channel.RegisteredPhysicalMachine_RegisterAsync(request);
        }
        
        public ViewApi.DesktopTask_GetResponse1 DesktopTask_Get(ViewApi.DesktopTask_GetRequest request) {
            return base.Channel.DesktopTask_Get(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.DesktopTask_GetResponse1> DesktopTask_GetAsync(ViewApi.DesktopTask_GetRequest request) {
            return base.Channel.DesktopTask_GetAsync(request);
        }
        
        public ViewApi.DesktopTask_CancelResponse1 DesktopTask_Cancel(ViewApi.DesktopTask_CancelRequest request) {
            return base.Channel.DesktopTask_Cancel(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.DesktopTask_CancelResponse1> DesktopTask_CancelAsync(ViewApi.DesktopTask_CancelRequest request) {
            return base.Channel.DesktopTask_CancelAsync(request);
        }
        
        public ViewApi.DesktopTask_PauseResponse1 DesktopTask_Pause(ViewApi.DesktopTask_PauseRequest request) {
            return base.Channel.DesktopTask_Pause(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.DesktopTask_PauseResponse1> DesktopTask_PauseAsync(ViewApi.DesktopTask_PauseRequest request) {
            return base.Channel.DesktopTask_PauseAsync(request);
        }
        
        public ViewApi.DesktopTask_ResumeResponse1 DesktopTask_Resume(ViewApi.DesktopTask_ResumeRequest request) {
            return base.Channel.DesktopTask_Resume(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.DesktopTask_ResumeResponse1> DesktopTask_ResumeAsync(ViewApi.DesktopTask_ResumeRequest request) {
            return base.Channel.DesktopTask_ResumeAsync(request);
        }
        
        public ViewApi.DesktopTask_ListResponse DesktopTask_List(ViewApi.DesktopTask_ListRequest request) {
            return base.Channel.DesktopTask_List(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.DesktopTask_ListResponse> DesktopTask_ListAsync(ViewApi.DesktopTask_ListRequest request) {
            return base.Channel.DesktopTask_ListAsync(request);
        }
        
        public ViewApi.Task_GetResponse1 Task_Get(ViewApi.Task_GetRequest request) {
            return base.Channel.Task_Get(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.Task_GetResponse1> Task_GetAsync(ViewApi.Task_GetRequest request) {
            return base.Channel.Task_GetAsync(request);
        }
        
        public ViewApi.Task_CancelResponse1 Task_Cancel(ViewApi.Task_CancelRequest request) {
            return base.Channel.Task_Cancel(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.Task_CancelResponse1> Task_CancelAsync(ViewApi.Task_CancelRequest request) {
            return base.Channel.Task_CancelAsync(request);
        }
        
        public ViewApi.ADUserOrGroup_GetResponse1 ADUserOrGroup_Get(ViewApi.ADUserOrGroup_GetRequest request) {
            return base.Channel.ADUserOrGroup_Get(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.ADUserOrGroup_GetResponse1> ADUserOrGroup_GetAsync(ViewApi.ADUserOrGroup_GetRequest request) {
            return base.Channel.ADUserOrGroup_GetAsync(request);
        }
        
        public ViewApi.ADUserOrGroup_GetSummaryViewResponse1 ADUserOrGroup_GetSummaryView(ViewApi.ADUserOrGroup_GetSummaryViewRequest request) {
            return base.Channel.ADUserOrGroup_GetSummaryView(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.ADUserOrGroup_GetSummaryViewResponse1> ADUserOrGroup_GetSummaryViewAsync(ViewApi.ADUserOrGroup_GetSummaryViewRequest request) {
            return base.Channel.ADUserOrGroup_GetSummaryViewAsync(request);
        }
        
        public ViewApi.ADUserOrGroup_GetViewResponse1 ADUserOrGroup_GetView(ViewApi.ADUserOrGroup_GetViewRequest request) {
            return base.Channel.ADUserOrGroup_GetView(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.ADUserOrGroup_GetViewResponse1> ADUserOrGroup_GetViewAsync(ViewApi.ADUserOrGroup_GetViewRequest request) {
            return base.Channel.ADUserOrGroup_GetViewAsync(request);
        }
        
        public ViewApi.ADUserOrGroup_GetInfosResponse ADUserOrGroup_GetInfos(ViewApi.ADUserOrGroup_GetInfosRequest request) {
            return base.Channel.ADUserOrGroup_GetInfos(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.ADUserOrGroup_GetInfosResponse> ADUserOrGroup_GetInfosAsync(ViewApi.ADUserOrGroup_GetInfosRequest request) {
            return base.Channel.ADUserOrGroup_GetInfosAsync(request);
        }
        
        public ViewApi.ADUserOrGroup_GetSummaryViewsResponse ADUserOrGroup_GetSummaryViews(ViewApi.ADUserOrGroup_GetSummaryViewsRequest request) {
            return base.Channel.ADUserOrGroup_GetSummaryViews(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.ADUserOrGroup_GetSummaryViewsResponse> ADUserOrGroup_GetSummaryViewsAsync(ViewApi.ADUserOrGroup_GetSummaryViewsRequest request) {
            return base.Channel.ADUserOrGroup_GetSummaryViewsAsync(request);
        }
        
        public ViewApi.ADUserOrGroup_GetViewsResponse ADUserOrGroup_GetViews(ViewApi.ADUserOrGroup_GetViewsRequest request) {
            return base.Channel.ADUserOrGroup_GetViews(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.ADUserOrGroup_GetViewsResponse> ADUserOrGroup_GetViewsAsync(ViewApi.ADUserOrGroup_GetViewsRequest request) {
            return base.Channel.ADUserOrGroup_GetViewsAsync(request);
        }
        
        public ViewApi.ADUserOrGroup_RefreshResponse1 ADUserOrGroup_Refresh(ViewApi.ADUserOrGroup_RefreshRequest request) {
            return base.Channel.ADUserOrGroup_Refresh(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.ADUserOrGroup_RefreshResponse1> ADUserOrGroup_RefreshAsync(ViewApi.ADUserOrGroup_RefreshRequest request) {
            return base.Channel.ADUserOrGroup_RefreshAsync(request);
        }
        
        public ViewApi.ADUserOrGroup_RefreshUsersOrGroupsResponse ADUserOrGroup_RefreshUsersOrGroups(ViewApi.ADUserOrGroup_RefreshUsersOrGroupsRequest request) {
            return base.Channel.ADUserOrGroup_RefreshUsersOrGroups(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.ADUserOrGroup_RefreshUsersOrGroupsResponse> ADUserOrGroup_RefreshUsersOrGroupsAsync(ViewApi.ADUserOrGroup_RefreshUsersOrGroupsRequest request) {
            return base.Channel.ADUserOrGroup_RefreshUsersOrGroupsAsync(request);
        }
        
        public ViewApi.AccessGroup_CreateResponse1 AccessGroup_Create(ViewApi.AccessGroup_CreateRequest request) {
            return base.Channel.AccessGroup_Create(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.AccessGroup_CreateResponse1> AccessGroup_CreateAsync(ViewApi.AccessGroup_CreateRequest request) {
            return base.Channel.AccessGroup_CreateAsync(request);
        }
        
        public ViewApi.AccessGroup_GetResponse1 AccessGroup_Get(ViewApi.AccessGroup_GetRequest request) {
            return base.Channel.AccessGroup_Get(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.AccessGroup_GetResponse1> AccessGroup_GetAsync(ViewApi.AccessGroup_GetRequest request) {
            return base.Channel.AccessGroup_GetAsync(request);
        }
        
        public ViewApi.AccessGroup_DeleteResponse1 AccessGroup_Delete(ViewApi.AccessGroup_DeleteRequest request) {
            return base.Channel.AccessGroup_Delete(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.AccessGroup_DeleteResponse1> AccessGroup_DeleteAsync(ViewApi.AccessGroup_DeleteRequest request) {
            return base.Channel.AccessGroup_DeleteAsync(request);
        }
        
        public ViewApi.AccessGroup_ListResponse AccessGroup_List(ViewApi.AccessGroup_ListRequest request) {
            return base.Channel.AccessGroup_List(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.AccessGroup_ListResponse> AccessGroup_ListAsync(ViewApi.AccessGroup_ListRequest request) {
            return base.Channel.AccessGroup_ListAsync(request);
        }
        
        public ViewApi.AdminUserOrGroup_GetResponse1 AdminUserOrGroup_Get(ViewApi.AdminUserOrGroup_GetRequest request) {
            return base.Channel.AdminUserOrGroup_Get(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.AdminUserOrGroup_GetResponse1> AdminUserOrGroup_GetAsync(ViewApi.AdminUserOrGroup_GetRequest request) {
            return base.Channel.AdminUserOrGroup_GetAsync(request);
        }
        
        public ViewApi.AdminUserOrGroup_GetViewResponse1 AdminUserOrGroup_GetView(ViewApi.AdminUserOrGroup_GetViewRequest request) {
            return base.Channel.AdminUserOrGroup_GetView(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.AdminUserOrGroup_GetViewResponse1> AdminUserOrGroup_GetViewAsync(ViewApi.AdminUserOrGroup_GetViewRequest request) {
            return base.Channel.AdminUserOrGroup_GetViewAsync(request);
        }
        
        public ViewApi.AdminUserOrGroup_GetLoginViewResponse1 AdminUserOrGroup_GetLoginView(ViewApi.AdminUserOrGroup_GetLoginViewRequest request) {
            return base.Channel.AdminUserOrGroup_GetLoginView(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.AdminUserOrGroup_GetLoginViewResponse1> AdminUserOrGroup_GetLoginViewAsync(ViewApi.AdminUserOrGroup_GetLoginViewRequest request) {
            return base.Channel.AdminUserOrGroup_GetLoginViewAsync(request);
        }
        
        public ViewApi.AdminUserOrGroup_ListResponse AdminUserOrGroup_List(ViewApi.AdminUserOrGroup_ListRequest request) {
            return base.Channel.AdminUserOrGroup_List(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.AdminUserOrGroup_ListResponse> AdminUserOrGroup_ListAsync(ViewApi.AdminUserOrGroup_ListRequest request) {
            return base.Channel.AdminUserOrGroup_ListAsync(request);
        }
        
        public ViewApi.AdminUserOrGroup_ListViewsResponse AdminUserOrGroup_ListViews(ViewApi.AdminUserOrGroup_ListViewsRequest request) {
            return base.Channel.AdminUserOrGroup_ListViews(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.AdminUserOrGroup_ListViewsResponse> AdminUserOrGroup_ListViewsAsync(ViewApi.AdminUserOrGroup_ListViewsRequest request) {
            return base.Channel.AdminUserOrGroup_ListViewsAsync(request);
        }
        
        public ViewApi.EntitledUserOrGroup_GetResponse1 EntitledUserOrGroup_Get(ViewApi.EntitledUserOrGroup_GetRequest request) {
            return base.Channel.EntitledUserOrGroup_Get(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.EntitledUserOrGroup_GetResponse1> EntitledUserOrGroup_GetAsync(ViewApi.EntitledUserOrGroup_GetRequest request) {
            return base.Channel.EntitledUserOrGroup_GetAsync(request);
        }
        
        public ViewApi.EntitledUserOrGroup_GetLocalSummaryViewResponse1 EntitledUserOrGroup_GetLocalSummaryView(ViewApi.EntitledUserOrGroup_GetLocalSummaryViewRequest request) {
            return base.Channel.EntitledUserOrGroup_GetLocalSummaryView(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.EntitledUserOrGroup_GetLocalSummaryViewResponse1> EntitledUserOrGroup_GetLocalSummaryViewAsync(ViewApi.EntitledUserOrGroup_GetLocalSummaryViewRequest request) {
            return base.Channel.EntitledUserOrGroup_GetLocalSummaryViewAsync(request);
        }
        
        public ViewApi.EntitledUserOrGroup_GetGlobalSummaryViewResponse1 EntitledUserOrGroup_GetGlobalSummaryView(ViewApi.EntitledUserOrGroup_GetGlobalSummaryViewRequest request) {
            return base.Channel.EntitledUserOrGroup_GetGlobalSummaryView(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.EntitledUserOrGroup_GetGlobalSummaryViewResponse1> EntitledUserOrGroup_GetGlobalSummaryViewAsync(ViewApi.EntitledUserOrGroup_GetGlobalSummaryViewRequest request) {
            return base.Channel.EntitledUserOrGroup_GetGlobalSummaryViewAsync(request);
        }
        
        public ViewApi.EntitledUserOrGroup_GetInfosResponse EntitledUserOrGroup_GetInfos(ViewApi.EntitledUserOrGroup_GetInfosRequest request) {
            return base.Channel.EntitledUserOrGroup_GetInfos(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.EntitledUserOrGroup_GetInfosResponse> EntitledUserOrGroup_GetInfosAsync(ViewApi.EntitledUserOrGroup_GetInfosRequest request) {
            return base.Channel.EntitledUserOrGroup_GetInfosAsync(request);
        }
        
        public ViewApi.EntitledUserOrGroup_GetLocalSummaryViewsResponse EntitledUserOrGroup_GetLocalSummaryViews(ViewApi.EntitledUserOrGroup_GetLocalSummaryViewsRequest request) {
            return base.Channel.EntitledUserOrGroup_GetLocalSummaryViews(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.EntitledUserOrGroup_GetLocalSummaryViewsResponse> EntitledUserOrGroup_GetLocalSummaryViewsAsync(ViewApi.EntitledUserOrGroup_GetLocalSummaryViewsRequest request) {
            return base.Channel.EntitledUserOrGroup_GetLocalSummaryViewsAsync(request);
        }
        
        public ViewApi.EntitledUserOrGroup_GetGlobalSummaryViewsResponse EntitledUserOrGroup_GetGlobalSummaryViews(ViewApi.EntitledUserOrGroup_GetGlobalSummaryViewsRequest request) {
            return base.Channel.EntitledUserOrGroup_GetGlobalSummaryViews(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.EntitledUserOrGroup_GetGlobalSummaryViewsResponse> EntitledUserOrGroup_GetGlobalSummaryViewsAsync(ViewApi.EntitledUserOrGroup_GetGlobalSummaryViewsRequest request) {
            return base.Channel.EntitledUserOrGroup_GetGlobalSummaryViewsAsync(request);
        }
        
        public ViewApi.GatewayAccessUserOrGroup_CreateResponse1 GatewayAccessUserOrGroup_Create(ViewApi.GatewayAccessUserOrGroup_CreateRequest request) {
            return base.Channel.GatewayAccessUserOrGroup_Create(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.GatewayAccessUserOrGroup_CreateResponse1> GatewayAccessUserOrGroup_CreateAsync(ViewApi.GatewayAccessUserOrGroup_CreateRequest request) {
            return base.Channel.GatewayAccessUserOrGroup_CreateAsync(request);
        }
        
        public ViewApi.GatewayAccessUserOrGroup_GetResponse1 GatewayAccessUserOrGroup_Get(ViewApi.GatewayAccessUserOrGroup_GetRequest request) {
            return base.Channel.GatewayAccessUserOrGroup_Get(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.GatewayAccessUserOrGroup_GetResponse1> GatewayAccessUserOrGroup_GetAsync(ViewApi.GatewayAccessUserOrGroup_GetRequest request) {
            return base.Channel.GatewayAccessUserOrGroup_GetAsync(request);
        }
        
        public ViewApi.GatewayAccessUserOrGroup_DeleteResponse1 GatewayAccessUserOrGroup_Delete(ViewApi.GatewayAccessUserOrGroup_DeleteRequest request) {
            return base.Channel.GatewayAccessUserOrGroup_Delete(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.GatewayAccessUserOrGroup_DeleteResponse1> GatewayAccessUserOrGroup_DeleteAsync(ViewApi.GatewayAccessUserOrGroup_DeleteRequest request) {
            return base.Channel.GatewayAccessUserOrGroup_DeleteAsync(request);
        }
        
        public ViewApi.GatewayAccessUserOrGroup_ListResponse GatewayAccessUserOrGroup_List(ViewApi.GatewayAccessUserOrGroup_ListRequest request) {
            return base.Channel.GatewayAccessUserOrGroup_List(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.GatewayAccessUserOrGroup_ListResponse> GatewayAccessUserOrGroup_ListAsync(ViewApi.GatewayAccessUserOrGroup_ListRequest request) {
            return base.Channel.GatewayAccessUserOrGroup_ListAsync(request);
        }
        
        public ViewApi.GlobalSessionQueryService_QueryWithSpecResponse1 GlobalSessionQueryService_QueryWithSpec(ViewApi.GlobalSessionQueryService_QueryWithSpecRequest request) {
            return base.Channel.GlobalSessionQueryService_QueryWithSpec(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.GlobalSessionQueryService_QueryWithSpecResponse1> GlobalSessionQueryService_QueryWithSpecAsync(ViewApi.GlobalSessionQueryService_QueryWithSpecRequest request) {
            return base.Channel.GlobalSessionQueryService_QueryWithSpecAsync(request);
        }
        
        public ViewApi.GlobalSessionQueryService_QueryByUserResponse1 GlobalSessionQueryService_QueryByUser(ViewApi.GlobalSessionQueryService_QueryByUserRequest request) {
            return base.Channel.GlobalSessionQueryService_QueryByUser(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.GlobalSessionQueryService_QueryByUserResponse1> GlobalSessionQueryService_QueryByUserAsync(ViewApi.GlobalSessionQueryService_QueryByUserRequest request) {
            return base.Channel.GlobalSessionQueryService_QueryByUserAsync(request);
        }
        
        public ViewApi.GlobalSessionQueryService_QueryByPodResponse1 GlobalSessionQueryService_QueryByPod(ViewApi.GlobalSessionQueryService_QueryByPodRequest request) {
            return base.Channel.GlobalSessionQueryService_QueryByPod(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.GlobalSessionQueryService_QueryByPodResponse1> GlobalSessionQueryService_QueryByPodAsync(ViewApi.GlobalSessionQueryService_QueryByPodRequest request) {
            return base.Channel.GlobalSessionQueryService_QueryByPodAsync(request);
        }
        
        public ViewApi.GlobalSessionQueryService_QueryByDesktopResponse1 GlobalSessionQueryService_QueryByDesktop(ViewApi.GlobalSessionQueryService_QueryByDesktopRequest request) {
            return base.Channel.GlobalSessionQueryService_QueryByDesktop(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.GlobalSessionQueryService_QueryByDesktopResponse1> GlobalSessionQueryService_QueryByDesktopAsync(ViewApi.GlobalSessionQueryService_QueryByDesktopRequest request) {
            return base.Channel.GlobalSessionQueryService_QueryByDesktopAsync(request);
        }
        
        public ViewApi.GlobalSessionQueryService_QueryByBrokeringPodResponse1 GlobalSessionQueryService_QueryByBrokeringPod(ViewApi.GlobalSessionQueryService_QueryByBrokeringPodRequest request) {
            return base.Channel.GlobalSessionQueryService_QueryByBrokeringPod(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.GlobalSessionQueryService_QueryByBrokeringPodResponse1> GlobalSessionQueryService_QueryByBrokeringPodAsync(ViewApi.GlobalSessionQueryService_QueryByBrokeringPodRequest request) {
            return base.Channel.GlobalSessionQueryService_QueryByBrokeringPodAsync(request);
        }
        
        public ViewApi.GlobalSessionQueryService_GetCountResponse GlobalSessionQueryService_GetCount(ViewApi.GlobalSessionQueryService_GetCountRequest request) {
            return base.Channel.GlobalSessionQueryService_GetCount(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.GlobalSessionQueryService_GetCountResponse> GlobalSessionQueryService_GetCountAsync(ViewApi.GlobalSessionQueryService_GetCountRequest request) {
            return base.Channel.GlobalSessionQueryService_GetCountAsync(request);
        }
        
        public ViewApi.GlobalSessionQueryService_GetCountWithSpecResponse GlobalSessionQueryService_GetCountWithSpec(ViewApi.GlobalSessionQueryService_GetCountWithSpecRequest request) {
            return base.Channel.GlobalSessionQueryService_GetCountWithSpec(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.GlobalSessionQueryService_GetCountWithSpecResponse> GlobalSessionQueryService_GetCountWithSpecAsync(ViewApi.GlobalSessionQueryService_GetCountWithSpecRequest request) {
            return base.Channel.GlobalSessionQueryService_GetCountWithSpecAsync(request);
        }
        
        public ViewApi.GlobalSessionQueryService_GetNextResponse1 GlobalSessionQueryService_GetNext(ViewApi.GlobalSessionQueryService_GetNextRequest request) {
            return base.Channel.GlobalSessionQueryService_GetNext(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.GlobalSessionQueryService_GetNextResponse1> GlobalSessionQueryService_GetNextAsync(ViewApi.GlobalSessionQueryService_GetNextRequest request) {
            return base.Channel.GlobalSessionQueryService_GetNextAsync(request);
        }
        
        public ViewApi.GlobalSessionQueryService_DeleteResponse1 GlobalSessionQueryService_Delete(ViewApi.GlobalSessionQueryService_DeleteRequest request) {
            return base.Channel.GlobalSessionQueryService_Delete(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.GlobalSessionQueryService_DeleteResponse1> GlobalSessionQueryService_DeleteAsync(ViewApi.GlobalSessionQueryService_DeleteRequest request) {
            return base.Channel.GlobalSessionQueryService_DeleteAsync(request);
        }
        
        public ViewApi.Permission_CreateResponse1 Permission_Create(ViewApi.Permission_CreateRequest request) {
            return base.Channel.Permission_Create(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.Permission_CreateResponse1> Permission_CreateAsync(ViewApi.Permission_CreateRequest request) {
            return base.Channel.Permission_CreateAsync(request);
        }
        
        public ViewApi.Permission_CreatePermissionsResponse Permission_CreatePermissions(ViewApi.Permission_CreatePermissionsRequest request) {
            return base.Channel.Permission_CreatePermissions(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.Permission_CreatePermissionsResponse> Permission_CreatePermissionsAsync(ViewApi.Permission_CreatePermissionsRequest request) {
            return base.Channel.Permission_CreatePermissionsAsync(request);
        }
        
        public ViewApi.Permission_GetResponse1 Permission_Get(ViewApi.Permission_GetRequest request) {
            return base.Channel.Permission_Get(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.Permission_GetResponse1> Permission_GetAsync(ViewApi.Permission_GetRequest request) {
            return base.Channel.Permission_GetAsync(request);
        }
        
        public ViewApi.Permission_GetInfosResponse Permission_GetInfos(ViewApi.Permission_GetInfosRequest request) {
            return base.Channel.Permission_GetInfos(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.Permission_GetInfosResponse> Permission_GetInfosAsync(ViewApi.Permission_GetInfosRequest request) {
            return base.Channel.Permission_GetInfosAsync(request);
        }
        
        public ViewApi.Permission_DeleteResponse1 Permission_Delete(ViewApi.Permission_DeleteRequest request) {
            return base.Channel.Permission_Delete(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.Permission_DeleteResponse1> Permission_DeleteAsync(ViewApi.Permission_DeleteRequest request) {
            return base.Channel.Permission_DeleteAsync(request);
        }
        
        public ViewApi.Permission_DeletePermissionsResponse1 Permission_DeletePermissions(ViewApi.Permission_DeletePermissionsRequest request) {
            return base.Channel.Permission_DeletePermissions(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.Permission_DeletePermissionsResponse1> Permission_DeletePermissionsAsync(ViewApi.Permission_DeletePermissionsRequest request) {
            return base.Channel.Permission_DeletePermissionsAsync(request);
        }
        
        public ViewApi.Permission_ListResponse Permission_List(ViewApi.Permission_ListRequest request) {
            return base.Channel.Permission_List(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.Permission_ListResponse> Permission_ListAsync(ViewApi.Permission_ListRequest request) {
            return base.Channel.Permission_ListAsync(request);
        }
        
        public ViewApi.Policies_UpdateResponse1 Policies_Update(ViewApi.Policies_UpdateRequest request) {
            return base.Channel.Policies_Update(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.Policies_UpdateResponse1> Policies_UpdateAsync(ViewApi.Policies_UpdateRequest request) {
            return base.Channel.Policies_UpdateAsync(request);
        }
        
        public ViewApi.Policies_SetResponse1 Policies_Set(ViewApi.Policies_SetRequest request) {
            return base.Channel.Policies_Set(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.Policies_SetResponse1> Policies_SetAsync(ViewApi.Policies_SetRequest request) {
            return base.Channel.Policies_SetAsync(request);
        }
        
        public ViewApi.Policies_GetResponse1 Policies_Get(ViewApi.Policies_GetRequest request) {
            return base.Channel.Policies_Get(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.Policies_GetResponse1> Policies_GetAsync(ViewApi.Policies_GetRequest request) {
            return base.Channel.Policies_GetAsync(request);
        }
        
        public ViewApi.Policies_ListResponse Policies_List(ViewApi.Policies_ListRequest request) {
            return base.Channel.Policies_List(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.Policies_ListResponse> Policies_ListAsync(ViewApi.Policies_ListRequest request) {
            return base.Channel.Policies_ListAsync(request);
        }
        
        public ViewApi.Policies_ListUnentitledPoliciesResponse Policies_ListUnentitledPolicies(ViewApi.Policies_ListUnentitledPoliciesRequest request) {
            return base.Channel.Policies_ListUnentitledPolicies(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.Policies_ListUnentitledPoliciesResponse> Policies_ListUnentitledPoliciesAsync(ViewApi.Policies_ListUnentitledPoliciesRequest request) {
            return base.Channel.Policies_ListUnentitledPoliciesAsync(request);
        }
        
        public ViewApi.Policies_ClearResponse1 Policies_Clear(ViewApi.Policies_ClearRequest request) {
            return base.Channel.Policies_Clear(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.Policies_ClearResponse1> Policies_ClearAsync(ViewApi.Policies_ClearRequest request) {
            return base.Channel.Policies_ClearAsync(request);
        }
        
        public ViewApi.Role_CreateResponse1 Role_Create(ViewApi.Role_CreateRequest request) {
            return base.Channel.Role_Create(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.Role_CreateResponse1> Role_CreateAsync(ViewApi.Role_CreateRequest request) {
            return base.Channel.Role_CreateAsync(request);
        }
        
        public ViewApi.Role_GetResponse1 Role_Get(ViewApi.Role_GetRequest request) {
            return base.Channel.Role_Get(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.Role_GetResponse1> Role_GetAsync(ViewApi.Role_GetRequest request) {
            return base.Channel.Role_GetAsync(request);
        }
        
        public ViewApi.Role_UpdateResponse1 Role_Update(ViewApi.Role_UpdateRequest request) {
            return base.Channel.Role_Update(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.Role_UpdateResponse1> Role_UpdateAsync(ViewApi.Role_UpdateRequest request) {
            return base.Channel.Role_UpdateAsync(request);
        }
        
        public ViewApi.Role_DeleteResponse1 Role_Delete(ViewApi.Role_DeleteRequest request) {
            return base.Channel.Role_Delete(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.Role_DeleteResponse1> Role_DeleteAsync(ViewApi.Role_DeleteRequest request) {
            return base.Channel.Role_DeleteAsync(request);
        }
        
        public ViewApi.Role_ListResponse Role_List(ViewApi.Role_ListRequest request) {
            return base.Channel.Role_List(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.Role_ListResponse> Role_ListAsync(ViewApi.Role_ListRequest request) {
            return base.Channel.Role_ListAsync(request);
        }
        
        public ViewApi.Session_GetLocalSummaryViewResponse1 Session_GetLocalSummaryView(ViewApi.Session_GetLocalSummaryViewRequest request) {
            return base.Channel.Session_GetLocalSummaryView(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.Session_GetLocalSummaryViewResponse1> Session_GetLocalSummaryViewAsync(ViewApi.Session_GetLocalSummaryViewRequest request) {
            return base.Channel.Session_GetLocalSummaryViewAsync(request);
        }
        
        public ViewApi.Session_DisconnectResponse1 Session_Disconnect(ViewApi.Session_DisconnectRequest request) {
            return base.Channel.Session_Disconnect(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.Session_DisconnectResponse1> Session_DisconnectAsync(ViewApi.Session_DisconnectRequest request) {
            return base.Channel.Session_DisconnectAsync(request);
        }
        
        public ViewApi.Session_DisconnectSessionsResponse1 Session_DisconnectSessions(ViewApi.Session_DisconnectSessionsRequest request) {
            return base.Channel.Session_DisconnectSessions(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.Session_DisconnectSessionsResponse1> Session_DisconnectSessionsAsync(ViewApi.Session_DisconnectSessionsRequest request) {
            return base.Channel.Session_DisconnectSessionsAsync(request);
        }
        
        public ViewApi.Session_LogoffResponse1 Session_Logoff(ViewApi.Session_LogoffRequest request) {
            return base.Channel.Session_Logoff(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.Session_LogoffResponse1> Session_LogoffAsync(ViewApi.Session_LogoffRequest request) {
            return base.Channel.Session_LogoffAsync(request);
        }
        
        public ViewApi.Session_LogoffForcedResponse1 Session_LogoffForced(ViewApi.Session_LogoffForcedRequest request) {
            return base.Channel.Session_LogoffForced(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.Session_LogoffForcedResponse1> Session_LogoffForcedAsync(ViewApi.Session_LogoffForcedRequest request) {
            return base.Channel.Session_LogoffForcedAsync(request);
        }
        
        public ViewApi.Session_LogoffSessionsResponse1 Session_LogoffSessions(ViewApi.Session_LogoffSessionsRequest request) {
            return base.Channel.Session_LogoffSessions(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.Session_LogoffSessionsResponse1> Session_LogoffSessionsAsync(ViewApi.Session_LogoffSessionsRequest request) {
            return base.Channel.Session_LogoffSessionsAsync(request);
        }
        
        public ViewApi.Session_LogoffSessionsForcedResponse1 Session_LogoffSessionsForced(ViewApi.Session_LogoffSessionsForcedRequest request) {
            return base.Channel.Session_LogoffSessionsForced(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.Session_LogoffSessionsForcedResponse1> Session_LogoffSessionsForcedAsync(ViewApi.Session_LogoffSessionsForcedRequest request) {
            return base.Channel.Session_LogoffSessionsForcedAsync(request);
        }
        
        public ViewApi.Session_SendMessageResponse1 Session_SendMessage(ViewApi.Session_SendMessageRequest request) {
            return base.Channel.Session_SendMessage(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.Session_SendMessageResponse1> Session_SendMessageAsync(ViewApi.Session_SendMessageRequest request) {
            return base.Channel.Session_SendMessageAsync(request);
        }
        
        public ViewApi.Session_SendMessagesResponse1 Session_SendMessages(ViewApi.Session_SendMessagesRequest request) {
            return base.Channel.Session_SendMessages(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.Session_SendMessagesResponse1> Session_SendMessagesAsync(ViewApi.Session_SendMessagesRequest request) {
            return base.Channel.Session_SendMessagesAsync(request);
        }
        
        public ViewApi.Session_ResetResponse1 Session_Reset(ViewApi.Session_ResetRequest request) {
            return base.Channel.Session_Reset(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.Session_ResetResponse1> Session_ResetAsync(ViewApi.Session_ResetRequest request) {
            return base.Channel.Session_ResetAsync(request);
        }
        
        public ViewApi.Session_ResetSessionsResponse1 Session_ResetSessions(ViewApi.Session_ResetSessionsRequest request) {
            return base.Channel.Session_ResetSessions(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.Session_ResetSessionsResponse1> Session_ResetSessionsAsync(ViewApi.Session_ResetSessionsRequest request) {
            return base.Channel.Session_ResetSessionsAsync(request);
        }
        
        public ViewApi.Session_RestartResponse1 Session_Restart(ViewApi.Session_RestartRequest request) {
            return base.Channel.Session_Restart(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.Session_RestartResponse1> Session_RestartAsync(ViewApi.Session_RestartRequest request) {
            return base.Channel.Session_RestartAsync(request);
        }
        
        public ViewApi.Session_RestartSessionsResponse1 Session_RestartSessions(ViewApi.Session_RestartSessionsRequest request) {
            return base.Channel.Session_RestartSessions(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.Session_RestartSessionsResponse1> Session_RestartSessionsAsync(ViewApi.Session_RestartSessionsRequest request) {
            return base.Channel.Session_RestartSessionsAsync(request);
        }
        
        public ViewApi.UnauthenticatedAccessUser_CreateResponse1 UnauthenticatedAccessUser_Create(ViewApi.UnauthenticatedAccessUser_CreateRequest request) {
            return base.Channel.UnauthenticatedAccessUser_Create(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.UnauthenticatedAccessUser_CreateResponse1> UnauthenticatedAccessUser_CreateAsync(ViewApi.UnauthenticatedAccessUser_CreateRequest request) {
            return base.Channel.UnauthenticatedAccessUser_CreateAsync(request);
        }
        
        public ViewApi.UnauthenticatedAccessUser_GetResponse1 UnauthenticatedAccessUser_Get(ViewApi.UnauthenticatedAccessUser_GetRequest request) {
            return base.Channel.UnauthenticatedAccessUser_Get(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.UnauthenticatedAccessUser_GetResponse1> UnauthenticatedAccessUser_GetAsync(ViewApi.UnauthenticatedAccessUser_GetRequest request) {
            return base.Channel.UnauthenticatedAccessUser_GetAsync(request);
        }
        
        public ViewApi.UnauthenticatedAccessUser_DeleteResponse1 UnauthenticatedAccessUser_Delete(ViewApi.UnauthenticatedAccessUser_DeleteRequest request) {
            return base.Channel.UnauthenticatedAccessUser_Delete(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.UnauthenticatedAccessUser_DeleteResponse1> UnauthenticatedAccessUser_DeleteAsync(ViewApi.UnauthenticatedAccessUser_DeleteRequest request) {
            return base.Channel.UnauthenticatedAccessUser_DeleteAsync(request);
        }
        
        public ViewApi.UnauthenticatedAccessUser_ListResponse UnauthenticatedAccessUser_List(ViewApi.UnauthenticatedAccessUser_ListRequest request) {
            return base.Channel.UnauthenticatedAccessUser_List(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.UnauthenticatedAccessUser_ListResponse> UnauthenticatedAccessUser_ListAsync(ViewApi.UnauthenticatedAccessUser_ListRequest request) {
            return base.Channel.UnauthenticatedAccessUser_ListAsync(request);
        }
        
        public ViewApi.UnauthenticatedAccessUser_IsUnauthenticatedAccessUserResponse1 UnauthenticatedAccessUser_IsUnauthenticatedAccessUser(ViewApi.UnauthenticatedAccessUser_IsUnauthenticatedAccessUserRequest request) {
            return base.Channel.UnauthenticatedAccessUser_IsUnauthenticatedAccessUser(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.UnauthenticatedAccessUser_IsUnauthenticatedAccessUserResponse1> UnauthenticatedAccessUser_IsUnauthenticatedAccessUserAsync(ViewApi.UnauthenticatedAccessUser_IsUnauthenticatedAccessUserRequest request) {
            return base.Channel.UnauthenticatedAccessUser_IsUnauthenticatedAccessUserAsync(request);
        }
        
        public ViewApi.UserEntitlement_CreateResponse1 UserEntitlement_Create(ViewApi.UserEntitlement_CreateRequest request) {
            return base.Channel.UserEntitlement_Create(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.UserEntitlement_CreateResponse1> UserEntitlement_CreateAsync(ViewApi.UserEntitlement_CreateRequest request) {
            return base.Channel.UserEntitlement_CreateAsync(request);
        }
        
        public ViewApi.UserEntitlement_CreateUserEntitlementsResponse UserEntitlement_CreateUserEntitlements(ViewApi.UserEntitlement_CreateUserEntitlementsRequest request) {
            return base.Channel.UserEntitlement_CreateUserEntitlements(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.UserEntitlement_CreateUserEntitlementsResponse> UserEntitlement_CreateUserEntitlementsAsync(ViewApi.UserEntitlement_CreateUserEntitlementsRequest request) {
            return base.Channel.UserEntitlement_CreateUserEntitlementsAsync(request);
        }
        
        public ViewApi.UserEntitlement_GetResponse1 UserEntitlement_Get(ViewApi.UserEntitlement_GetRequest request) {
            return base.Channel.UserEntitlement_Get(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.UserEntitlement_GetResponse1> UserEntitlement_GetAsync(ViewApi.UserEntitlement_GetRequest request) {
            return base.Channel.UserEntitlement_GetAsync(request);
        }
        
        public ViewApi.UserEntitlement_GetInfosResponse UserEntitlement_GetInfos(ViewApi.UserEntitlement_GetInfosRequest request) {
            return base.Channel.UserEntitlement_GetInfos(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.UserEntitlement_GetInfosResponse> UserEntitlement_GetInfosAsync(ViewApi.UserEntitlement_GetInfosRequest request) {
            return base.Channel.UserEntitlement_GetInfosAsync(request);
        }
        
        public ViewApi.UserEntitlement_DeleteResponse1 UserEntitlement_Delete(ViewApi.UserEntitlement_DeleteRequest request) {
            return base.Channel.UserEntitlement_Delete(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.UserEntitlement_DeleteResponse1> UserEntitlement_DeleteAsync(ViewApi.UserEntitlement_DeleteRequest request) {
            return base.Channel.UserEntitlement_DeleteAsync(request);
        }
        
        public ViewApi.UserEntitlement_DeleteUserEntitlementsResponse1 UserEntitlement_DeleteUserEntitlements(ViewApi.UserEntitlement_DeleteUserEntitlementsRequest request) {
            return base.Channel.UserEntitlement_DeleteUserEntitlements(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.UserEntitlement_DeleteUserEntitlementsResponse1> UserEntitlement_DeleteUserEntitlementsAsync(ViewApi.UserEntitlement_DeleteUserEntitlementsRequest request) {
            return base.Channel.UserEntitlement_DeleteUserEntitlementsAsync(request);
        }
        
        public ViewApi.ADContainer_ListByDomainResponse ADContainer_ListByDomain(ViewApi.ADContainer_ListByDomainRequest request) {
            return base.Channel.ADContainer_ListByDomain(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.ADContainer_ListByDomainResponse> ADContainer_ListByDomainAsync(ViewApi.ADContainer_ListByDomainRequest request) {
            return base.Channel.ADContainer_ListByDomainAsync(request);
        }
        
        public ViewApi.ADContainer_ListByViewComposerDomainAdministratorResponse ADContainer_ListByViewComposerDomainAdministrator(ViewApi.ADContainer_ListByViewComposerDomainAdministratorRequest request) {
            return base.Channel.ADContainer_ListByViewComposerDomainAdministrator(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.ADContainer_ListByViewComposerDomainAdministratorResponse> ADContainer_ListByViewComposerDomainAdministratorAsync(ViewApi.ADContainer_ListByViewComposerDomainAdministratorRequest request) {
            return base.Channel.ADContainer_ListByViewComposerDomainAdministratorAsync(request);
        }
        
        public ViewApi.ADDomain_ListResponse ADDomain_List(ViewApi.ADDomain_ListRequest request) {
            return base.Channel.ADDomain_List(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.ADDomain_ListResponse> ADDomain_ListAsync(ViewApi.ADDomain_ListRequest request) {
            return base.Channel.ADDomain_ListAsync(request);
        }
        
        public ViewApi.AdvancedSettings_GetResponse AdvancedSettings_Get(ViewApi.AdvancedSettings_GetRequest request) {
            return base.Channel.AdvancedSettings_Get(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.AdvancedSettings_GetResponse> AdvancedSettings_GetAsync(ViewApi.AdvancedSettings_GetRequest request) {
            return base.Channel.AdvancedSettings_GetAsync(request);
        }
        
        public ViewApi.AdvancedSettings_SetResponse1 AdvancedSettings_Set(ViewApi.AdvancedSettings_SetRequest request) {
            return base.Channel.AdvancedSettings_Set(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.AdvancedSettings_SetResponse1> AdvancedSettings_SetAsync(ViewApi.AdvancedSettings_SetRequest request) {
            return base.Channel.AdvancedSettings_SetAsync(request);
        }
        
        public ViewApi.AdvancedSettings_PerformResponse1 AdvancedSettings_Perform(ViewApi.AdvancedSettings_PerformRequest request) {
            return base.Channel.AdvancedSettings_Perform(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.AdvancedSettings_PerformResponse1> AdvancedSettings_PerformAsync(ViewApi.AdvancedSettings_PerformRequest request) {
            return base.Channel.AdvancedSettings_PerformAsync(request);
        }
        
        public ViewApi.Certificate_ValidateResponse1 Certificate_Validate(ViewApi.Certificate_ValidateRequest request) {
            return base.Channel.Certificate_Validate(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.Certificate_ValidateResponse1> Certificate_ValidateAsync(ViewApi.Certificate_ValidateRequest request) {
            return base.Channel.Certificate_ValidateAsync(request);
        }
        
        public ViewApi.InstantCloneEngineDomainAdministrator_CreateResponse1 InstantCloneEngineDomainAdministrator_Create(ViewApi.InstantCloneEngineDomainAdministrator_CreateRequest request) {
            return base.Channel.InstantCloneEngineDomainAdministrator_Create(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.InstantCloneEngineDomainAdministrator_CreateResponse1> InstantCloneEngineDomainAdministrator_CreateAsync(ViewApi.InstantCloneEngineDomainAdministrator_CreateRequest request) {
            return base.Channel.InstantCloneEngineDomainAdministrator_CreateAsync(request);
        }
        
        public ViewApi.InstantCloneEngineDomainAdministrator_GetResponse1 InstantCloneEngineDomainAdministrator_Get(ViewApi.InstantCloneEngineDomainAdministrator_GetRequest request) {
            return base.Channel.InstantCloneEngineDomainAdministrator_Get(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.InstantCloneEngineDomainAdministrator_GetResponse1> InstantCloneEngineDomainAdministrator_GetAsync(ViewApi.InstantCloneEngineDomainAdministrator_GetRequest request) {
            return base.Channel.InstantCloneEngineDomainAdministrator_GetAsync(request);
        }
        
        public ViewApi.InstantCloneEngineDomainAdministrator_ListResponse InstantCloneEngineDomainAdministrator_List(ViewApi.InstantCloneEngineDomainAdministrator_ListRequest request) {
            return base.Channel.InstantCloneEngineDomainAdministrator_List(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.InstantCloneEngineDomainAdministrator_ListResponse> InstantCloneEngineDomainAdministrator_ListAsync(ViewApi.InstantCloneEngineDomainAdministrator_ListRequest request) {
            return base.Channel.InstantCloneEngineDomainAdministrator_ListAsync(request);
        }
        
        public ViewApi.InstantCloneEngineDomainAdministrator_UpdateResponse1 InstantCloneEngineDomainAdministrator_Update(ViewApi.InstantCloneEngineDomainAdministrator_UpdateRequest request) {
            return base.Channel.InstantCloneEngineDomainAdministrator_Update(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.InstantCloneEngineDomainAdministrator_UpdateResponse1> InstantCloneEngineDomainAdministrator_UpdateAsync(ViewApi.InstantCloneEngineDomainAdministrator_UpdateRequest request) {
            return base.Channel.InstantCloneEngineDomainAdministrator_UpdateAsync(request);
        }
        
        public ViewApi.InstantCloneEngineDomainAdministrator_DeleteResponse1 InstantCloneEngineDomainAdministrator_Delete(ViewApi.InstantCloneEngineDomainAdministrator_DeleteRequest request) {
            return base.Channel.InstantCloneEngineDomainAdministrator_Delete(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.InstantCloneEngineDomainAdministrator_DeleteResponse1> InstantCloneEngineDomainAdministrator_DeleteAsync(ViewApi.InstantCloneEngineDomainAdministrator_DeleteRequest request) {
            return base.Channel.InstantCloneEngineDomainAdministrator_DeleteAsync(request);
        }
        
        public ViewApi.ViewComposerDomainAdministrator_CreateResponse1 ViewComposerDomainAdministrator_Create(ViewApi.ViewComposerDomainAdministrator_CreateRequest request) {
            return base.Channel.ViewComposerDomainAdministrator_Create(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.ViewComposerDomainAdministrator_CreateResponse1> ViewComposerDomainAdministrator_CreateAsync(ViewApi.ViewComposerDomainAdministrator_CreateRequest request) {
            return base.Channel.ViewComposerDomainAdministrator_CreateAsync(request);
        }
        
        public ViewApi.ViewComposerDomainAdministrator_GetResponse1 ViewComposerDomainAdministrator_Get(ViewApi.ViewComposerDomainAdministrator_GetRequest request) {
            return base.Channel.ViewComposerDomainAdministrator_Get(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.ViewComposerDomainAdministrator_GetResponse1> ViewComposerDomainAdministrator_GetAsync(ViewApi.ViewComposerDomainAdministrator_GetRequest request) {
            return base.Channel.ViewComposerDomainAdministrator_GetAsync(request);
        }
        
        public ViewApi.ViewComposerDomainAdministrator_ListResponse ViewComposerDomainAdministrator_List(ViewApi.ViewComposerDomainAdministrator_ListRequest request) {
            return base.Channel.ViewComposerDomainAdministrator_List(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.ViewComposerDomainAdministrator_ListResponse> ViewComposerDomainAdministrator_ListAsync(ViewApi.ViewComposerDomainAdministrator_ListRequest request) {
            return base.Channel.ViewComposerDomainAdministrator_ListAsync(request);
        }
        
        public ViewApi.ViewComposerDomainAdministrator_UpdateResponse1 ViewComposerDomainAdministrator_Update(ViewApi.ViewComposerDomainAdministrator_UpdateRequest request) {
            return base.Channel.ViewComposerDomainAdministrator_Update(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.ViewComposerDomainAdministrator_UpdateResponse1> ViewComposerDomainAdministrator_UpdateAsync(ViewApi.ViewComposerDomainAdministrator_UpdateRequest request) {
            return base.Channel.ViewComposerDomainAdministrator_UpdateAsync(request);
        }
        
        public ViewApi.ViewComposerDomainAdministrator_DeleteResponse1 ViewComposerDomainAdministrator_Delete(ViewApi.ViewComposerDomainAdministrator_DeleteRequest request) {
            return base.Channel.ViewComposerDomainAdministrator_Delete(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.ViewComposerDomainAdministrator_DeleteResponse1> ViewComposerDomainAdministrator_DeleteAsync(ViewApi.ViewComposerDomainAdministrator_DeleteRequest request) {
            return base.Channel.ViewComposerDomainAdministrator_DeleteAsync(request);
        }
        
        public ViewApi.BaseImageSnapshot_ListResponse BaseImageSnapshot_List(ViewApi.BaseImageSnapshot_ListRequest request) {
            return base.Channel.BaseImageSnapshot_List(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.BaseImageSnapshot_ListResponse> BaseImageSnapshot_ListAsync(ViewApi.BaseImageSnapshot_ListRequest request) {
            return base.Channel.BaseImageSnapshot_ListAsync(request);
        }
        
        public ViewApi.BaseImageVm_ListResponse BaseImageVm_List(ViewApi.BaseImageVm_ListRequest request) {
            return base.Channel.BaseImageVm_List(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.BaseImageVm_ListResponse> BaseImageVm_ListAsync(ViewApi.BaseImageVm_ListRequest request) {
            return base.Channel.BaseImageVm_ListAsync(request);
        }
        
        public ViewApi.BaseImageVm_ListByDatacenterResponse BaseImageVm_ListByDatacenter(ViewApi.BaseImageVm_ListByDatacenterRequest request) {
            return base.Channel.BaseImageVm_ListByDatacenter(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.BaseImageVm_ListByDatacenterResponse> BaseImageVm_ListByDatacenterAsync(ViewApi.BaseImageVm_ListByDatacenterRequest request) {
            return base.Channel.BaseImageVm_ListByDatacenterAsync(request);
        }
        
        public ViewApi.CustomizationSpec_ListResponse CustomizationSpec_List(ViewApi.CustomizationSpec_ListRequest request) {
            return base.Channel.CustomizationSpec_List(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.CustomizationSpec_ListResponse> CustomizationSpec_ListAsync(ViewApi.CustomizationSpec_ListRequest request) {
            return base.Channel.CustomizationSpec_ListAsync(request);
        }
        
        public ViewApi.Datastore_ListDatastoresByHostOrClusterResponse Datastore_ListDatastoresByHostOrCluster(ViewApi.Datastore_ListDatastoresByHostOrClusterRequest request) {
            return base.Channel.Datastore_ListDatastoresByHostOrCluster(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.Datastore_ListDatastoresByHostOrClusterResponse> Datastore_ListDatastoresByHostOrClusterAsync(ViewApi.Datastore_ListDatastoresByHostOrClusterRequest request) {
            return base.Channel.Datastore_ListDatastoresByHostOrClusterAsync(request);
        }
        
        public ViewApi.Datastore_ListDatastoreClustersByHostOrClusterResponse Datastore_ListDatastoreClustersByHostOrCluster(ViewApi.Datastore_ListDatastoreClustersByHostOrClusterRequest request) {
            return base.Channel.Datastore_ListDatastoreClustersByHostOrCluster(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.Datastore_ListDatastoreClustersByHostOrClusterResponse> Datastore_ListDatastoreClustersByHostOrClusterAsync(ViewApi.Datastore_ListDatastoreClustersByHostOrClusterRequest request) {
            return base.Channel.Datastore_ListDatastoreClustersByHostOrClusterAsync(request);
        }
        
        public ViewApi.DatastorePath_ListResponse DatastorePath_List(ViewApi.DatastorePath_ListRequest request) {
            return base.Channel.DatastorePath_List(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.DatastorePath_ListResponse> DatastorePath_ListAsync(ViewApi.DatastorePath_ListRequest request) {
            return base.Channel.DatastorePath_ListAsync(request);
        }
        
        public ViewApi.HostOrCluster_GetHostOrClusterTreeResponse1 HostOrCluster_GetHostOrClusterTree(ViewApi.HostOrCluster_GetHostOrClusterTreeRequest request) {
            return base.Channel.HostOrCluster_GetHostOrClusterTree(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.HostOrCluster_GetHostOrClusterTreeResponse1> HostOrCluster_GetHostOrClusterTreeAsync(ViewApi.HostOrCluster_GetHostOrClusterTreeRequest request) {
            return base.Channel.HostOrCluster_GetHostOrClusterTreeAsync(request);
        }
        
        public ViewApi.NetworkInterfaceCard_ListByTemplateResponse NetworkInterfaceCard_ListByTemplate(ViewApi.NetworkInterfaceCard_ListByTemplateRequest request) {
            return base.Channel.NetworkInterfaceCard_ListByTemplate(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.NetworkInterfaceCard_ListByTemplateResponse> NetworkInterfaceCard_ListByTemplateAsync(ViewApi.NetworkInterfaceCard_ListByTemplateRequest request) {
            return base.Channel.NetworkInterfaceCard_ListByTemplateAsync(request);
        }
        
        public ViewApi.NetworkInterfaceCard_ListBySnapshotResponse NetworkInterfaceCard_ListBySnapshot(ViewApi.NetworkInterfaceCard_ListBySnapshotRequest request) {
            return base.Channel.NetworkInterfaceCard_ListBySnapshot(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.NetworkInterfaceCard_ListBySnapshotResponse> NetworkInterfaceCard_ListBySnapshotAsync(ViewApi.NetworkInterfaceCard_ListBySnapshotRequest request) {
            return base.Channel.NetworkInterfaceCard_ListBySnapshotAsync(request);
        }
        
        public ViewApi.NetworkLabel_ListByHostOrClusterResponse NetworkLabel_ListByHostOrCluster(ViewApi.NetworkLabel_ListByHostOrClusterRequest request) {
            return base.Channel.NetworkLabel_ListByHostOrCluster(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.NetworkLabel_ListByHostOrClusterResponse> NetworkLabel_ListByHostOrClusterAsync(ViewApi.NetworkLabel_ListByHostOrClusterRequest request) {
            return base.Channel.NetworkLabel_ListByHostOrClusterAsync(request);
        }
        
        public ViewApi.ResourcePool_GetResourcePoolTreeResponse1 ResourcePool_GetResourcePoolTree(ViewApi.ResourcePool_GetResourcePoolTreeRequest request) {
            return base.Channel.ResourcePool_GetResourcePoolTree(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.ResourcePool_GetResourcePoolTreeResponse1> ResourcePool_GetResourcePoolTreeAsync(ViewApi.ResourcePool_GetResourcePoolTreeRequest request) {
            return base.Channel.ResourcePool_GetResourcePoolTreeAsync(request);
        }
        
        public ViewApi.SpaceReclamation_IsSupportedByVirtualCenterResponse1 SpaceReclamation_IsSupportedByVirtualCenter(ViewApi.SpaceReclamation_IsSupportedByVirtualCenterRequest request) {
            return base.Channel.SpaceReclamation_IsSupportedByVirtualCenter(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.SpaceReclamation_IsSupportedByVirtualCenterResponse1> SpaceReclamation_IsSupportedByVirtualCenterAsync(ViewApi.SpaceReclamation_IsSupportedByVirtualCenterRequest request) {
            return base.Channel.SpaceReclamation_IsSupportedByVirtualCenterAsync(request);
        }
        
        public ViewApi.SpaceReclamation_IsSupportedByServerDefinitionResponse1 SpaceReclamation_IsSupportedByServerDefinition(ViewApi.SpaceReclamation_IsSupportedByServerDefinitionRequest request) {
            return base.Channel.SpaceReclamation_IsSupportedByServerDefinition(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.SpaceReclamation_IsSupportedByServerDefinitionResponse1> SpaceReclamation_IsSupportedByServerDefinitionAsync(ViewApi.SpaceReclamation_IsSupportedByServerDefinitionRequest request) {
            return base.Channel.SpaceReclamation_IsSupportedByServerDefinitionAsync(request);
        }
        
        public ViewApi.StorageAcceleratorHost_ListByVirtualCenterResponse StorageAcceleratorHost_ListByVirtualCenter(ViewApi.StorageAcceleratorHost_ListByVirtualCenterRequest request) {
            return base.Channel.StorageAcceleratorHost_ListByVirtualCenter(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.StorageAcceleratorHost_ListByVirtualCenterResponse> StorageAcceleratorHost_ListByVirtualCenterAsync(ViewApi.StorageAcceleratorHost_ListByVirtualCenterRequest request) {
            return base.Channel.StorageAcceleratorHost_ListByVirtualCenterAsync(request);
        }
        
        public ViewApi.StorageAcceleratorHost_ListByServerDefinitionResponse StorageAcceleratorHost_ListByServerDefinition(ViewApi.StorageAcceleratorHost_ListByServerDefinitionRequest request) {
            return base.Channel.StorageAcceleratorHost_ListByServerDefinition(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.StorageAcceleratorHost_ListByServerDefinitionResponse> StorageAcceleratorHost_ListByServerDefinitionAsync(ViewApi.StorageAcceleratorHost_ListByServerDefinitionRequest request) {
            return base.Channel.StorageAcceleratorHost_ListByServerDefinitionAsync(request);
        }
        
        public ViewApi.VirtualDisk_ListResponse VirtualDisk_List(ViewApi.VirtualDisk_ListRequest request) {
            return base.Channel.VirtualDisk_List(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.VirtualDisk_ListResponse> VirtualDisk_ListAsync(ViewApi.VirtualDisk_ListRequest request) {
            return base.Channel.VirtualDisk_ListAsync(request);
        }
        
        public ViewApi.VirtualMachine_ListResponse VirtualMachine_List(ViewApi.VirtualMachine_ListRequest request) {
            return base.Channel.VirtualMachine_List(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.VirtualMachine_ListResponse> VirtualMachine_ListAsync(ViewApi.VirtualMachine_ListRequest request) {
            return base.Channel.VirtualMachine_ListAsync(request);
        }
        
        public ViewApi.VirtualSAN_IsSupportedByVirtualCenterResponse1 VirtualSAN_IsSupportedByVirtualCenter(ViewApi.VirtualSAN_IsSupportedByVirtualCenterRequest request) {
            return base.Channel.VirtualSAN_IsSupportedByVirtualCenter(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.VirtualSAN_IsSupportedByVirtualCenterResponse1> VirtualSAN_IsSupportedByVirtualCenterAsync(ViewApi.VirtualSAN_IsSupportedByVirtualCenterRequest request) {
            return base.Channel.VirtualSAN_IsSupportedByVirtualCenterAsync(request);
        }
        
        public ViewApi.VirtualSAN_IsSupportedByHostOrClusterResponse1 VirtualSAN_IsSupportedByHostOrCluster(ViewApi.VirtualSAN_IsSupportedByHostOrClusterRequest request) {
            return base.Channel.VirtualSAN_IsSupportedByHostOrCluster(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.VirtualSAN_IsSupportedByHostOrClusterResponse1> VirtualSAN_IsSupportedByHostOrClusterAsync(ViewApi.VirtualSAN_IsSupportedByHostOrClusterRequest request) {
            return base.Channel.VirtualSAN_IsSupportedByHostOrClusterAsync(request);
        }
        
        public ViewApi.VirtualSAN_GetVsanDatastoreCostForLinkedCloneResponse1 VirtualSAN_GetVsanDatastoreCostForLinkedClone(ViewApi.VirtualSAN_GetVsanDatastoreCostForLinkedCloneRequest request) {
            return base.Channel.VirtualSAN_GetVsanDatastoreCostForLinkedClone(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.VirtualSAN_GetVsanDatastoreCostForLinkedCloneResponse1> VirtualSAN_GetVsanDatastoreCostForLinkedCloneAsync(ViewApi.VirtualSAN_GetVsanDatastoreCostForLinkedCloneRequest request) {
            return base.Channel.VirtualSAN_GetVsanDatastoreCostForLinkedCloneAsync(request);
        }
        
        public ViewApi.VirtualSAN_GetVsanDatastoreCostForInstantCloneResponse1 VirtualSAN_GetVsanDatastoreCostForInstantClone(ViewApi.VirtualSAN_GetVsanDatastoreCostForInstantCloneRequest request) {
            return base.Channel.VirtualSAN_GetVsanDatastoreCostForInstantClone(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.VirtualSAN_GetVsanDatastoreCostForInstantCloneResponse1> VirtualSAN_GetVsanDatastoreCostForInstantCloneAsync(ViewApi.VirtualSAN_GetVsanDatastoreCostForInstantCloneRequest request) {
            return base.Channel.VirtualSAN_GetVsanDatastoreCostForInstantCloneAsync(request);
        }
        
        public ViewApi.VirtualSAN_GetVsanDatastoreCostForFullCloneResponse1 VirtualSAN_GetVsanDatastoreCostForFullClone(ViewApi.VirtualSAN_GetVsanDatastoreCostForFullCloneRequest request) {
            return base.Channel.VirtualSAN_GetVsanDatastoreCostForFullClone(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.VirtualSAN_GetVsanDatastoreCostForFullCloneResponse1> VirtualSAN_GetVsanDatastoreCostForFullCloneAsync(ViewApi.VirtualSAN_GetVsanDatastoreCostForFullCloneRequest request) {
            return base.Channel.VirtualSAN_GetVsanDatastoreCostForFullCloneAsync(request);
        }
        
        public ViewApi.VmFolder_GetVmFolderTreeResponse1 VmFolder_GetVmFolderTree(ViewApi.VmFolder_GetVmFolderTreeRequest request) {
            return base.Channel.VmFolder_GetVmFolderTree(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.VmFolder_GetVmFolderTreeResponse1> VmFolder_GetVmFolderTreeAsync(ViewApi.VmFolder_GetVmFolderTreeRequest request) {
            return base.Channel.VmFolder_GetVmFolderTreeAsync(request);
        }
        
        public ViewApi.VmTemplate_ListResponse VmTemplate_List(ViewApi.VmTemplate_ListRequest request) {
            return base.Channel.VmTemplate_List(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.VmTemplate_ListResponse> VmTemplate_ListAsync(ViewApi.VmTemplate_ListRequest request) {
            return base.Channel.VmTemplate_ListAsync(request);
        }
        
        public ViewApi.VmTemplate_ListByDatacenterResponse VmTemplate_ListByDatacenter(ViewApi.VmTemplate_ListByDatacenterRequest request) {
            return base.Channel.VmTemplate_ListByDatacenter(request);
        }
        
        public System.Threading.Tasks.Task<ViewApi.VmTemplate_ListByDatacenterResponse> VmTemplate_ListByDatacenterAsync(ViewApi.VmTemplate_ListByDatacenterRequest request) {
            return base.Channel.VmTemplate_ListByDatacenterAsync(request);
        }
    }
}
