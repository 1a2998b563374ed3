#pragma warning disable 1591

namespace ViewApi {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="urn:vdi", ConfigurationName="ViewApi.viewApiPortType")]
    public interface viewApiPortType {
        
        // CODEGEN: Generating message contract since the operation AuthenticationManager_Login is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/AuthenticationManager_Login", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.AuthenticationManager_LoginResponse1 AuthenticationManager_Login(ViewApi.AuthenticationManager_LoginRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/AuthenticationManager_Login", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.AuthenticationManager_LoginResponse1> AuthenticationManager_LoginAsync(ViewApi.AuthenticationManager_LoginRequest request);
        
        // CODEGEN: Generating message contract since the operation AuthenticationManager_LoginByToken is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/AuthenticationManager_LoginByToken", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.AuthenticationManager_LoginByTokenResponse1 AuthenticationManager_LoginByToken(ViewApi.AuthenticationManager_LoginByTokenRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/AuthenticationManager_LoginByToken", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.AuthenticationManager_LoginByTokenResponse1> AuthenticationManager_LoginByTokenAsync(ViewApi.AuthenticationManager_LoginByTokenRequest request);
        
        // CODEGEN: Generating message contract since the operation AuthenticationManager_Logout is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/AuthenticationManager_Logout", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.AuthenticationManager_LogoutResponse1 AuthenticationManager_Logout(ViewApi.AuthenticationManager_LogoutRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/AuthenticationManager_Logout", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.AuthenticationManager_LogoutResponse1> AuthenticationManager_LogoutAsync(ViewApi.AuthenticationManager_LogoutRequest request);
        
        // CODEGEN: Generating message contract since the operation AuthenticationManager_SetLocale is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/AuthenticationManager_SetLocale", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.AuthenticationManager_SetLocaleResponse1 AuthenticationManager_SetLocale(ViewApi.AuthenticationManager_SetLocaleRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/AuthenticationManager_SetLocale", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.AuthenticationManager_SetLocaleResponse1> AuthenticationManager_SetLocaleAsync(ViewApi.AuthenticationManager_SetLocaleRequest request);
        
        // CODEGEN: Generating message contract since the operation GlobalApplicationEntitlement_Create is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/GlobalApplicationEntitlement_Create", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.GlobalApplicationEntitlement_CreateResponse1 GlobalApplicationEntitlement_Create(ViewApi.GlobalApplicationEntitlement_CreateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/GlobalApplicationEntitlement_Create", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.GlobalApplicationEntitlement_CreateResponse1> GlobalApplicationEntitlement_CreateAsync(ViewApi.GlobalApplicationEntitlement_CreateRequest request);
        
        // CODEGEN: Generating message contract since the operation GlobalApplicationEntitlement_Get is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/GlobalApplicationEntitlement_Get", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.GlobalApplicationEntitlement_GetResponse1 GlobalApplicationEntitlement_Get(ViewApi.GlobalApplicationEntitlement_GetRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/GlobalApplicationEntitlement_Get", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.GlobalApplicationEntitlement_GetResponse1> GlobalApplicationEntitlement_GetAsync(ViewApi.GlobalApplicationEntitlement_GetRequest request);
        
        // CODEGEN: Generating message contract since the operation GlobalApplicationEntitlement_Update is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/GlobalApplicationEntitlement_Update", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.GlobalApplicationEntitlement_UpdateResponse1 GlobalApplicationEntitlement_Update(ViewApi.GlobalApplicationEntitlement_UpdateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/GlobalApplicationEntitlement_Update", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.GlobalApplicationEntitlement_UpdateResponse1> GlobalApplicationEntitlement_UpdateAsync(ViewApi.GlobalApplicationEntitlement_UpdateRequest request);
        
        // CODEGEN: Generating message contract since the operation GlobalApplicationEntitlement_Delete is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/GlobalApplicationEntitlement_Delete", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.GlobalApplicationEntitlement_DeleteResponse1 GlobalApplicationEntitlement_Delete(ViewApi.GlobalApplicationEntitlement_DeleteRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/GlobalApplicationEntitlement_Delete", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.GlobalApplicationEntitlement_DeleteResponse1> GlobalApplicationEntitlement_DeleteAsync(ViewApi.GlobalApplicationEntitlement_DeleteRequest request);
        
        // CODEGEN: Generating message contract since the operation GlobalEntitlement_Create is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/GlobalEntitlement_Create", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.GlobalEntitlement_CreateResponse1 GlobalEntitlement_Create(ViewApi.GlobalEntitlement_CreateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/GlobalEntitlement_Create", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.GlobalEntitlement_CreateResponse1> GlobalEntitlement_CreateAsync(ViewApi.GlobalEntitlement_CreateRequest request);
        
        // CODEGEN: Generating message contract since the operation GlobalEntitlement_Get is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/GlobalEntitlement_Get", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.GlobalEntitlement_GetResponse1 GlobalEntitlement_Get(ViewApi.GlobalEntitlement_GetRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/GlobalEntitlement_Get", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.GlobalEntitlement_GetResponse1> GlobalEntitlement_GetAsync(ViewApi.GlobalEntitlement_GetRequest request);
        
        // CODEGEN: Generating message contract since the operation GlobalEntitlement_GetSummaryView is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/GlobalEntitlement_GetSummaryView", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.GlobalEntitlement_GetSummaryViewResponse1 GlobalEntitlement_GetSummaryView(ViewApi.GlobalEntitlement_GetSummaryViewRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/GlobalEntitlement_GetSummaryView", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.GlobalEntitlement_GetSummaryViewResponse1> GlobalEntitlement_GetSummaryViewAsync(ViewApi.GlobalEntitlement_GetSummaryViewRequest request);
        
        // CODEGEN: Generating message contract since the operation GlobalEntitlement_GetSummaryViews is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/GlobalEntitlement_GetSummaryViews", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.GlobalEntitlement_GetSummaryViewsResponse GlobalEntitlement_GetSummaryViews(ViewApi.GlobalEntitlement_GetSummaryViewsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/GlobalEntitlement_GetSummaryViews", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.GlobalEntitlement_GetSummaryViewsResponse> GlobalEntitlement_GetSummaryViewsAsync(ViewApi.GlobalEntitlement_GetSummaryViewsRequest request);
        
        // CODEGEN: Generating message contract since the operation GlobalEntitlement_Update is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/GlobalEntitlement_Update", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.GlobalEntitlement_UpdateResponse1 GlobalEntitlement_Update(ViewApi.GlobalEntitlement_UpdateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/GlobalEntitlement_Update", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.GlobalEntitlement_UpdateResponse1> GlobalEntitlement_UpdateAsync(ViewApi.GlobalEntitlement_UpdateRequest request);
        
        // CODEGEN: Generating message contract since the operation GlobalEntitlement_Delete is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/GlobalEntitlement_Delete", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.GlobalEntitlement_DeleteResponse1 GlobalEntitlement_Delete(ViewApi.GlobalEntitlement_DeleteRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/GlobalEntitlement_Delete", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.GlobalEntitlement_DeleteResponse1> GlobalEntitlement_DeleteAsync(ViewApi.GlobalEntitlement_DeleteRequest request);
        
        // CODEGEN: Generating message contract since the operation Pod_Get is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/Pod_Get", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.Pod_GetResponse1 Pod_Get(ViewApi.Pod_GetRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/Pod_Get", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.Pod_GetResponse1> Pod_GetAsync(ViewApi.Pod_GetRequest request);
        
        // CODEGEN: Generating message contract since the operation Pod_List is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/Pod_List", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.Pod_ListResponse Pod_List(ViewApi.Pod_ListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/Pod_List", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.Pod_ListResponse> Pod_ListAsync(ViewApi.Pod_ListRequest request);
        
        // CODEGEN: Generating message contract since the operation Pod_Update is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/Pod_Update", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.Pod_UpdateResponse1 Pod_Update(ViewApi.Pod_UpdateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/Pod_Update", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.Pod_UpdateResponse1> Pod_UpdateAsync(ViewApi.Pod_UpdateRequest request);
        
        // CODEGEN: Generating message contract since the operation PodAssignment_Get is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/PodAssignment_Get", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.PodAssignment_GetResponse1 PodAssignment_Get(ViewApi.PodAssignment_GetRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/PodAssignment_Get", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.PodAssignment_GetResponse1> PodAssignment_GetAsync(ViewApi.PodAssignment_GetRequest request);
        
        // CODEGEN: Generating message contract since the operation PodAssignment_GetInfos is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/PodAssignment_GetInfos", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.PodAssignment_GetInfosResponse PodAssignment_GetInfos(ViewApi.PodAssignment_GetInfosRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/PodAssignment_GetInfos", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.PodAssignment_GetInfosResponse> PodAssignment_GetInfosAsync(ViewApi.PodAssignment_GetInfosRequest request);
        
        // CODEGEN: Generating message contract since the operation PodEndpoint_Get is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/PodEndpoint_Get", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.PodEndpoint_GetResponse1 PodEndpoint_Get(ViewApi.PodEndpoint_GetRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/PodEndpoint_Get", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.PodEndpoint_GetResponse1> PodEndpoint_GetAsync(ViewApi.PodEndpoint_GetRequest request);
        
        // CODEGEN: Generating message contract since the operation PodEndpoint_List is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/PodEndpoint_List", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.PodEndpoint_ListResponse PodEndpoint_List(ViewApi.PodEndpoint_ListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/PodEndpoint_List", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.PodEndpoint_ListResponse> PodEndpoint_ListAsync(ViewApi.PodEndpoint_ListRequest request);
        
        // CODEGEN: Generating message contract since the operation PodFederation_Initialize is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/PodFederation_Initialize", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.PodFederation_InitializeResponse1 PodFederation_Initialize(ViewApi.PodFederation_InitializeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/PodFederation_Initialize", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.PodFederation_InitializeResponse1> PodFederation_InitializeAsync(ViewApi.PodFederation_InitializeRequest request);
        
        // CODEGEN: Generating message contract since the operation PodFederation_Uninitialize is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/PodFederation_Uninitialize", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.PodFederation_UninitializeResponse1 PodFederation_Uninitialize(ViewApi.PodFederation_UninitializeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/PodFederation_Uninitialize", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.PodFederation_UninitializeResponse1> PodFederation_UninitializeAsync(ViewApi.PodFederation_UninitializeRequest request);
        
        // CODEGEN: Generating message contract since the operation PodFederation_Get is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/PodFederation_Get", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.PodFederation_GetResponse1 PodFederation_Get(ViewApi.PodFederation_GetRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/PodFederation_Get", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.PodFederation_GetResponse1> PodFederation_GetAsync(ViewApi.PodFederation_GetRequest request);
        
        // CODEGEN: Generating message contract since the operation PodFederation_Update is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/PodFederation_Update", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.PodFederation_UpdateResponse1 PodFederation_Update(ViewApi.PodFederation_UpdateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/PodFederation_Update", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.PodFederation_UpdateResponse1> PodFederation_UpdateAsync(ViewApi.PodFederation_UpdateRequest request);
        
        // CODEGEN: Generating message contract since the operation PodFederation_Join is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/PodFederation_Join", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.PodFederation_JoinResponse1 PodFederation_Join(ViewApi.PodFederation_JoinRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/PodFederation_Join", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.PodFederation_JoinResponse1> PodFederation_JoinAsync(ViewApi.PodFederation_JoinRequest request);
        
        // CODEGEN: Generating message contract since the operation PodFederation_Unjoin is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/PodFederation_Unjoin", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.PodFederation_UnjoinResponse1 PodFederation_Unjoin(ViewApi.PodFederation_UnjoinRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/PodFederation_Unjoin", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.PodFederation_UnjoinResponse1> PodFederation_UnjoinAsync(ViewApi.PodFederation_UnjoinRequest request);
        
        // CODEGEN: Generating message contract since the operation PodFederation_Eject is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/PodFederation_Eject", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.PodFederation_EjectResponse1 PodFederation_Eject(ViewApi.PodFederation_EjectRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/PodFederation_Eject", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.PodFederation_EjectResponse1> PodFederation_EjectAsync(ViewApi.PodFederation_EjectRequest request);
        
        // CODEGEN: Generating message contract since the operation Site_Create is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/Site_Create", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.Site_CreateResponse1 Site_Create(ViewApi.Site_CreateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/Site_Create", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.Site_CreateResponse1> Site_CreateAsync(ViewApi.Site_CreateRequest request);
        
        // CODEGEN: Generating message contract since the operation Site_Get is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/Site_Get", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.Site_GetResponse1 Site_Get(ViewApi.Site_GetRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/Site_Get", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.Site_GetResponse1> Site_GetAsync(ViewApi.Site_GetRequest request);
        
        // CODEGEN: Generating message contract since the operation Site_List is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/Site_List", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.Site_ListResponse Site_List(ViewApi.Site_ListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/Site_List", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.Site_ListResponse> Site_ListAsync(ViewApi.Site_ListRequest request);
        
        // CODEGEN: Generating message contract since the operation Site_Update is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/Site_Update", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.Site_UpdateResponse1 Site_Update(ViewApi.Site_UpdateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/Site_Update", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.Site_UpdateResponse1> Site_UpdateAsync(ViewApi.Site_UpdateRequest request);
        
        // CODEGEN: Generating message contract since the operation Site_Delete is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/Site_Delete", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.Site_DeleteResponse1 Site_Delete(ViewApi.Site_DeleteRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/Site_Delete", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.Site_DeleteResponse1> Site_DeleteAsync(ViewApi.Site_DeleteRequest request);
        
        // CODEGEN: Generating message contract since the operation UserHomeSite_Create is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/UserHomeSite_Create", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.UserHomeSite_CreateResponse1 UserHomeSite_Create(ViewApi.UserHomeSite_CreateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/UserHomeSite_Create", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.UserHomeSite_CreateResponse1> UserHomeSite_CreateAsync(ViewApi.UserHomeSite_CreateRequest request);
        
        // CODEGEN: Generating message contract since the operation UserHomeSite_Get is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/UserHomeSite_Get", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.UserHomeSite_GetResponse1 UserHomeSite_Get(ViewApi.UserHomeSite_GetRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/UserHomeSite_Get", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.UserHomeSite_GetResponse1> UserHomeSite_GetAsync(ViewApi.UserHomeSite_GetRequest request);
        
        // CODEGEN: Generating message contract since the operation UserHomeSite_GetInfos is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/UserHomeSite_GetInfos", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.UserHomeSite_GetInfosResponse UserHomeSite_GetInfos(ViewApi.UserHomeSite_GetInfosRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/UserHomeSite_GetInfos", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.UserHomeSite_GetInfosResponse> UserHomeSite_GetInfosAsync(ViewApi.UserHomeSite_GetInfosRequest request);
        
        // CODEGEN: Generating message contract since the operation UserHomeSite_List is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/UserHomeSite_List", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.UserHomeSite_ListResponse UserHomeSite_List(ViewApi.UserHomeSite_ListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/UserHomeSite_List", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.UserHomeSite_ListResponse> UserHomeSite_ListAsync(ViewApi.UserHomeSite_ListRequest request);
        
        // CODEGEN: Generating message contract since the operation UserHomeSite_Delete is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/UserHomeSite_Delete", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.UserHomeSite_DeleteResponse1 UserHomeSite_Delete(ViewApi.UserHomeSite_DeleteRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/UserHomeSite_Delete", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.UserHomeSite_DeleteResponse1> UserHomeSite_DeleteAsync(ViewApi.UserHomeSite_DeleteRequest request);
        
        // CODEGEN: Generating message contract since the operation UserHomeSite_Resolve is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/UserHomeSite_Resolve", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.UserHomeSite_ResolveResponse UserHomeSite_Resolve(ViewApi.UserHomeSite_ResolveRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/UserHomeSite_Resolve", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.UserHomeSite_ResolveResponse> UserHomeSite_ResolveAsync(ViewApi.UserHomeSite_ResolveRequest request);
        
        // CODEGEN: Generating message contract since the operation UserHomeSite_ResolveForGAE is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/UserHomeSite_ResolveForGAE", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.UserHomeSite_ResolveForGAEResponse UserHomeSite_ResolveForGAE(ViewApi.UserHomeSite_ResolveForGAERequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/UserHomeSite_ResolveForGAE", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.UserHomeSite_ResolveForGAEResponse> UserHomeSite_ResolveForGAEAsync(ViewApi.UserHomeSite_ResolveForGAERequest request);
        
        // CODEGEN: Generating message contract since the operation ADDomainHealth_List is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/ADDomainHealth_List", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.ADDomainHealth_ListResponse ADDomainHealth_List(ViewApi.ADDomainHealth_ListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/ADDomainHealth_List", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.ADDomainHealth_ListResponse> ADDomainHealth_ListAsync(ViewApi.ADDomainHealth_ListRequest request);
        
        // CODEGEN: Generating message contract since the operation CertificateSSOConnectorHealth_Get is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/CertificateSSOConnectorHealth_Get", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.CertificateSSOConnectorHealth_GetResponse1 CertificateSSOConnectorHealth_Get(ViewApi.CertificateSSOConnectorHealth_GetRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/CertificateSSOConnectorHealth_Get", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.CertificateSSOConnectorHealth_GetResponse1> CertificateSSOConnectorHealth_GetAsync(ViewApi.CertificateSSOConnectorHealth_GetRequest request);
        
        // CODEGEN: Generating message contract since the operation CertificateSSOConnectorHealth_List is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/CertificateSSOConnectorHealth_List", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.CertificateSSOConnectorHealth_ListResponse CertificateSSOConnectorHealth_List(ViewApi.CertificateSSOConnectorHealth_ListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/CertificateSSOConnectorHealth_List", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.CertificateSSOConnectorHealth_ListResponse> CertificateSSOConnectorHealth_ListAsync(ViewApi.CertificateSSOConnectorHealth_ListRequest request);
        
        // CODEGEN: Generating message contract since the operation ConnectionServerHealth_Get is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/ConnectionServerHealth_Get", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.ConnectionServerHealth_GetResponse1 ConnectionServerHealth_Get(ViewApi.ConnectionServerHealth_GetRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/ConnectionServerHealth_Get", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.ConnectionServerHealth_GetResponse1> ConnectionServerHealth_GetAsync(ViewApi.ConnectionServerHealth_GetRequest request);
        
        // CODEGEN: Generating message contract since the operation ConnectionServerHealth_List is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/ConnectionServerHealth_List", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.ConnectionServerHealth_ListResponse ConnectionServerHealth_List(ViewApi.ConnectionServerHealth_ListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/ConnectionServerHealth_List", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.ConnectionServerHealth_ListResponse> ConnectionServerHealth_ListAsync(ViewApi.ConnectionServerHealth_ListRequest request);
        
        // CODEGEN: Generating message contract since the operation EventDatabaseHealth_Get is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/EventDatabaseHealth_Get", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.EventDatabaseHealth_GetResponse1 EventDatabaseHealth_Get(ViewApi.EventDatabaseHealth_GetRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/EventDatabaseHealth_Get", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.EventDatabaseHealth_GetResponse1> EventDatabaseHealth_GetAsync(ViewApi.EventDatabaseHealth_GetRequest request);
        
        // CODEGEN: Generating message contract since the operation FarmHealth_Get is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/FarmHealth_Get", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.FarmHealth_GetResponse1 FarmHealth_Get(ViewApi.FarmHealth_GetRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/FarmHealth_Get", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.FarmHealth_GetResponse1> FarmHealth_GetAsync(ViewApi.FarmHealth_GetRequest request);
        
        // CODEGEN: Generating message contract since the operation PodHealth_Get is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/PodHealth_Get", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.PodHealth_GetResponse1 PodHealth_Get(ViewApi.PodHealth_GetRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/PodHealth_Get", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.PodHealth_GetResponse1> PodHealth_GetAsync(ViewApi.PodHealth_GetRequest request);
        
        // CODEGEN: Generating message contract since the operation PodHealth_List is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/PodHealth_List", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.PodHealth_ListResponse PodHealth_List(ViewApi.PodHealth_ListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/PodHealth_List", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.PodHealth_ListResponse> PodHealth_ListAsync(ViewApi.PodHealth_ListRequest request);
        
        // CODEGEN: Generating message contract since the operation SAMLAuthenticatorHealth_Get is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/SAMLAuthenticatorHealth_Get", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.SAMLAuthenticatorHealth_GetResponse1 SAMLAuthenticatorHealth_Get(ViewApi.SAMLAuthenticatorHealth_GetRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/SAMLAuthenticatorHealth_Get", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.SAMLAuthenticatorHealth_GetResponse1> SAMLAuthenticatorHealth_GetAsync(ViewApi.SAMLAuthenticatorHealth_GetRequest request);
        
        // CODEGEN: Generating message contract since the operation SAMLAuthenticatorHealth_List is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/SAMLAuthenticatorHealth_List", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.SAMLAuthenticatorHealth_ListResponse SAMLAuthenticatorHealth_List(ViewApi.SAMLAuthenticatorHealth_ListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/SAMLAuthenticatorHealth_List", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.SAMLAuthenticatorHealth_ListResponse> SAMLAuthenticatorHealth_ListAsync(ViewApi.SAMLAuthenticatorHealth_ListRequest request);
        
        // CODEGEN: Generating message contract since the operation SecurityServerHealth_Get is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/SecurityServerHealth_Get", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.SecurityServerHealth_GetResponse1 SecurityServerHealth_Get(ViewApi.SecurityServerHealth_GetRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/SecurityServerHealth_Get", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.SecurityServerHealth_GetResponse1> SecurityServerHealth_GetAsync(ViewApi.SecurityServerHealth_GetRequest request);
        
        // CODEGEN: Generating message contract since the operation SecurityServerHealth_List is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/SecurityServerHealth_List", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.SecurityServerHealth_ListResponse SecurityServerHealth_List(ViewApi.SecurityServerHealth_ListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/SecurityServerHealth_List", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.SecurityServerHealth_ListResponse> SecurityServerHealth_ListAsync(ViewApi.SecurityServerHealth_ListRequest request);
        
        // CODEGEN: Generating message contract since the operation ViewComposerHealth_Get is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/ViewComposerHealth_Get", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.ViewComposerHealth_GetResponse1 ViewComposerHealth_Get(ViewApi.ViewComposerHealth_GetRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/ViewComposerHealth_Get", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.ViewComposerHealth_GetResponse1> ViewComposerHealth_GetAsync(ViewApi.ViewComposerHealth_GetRequest request);
        
        // CODEGEN: Generating message contract since the operation ViewComposerHealth_List is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/ViewComposerHealth_List", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.ViewComposerHealth_ListResponse ViewComposerHealth_List(ViewApi.ViewComposerHealth_ListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/ViewComposerHealth_List", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.ViewComposerHealth_ListResponse> ViewComposerHealth_ListAsync(ViewApi.ViewComposerHealth_ListRequest request);
        
        // CODEGEN: Generating message contract since the operation VirtualCenterHealth_Get is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/VirtualCenterHealth_Get", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.VirtualCenterHealth_GetResponse1 VirtualCenterHealth_Get(ViewApi.VirtualCenterHealth_GetRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/VirtualCenterHealth_Get", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.VirtualCenterHealth_GetResponse1> VirtualCenterHealth_GetAsync(ViewApi.VirtualCenterHealth_GetRequest request);
        
        // CODEGEN: Generating message contract since the operation VirtualCenterHealth_List is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/VirtualCenterHealth_List", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.VirtualCenterHealth_ListResponse VirtualCenterHealth_List(ViewApi.VirtualCenterHealth_ListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/VirtualCenterHealth_List", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.VirtualCenterHealth_ListResponse> VirtualCenterHealth_ListAsync(ViewApi.VirtualCenterHealth_ListRequest request);
        
        // CODEGEN: Generating message contract since the operation LogonTiming_GetClientLogonTimingData is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/LogonTiming_GetClientLogonTimingData", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.LogonTiming_GetClientLogonTimingDataResponse1 LogonTiming_GetClientLogonTimingData(ViewApi.LogonTiming_GetClientLogonTimingDataRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/LogonTiming_GetClientLogonTimingData", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.LogonTiming_GetClientLogonTimingDataResponse1> LogonTiming_GetClientLogonTimingDataAsync(ViewApi.LogonTiming_GetClientLogonTimingDataRequest request);
        
        // CODEGEN: Generating message contract since the operation Performance_Get is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/Performance_Get", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.Performance_GetResponse1 Performance_Get(ViewApi.Performance_GetRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/Performance_Get", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.Performance_GetResponse1> Performance_GetAsync(ViewApi.Performance_GetRequest request);
        
        // CODEGEN: Generating message contract since the operation Performance_GetHistoricalPerformanceData is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/Performance_GetHistoricalPerformanceData", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.Performance_GetHistoricalPerformanceDataResponse Performance_GetHistoricalPerformanceData(ViewApi.Performance_GetHistoricalPerformanceDataRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/Performance_GetHistoricalPerformanceData", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.Performance_GetHistoricalPerformanceDataResponse> Performance_GetHistoricalPerformanceDataAsync(ViewApi.Performance_GetHistoricalPerformanceDataRequest request);
        
        // CODEGEN: Generating message contract since the operation Performance_GetDisplayProtocolPerformanceData is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/Performance_GetDisplayProtocolPerformanceData", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.Performance_GetDisplayProtocolPerformanceDataResponse1 Performance_GetDisplayProtocolPerformanceData(ViewApi.Performance_GetDisplayProtocolPerformanceDataRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/Performance_GetDisplayProtocolPerformanceData", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.Performance_GetDisplayProtocolPerformanceDataResponse1> Performance_GetDisplayProtocolPerformanceDataAsync(ViewApi.Performance_GetDisplayProtocolPerformanceDataRequest request);
        
        // CODEGEN: Generating message contract since the operation Performance_GetProcessPerformanceData is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/Performance_GetProcessPerformanceData", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.Performance_GetProcessPerformanceDataResponse Performance_GetProcessPerformanceData(ViewApi.Performance_GetProcessPerformanceDataRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/Performance_GetProcessPerformanceData", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.Performance_GetProcessPerformanceDataResponse> Performance_GetProcessPerformanceDataAsync(ViewApi.Performance_GetProcessPerformanceDataRequest request);
        
        // CODEGEN: Generating message contract since the operation Performance_GetRemoteApplicationPerformanceData is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/Performance_GetRemoteApplicationPerformanceData", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.Performance_GetRemoteApplicationPerformanceDataResponse Performance_GetRemoteApplicationPerformanceData(ViewApi.Performance_GetRemoteApplicationPerformanceDataRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/Performance_GetRemoteApplicationPerformanceData", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.Performance_GetRemoteApplicationPerformanceDataResponse> Performance_GetRemoteApplicationPerformanceDataAsync(ViewApi.Performance_GetRemoteApplicationPerformanceDataRequest request);
        
        // CODEGEN: Generating message contract since the operation RemoteApplication_GetS4BPairingMode is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/RemoteApplication_GetS4BPairingMode", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.RemoteApplication_GetS4BPairingModeResponse1 RemoteApplication_GetS4BPairingMode(ViewApi.RemoteApplication_GetS4BPairingModeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/RemoteApplication_GetS4BPairingMode", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.RemoteApplication_GetS4BPairingModeResponse1> RemoteApplication_GetS4BPairingModeAsync(ViewApi.RemoteApplication_GetS4BPairingModeRequest request);
        
        // CODEGEN: Generating message contract since the operation RemoteAssistantTicket_Get is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/RemoteAssistantTicket_Get", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.RemoteAssistantTicket_GetResponse1 RemoteAssistantTicket_Get(ViewApi.RemoteAssistantTicket_GetRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/RemoteAssistantTicket_Get", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.RemoteAssistantTicket_GetResponse1> RemoteAssistantTicket_GetAsync(ViewApi.RemoteAssistantTicket_GetRequest request);
        
        // CODEGEN: Generating message contract since the operation RemoteProcess_EndProcess is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/RemoteProcess_EndProcess", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.RemoteProcess_EndProcessResponse1 RemoteProcess_EndProcess(ViewApi.RemoteProcess_EndProcessRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/RemoteProcess_EndProcess", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.RemoteProcess_EndProcessResponse1> RemoteProcess_EndProcessAsync(ViewApi.RemoteProcess_EndProcessRequest request);
        
        // CODEGEN: Generating message contract since the operation ViewClient_Get is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/ViewClient_Get", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.ViewClient_GetResponse1 ViewClient_Get(ViewApi.ViewClient_GetRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/ViewClient_Get", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.ViewClient_GetResponse1> ViewClient_GetAsync(ViewApi.ViewClient_GetRequest request);
        
        // CODEGEN: Generating message contract since the operation CEIP_Get is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/CEIP_Get", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.CEIP_GetResponse1 CEIP_Get(ViewApi.CEIP_GetRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/CEIP_Get", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.CEIP_GetResponse1> CEIP_GetAsync(ViewApi.CEIP_GetRequest request);
        
        // CODEGEN: Generating message contract since the operation CEIP_Update is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/CEIP_Update", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.CEIP_UpdateResponse1 CEIP_Update(ViewApi.CEIP_UpdateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/CEIP_Update", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.CEIP_UpdateResponse1> CEIP_UpdateAsync(ViewApi.CEIP_UpdateRequest request);
        
        // CODEGEN: Generating message contract since the operation CEIP_SetLoginType is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/CEIP_SetLoginType", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.CEIP_SetLoginTypeResponse1 CEIP_SetLoginType(ViewApi.CEIP_SetLoginTypeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/CEIP_SetLoginType", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.CEIP_SetLoginTypeResponse1> CEIP_SetLoginTypeAsync(ViewApi.CEIP_SetLoginTypeRequest request);
        
        // CODEGEN: Generating message contract since the operation CertificateSSOConnector_Create is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/CertificateSSOConnector_Create", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.CertificateSSOConnector_CreateResponse1 CertificateSSOConnector_Create(ViewApi.CertificateSSOConnector_CreateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/CertificateSSOConnector_Create", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.CertificateSSOConnector_CreateResponse1> CertificateSSOConnector_CreateAsync(ViewApi.CertificateSSOConnector_CreateRequest request);
        
        // CODEGEN: Generating message contract since the operation CertificateSSOConnector_Get is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/CertificateSSOConnector_Get", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.CertificateSSOConnector_GetResponse1 CertificateSSOConnector_Get(ViewApi.CertificateSSOConnector_GetRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/CertificateSSOConnector_Get", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.CertificateSSOConnector_GetResponse1> CertificateSSOConnector_GetAsync(ViewApi.CertificateSSOConnector_GetRequest request);
        
        // CODEGEN: Generating message contract since the operation CertificateSSOConnector_Update is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/CertificateSSOConnector_Update", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.CertificateSSOConnector_UpdateResponse1 CertificateSSOConnector_Update(ViewApi.CertificateSSOConnector_UpdateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/CertificateSSOConnector_Update", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.CertificateSSOConnector_UpdateResponse1> CertificateSSOConnector_UpdateAsync(ViewApi.CertificateSSOConnector_UpdateRequest request);
        
        // CODEGEN: Generating message contract since the operation CertificateSSOConnector_Delete is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/CertificateSSOConnector_Delete", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.CertificateSSOConnector_DeleteResponse1 CertificateSSOConnector_Delete(ViewApi.CertificateSSOConnector_DeleteRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/CertificateSSOConnector_Delete", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.CertificateSSOConnector_DeleteResponse1> CertificateSSOConnector_DeleteAsync(ViewApi.CertificateSSOConnector_DeleteRequest request);
        
        // CODEGEN: Generating message contract since the operation CertificateSSOConnector_List is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/CertificateSSOConnector_List", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.CertificateSSOConnector_ListResponse CertificateSSOConnector_List(ViewApi.CertificateSSOConnector_ListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/CertificateSSOConnector_List", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.CertificateSSOConnector_ListResponse> CertificateSSOConnector_ListAsync(ViewApi.CertificateSSOConnector_ListRequest request);
        
        // CODEGEN: Generating message contract since the operation CertificateSSOEnrollmentServer_Get is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/CertificateSSOEnrollmentServer_Get", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.CertificateSSOEnrollmentServer_GetResponse1 CertificateSSOEnrollmentServer_Get(ViewApi.CertificateSSOEnrollmentServer_GetRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/CertificateSSOEnrollmentServer_Get", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.CertificateSSOEnrollmentServer_GetResponse1> CertificateSSOEnrollmentServer_GetAsync(ViewApi.CertificateSSOEnrollmentServer_GetRequest request);
        
        // CODEGEN: Generating message contract since the operation CertificateSSOEnrollmentServer_List is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/CertificateSSOEnrollmentServer_List", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.CertificateSSOEnrollmentServer_ListResponse CertificateSSOEnrollmentServer_List(ViewApi.CertificateSSOEnrollmentServer_ListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/CertificateSSOEnrollmentServer_List", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.CertificateSSOEnrollmentServer_ListResponse> CertificateSSOEnrollmentServer_ListAsync(ViewApi.CertificateSSOEnrollmentServer_ListRequest request);
        
        // CODEGEN: Generating message contract since the operation ConnectionServer_Get is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/ConnectionServer_Get", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.ConnectionServer_GetResponse1 ConnectionServer_Get(ViewApi.ConnectionServer_GetRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/ConnectionServer_Get", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.ConnectionServer_GetResponse1> ConnectionServer_GetAsync(ViewApi.ConnectionServer_GetRequest request);
        
        // CODEGEN: Generating message contract since the operation ConnectionServer_Update is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/ConnectionServer_Update", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.ConnectionServer_UpdateResponse1 ConnectionServer_Update(ViewApi.ConnectionServer_UpdateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/ConnectionServer_Update", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.ConnectionServer_UpdateResponse1> ConnectionServer_UpdateAsync(ViewApi.ConnectionServer_UpdateRequest request);
        
        // CODEGEN: Generating message contract since the operation ConnectionServer_List is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/ConnectionServer_List", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.ConnectionServer_ListResponse ConnectionServer_List(ViewApi.ConnectionServer_ListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/ConnectionServer_List", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.ConnectionServer_ListResponse> ConnectionServer_ListAsync(ViewApi.ConnectionServer_ListRequest request);
        
        // CODEGEN: Generating message contract since the operation ConnectionServer_GetKnownDomains is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/ConnectionServer_GetKnownDomains", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.ConnectionServer_GetKnownDomainsResponse ConnectionServer_GetKnownDomains(ViewApi.ConnectionServer_GetKnownDomainsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/ConnectionServer_GetKnownDomains", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.ConnectionServer_GetKnownDomainsResponse> ConnectionServer_GetKnownDomainsAsync(ViewApi.ConnectionServer_GetKnownDomainsRequest request);
        
        // CODEGEN: Generating message contract since the operation DiagOperation_Send is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/DiagOperation_Send", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.DiagOperation_SendResponse1 DiagOperation_Send(ViewApi.DiagOperation_SendRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/DiagOperation_Send", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.DiagOperation_SendResponse1> DiagOperation_SendAsync(ViewApi.DiagOperation_SendRequest request);
        
        // CODEGEN: Generating message contract since the operation EventDatabase_Get is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/EventDatabase_Get", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.EventDatabase_GetResponse1 EventDatabase_Get(ViewApi.EventDatabase_GetRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/EventDatabase_Get", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.EventDatabase_GetResponse1> EventDatabase_GetAsync(ViewApi.EventDatabase_GetRequest request);
        
        // CODEGEN: Generating message contract since the operation EventDatabase_Update is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/EventDatabase_Update", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.EventDatabase_UpdateResponse1 EventDatabase_Update(ViewApi.EventDatabase_UpdateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/EventDatabase_Update", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.EventDatabase_UpdateResponse1> EventDatabase_UpdateAsync(ViewApi.EventDatabase_UpdateRequest request);
        
        // CODEGEN: Generating message contract since the operation EventDatabase_Clear is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/EventDatabase_Clear", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.EventDatabase_ClearResponse1 EventDatabase_Clear(ViewApi.EventDatabase_ClearRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/EventDatabase_Clear", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.EventDatabase_ClearResponse1> EventDatabase_ClearAsync(ViewApi.EventDatabase_ClearRequest request);
        
        // CODEGEN: Generating message contract since the operation GlobalSettings_GetPreLogonSettings is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/GlobalSettings_GetPreLogonSettings", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.GlobalSettings_GetPreLogonSettingsResponse1 GlobalSettings_GetPreLogonSettings(ViewApi.GlobalSettings_GetPreLogonSettingsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/GlobalSettings_GetPreLogonSettings", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.GlobalSettings_GetPreLogonSettingsResponse1> GlobalSettings_GetPreLogonSettingsAsync(ViewApi.GlobalSettings_GetPreLogonSettingsRequest request);
        
        // CODEGEN: Generating message contract since the operation GlobalSettings_GetFeatureSettings is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/GlobalSettings_GetFeatureSettings", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.GlobalSettings_GetFeatureSettingsResponse1 GlobalSettings_GetFeatureSettings(ViewApi.GlobalSettings_GetFeatureSettingsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/GlobalSettings_GetFeatureSettings", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.GlobalSettings_GetFeatureSettingsResponse1> GlobalSettings_GetFeatureSettingsAsync(ViewApi.GlobalSettings_GetFeatureSettingsRequest request);
        
        // CODEGEN: Generating message contract since the operation GlobalSettings_Get is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/GlobalSettings_Get", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.GlobalSettings_GetResponse1 GlobalSettings_Get(ViewApi.GlobalSettings_GetRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/GlobalSettings_Get", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.GlobalSettings_GetResponse1> GlobalSettings_GetAsync(ViewApi.GlobalSettings_GetRequest request);
        
        // CODEGEN: Generating message contract since the operation GlobalSettings_Update is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/GlobalSettings_Update", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.GlobalSettings_UpdateResponse1 GlobalSettings_Update(ViewApi.GlobalSettings_UpdateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/GlobalSettings_Update", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.GlobalSettings_UpdateResponse1> GlobalSettings_UpdateAsync(ViewApi.GlobalSettings_UpdateRequest request);
        
        // CODEGEN: Generating message contract since the operation JwtToken_Generate is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/JwtToken_Generate", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.JwtToken_GenerateResponse1 JwtToken_Generate(ViewApi.JwtToken_GenerateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/JwtToken_Generate", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.JwtToken_GenerateResponse1> JwtToken_GenerateAsync(ViewApi.JwtToken_GenerateRequest request);
        
        // CODEGEN: Generating message contract since the operation JwtToken_GetPublicKeys is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/JwtToken_GetPublicKeys", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.JwtToken_GetPublicKeysResponse JwtToken_GetPublicKeys(ViewApi.JwtToken_GetPublicKeysRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/JwtToken_GetPublicKeys", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.JwtToken_GetPublicKeysResponse> JwtToken_GetPublicKeysAsync(ViewApi.JwtToken_GetPublicKeysRequest request);
        
        // CODEGEN: Generating message contract since the operation License_Get is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/License_Get", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.License_GetResponse1 License_Get(ViewApi.License_GetRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/License_Get", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.License_GetResponse1> License_GetAsync(ViewApi.License_GetRequest request);
        
        // CODEGEN: Generating message contract since the operation License_Set is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/License_Set", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.License_SetResponse1 License_Set(ViewApi.License_SetRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/License_Set", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.License_SetResponse1> License_SetAsync(ViewApi.License_SetRequest request);
        
        // CODEGEN: Generating message contract since the operation NetworkProxyConfiguration_Get is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/NetworkProxyConfiguration_Get", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.NetworkProxyConfiguration_GetResponse1 NetworkProxyConfiguration_Get(ViewApi.NetworkProxyConfiguration_GetRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/NetworkProxyConfiguration_Get", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.NetworkProxyConfiguration_GetResponse1> NetworkProxyConfiguration_GetAsync(ViewApi.NetworkProxyConfiguration_GetRequest request);
        
        // CODEGEN: Generating message contract since the operation NetworkProxyConfiguration_Update is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/NetworkProxyConfiguration_Update", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.NetworkProxyConfiguration_UpdateResponse1 NetworkProxyConfiguration_Update(ViewApi.NetworkProxyConfiguration_UpdateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/NetworkProxyConfiguration_Update", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.NetworkProxyConfiguration_UpdateResponse1> NetworkProxyConfiguration_UpdateAsync(ViewApi.NetworkProxyConfiguration_UpdateRequest request);
        
        // CODEGEN: Generating message contract since the operation RADIUSAuthenticator_Create is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/RADIUSAuthenticator_Create", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.RADIUSAuthenticator_CreateResponse1 RADIUSAuthenticator_Create(ViewApi.RADIUSAuthenticator_CreateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/RADIUSAuthenticator_Create", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.RADIUSAuthenticator_CreateResponse1> RADIUSAuthenticator_CreateAsync(ViewApi.RADIUSAuthenticator_CreateRequest request);
        
        // CODEGEN: Generating message contract since the operation RADIUSAuthenticator_Get is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/RADIUSAuthenticator_Get", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.RADIUSAuthenticator_GetResponse1 RADIUSAuthenticator_Get(ViewApi.RADIUSAuthenticator_GetRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/RADIUSAuthenticator_Get", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.RADIUSAuthenticator_GetResponse1> RADIUSAuthenticator_GetAsync(ViewApi.RADIUSAuthenticator_GetRequest request);
        
        // CODEGEN: Generating message contract since the operation RADIUSAuthenticator_Update is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/RADIUSAuthenticator_Update", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.RADIUSAuthenticator_UpdateResponse1 RADIUSAuthenticator_Update(ViewApi.RADIUSAuthenticator_UpdateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/RADIUSAuthenticator_Update", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.RADIUSAuthenticator_UpdateResponse1> RADIUSAuthenticator_UpdateAsync(ViewApi.RADIUSAuthenticator_UpdateRequest request);
        
        // CODEGEN: Generating message contract since the operation RADIUSAuthenticator_Delete is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/RADIUSAuthenticator_Delete", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.RADIUSAuthenticator_DeleteResponse1 RADIUSAuthenticator_Delete(ViewApi.RADIUSAuthenticator_DeleteRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/RADIUSAuthenticator_Delete", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.RADIUSAuthenticator_DeleteResponse1> RADIUSAuthenticator_DeleteAsync(ViewApi.RADIUSAuthenticator_DeleteRequest request);
        
        // CODEGEN: Generating message contract since the operation RADIUSAuthenticator_List is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/RADIUSAuthenticator_List", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.RADIUSAuthenticator_ListResponse RADIUSAuthenticator_List(ViewApi.RADIUSAuthenticator_ListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/RADIUSAuthenticator_List", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.RADIUSAuthenticator_ListResponse> RADIUSAuthenticator_ListAsync(ViewApi.RADIUSAuthenticator_ListRequest request);
        
        // CODEGEN: Generating message contract since the operation SAMLAuthenticator_Create is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/SAMLAuthenticator_Create", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.SAMLAuthenticator_CreateResponse1 SAMLAuthenticator_Create(ViewApi.SAMLAuthenticator_CreateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/SAMLAuthenticator_Create", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.SAMLAuthenticator_CreateResponse1> SAMLAuthenticator_CreateAsync(ViewApi.SAMLAuthenticator_CreateRequest request);
        
        // CODEGEN: Generating message contract since the operation SAMLAuthenticator_Get is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/SAMLAuthenticator_Get", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.SAMLAuthenticator_GetResponse1 SAMLAuthenticator_Get(ViewApi.SAMLAuthenticator_GetRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/SAMLAuthenticator_Get", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.SAMLAuthenticator_GetResponse1> SAMLAuthenticator_GetAsync(ViewApi.SAMLAuthenticator_GetRequest request);
        
        // CODEGEN: Generating message contract since the operation SAMLAuthenticator_Update is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/SAMLAuthenticator_Update", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.SAMLAuthenticator_UpdateResponse1 SAMLAuthenticator_Update(ViewApi.SAMLAuthenticator_UpdateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/SAMLAuthenticator_Update", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.SAMLAuthenticator_UpdateResponse1> SAMLAuthenticator_UpdateAsync(ViewApi.SAMLAuthenticator_UpdateRequest request);
        
        // CODEGEN: Generating message contract since the operation SAMLAuthenticator_Delete is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/SAMLAuthenticator_Delete", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.SAMLAuthenticator_DeleteResponse1 SAMLAuthenticator_Delete(ViewApi.SAMLAuthenticator_DeleteRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/SAMLAuthenticator_Delete", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.SAMLAuthenticator_DeleteResponse1> SAMLAuthenticator_DeleteAsync(ViewApi.SAMLAuthenticator_DeleteRequest request);
        
        // CODEGEN: Generating message contract since the operation SAMLAuthenticator_List is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/SAMLAuthenticator_List", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.SAMLAuthenticator_ListResponse SAMLAuthenticator_List(ViewApi.SAMLAuthenticator_ListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/SAMLAuthenticator_List", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.SAMLAuthenticator_ListResponse> SAMLAuthenticator_ListAsync(ViewApi.SAMLAuthenticator_ListRequest request);
        
        // CODEGEN: Generating message contract since the operation SecurityServer_Get is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/SecurityServer_Get", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.SecurityServer_GetResponse1 SecurityServer_Get(ViewApi.SecurityServer_GetRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/SecurityServer_Get", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.SecurityServer_GetResponse1> SecurityServer_GetAsync(ViewApi.SecurityServer_GetRequest request);
        
        // CODEGEN: Generating message contract since the operation SecurityServer_Update is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/SecurityServer_Update", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.SecurityServer_UpdateResponse1 SecurityServer_Update(ViewApi.SecurityServer_UpdateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/SecurityServer_Update", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.SecurityServer_UpdateResponse1> SecurityServer_UpdateAsync(ViewApi.SecurityServer_UpdateRequest request);
        
        // CODEGEN: Generating message contract since the operation SecurityServer_List is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/SecurityServer_List", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.SecurityServer_ListResponse SecurityServer_List(ViewApi.SecurityServer_ListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/SecurityServer_List", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.SecurityServer_ListResponse> SecurityServer_ListAsync(ViewApi.SecurityServer_ListRequest request);
        
        // CODEGEN: Generating message contract since the operation Syslog_Update is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/Syslog_Update", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.Syslog_UpdateResponse1 Syslog_Update(ViewApi.Syslog_UpdateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/Syslog_Update", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.Syslog_UpdateResponse1> Syslog_UpdateAsync(ViewApi.Syslog_UpdateRequest request);
        
        // CODEGEN: Generating message contract since the operation Syslog_Get is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/Syslog_Get", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.Syslog_GetResponse1 Syslog_Get(ViewApi.Syslog_GetRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/Syslog_Get", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.Syslog_GetResponse1> Syslog_GetAsync(ViewApi.Syslog_GetRequest request);
        
        // CODEGEN: Generating message contract since the operation URLRedirection_Create is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/URLRedirection_Create", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.URLRedirection_CreateResponse1 URLRedirection_Create(ViewApi.URLRedirection_CreateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/URLRedirection_Create", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.URLRedirection_CreateResponse1> URLRedirection_CreateAsync(ViewApi.URLRedirection_CreateRequest request);
        
        // CODEGEN: Generating message contract since the operation URLRedirection_Get is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/URLRedirection_Get", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.URLRedirection_GetResponse1 URLRedirection_Get(ViewApi.URLRedirection_GetRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/URLRedirection_Get", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.URLRedirection_GetResponse1> URLRedirection_GetAsync(ViewApi.URLRedirection_GetRequest request);
        
        // CODEGEN: Generating message contract since the operation URLRedirection_Update is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/URLRedirection_Update", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.URLRedirection_UpdateResponse1 URLRedirection_Update(ViewApi.URLRedirection_UpdateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/URLRedirection_Update", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.URLRedirection_UpdateResponse1> URLRedirection_UpdateAsync(ViewApi.URLRedirection_UpdateRequest request);
        
        // CODEGEN: Generating message contract since the operation URLRedirection_Delete is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/URLRedirection_Delete", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.URLRedirection_DeleteResponse1 URLRedirection_Delete(ViewApi.URLRedirection_DeleteRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/URLRedirection_Delete", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.URLRedirection_DeleteResponse1> URLRedirection_DeleteAsync(ViewApi.URLRedirection_DeleteRequest request);
        
        // CODEGEN: Generating message contract since the operation URLRedirection_List is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/URLRedirection_List", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.URLRedirection_ListResponse URLRedirection_List(ViewApi.URLRedirection_ListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/URLRedirection_List", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.URLRedirection_ListResponse> URLRedirection_ListAsync(ViewApi.URLRedirection_ListRequest request);
        
        // CODEGEN: Generating message contract since the operation VirtualCenter_Create is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/VirtualCenter_Create", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.VirtualCenter_CreateResponse1 VirtualCenter_Create(ViewApi.VirtualCenter_CreateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/VirtualCenter_Create", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.VirtualCenter_CreateResponse1> VirtualCenter_CreateAsync(ViewApi.VirtualCenter_CreateRequest request);
        
        // CODEGEN: Generating message contract since the operation VirtualCenter_Get is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/VirtualCenter_Get", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.VirtualCenter_GetResponse1 VirtualCenter_Get(ViewApi.VirtualCenter_GetRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/VirtualCenter_Get", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.VirtualCenter_GetResponse1> VirtualCenter_GetAsync(ViewApi.VirtualCenter_GetRequest request);
        
        // CODEGEN: Generating message contract since the operation VirtualCenter_List is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/VirtualCenter_List", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.VirtualCenter_ListResponse VirtualCenter_List(ViewApi.VirtualCenter_ListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/VirtualCenter_List", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.VirtualCenter_ListResponse> VirtualCenter_ListAsync(ViewApi.VirtualCenter_ListRequest request);
        
        // CODEGEN: Generating message contract since the operation VirtualCenter_Update is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/VirtualCenter_Update", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.VirtualCenter_UpdateResponse1 VirtualCenter_Update(ViewApi.VirtualCenter_UpdateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/VirtualCenter_Update", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.VirtualCenter_UpdateResponse1> VirtualCenter_UpdateAsync(ViewApi.VirtualCenter_UpdateRequest request);
        
        // CODEGEN: Generating message contract since the operation VirtualCenter_Delete is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/VirtualCenter_Delete", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.VirtualCenter_DeleteResponse1 VirtualCenter_Delete(ViewApi.VirtualCenter_DeleteRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/VirtualCenter_Delete", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.VirtualCenter_DeleteResponse1> VirtualCenter_DeleteAsync(ViewApi.VirtualCenter_DeleteRequest request);
        
        // CODEGEN: Generating message contract since the operation QueryService_GetCount is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/QueryService_GetCount", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.QueryService_GetCountResponse1 QueryService_GetCount(ViewApi.QueryService_GetCountRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/QueryService_GetCount", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.QueryService_GetCountResponse1> QueryService_GetCountAsync(ViewApi.QueryService_GetCountRequest request);
        
        // CODEGEN: Generating message contract since the operation QueryService_Query is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/QueryService_Query", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.QueryService_QueryResponse1 QueryService_Query(ViewApi.QueryService_QueryRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/QueryService_Query", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.QueryService_QueryResponse1> QueryService_QueryAsync(ViewApi.QueryService_QueryRequest request);
        
        // CODEGEN: Generating message contract since the operation QueryService_Create is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/QueryService_Create", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.QueryService_CreateResponse1 QueryService_Create(ViewApi.QueryService_CreateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/QueryService_Create", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.QueryService_CreateResponse1> QueryService_CreateAsync(ViewApi.QueryService_CreateRequest request);
        
        // CODEGEN: Generating message contract since the operation QueryService_GetNext is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/QueryService_GetNext", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.QueryService_GetNextResponse1 QueryService_GetNext(ViewApi.QueryService_GetNextRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/QueryService_GetNext", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.QueryService_GetNextResponse1> QueryService_GetNextAsync(ViewApi.QueryService_GetNextRequest request);
        
        // CODEGEN: Generating message contract since the operation QueryService_Delete is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/QueryService_Delete", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.QueryService_DeleteResponse1 QueryService_Delete(ViewApi.QueryService_DeleteRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/QueryService_Delete", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.QueryService_DeleteResponse1> QueryService_DeleteAsync(ViewApi.QueryService_DeleteRequest request);
        
        // CODEGEN: Generating message contract since the operation QueryService_DeleteAll is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/QueryService_DeleteAll", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.QueryService_DeleteAllResponse1 QueryService_DeleteAll(ViewApi.QueryService_DeleteAllRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/QueryService_DeleteAll", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.QueryService_DeleteAllResponse1> QueryService_DeleteAllAsync(ViewApi.QueryService_DeleteAllRequest request);
        
        // CODEGEN: Generating message contract since the operation Application_Create is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/Application_Create", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.Application_CreateResponse1 Application_Create(ViewApi.Application_CreateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/Application_Create", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.Application_CreateResponse1> Application_CreateAsync(ViewApi.Application_CreateRequest request);
        
        // CODEGEN: Generating message contract since the operation Application_Get is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/Application_Get", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.Application_GetResponse1 Application_Get(ViewApi.Application_GetRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/Application_Get", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.Application_GetResponse1> Application_GetAsync(ViewApi.Application_GetRequest request);
        
        // CODEGEN: Generating message contract since the operation Application_Update is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/Application_Update", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.Application_UpdateResponse1 Application_Update(ViewApi.Application_UpdateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/Application_Update", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.Application_UpdateResponse1> Application_UpdateAsync(ViewApi.Application_UpdateRequest request);
        
        // CODEGEN: Generating message contract since the operation Application_Delete is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/Application_Delete", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.Application_DeleteResponse1 Application_Delete(ViewApi.Application_DeleteRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/Application_Delete", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.Application_DeleteResponse1> Application_DeleteAsync(ViewApi.Application_DeleteRequest request);
        
        // CODEGEN: Generating message contract since the operation Application_GetSummaryView is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/Application_GetSummaryView", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.Application_GetSummaryViewResponse1 Application_GetSummaryView(ViewApi.Application_GetSummaryViewRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/Application_GetSummaryView", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.Application_GetSummaryViewResponse1> Application_GetSummaryViewAsync(ViewApi.Application_GetSummaryViewRequest request);
        
        // CODEGEN: Generating message contract since the operation Application_GetSummaryViews is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/Application_GetSummaryViews", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.Application_GetSummaryViewsResponse Application_GetSummaryViews(ViewApi.Application_GetSummaryViewsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/Application_GetSummaryViews", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.Application_GetSummaryViewsResponse> Application_GetSummaryViewsAsync(ViewApi.Application_GetSummaryViewsRequest request);
        
        // CODEGEN: Generating message contract since the operation ApplicationIcon_Get is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/ApplicationIcon_Get", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.ApplicationIcon_GetResponse1 ApplicationIcon_Get(ViewApi.ApplicationIcon_GetRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/ApplicationIcon_Get", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.ApplicationIcon_GetResponse1> ApplicationIcon_GetAsync(ViewApi.ApplicationIcon_GetRequest request);
        
        // CODEGEN: Generating message contract since the operation ApplicationIcon_GetInfos is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/ApplicationIcon_GetInfos", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.ApplicationIcon_GetInfosResponse ApplicationIcon_GetInfos(ViewApi.ApplicationIcon_GetInfosRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/ApplicationIcon_GetInfos", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.ApplicationIcon_GetInfosResponse> ApplicationIcon_GetInfosAsync(ViewApi.ApplicationIcon_GetInfosRequest request);
        
        // CODEGEN: Generating message contract since the operation ApplicationIcon_GetByApplications is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/ApplicationIcon_GetByApplications", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.ApplicationIcon_GetByApplicationsResponse ApplicationIcon_GetByApplications(ViewApi.ApplicationIcon_GetByApplicationsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/ApplicationIcon_GetByApplications", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.ApplicationIcon_GetByApplicationsResponse> ApplicationIcon_GetByApplicationsAsync(ViewApi.ApplicationIcon_GetByApplicationsRequest request);
        
        // CODEGEN: Generating message contract since the operation ApplicationIcon_GetSummaryViewByApplications is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/ApplicationIcon_GetSummaryViewByApplications", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.ApplicationIcon_GetSummaryViewByApplicationsResponse ApplicationIcon_GetSummaryViewByApplications(ViewApi.ApplicationIcon_GetSummaryViewByApplicationsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/ApplicationIcon_GetSummaryViewByApplications", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.ApplicationIcon_GetSummaryViewByApplicationsResponse> ApplicationIcon_GetSummaryViewByApplicationsAsync(ViewApi.ApplicationIcon_GetSummaryViewByApplicationsRequest request);
        
        // CODEGEN: Generating message contract since the operation ApplicationIcon_CreateAndAssociate is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/ApplicationIcon_CreateAndAssociate", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.ApplicationIcon_CreateAndAssociateResponse1 ApplicationIcon_CreateAndAssociate(ViewApi.ApplicationIcon_CreateAndAssociateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/ApplicationIcon_CreateAndAssociate", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.ApplicationIcon_CreateAndAssociateResponse1> ApplicationIcon_CreateAndAssociateAsync(ViewApi.ApplicationIcon_CreateAndAssociateRequest request);
        
        // CODEGEN: Generating message contract since the operation ApplicationIcon_UpdateAssociations is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/ApplicationIcon_UpdateAssociations", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.ApplicationIcon_UpdateAssociationsResponse1 ApplicationIcon_UpdateAssociations(ViewApi.ApplicationIcon_UpdateAssociationsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/ApplicationIcon_UpdateAssociations", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.ApplicationIcon_UpdateAssociationsResponse1> ApplicationIcon_UpdateAssociationsAsync(ViewApi.ApplicationIcon_UpdateAssociationsRequest request);
        
        // CODEGEN: Generating message contract since the operation ApplicationIcon_RemoveAssociations is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/ApplicationIcon_RemoveAssociations", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.ApplicationIcon_RemoveAssociationsResponse1 ApplicationIcon_RemoveAssociations(ViewApi.ApplicationIcon_RemoveAssociationsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/ApplicationIcon_RemoveAssociations", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.ApplicationIcon_RemoveAssociationsResponse1> ApplicationIcon_RemoveAssociationsAsync(ViewApi.ApplicationIcon_RemoveAssociationsRequest request);
        
        // CODEGEN: Generating message contract since the operation Desktop_Create is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/Desktop_Create", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.Desktop_CreateResponse1 Desktop_Create(ViewApi.Desktop_CreateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/Desktop_Create", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.Desktop_CreateResponse1> Desktop_CreateAsync(ViewApi.Desktop_CreateRequest request);
        
        // CODEGEN: Generating message contract since the operation Desktop_GetSummaryView is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/Desktop_GetSummaryView", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.Desktop_GetSummaryViewResponse1 Desktop_GetSummaryView(ViewApi.Desktop_GetSummaryViewRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/Desktop_GetSummaryView", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.Desktop_GetSummaryViewResponse1> Desktop_GetSummaryViewAsync(ViewApi.Desktop_GetSummaryViewRequest request);
        
        // CODEGEN: Generating message contract since the operation Desktop_GetSummaryViews is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/Desktop_GetSummaryViews", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.Desktop_GetSummaryViewsResponse Desktop_GetSummaryViews(ViewApi.Desktop_GetSummaryViewsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/Desktop_GetSummaryViews", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.Desktop_GetSummaryViewsResponse> Desktop_GetSummaryViewsAsync(ViewApi.Desktop_GetSummaryViewsRequest request);
        
        // CODEGEN: Generating message contract since the operation Desktop_GetDetailView is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/Desktop_GetDetailView", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.Desktop_GetDetailViewResponse1 Desktop_GetDetailView(ViewApi.Desktop_GetDetailViewRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/Desktop_GetDetailView", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.Desktop_GetDetailViewResponse1> Desktop_GetDetailViewAsync(ViewApi.Desktop_GetDetailViewRequest request);
        
        // CODEGEN: Generating message contract since the operation Desktop_Get is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/Desktop_Get", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.Desktop_GetResponse1 Desktop_Get(ViewApi.Desktop_GetRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/Desktop_Get", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.Desktop_GetResponse1> Desktop_GetAsync(ViewApi.Desktop_GetRequest request);
        
        // CODEGEN: Generating message contract since the operation Desktop_Update is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/Desktop_Update", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.Desktop_UpdateResponse1 Desktop_Update(ViewApi.Desktop_UpdateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/Desktop_Update", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.Desktop_UpdateResponse1> Desktop_UpdateAsync(ViewApi.Desktop_UpdateRequest request);
        
        // CODEGEN: Generating message contract since the operation Desktop_Delete is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/Desktop_Delete", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.Desktop_DeleteResponse1 Desktop_Delete(ViewApi.Desktop_DeleteRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/Desktop_Delete", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.Desktop_DeleteResponse1> Desktop_DeleteAsync(ViewApi.Desktop_DeleteRequest request);
        
        // CODEGEN: Generating message contract since the operation Desktop_AddMachineToManualDesktop is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/Desktop_AddMachineToManualDesktop", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.Desktop_AddMachineToManualDesktopResponse1 Desktop_AddMachineToManualDesktop(ViewApi.Desktop_AddMachineToManualDesktopRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/Desktop_AddMachineToManualDesktop", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.Desktop_AddMachineToManualDesktopResponse1> Desktop_AddMachineToManualDesktopAsync(ViewApi.Desktop_AddMachineToManualDesktopRequest request);
        
        // CODEGEN: Generating message contract since the operation Desktop_AddMachinesToManualDesktop is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/Desktop_AddMachinesToManualDesktop", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.Desktop_AddMachinesToManualDesktopResponse1 Desktop_AddMachinesToManualDesktop(ViewApi.Desktop_AddMachinesToManualDesktopRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/Desktop_AddMachinesToManualDesktop", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.Desktop_AddMachinesToManualDesktopResponse1> Desktop_AddMachinesToManualDesktopAsync(ViewApi.Desktop_AddMachinesToManualDesktopRequest request);
        
        // CODEGEN: Generating message contract since the operation Desktop_RemoveMachineFromManualDesktop is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/Desktop_RemoveMachineFromManualDesktop", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.Desktop_RemoveMachineFromManualDesktopResponse1 Desktop_RemoveMachineFromManualDesktop(ViewApi.Desktop_RemoveMachineFromManualDesktopRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/Desktop_RemoveMachineFromManualDesktop", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.Desktop_RemoveMachineFromManualDesktopResponse1> Desktop_RemoveMachineFromManualDesktopAsync(ViewApi.Desktop_RemoveMachineFromManualDesktopRequest request);
        
        // CODEGEN: Generating message contract since the operation Desktop_RemoveMachinesFromManualDesktop is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/Desktop_RemoveMachinesFromManualDesktop", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.Desktop_RemoveMachinesFromManualDesktopResponse1 Desktop_RemoveMachinesFromManualDesktop(ViewApi.Desktop_RemoveMachinesFromManualDesktopRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/Desktop_RemoveMachinesFromManualDesktop", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.Desktop_RemoveMachinesFromManualDesktopResponse1> Desktop_RemoveMachinesFromManualDesktopAsync(ViewApi.Desktop_RemoveMachinesFromManualDesktopRequest request);
        
        // CODEGEN: Generating message contract since the operation Desktop_AddMachineToSpecifiedNamingDesktop is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/Desktop_AddMachineToSpecifiedNamingDesktop", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.Desktop_AddMachineToSpecifiedNamingDesktopResponse1 Desktop_AddMachineToSpecifiedNamingDesktop(ViewApi.Desktop_AddMachineToSpecifiedNamingDesktopRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/Desktop_AddMachineToSpecifiedNamingDesktop", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.Desktop_AddMachineToSpecifiedNamingDesktopResponse1> Desktop_AddMachineToSpecifiedNamingDesktopAsync(ViewApi.Desktop_AddMachineToSpecifiedNamingDesktopRequest request);
        
        // CODEGEN: Generating message contract since the operation Desktop_AddMachinesToSpecifiedNamingDesktop is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/Desktop_AddMachinesToSpecifiedNamingDesktop", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.Desktop_AddMachinesToSpecifiedNamingDesktopResponse1 Desktop_AddMachinesToSpecifiedNamingDesktop(ViewApi.Desktop_AddMachinesToSpecifiedNamingDesktopRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/Desktop_AddMachinesToSpecifiedNamingDesktop", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.Desktop_AddMachinesToSpecifiedNamingDesktopResponse1> Desktop_AddMachinesToSpecifiedNamingDesktopAsync(ViewApi.Desktop_AddMachinesToSpecifiedNamingDesktopRequest request);
        
        // CODEGEN: Generating message contract since the operation Desktop_Refresh is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/Desktop_Refresh", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.Desktop_RefreshResponse1 Desktop_Refresh(ViewApi.Desktop_RefreshRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/Desktop_Refresh", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.Desktop_RefreshResponse1> Desktop_RefreshAsync(ViewApi.Desktop_RefreshRequest request);
        
        // CODEGEN: Generating message contract since the operation Desktop_Rebalance is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/Desktop_Rebalance", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.Desktop_RebalanceResponse1 Desktop_Rebalance(ViewApi.Desktop_RebalanceRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/Desktop_Rebalance", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.Desktop_RebalanceResponse1> Desktop_RebalanceAsync(ViewApi.Desktop_RebalanceRequest request);
        
        // CODEGEN: Generating message contract since the operation Desktop_Recompose is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/Desktop_Recompose", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.Desktop_RecomposeResponse1 Desktop_Recompose(ViewApi.Desktop_RecomposeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/Desktop_Recompose", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.Desktop_RecomposeResponse1> Desktop_RecomposeAsync(ViewApi.Desktop_RecomposeRequest request);
        
        // CODEGEN: Generating message contract since the operation Desktop_SchedulePushImage is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/Desktop_SchedulePushImage", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.Desktop_SchedulePushImageResponse1 Desktop_SchedulePushImage(ViewApi.Desktop_SchedulePushImageRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/Desktop_SchedulePushImage", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.Desktop_SchedulePushImageResponse1> Desktop_SchedulePushImageAsync(ViewApi.Desktop_SchedulePushImageRequest request);
        
        // CODEGEN: Generating message contract since the operation Desktop_CancelScheduledPushImage is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/Desktop_CancelScheduledPushImage", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.Desktop_CancelScheduledPushImageResponse1 Desktop_CancelScheduledPushImage(ViewApi.Desktop_CancelScheduledPushImageRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/Desktop_CancelScheduledPushImage", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.Desktop_CancelScheduledPushImageResponse1> Desktop_CancelScheduledPushImageAsync(ViewApi.Desktop_CancelScheduledPushImageRequest request);
        
        // CODEGEN: Generating message contract since the operation Desktop_ValidateVmNamesInfo is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/Desktop_ValidateVmNamesInfo", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.Desktop_ValidateVmNamesInfoResponse Desktop_ValidateVmNamesInfo(ViewApi.Desktop_ValidateVmNamesInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/Desktop_ValidateVmNamesInfo", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.Desktop_ValidateVmNamesInfoResponse> Desktop_ValidateVmNamesInfoAsync(ViewApi.Desktop_ValidateVmNamesInfoRequest request);
        
        // CODEGEN: Generating message contract since the operation Desktop_GetByNamingPattern is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/Desktop_GetByNamingPattern", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.Desktop_GetByNamingPatternResponse1 Desktop_GetByNamingPattern(ViewApi.Desktop_GetByNamingPatternRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/Desktop_GetByNamingPattern", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.Desktop_GetByNamingPatternResponse1> Desktop_GetByNamingPatternAsync(ViewApi.Desktop_GetByNamingPatternRequest request);
        
        // CODEGEN: Generating message contract since the operation Farm_Create is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/Farm_Create", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.Farm_CreateResponse1 Farm_Create(ViewApi.Farm_CreateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/Farm_Create", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.Farm_CreateResponse1> Farm_CreateAsync(ViewApi.Farm_CreateRequest request);
        
        // CODEGEN: Generating message contract since the operation Farm_Get is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/Farm_Get", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.Farm_GetResponse1 Farm_Get(ViewApi.Farm_GetRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/Farm_Get", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.Farm_GetResponse1> Farm_GetAsync(ViewApi.Farm_GetRequest request);
        
        // CODEGEN: Generating message contract since the operation Farm_GetSummaryView is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/Farm_GetSummaryView", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.Farm_GetSummaryViewResponse1 Farm_GetSummaryView(ViewApi.Farm_GetSummaryViewRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/Farm_GetSummaryView", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.Farm_GetSummaryViewResponse1> Farm_GetSummaryViewAsync(ViewApi.Farm_GetSummaryViewRequest request);
        
        // CODEGEN: Generating message contract since the operation Farm_Update is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/Farm_Update", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.Farm_UpdateResponse1 Farm_Update(ViewApi.Farm_UpdateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/Farm_Update", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.Farm_UpdateResponse1> Farm_UpdateAsync(ViewApi.Farm_UpdateRequest request);
        
        // CODEGEN: Generating message contract since the operation Farm_AddRDSServers is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/Farm_AddRDSServers", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.Farm_AddRDSServersResponse1 Farm_AddRDSServers(ViewApi.Farm_AddRDSServersRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/Farm_AddRDSServers", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.Farm_AddRDSServersResponse1> Farm_AddRDSServersAsync(ViewApi.Farm_AddRDSServersRequest request);
        
        // CODEGEN: Generating message contract since the operation Farm_RemoveRDSServers is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/Farm_RemoveRDSServers", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.Farm_RemoveRDSServersResponse1 Farm_RemoveRDSServers(ViewApi.Farm_RemoveRDSServersRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/Farm_RemoveRDSServers", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.Farm_RemoveRDSServersResponse1> Farm_RemoveRDSServersAsync(ViewApi.Farm_RemoveRDSServersRequest request);
        
        // CODEGEN: Generating message contract since the operation Farm_Delete is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/Farm_Delete", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.Farm_DeleteResponse1 Farm_Delete(ViewApi.Farm_DeleteRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/Farm_Delete", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.Farm_DeleteResponse1> Farm_DeleteAsync(ViewApi.Farm_DeleteRequest request);
        
        // CODEGEN: Generating message contract since the operation Farm_DiscoverInstalledApplications is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/Farm_DiscoverInstalledApplications", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.Farm_DiscoverInstalledApplicationsResponse Farm_DiscoverInstalledApplications(ViewApi.Farm_DiscoverInstalledApplicationsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/Farm_DiscoverInstalledApplications", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.Farm_DiscoverInstalledApplicationsResponse> Farm_DiscoverInstalledApplicationsAsync(ViewApi.Farm_DiscoverInstalledApplicationsRequest request);
        
        // CODEGEN: Generating message contract since the operation Farm_ValidateInstalledApplications is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/Farm_ValidateInstalledApplications", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.Farm_ValidateInstalledApplicationsResponse Farm_ValidateInstalledApplications(ViewApi.Farm_ValidateInstalledApplicationsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/Farm_ValidateInstalledApplications", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.Farm_ValidateInstalledApplicationsResponse> Farm_ValidateInstalledApplicationsAsync(ViewApi.Farm_ValidateInstalledApplicationsRequest request);
        
        // CODEGEN: Generating message contract since the operation Farm_Recompose is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/Farm_Recompose", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.Farm_RecomposeResponse1 Farm_Recompose(ViewApi.Farm_RecomposeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/Farm_Recompose", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.Farm_RecomposeResponse1> Farm_RecomposeAsync(ViewApi.Farm_RecomposeRequest request);
        
        // CODEGEN: Generating message contract since the operation Farm_ScheduleMaintenance is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/Farm_ScheduleMaintenance", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.Farm_ScheduleMaintenanceResponse1 Farm_ScheduleMaintenance(ViewApi.Farm_ScheduleMaintenanceRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/Farm_ScheduleMaintenance", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.Farm_ScheduleMaintenanceResponse1> Farm_ScheduleMaintenanceAsync(ViewApi.Farm_ScheduleMaintenanceRequest request);
        
        // CODEGEN: Generating message contract since the operation Farm_CancelScheduleMaintenance is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/Farm_CancelScheduleMaintenance", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.Farm_CancelScheduleMaintenanceResponse1 Farm_CancelScheduleMaintenance(ViewApi.Farm_CancelScheduleMaintenanceRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/Farm_CancelScheduleMaintenance", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.Farm_CancelScheduleMaintenanceResponse1> Farm_CancelScheduleMaintenanceAsync(ViewApi.Farm_CancelScheduleMaintenanceRequest request);
        
        // CODEGEN: Generating message contract since the operation Farm_GetByNamingPattern is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/Farm_GetByNamingPattern", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.Farm_GetByNamingPatternResponse1 Farm_GetByNamingPattern(ViewApi.Farm_GetByNamingPatternRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/Farm_GetByNamingPattern", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.Farm_GetByNamingPatternResponse1> Farm_GetByNamingPatternAsync(ViewApi.Farm_GetByNamingPatternRequest request);
        
        // CODEGEN: Generating message contract since the operation Machine_Get is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/Machine_Get", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.Machine_GetResponse1 Machine_Get(ViewApi.Machine_GetRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/Machine_Get", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.Machine_GetResponse1> Machine_GetAsync(ViewApi.Machine_GetRequest request);
        
        // CODEGEN: Generating message contract since the operation Machine_GetInfos is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/Machine_GetInfos", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.Machine_GetInfosResponse Machine_GetInfos(ViewApi.Machine_GetInfosRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/Machine_GetInfos", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.Machine_GetInfosResponse> Machine_GetInfosAsync(ViewApi.Machine_GetInfosRequest request);
        
        // CODEGEN: Generating message contract since the operation Machine_GetSummaryView is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/Machine_GetSummaryView", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.Machine_GetSummaryViewResponse1 Machine_GetSummaryView(ViewApi.Machine_GetSummaryViewRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/Machine_GetSummaryView", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.Machine_GetSummaryViewResponse1> Machine_GetSummaryViewAsync(ViewApi.Machine_GetSummaryViewRequest request);
        
        // CODEGEN: Generating message contract since the operation Machine_GetSummaryViews is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/Machine_GetSummaryViews", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.Machine_GetSummaryViewsResponse Machine_GetSummaryViews(ViewApi.Machine_GetSummaryViewsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/Machine_GetSummaryViews", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.Machine_GetSummaryViewsResponse> Machine_GetSummaryViewsAsync(ViewApi.Machine_GetSummaryViewsRequest request);
        
        // CODEGEN: Generating message contract since the operation Machine_Update is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/Machine_Update", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.Machine_UpdateResponse1 Machine_Update(ViewApi.Machine_UpdateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/Machine_Update", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.Machine_UpdateResponse1> Machine_UpdateAsync(ViewApi.Machine_UpdateRequest request);
        
        // CODEGEN: Generating message contract since the operation Machine_Reset is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/Machine_Reset", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.Machine_ResetResponse1 Machine_Reset(ViewApi.Machine_ResetRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/Machine_Reset", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.Machine_ResetResponse1> Machine_ResetAsync(ViewApi.Machine_ResetRequest request);
        
        // CODEGEN: Generating message contract since the operation Machine_Restart is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/Machine_Restart", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.Machine_RestartResponse1 Machine_Restart(ViewApi.Machine_RestartRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/Machine_Restart", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.Machine_RestartResponse1> Machine_RestartAsync(ViewApi.Machine_RestartRequest request);
        
        // CODEGEN: Generating message contract since the operation Machine_Rebuild is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/Machine_Rebuild", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.Machine_RebuildResponse1 Machine_Rebuild(ViewApi.Machine_RebuildRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/Machine_Rebuild", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.Machine_RebuildResponse1> Machine_RebuildAsync(ViewApi.Machine_RebuildRequest request);
        
        // CODEGEN: Generating message contract since the operation Machine_EnterMaintenanceMode is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/Machine_EnterMaintenanceMode", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.Machine_EnterMaintenanceModeResponse1 Machine_EnterMaintenanceMode(ViewApi.Machine_EnterMaintenanceModeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/Machine_EnterMaintenanceMode", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.Machine_EnterMaintenanceModeResponse1> Machine_EnterMaintenanceModeAsync(ViewApi.Machine_EnterMaintenanceModeRequest request);
        
        // CODEGEN: Generating message contract since the operation Machine_ExitMaintenanceMode is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/Machine_ExitMaintenanceMode", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.Machine_ExitMaintenanceModeResponse1 Machine_ExitMaintenanceMode(ViewApi.Machine_ExitMaintenanceModeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/Machine_ExitMaintenanceMode", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.Machine_ExitMaintenanceModeResponse1> Machine_ExitMaintenanceModeAsync(ViewApi.Machine_ExitMaintenanceModeRequest request);
        
        // CODEGEN: Generating message contract since the operation Machine_Delete is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/Machine_Delete", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.Machine_DeleteResponse1 Machine_Delete(ViewApi.Machine_DeleteRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/Machine_Delete", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.Machine_DeleteResponse1> Machine_DeleteAsync(ViewApi.Machine_DeleteRequest request);
        
        // CODEGEN: Generating message contract since the operation Machine_ResetMachines is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/Machine_ResetMachines", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.Machine_ResetMachinesResponse1 Machine_ResetMachines(ViewApi.Machine_ResetMachinesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/Machine_ResetMachines", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.Machine_ResetMachinesResponse1> Machine_ResetMachinesAsync(ViewApi.Machine_ResetMachinesRequest request);
        
        // CODEGEN: Generating message contract since the operation Machine_RestartMachines is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/Machine_RestartMachines", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.Machine_RestartMachinesResponse1 Machine_RestartMachines(ViewApi.Machine_RestartMachinesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/Machine_RestartMachines", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.Machine_RestartMachinesResponse1> Machine_RestartMachinesAsync(ViewApi.Machine_RestartMachinesRequest request);
        
        // CODEGEN: Generating message contract since the operation Machine_RebuildMachines is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/Machine_RebuildMachines", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.Machine_RebuildMachinesResponse1 Machine_RebuildMachines(ViewApi.Machine_RebuildMachinesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/Machine_RebuildMachines", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.Machine_RebuildMachinesResponse1> Machine_RebuildMachinesAsync(ViewApi.Machine_RebuildMachinesRequest request);
        
        // CODEGEN: Generating message contract since the operation Machine_EnterMaintenanceModeMachines is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/Machine_EnterMaintenanceModeMachines", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.Machine_EnterMaintenanceModeMachinesResponse1 Machine_EnterMaintenanceModeMachines(ViewApi.Machine_EnterMaintenanceModeMachinesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/Machine_EnterMaintenanceModeMachines", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.Machine_EnterMaintenanceModeMachinesResponse1> Machine_EnterMaintenanceModeMachinesAsync(ViewApi.Machine_EnterMaintenanceModeMachinesRequest request);
        
        // CODEGEN: Generating message contract since the operation Machine_ExitMaintenanceModeMachines is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/Machine_ExitMaintenanceModeMachines", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.Machine_ExitMaintenanceModeMachinesResponse1 Machine_ExitMaintenanceModeMachines(ViewApi.Machine_ExitMaintenanceModeMachinesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/Machine_ExitMaintenanceModeMachines", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.Machine_ExitMaintenanceModeMachinesResponse1> Machine_ExitMaintenanceModeMachinesAsync(ViewApi.Machine_ExitMaintenanceModeMachinesRequest request);
        
        // CODEGEN: Generating message contract since the operation Machine_DeleteMachines is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/Machine_DeleteMachines", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.Machine_DeleteMachinesResponse1 Machine_DeleteMachines(ViewApi.Machine_DeleteMachinesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/Machine_DeleteMachines", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.Machine_DeleteMachinesResponse1> Machine_DeleteMachinesAsync(ViewApi.Machine_DeleteMachinesRequest request);
        
        // CODEGEN: Generating message contract since the operation Machine_Register is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/Machine_Register", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.Machine_RegisterResponse1 Machine_Register(ViewApi.Machine_RegisterRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/Machine_Register", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.Machine_RegisterResponse1> Machine_RegisterAsync(ViewApi.Machine_RegisterRequest request);
        
        // CODEGEN: Generating message contract since the operation Machine_Recover is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/Machine_Recover", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.Machine_RecoverResponse1 Machine_Recover(ViewApi.Machine_RecoverRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/Machine_Recover", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.Machine_RecoverResponse1> Machine_RecoverAsync(ViewApi.Machine_RecoverRequest request);
        
        // CODEGEN: Generating message contract since the operation Machine_RecoverMachines is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/Machine_RecoverMachines", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.Machine_RecoverMachinesResponse1 Machine_RecoverMachines(ViewApi.Machine_RecoverMachinesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/Machine_RecoverMachines", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.Machine_RecoverMachinesResponse1> Machine_RecoverMachinesAsync(ViewApi.Machine_RecoverMachinesRequest request);
        
        // CODEGEN: Generating message contract since the operation PersistentDisk_Create is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/PersistentDisk_Create", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.PersistentDisk_CreateResponse1 PersistentDisk_Create(ViewApi.PersistentDisk_CreateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/PersistentDisk_Create", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.PersistentDisk_CreateResponse1> PersistentDisk_CreateAsync(ViewApi.PersistentDisk_CreateRequest request);
        
        // CODEGEN: Generating message contract since the operation PersistentDisk_Get is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/PersistentDisk_Get", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.PersistentDisk_GetResponse1 PersistentDisk_Get(ViewApi.PersistentDisk_GetRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/PersistentDisk_Get", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.PersistentDisk_GetResponse1> PersistentDisk_GetAsync(ViewApi.PersistentDisk_GetRequest request);
        
        // CODEGEN: Generating message contract since the operation PersistentDisk_Update is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/PersistentDisk_Update", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.PersistentDisk_UpdateResponse1 PersistentDisk_Update(ViewApi.PersistentDisk_UpdateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/PersistentDisk_Update", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.PersistentDisk_UpdateResponse1> PersistentDisk_UpdateAsync(ViewApi.PersistentDisk_UpdateRequest request);
        
        // CODEGEN: Generating message contract since the operation PersistentDisk_Delete is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/PersistentDisk_Delete", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.PersistentDisk_DeleteResponse1 PersistentDisk_Delete(ViewApi.PersistentDisk_DeleteRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/PersistentDisk_Delete", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.PersistentDisk_DeleteResponse1> PersistentDisk_DeleteAsync(ViewApi.PersistentDisk_DeleteRequest request);
        
        // CODEGEN: Generating message contract since the operation PersistentDisk_RecreateMachine is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/PersistentDisk_RecreateMachine", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.PersistentDisk_RecreateMachineResponse1 PersistentDisk_RecreateMachine(ViewApi.PersistentDisk_RecreateMachineRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/PersistentDisk_RecreateMachine", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.PersistentDisk_RecreateMachineResponse1> PersistentDisk_RecreateMachineAsync(ViewApi.PersistentDisk_RecreateMachineRequest request);
        
        // CODEGEN: Generating message contract since the operation PersistentDisk_Attach is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/PersistentDisk_Attach", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.PersistentDisk_AttachResponse1 PersistentDisk_Attach(ViewApi.PersistentDisk_AttachRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/PersistentDisk_Attach", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.PersistentDisk_AttachResponse1> PersistentDisk_AttachAsync(ViewApi.PersistentDisk_AttachRequest request);
        
        // CODEGEN: Generating message contract since the operation PersistentDisk_Detach is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/PersistentDisk_Detach", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.PersistentDisk_DetachResponse1 PersistentDisk_Detach(ViewApi.PersistentDisk_DetachRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/PersistentDisk_Detach", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.PersistentDisk_DetachResponse1> PersistentDisk_DetachAsync(ViewApi.PersistentDisk_DetachRequest request);
        
        // CODEGEN: Generating message contract since the operation PersistentDisk_Replace is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/PersistentDisk_Replace", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.PersistentDisk_ReplaceResponse1 PersistentDisk_Replace(ViewApi.PersistentDisk_ReplaceRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/PersistentDisk_Replace", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.PersistentDisk_ReplaceResponse1> PersistentDisk_ReplaceAsync(ViewApi.PersistentDisk_ReplaceRequest request);
        
        // CODEGEN: Generating message contract since the operation RDSServer_Get is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/RDSServer_Get", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.RDSServer_GetResponse1 RDSServer_Get(ViewApi.RDSServer_GetRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/RDSServer_Get", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.RDSServer_GetResponse1> RDSServer_GetAsync(ViewApi.RDSServer_GetRequest request);
        
        // CODEGEN: Generating message contract since the operation RDSServer_GetSummaryView is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/RDSServer_GetSummaryView", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.RDSServer_GetSummaryViewResponse1 RDSServer_GetSummaryView(ViewApi.RDSServer_GetSummaryViewRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/RDSServer_GetSummaryView", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.RDSServer_GetSummaryViewResponse1> RDSServer_GetSummaryViewAsync(ViewApi.RDSServer_GetSummaryViewRequest request);
        
        // CODEGEN: Generating message contract since the operation RDSServer_Delete is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/RDSServer_Delete", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.RDSServer_DeleteResponse1 RDSServer_Delete(ViewApi.RDSServer_DeleteRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/RDSServer_Delete", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.RDSServer_DeleteResponse1> RDSServer_DeleteAsync(ViewApi.RDSServer_DeleteRequest request);
        
        // CODEGEN: Generating message contract since the operation RDSServer_Update is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/RDSServer_Update", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.RDSServer_UpdateResponse1 RDSServer_Update(ViewApi.RDSServer_UpdateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/RDSServer_Update", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.RDSServer_UpdateResponse1> RDSServer_UpdateAsync(ViewApi.RDSServer_UpdateRequest request);
        
        // CODEGEN: Generating message contract since the operation RDSServer_Register is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/RDSServer_Register", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.RDSServer_RegisterResponse1 RDSServer_Register(ViewApi.RDSServer_RegisterRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/RDSServer_Register", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.RDSServer_RegisterResponse1> RDSServer_RegisterAsync(ViewApi.RDSServer_RegisterRequest request);
        
        // CODEGEN: Generating message contract since the operation RDSServer_Recover is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/RDSServer_Recover", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.RDSServer_RecoverResponse1 RDSServer_Recover(ViewApi.RDSServer_RecoverRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/RDSServer_Recover", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.RDSServer_RecoverResponse1> RDSServer_RecoverAsync(ViewApi.RDSServer_RecoverRequest request);
        
        // CODEGEN: Generating message contract since the operation RDSServer_RecoverMachines is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/RDSServer_RecoverMachines", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.RDSServer_RecoverMachinesResponse1 RDSServer_RecoverMachines(ViewApi.RDSServer_RecoverMachinesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/RDSServer_RecoverMachines", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.RDSServer_RecoverMachinesResponse1> RDSServer_RecoverMachinesAsync(ViewApi.RDSServer_RecoverMachinesRequest request);
        
        // CODEGEN: Generating message contract since the operation RegisteredPhysicalMachine_Get is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/RegisteredPhysicalMachine_Get", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.RegisteredPhysicalMachine_GetResponse1 RegisteredPhysicalMachine_Get(ViewApi.RegisteredPhysicalMachine_GetRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/RegisteredPhysicalMachine_Get", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.RegisteredPhysicalMachine_GetResponse1> RegisteredPhysicalMachine_GetAsync(ViewApi.RegisteredPhysicalMachine_GetRequest request);
        
        // CODEGEN: Generating message contract since the operation RegisteredPhysicalMachine_Delete is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/RegisteredPhysicalMachine_Delete", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.RegisteredPhysicalMachine_DeleteResponse1 RegisteredPhysicalMachine_Delete(ViewApi.RegisteredPhysicalMachine_DeleteRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/RegisteredPhysicalMachine_Delete", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.RegisteredPhysicalMachine_DeleteResponse1> RegisteredPhysicalMachine_DeleteAsync(ViewApi.RegisteredPhysicalMachine_DeleteRequest request);
        
        // CODEGEN: Generating message contract since the operation RegisteredPhysicalMachine_Register is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/RegisteredPhysicalMachine_Register", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.RegisteredPhysicalMachine_RegisterResponse1 RegisteredPhysicalMachine_Register(ViewApi.RegisteredPhysicalMachine_RegisterRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/RegisteredPhysicalMachine_Register", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.RegisteredPhysicalMachine_RegisterResponse1> RegisteredPhysicalMachine_RegisterAsync(ViewApi.RegisteredPhysicalMachine_RegisterRequest request);
        
        // CODEGEN: Generating message contract since the operation DesktopTask_Get is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/DesktopTask_Get", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.DesktopTask_GetResponse1 DesktopTask_Get(ViewApi.DesktopTask_GetRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/DesktopTask_Get", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.DesktopTask_GetResponse1> DesktopTask_GetAsync(ViewApi.DesktopTask_GetRequest request);
        
        // CODEGEN: Generating message contract since the operation DesktopTask_Cancel is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/DesktopTask_Cancel", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.DesktopTask_CancelResponse1 DesktopTask_Cancel(ViewApi.DesktopTask_CancelRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/DesktopTask_Cancel", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.DesktopTask_CancelResponse1> DesktopTask_CancelAsync(ViewApi.DesktopTask_CancelRequest request);
        
        // CODEGEN: Generating message contract since the operation DesktopTask_Pause is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/DesktopTask_Pause", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.DesktopTask_PauseResponse1 DesktopTask_Pause(ViewApi.DesktopTask_PauseRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/DesktopTask_Pause", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.DesktopTask_PauseResponse1> DesktopTask_PauseAsync(ViewApi.DesktopTask_PauseRequest request);
        
        // CODEGEN: Generating message contract since the operation DesktopTask_Resume is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/DesktopTask_Resume", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.DesktopTask_ResumeResponse1 DesktopTask_Resume(ViewApi.DesktopTask_ResumeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/DesktopTask_Resume", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.DesktopTask_ResumeResponse1> DesktopTask_ResumeAsync(ViewApi.DesktopTask_ResumeRequest request);
        
        // CODEGEN: Generating message contract since the operation DesktopTask_List is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/DesktopTask_List", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.DesktopTask_ListResponse DesktopTask_List(ViewApi.DesktopTask_ListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/DesktopTask_List", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.DesktopTask_ListResponse> DesktopTask_ListAsync(ViewApi.DesktopTask_ListRequest request);
        
        // CODEGEN: Generating message contract since the operation Task_Get is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/Task_Get", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.Task_GetResponse1 Task_Get(ViewApi.Task_GetRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/Task_Get", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.Task_GetResponse1> Task_GetAsync(ViewApi.Task_GetRequest request);
        
        // CODEGEN: Generating message contract since the operation Task_Cancel is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/Task_Cancel", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.Task_CancelResponse1 Task_Cancel(ViewApi.Task_CancelRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/Task_Cancel", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.Task_CancelResponse1> Task_CancelAsync(ViewApi.Task_CancelRequest request);
        
        // CODEGEN: Generating message contract since the operation ADUserOrGroup_Get is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/ADUserOrGroup_Get", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.ADUserOrGroup_GetResponse1 ADUserOrGroup_Get(ViewApi.ADUserOrGroup_GetRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/ADUserOrGroup_Get", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.ADUserOrGroup_GetResponse1> ADUserOrGroup_GetAsync(ViewApi.ADUserOrGroup_GetRequest request);
        
        // CODEGEN: Generating message contract since the operation ADUserOrGroup_GetSummaryView is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/ADUserOrGroup_GetSummaryView", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.ADUserOrGroup_GetSummaryViewResponse1 ADUserOrGroup_GetSummaryView(ViewApi.ADUserOrGroup_GetSummaryViewRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/ADUserOrGroup_GetSummaryView", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.ADUserOrGroup_GetSummaryViewResponse1> ADUserOrGroup_GetSummaryViewAsync(ViewApi.ADUserOrGroup_GetSummaryViewRequest request);
        
        // CODEGEN: Generating message contract since the operation ADUserOrGroup_GetView is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/ADUserOrGroup_GetView", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.ADUserOrGroup_GetViewResponse1 ADUserOrGroup_GetView(ViewApi.ADUserOrGroup_GetViewRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/ADUserOrGroup_GetView", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.ADUserOrGroup_GetViewResponse1> ADUserOrGroup_GetViewAsync(ViewApi.ADUserOrGroup_GetViewRequest request);
        
        // CODEGEN: Generating message contract since the operation ADUserOrGroup_GetInfos is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/ADUserOrGroup_GetInfos", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.ADUserOrGroup_GetInfosResponse ADUserOrGroup_GetInfos(ViewApi.ADUserOrGroup_GetInfosRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/ADUserOrGroup_GetInfos", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.ADUserOrGroup_GetInfosResponse> ADUserOrGroup_GetInfosAsync(ViewApi.ADUserOrGroup_GetInfosRequest request);
        
        // CODEGEN: Generating message contract since the operation ADUserOrGroup_GetSummaryViews is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/ADUserOrGroup_GetSummaryViews", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.ADUserOrGroup_GetSummaryViewsResponse ADUserOrGroup_GetSummaryViews(ViewApi.ADUserOrGroup_GetSummaryViewsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/ADUserOrGroup_GetSummaryViews", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.ADUserOrGroup_GetSummaryViewsResponse> ADUserOrGroup_GetSummaryViewsAsync(ViewApi.ADUserOrGroup_GetSummaryViewsRequest request);
        
        // CODEGEN: Generating message contract since the operation ADUserOrGroup_GetViews is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/ADUserOrGroup_GetViews", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.ADUserOrGroup_GetViewsResponse ADUserOrGroup_GetViews(ViewApi.ADUserOrGroup_GetViewsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/ADUserOrGroup_GetViews", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.ADUserOrGroup_GetViewsResponse> ADUserOrGroup_GetViewsAsync(ViewApi.ADUserOrGroup_GetViewsRequest request);
        
        // CODEGEN: Generating message contract since the operation ADUserOrGroup_Refresh is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/ADUserOrGroup_Refresh", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.ADUserOrGroup_RefreshResponse1 ADUserOrGroup_Refresh(ViewApi.ADUserOrGroup_RefreshRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/ADUserOrGroup_Refresh", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.ADUserOrGroup_RefreshResponse1> ADUserOrGroup_RefreshAsync(ViewApi.ADUserOrGroup_RefreshRequest request);
        
        // CODEGEN: Generating message contract since the operation ADUserOrGroup_RefreshUsersOrGroups is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/ADUserOrGroup_RefreshUsersOrGroups", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.ADUserOrGroup_RefreshUsersOrGroupsResponse ADUserOrGroup_RefreshUsersOrGroups(ViewApi.ADUserOrGroup_RefreshUsersOrGroupsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/ADUserOrGroup_RefreshUsersOrGroups", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.ADUserOrGroup_RefreshUsersOrGroupsResponse> ADUserOrGroup_RefreshUsersOrGroupsAsync(ViewApi.ADUserOrGroup_RefreshUsersOrGroupsRequest request);
        
        // CODEGEN: Generating message contract since the operation AccessGroup_Create is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/AccessGroup_Create", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.AccessGroup_CreateResponse1 AccessGroup_Create(ViewApi.AccessGroup_CreateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/AccessGroup_Create", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.AccessGroup_CreateResponse1> AccessGroup_CreateAsync(ViewApi.AccessGroup_CreateRequest request);
        
        // CODEGEN: Generating message contract since the operation AccessGroup_Get is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/AccessGroup_Get", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.AccessGroup_GetResponse1 AccessGroup_Get(ViewApi.AccessGroup_GetRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/AccessGroup_Get", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.AccessGroup_GetResponse1> AccessGroup_GetAsync(ViewApi.AccessGroup_GetRequest request);
        
        // CODEGEN: Generating message contract since the operation AccessGroup_Delete is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/AccessGroup_Delete", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.AccessGroup_DeleteResponse1 AccessGroup_Delete(ViewApi.AccessGroup_DeleteRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/AccessGroup_Delete", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.AccessGroup_DeleteResponse1> AccessGroup_DeleteAsync(ViewApi.AccessGroup_DeleteRequest request);
        
        // CODEGEN: Generating message contract since the operation AccessGroup_List is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/AccessGroup_List", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.AccessGroup_ListResponse AccessGroup_List(ViewApi.AccessGroup_ListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/AccessGroup_List", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.AccessGroup_ListResponse> AccessGroup_ListAsync(ViewApi.AccessGroup_ListRequest request);
        
        // CODEGEN: Generating message contract since the operation AdminUserOrGroup_Get is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/AdminUserOrGroup_Get", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.AdminUserOrGroup_GetResponse1 AdminUserOrGroup_Get(ViewApi.AdminUserOrGroup_GetRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/AdminUserOrGroup_Get", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.AdminUserOrGroup_GetResponse1> AdminUserOrGroup_GetAsync(ViewApi.AdminUserOrGroup_GetRequest request);
        
        // CODEGEN: Generating message contract since the operation AdminUserOrGroup_GetView is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/AdminUserOrGroup_GetView", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.AdminUserOrGroup_GetViewResponse1 AdminUserOrGroup_GetView(ViewApi.AdminUserOrGroup_GetViewRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/AdminUserOrGroup_GetView", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.AdminUserOrGroup_GetViewResponse1> AdminUserOrGroup_GetViewAsync(ViewApi.AdminUserOrGroup_GetViewRequest request);
        
        // CODEGEN: Generating message contract since the operation AdminUserOrGroup_GetLoginView is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/AdminUserOrGroup_GetLoginView", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.AdminUserOrGroup_GetLoginViewResponse1 AdminUserOrGroup_GetLoginView(ViewApi.AdminUserOrGroup_GetLoginViewRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/AdminUserOrGroup_GetLoginView", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.AdminUserOrGroup_GetLoginViewResponse1> AdminUserOrGroup_GetLoginViewAsync(ViewApi.AdminUserOrGroup_GetLoginViewRequest request);
        
        // CODEGEN: Generating message contract since the operation AdminUserOrGroup_List is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/AdminUserOrGroup_List", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.AdminUserOrGroup_ListResponse AdminUserOrGroup_List(ViewApi.AdminUserOrGroup_ListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/AdminUserOrGroup_List", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.AdminUserOrGroup_ListResponse> AdminUserOrGroup_ListAsync(ViewApi.AdminUserOrGroup_ListRequest request);
        
        // CODEGEN: Generating message contract since the operation AdminUserOrGroup_ListViews is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/AdminUserOrGroup_ListViews", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.AdminUserOrGroup_ListViewsResponse AdminUserOrGroup_ListViews(ViewApi.AdminUserOrGroup_ListViewsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/AdminUserOrGroup_ListViews", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.AdminUserOrGroup_ListViewsResponse> AdminUserOrGroup_ListViewsAsync(ViewApi.AdminUserOrGroup_ListViewsRequest request);
        
        // CODEGEN: Generating message contract since the operation EntitledUserOrGroup_Get is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/EntitledUserOrGroup_Get", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.EntitledUserOrGroup_GetResponse1 EntitledUserOrGroup_Get(ViewApi.EntitledUserOrGroup_GetRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/EntitledUserOrGroup_Get", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.EntitledUserOrGroup_GetResponse1> EntitledUserOrGroup_GetAsync(ViewApi.EntitledUserOrGroup_GetRequest request);
        
        // CODEGEN: Generating message contract since the operation EntitledUserOrGroup_GetLocalSummaryView is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/EntitledUserOrGroup_GetLocalSummaryView", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.EntitledUserOrGroup_GetLocalSummaryViewResponse1 EntitledUserOrGroup_GetLocalSummaryView(ViewApi.EntitledUserOrGroup_GetLocalSummaryViewRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/EntitledUserOrGroup_GetLocalSummaryView", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.EntitledUserOrGroup_GetLocalSummaryViewResponse1> EntitledUserOrGroup_GetLocalSummaryViewAsync(ViewApi.EntitledUserOrGroup_GetLocalSummaryViewRequest request);
        
        // CODEGEN: Generating message contract since the operation EntitledUserOrGroup_GetGlobalSummaryView is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/EntitledUserOrGroup_GetGlobalSummaryView", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.EntitledUserOrGroup_GetGlobalSummaryViewResponse1 EntitledUserOrGroup_GetGlobalSummaryView(ViewApi.EntitledUserOrGroup_GetGlobalSummaryViewRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/EntitledUserOrGroup_GetGlobalSummaryView", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.EntitledUserOrGroup_GetGlobalSummaryViewResponse1> EntitledUserOrGroup_GetGlobalSummaryViewAsync(ViewApi.EntitledUserOrGroup_GetGlobalSummaryViewRequest request);
        
        // CODEGEN: Generating message contract since the operation EntitledUserOrGroup_GetInfos is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/EntitledUserOrGroup_GetInfos", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.EntitledUserOrGroup_GetInfosResponse EntitledUserOrGroup_GetInfos(ViewApi.EntitledUserOrGroup_GetInfosRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/EntitledUserOrGroup_GetInfos", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.EntitledUserOrGroup_GetInfosResponse> EntitledUserOrGroup_GetInfosAsync(ViewApi.EntitledUserOrGroup_GetInfosRequest request);
        
        // CODEGEN: Generating message contract since the operation EntitledUserOrGroup_GetLocalSummaryViews is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/EntitledUserOrGroup_GetLocalSummaryViews", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.EntitledUserOrGroup_GetLocalSummaryViewsResponse EntitledUserOrGroup_GetLocalSummaryViews(ViewApi.EntitledUserOrGroup_GetLocalSummaryViewsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/EntitledUserOrGroup_GetLocalSummaryViews", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.EntitledUserOrGroup_GetLocalSummaryViewsResponse> EntitledUserOrGroup_GetLocalSummaryViewsAsync(ViewApi.EntitledUserOrGroup_GetLocalSummaryViewsRequest request);
        
        // CODEGEN: Generating message contract since the operation EntitledUserOrGroup_GetGlobalSummaryViews is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/EntitledUserOrGroup_GetGlobalSummaryViews", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.EntitledUserOrGroup_GetGlobalSummaryViewsResponse EntitledUserOrGroup_GetGlobalSummaryViews(ViewApi.EntitledUserOrGroup_GetGlobalSummaryViewsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/EntitledUserOrGroup_GetGlobalSummaryViews", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.EntitledUserOrGroup_GetGlobalSummaryViewsResponse> EntitledUserOrGroup_GetGlobalSummaryViewsAsync(ViewApi.EntitledUserOrGroup_GetGlobalSummaryViewsRequest request);
        
        // CODEGEN: Generating message contract since the operation GatewayAccessUserOrGroup_Create is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/GatewayAccessUserOrGroup_Create", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.GatewayAccessUserOrGroup_CreateResponse1 GatewayAccessUserOrGroup_Create(ViewApi.GatewayAccessUserOrGroup_CreateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/GatewayAccessUserOrGroup_Create", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.GatewayAccessUserOrGroup_CreateResponse1> GatewayAccessUserOrGroup_CreateAsync(ViewApi.GatewayAccessUserOrGroup_CreateRequest request);
        
        // CODEGEN: Generating message contract since the operation GatewayAccessUserOrGroup_Get is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/GatewayAccessUserOrGroup_Get", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.GatewayAccessUserOrGroup_GetResponse1 GatewayAccessUserOrGroup_Get(ViewApi.GatewayAccessUserOrGroup_GetRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/GatewayAccessUserOrGroup_Get", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.GatewayAccessUserOrGroup_GetResponse1> GatewayAccessUserOrGroup_GetAsync(ViewApi.GatewayAccessUserOrGroup_GetRequest request);
        
        // CODEGEN: Generating message contract since the operation GatewayAccessUserOrGroup_Delete is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/GatewayAccessUserOrGroup_Delete", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.GatewayAccessUserOrGroup_DeleteResponse1 GatewayAccessUserOrGroup_Delete(ViewApi.GatewayAccessUserOrGroup_DeleteRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/GatewayAccessUserOrGroup_Delete", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.GatewayAccessUserOrGroup_DeleteResponse1> GatewayAccessUserOrGroup_DeleteAsync(ViewApi.GatewayAccessUserOrGroup_DeleteRequest request);
        
        // CODEGEN: Generating message contract since the operation GatewayAccessUserOrGroup_List is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/GatewayAccessUserOrGroup_List", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.GatewayAccessUserOrGroup_ListResponse GatewayAccessUserOrGroup_List(ViewApi.GatewayAccessUserOrGroup_ListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/GatewayAccessUserOrGroup_List", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.GatewayAccessUserOrGroup_ListResponse> GatewayAccessUserOrGroup_ListAsync(ViewApi.GatewayAccessUserOrGroup_ListRequest request);
        
        // CODEGEN: Generating message contract since the operation GlobalSessionQueryService_QueryWithSpec is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/GlobalSessionQueryService_QueryWithSpec", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.GlobalSessionQueryService_QueryWithSpecResponse1 GlobalSessionQueryService_QueryWithSpec(ViewApi.GlobalSessionQueryService_QueryWithSpecRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/GlobalSessionQueryService_QueryWithSpec", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.GlobalSessionQueryService_QueryWithSpecResponse1> GlobalSessionQueryService_QueryWithSpecAsync(ViewApi.GlobalSessionQueryService_QueryWithSpecRequest request);
        
        // CODEGEN: Generating message contract since the operation GlobalSessionQueryService_QueryByUser is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/GlobalSessionQueryService_QueryByUser", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.GlobalSessionQueryService_QueryByUserResponse1 GlobalSessionQueryService_QueryByUser(ViewApi.GlobalSessionQueryService_QueryByUserRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/GlobalSessionQueryService_QueryByUser", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.GlobalSessionQueryService_QueryByUserResponse1> GlobalSessionQueryService_QueryByUserAsync(ViewApi.GlobalSessionQueryService_QueryByUserRequest request);
        
        // CODEGEN: Generating message contract since the operation GlobalSessionQueryService_QueryByPod is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/GlobalSessionQueryService_QueryByPod", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.GlobalSessionQueryService_QueryByPodResponse1 GlobalSessionQueryService_QueryByPod(ViewApi.GlobalSessionQueryService_QueryByPodRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/GlobalSessionQueryService_QueryByPod", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.GlobalSessionQueryService_QueryByPodResponse1> GlobalSessionQueryService_QueryByPodAsync(ViewApi.GlobalSessionQueryService_QueryByPodRequest request);
        
        // CODEGEN: Generating message contract since the operation GlobalSessionQueryService_QueryByDesktop is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/GlobalSessionQueryService_QueryByDesktop", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.GlobalSessionQueryService_QueryByDesktopResponse1 GlobalSessionQueryService_QueryByDesktop(ViewApi.GlobalSessionQueryService_QueryByDesktopRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/GlobalSessionQueryService_QueryByDesktop", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.GlobalSessionQueryService_QueryByDesktopResponse1> GlobalSessionQueryService_QueryByDesktopAsync(ViewApi.GlobalSessionQueryService_QueryByDesktopRequest request);
        
        // CODEGEN: Generating message contract since the operation GlobalSessionQueryService_QueryByBrokeringPod is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/GlobalSessionQueryService_QueryByBrokeringPod", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.GlobalSessionQueryService_QueryByBrokeringPodResponse1 GlobalSessionQueryService_QueryByBrokeringPod(ViewApi.GlobalSessionQueryService_QueryByBrokeringPodRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/GlobalSessionQueryService_QueryByBrokeringPod", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.GlobalSessionQueryService_QueryByBrokeringPodResponse1> GlobalSessionQueryService_QueryByBrokeringPodAsync(ViewApi.GlobalSessionQueryService_QueryByBrokeringPodRequest request);
        
        // CODEGEN: Generating message contract since the operation GlobalSessionQueryService_GetCount is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/GlobalSessionQueryService_GetCount", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.GlobalSessionQueryService_GetCountResponse GlobalSessionQueryService_GetCount(ViewApi.GlobalSessionQueryService_GetCountRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/GlobalSessionQueryService_GetCount", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.GlobalSessionQueryService_GetCountResponse> GlobalSessionQueryService_GetCountAsync(ViewApi.GlobalSessionQueryService_GetCountRequest request);
        
        // CODEGEN: Generating message contract since the operation GlobalSessionQueryService_GetCountWithSpec is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/GlobalSessionQueryService_GetCountWithSpec", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.GlobalSessionQueryService_GetCountWithSpecResponse GlobalSessionQueryService_GetCountWithSpec(ViewApi.GlobalSessionQueryService_GetCountWithSpecRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/GlobalSessionQueryService_GetCountWithSpec", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.GlobalSessionQueryService_GetCountWithSpecResponse> GlobalSessionQueryService_GetCountWithSpecAsync(ViewApi.GlobalSessionQueryService_GetCountWithSpecRequest request);
        
        // CODEGEN: Generating message contract since the operation GlobalSessionQueryService_GetNext is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/GlobalSessionQueryService_GetNext", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.GlobalSessionQueryService_GetNextResponse1 GlobalSessionQueryService_GetNext(ViewApi.GlobalSessionQueryService_GetNextRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/GlobalSessionQueryService_GetNext", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.GlobalSessionQueryService_GetNextResponse1> GlobalSessionQueryService_GetNextAsync(ViewApi.GlobalSessionQueryService_GetNextRequest request);
        
        // CODEGEN: Generating message contract since the operation GlobalSessionQueryService_Delete is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/GlobalSessionQueryService_Delete", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.GlobalSessionQueryService_DeleteResponse1 GlobalSessionQueryService_Delete(ViewApi.GlobalSessionQueryService_DeleteRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/GlobalSessionQueryService_Delete", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.GlobalSessionQueryService_DeleteResponse1> GlobalSessionQueryService_DeleteAsync(ViewApi.GlobalSessionQueryService_DeleteRequest request);
        
        // CODEGEN: Generating message contract since the operation Permission_Create is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/Permission_Create", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.Permission_CreateResponse1 Permission_Create(ViewApi.Permission_CreateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/Permission_Create", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.Permission_CreateResponse1> Permission_CreateAsync(ViewApi.Permission_CreateRequest request);
        
        // CODEGEN: Generating message contract since the operation Permission_CreatePermissions is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/Permission_CreatePermissions", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.Permission_CreatePermissionsResponse Permission_CreatePermissions(ViewApi.Permission_CreatePermissionsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/Permission_CreatePermissions", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.Permission_CreatePermissionsResponse> Permission_CreatePermissionsAsync(ViewApi.Permission_CreatePermissionsRequest request);
        
        // CODEGEN: Generating message contract since the operation Permission_Get is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/Permission_Get", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.Permission_GetResponse1 Permission_Get(ViewApi.Permission_GetRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/Permission_Get", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.Permission_GetResponse1> Permission_GetAsync(ViewApi.Permission_GetRequest request);
        
        // CODEGEN: Generating message contract since the operation Permission_GetInfos is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/Permission_GetInfos", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.Permission_GetInfosResponse Permission_GetInfos(ViewApi.Permission_GetInfosRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/Permission_GetInfos", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.Permission_GetInfosResponse> Permission_GetInfosAsync(ViewApi.Permission_GetInfosRequest request);
        
        // CODEGEN: Generating message contract since the operation Permission_Delete is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/Permission_Delete", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.Permission_DeleteResponse1 Permission_Delete(ViewApi.Permission_DeleteRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/Permission_Delete", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.Permission_DeleteResponse1> Permission_DeleteAsync(ViewApi.Permission_DeleteRequest request);
        
        // CODEGEN: Generating message contract since the operation Permission_DeletePermissions is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/Permission_DeletePermissions", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.Permission_DeletePermissionsResponse1 Permission_DeletePermissions(ViewApi.Permission_DeletePermissionsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/Permission_DeletePermissions", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.Permission_DeletePermissionsResponse1> Permission_DeletePermissionsAsync(ViewApi.Permission_DeletePermissionsRequest request);
        
        // CODEGEN: Generating message contract since the operation Permission_List is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/Permission_List", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.Permission_ListResponse Permission_List(ViewApi.Permission_ListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/Permission_List", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.Permission_ListResponse> Permission_ListAsync(ViewApi.Permission_ListRequest request);
        
        // CODEGEN: Generating message contract since the operation Policies_Update is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/Policies_Update", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.Policies_UpdateResponse1 Policies_Update(ViewApi.Policies_UpdateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/Policies_Update", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.Policies_UpdateResponse1> Policies_UpdateAsync(ViewApi.Policies_UpdateRequest request);
        
        // CODEGEN: Generating message contract since the operation Policies_Set is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/Policies_Set", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.Policies_SetResponse1 Policies_Set(ViewApi.Policies_SetRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/Policies_Set", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.Policies_SetResponse1> Policies_SetAsync(ViewApi.Policies_SetRequest request);
        
        // CODEGEN: Generating message contract since the operation Policies_Get is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/Policies_Get", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.Policies_GetResponse1 Policies_Get(ViewApi.Policies_GetRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/Policies_Get", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.Policies_GetResponse1> Policies_GetAsync(ViewApi.Policies_GetRequest request);
        
        // CODEGEN: Generating message contract since the operation Policies_List is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/Policies_List", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.Policies_ListResponse Policies_List(ViewApi.Policies_ListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/Policies_List", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.Policies_ListResponse> Policies_ListAsync(ViewApi.Policies_ListRequest request);
        
        // CODEGEN: Generating message contract since the operation Policies_ListUnentitledPolicies is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/Policies_ListUnentitledPolicies", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.Policies_ListUnentitledPoliciesResponse Policies_ListUnentitledPolicies(ViewApi.Policies_ListUnentitledPoliciesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/Policies_ListUnentitledPolicies", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.Policies_ListUnentitledPoliciesResponse> Policies_ListUnentitledPoliciesAsync(ViewApi.Policies_ListUnentitledPoliciesRequest request);
        
        // CODEGEN: Generating message contract since the operation Policies_Clear is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/Policies_Clear", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.Policies_ClearResponse1 Policies_Clear(ViewApi.Policies_ClearRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/Policies_Clear", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.Policies_ClearResponse1> Policies_ClearAsync(ViewApi.Policies_ClearRequest request);
        
        // CODEGEN: Generating message contract since the operation Role_Create is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/Role_Create", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.Role_CreateResponse1 Role_Create(ViewApi.Role_CreateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/Role_Create", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.Role_CreateResponse1> Role_CreateAsync(ViewApi.Role_CreateRequest request);
        
        // CODEGEN: Generating message contract since the operation Role_Get is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/Role_Get", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.Role_GetResponse1 Role_Get(ViewApi.Role_GetRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/Role_Get", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.Role_GetResponse1> Role_GetAsync(ViewApi.Role_GetRequest request);
        
        // CODEGEN: Generating message contract since the operation Role_Update is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/Role_Update", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.Role_UpdateResponse1 Role_Update(ViewApi.Role_UpdateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/Role_Update", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.Role_UpdateResponse1> Role_UpdateAsync(ViewApi.Role_UpdateRequest request);
        
        // CODEGEN: Generating message contract since the operation Role_Delete is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/Role_Delete", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.Role_DeleteResponse1 Role_Delete(ViewApi.Role_DeleteRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/Role_Delete", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.Role_DeleteResponse1> Role_DeleteAsync(ViewApi.Role_DeleteRequest request);
        
        // CODEGEN: Generating message contract since the operation Role_List is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/Role_List", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.Role_ListResponse Role_List(ViewApi.Role_ListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/Role_List", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.Role_ListResponse> Role_ListAsync(ViewApi.Role_ListRequest request);
        
        // CODEGEN: Generating message contract since the operation Session_GetLocalSummaryView is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/Session_GetLocalSummaryView", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.Session_GetLocalSummaryViewResponse1 Session_GetLocalSummaryView(ViewApi.Session_GetLocalSummaryViewRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/Session_GetLocalSummaryView", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.Session_GetLocalSummaryViewResponse1> Session_GetLocalSummaryViewAsync(ViewApi.Session_GetLocalSummaryViewRequest request);
        
        // CODEGEN: Generating message contract since the operation Session_Disconnect is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/Session_Disconnect", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.Session_DisconnectResponse1 Session_Disconnect(ViewApi.Session_DisconnectRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/Session_Disconnect", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.Session_DisconnectResponse1> Session_DisconnectAsync(ViewApi.Session_DisconnectRequest request);
        
        // CODEGEN: Generating message contract since the operation Session_DisconnectSessions is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/Session_DisconnectSessions", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.Session_DisconnectSessionsResponse1 Session_DisconnectSessions(ViewApi.Session_DisconnectSessionsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/Session_DisconnectSessions", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.Session_DisconnectSessionsResponse1> Session_DisconnectSessionsAsync(ViewApi.Session_DisconnectSessionsRequest request);
        
        // CODEGEN: Generating message contract since the operation Session_Logoff is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/Session_Logoff", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.Session_LogoffResponse1 Session_Logoff(ViewApi.Session_LogoffRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/Session_Logoff", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.Session_LogoffResponse1> Session_LogoffAsync(ViewApi.Session_LogoffRequest request);
        
        // CODEGEN: Generating message contract since the operation Session_LogoffForced is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/Session_LogoffForced", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.Session_LogoffForcedResponse1 Session_LogoffForced(ViewApi.Session_LogoffForcedRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/Session_LogoffForced", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.Session_LogoffForcedResponse1> Session_LogoffForcedAsync(ViewApi.Session_LogoffForcedRequest request);
        
        // CODEGEN: Generating message contract since the operation Session_LogoffSessions is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/Session_LogoffSessions", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.Session_LogoffSessionsResponse1 Session_LogoffSessions(ViewApi.Session_LogoffSessionsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/Session_LogoffSessions", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.Session_LogoffSessionsResponse1> Session_LogoffSessionsAsync(ViewApi.Session_LogoffSessionsRequest request);
        
        // CODEGEN: Generating message contract since the operation Session_LogoffSessionsForced is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/Session_LogoffSessionsForced", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.Session_LogoffSessionsForcedResponse1 Session_LogoffSessionsForced(ViewApi.Session_LogoffSessionsForcedRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/Session_LogoffSessionsForced", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.Session_LogoffSessionsForcedResponse1> Session_LogoffSessionsForcedAsync(ViewApi.Session_LogoffSessionsForcedRequest request);
        
        // CODEGEN: Generating message contract since the operation Session_SendMessage is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/Session_SendMessage", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.Session_SendMessageResponse1 Session_SendMessage(ViewApi.Session_SendMessageRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/Session_SendMessage", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.Session_SendMessageResponse1> Session_SendMessageAsync(ViewApi.Session_SendMessageRequest request);
        
        // CODEGEN: Generating message contract since the operation Session_SendMessages is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/Session_SendMessages", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.Session_SendMessagesResponse1 Session_SendMessages(ViewApi.Session_SendMessagesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/Session_SendMessages", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.Session_SendMessagesResponse1> Session_SendMessagesAsync(ViewApi.Session_SendMessagesRequest request);
        
        // CODEGEN: Generating message contract since the operation Session_Reset is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/Session_Reset", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.Session_ResetResponse1 Session_Reset(ViewApi.Session_ResetRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/Session_Reset", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.Session_ResetResponse1> Session_ResetAsync(ViewApi.Session_ResetRequest request);
        
        // CODEGEN: Generating message contract since the operation Session_ResetSessions is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/Session_ResetSessions", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.Session_ResetSessionsResponse1 Session_ResetSessions(ViewApi.Session_ResetSessionsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/Session_ResetSessions", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.Session_ResetSessionsResponse1> Session_ResetSessionsAsync(ViewApi.Session_ResetSessionsRequest request);
        
        // CODEGEN: Generating message contract since the operation Session_Restart is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/Session_Restart", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.Session_RestartResponse1 Session_Restart(ViewApi.Session_RestartRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/Session_Restart", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.Session_RestartResponse1> Session_RestartAsync(ViewApi.Session_RestartRequest request);
        
        // CODEGEN: Generating message contract since the operation Session_RestartSessions is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/Session_RestartSessions", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.Session_RestartSessionsResponse1 Session_RestartSessions(ViewApi.Session_RestartSessionsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/Session_RestartSessions", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.Session_RestartSessionsResponse1> Session_RestartSessionsAsync(ViewApi.Session_RestartSessionsRequest request);
        
        // CODEGEN: Generating message contract since the operation UnauthenticatedAccessUser_Create is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/UnauthenticatedAccessUser_Create", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.UnauthenticatedAccessUser_CreateResponse1 UnauthenticatedAccessUser_Create(ViewApi.UnauthenticatedAccessUser_CreateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/UnauthenticatedAccessUser_Create", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.UnauthenticatedAccessUser_CreateResponse1> UnauthenticatedAccessUser_CreateAsync(ViewApi.UnauthenticatedAccessUser_CreateRequest request);
        
        // CODEGEN: Generating message contract since the operation UnauthenticatedAccessUser_Get is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/UnauthenticatedAccessUser_Get", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.UnauthenticatedAccessUser_GetResponse1 UnauthenticatedAccessUser_Get(ViewApi.UnauthenticatedAccessUser_GetRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/UnauthenticatedAccessUser_Get", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.UnauthenticatedAccessUser_GetResponse1> UnauthenticatedAccessUser_GetAsync(ViewApi.UnauthenticatedAccessUser_GetRequest request);
        
        // CODEGEN: Generating message contract since the operation UnauthenticatedAccessUser_Delete is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/UnauthenticatedAccessUser_Delete", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.UnauthenticatedAccessUser_DeleteResponse1 UnauthenticatedAccessUser_Delete(ViewApi.UnauthenticatedAccessUser_DeleteRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/UnauthenticatedAccessUser_Delete", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.UnauthenticatedAccessUser_DeleteResponse1> UnauthenticatedAccessUser_DeleteAsync(ViewApi.UnauthenticatedAccessUser_DeleteRequest request);
        
        // CODEGEN: Generating message contract since the operation UnauthenticatedAccessUser_List is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/UnauthenticatedAccessUser_List", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.UnauthenticatedAccessUser_ListResponse UnauthenticatedAccessUser_List(ViewApi.UnauthenticatedAccessUser_ListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/UnauthenticatedAccessUser_List", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.UnauthenticatedAccessUser_ListResponse> UnauthenticatedAccessUser_ListAsync(ViewApi.UnauthenticatedAccessUser_ListRequest request);
        
        // CODEGEN: Generating message contract since the operation UnauthenticatedAccessUser_IsUnauthenticatedAccessUser is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/UnauthenticatedAccessUser_IsUnauthenticatedAccessUser", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.UnauthenticatedAccessUser_IsUnauthenticatedAccessUserResponse1 UnauthenticatedAccessUser_IsUnauthenticatedAccessUser(ViewApi.UnauthenticatedAccessUser_IsUnauthenticatedAccessUserRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/UnauthenticatedAccessUser_IsUnauthenticatedAccessUser", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.UnauthenticatedAccessUser_IsUnauthenticatedAccessUserResponse1> UnauthenticatedAccessUser_IsUnauthenticatedAccessUserAsync(ViewApi.UnauthenticatedAccessUser_IsUnauthenticatedAccessUserRequest request);
        
        // CODEGEN: Generating message contract since the operation UserEntitlement_Create is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/UserEntitlement_Create", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.UserEntitlement_CreateResponse1 UserEntitlement_Create(ViewApi.UserEntitlement_CreateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/UserEntitlement_Create", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.UserEntitlement_CreateResponse1> UserEntitlement_CreateAsync(ViewApi.UserEntitlement_CreateRequest request);
        
        // CODEGEN: Generating message contract since the operation UserEntitlement_CreateUserEntitlements is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/UserEntitlement_CreateUserEntitlements", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.UserEntitlement_CreateUserEntitlementsResponse UserEntitlement_CreateUserEntitlements(ViewApi.UserEntitlement_CreateUserEntitlementsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/UserEntitlement_CreateUserEntitlements", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.UserEntitlement_CreateUserEntitlementsResponse> UserEntitlement_CreateUserEntitlementsAsync(ViewApi.UserEntitlement_CreateUserEntitlementsRequest request);
        
        // CODEGEN: Generating message contract since the operation UserEntitlement_Get is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/UserEntitlement_Get", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.UserEntitlement_GetResponse1 UserEntitlement_Get(ViewApi.UserEntitlement_GetRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/UserEntitlement_Get", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.UserEntitlement_GetResponse1> UserEntitlement_GetAsync(ViewApi.UserEntitlement_GetRequest request);
        
        // CODEGEN: Generating message contract since the operation UserEntitlement_GetInfos is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/UserEntitlement_GetInfos", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.UserEntitlement_GetInfosResponse UserEntitlement_GetInfos(ViewApi.UserEntitlement_GetInfosRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/UserEntitlement_GetInfos", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.UserEntitlement_GetInfosResponse> UserEntitlement_GetInfosAsync(ViewApi.UserEntitlement_GetInfosRequest request);
        
        // CODEGEN: Generating message contract since the operation UserEntitlement_Delete is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/UserEntitlement_Delete", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.UserEntitlement_DeleteResponse1 UserEntitlement_Delete(ViewApi.UserEntitlement_DeleteRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/UserEntitlement_Delete", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.UserEntitlement_DeleteResponse1> UserEntitlement_DeleteAsync(ViewApi.UserEntitlement_DeleteRequest request);
        
        // CODEGEN: Generating message contract since the operation UserEntitlement_DeleteUserEntitlements is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/UserEntitlement_DeleteUserEntitlements", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.UserEntitlement_DeleteUserEntitlementsResponse1 UserEntitlement_DeleteUserEntitlements(ViewApi.UserEntitlement_DeleteUserEntitlementsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/UserEntitlement_DeleteUserEntitlements", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.UserEntitlement_DeleteUserEntitlementsResponse1> UserEntitlement_DeleteUserEntitlementsAsync(ViewApi.UserEntitlement_DeleteUserEntitlementsRequest request);
        
        // CODEGEN: Generating message contract since the operation ADContainer_ListByDomain is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/ADContainer_ListByDomain", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.ADContainer_ListByDomainResponse ADContainer_ListByDomain(ViewApi.ADContainer_ListByDomainRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/ADContainer_ListByDomain", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.ADContainer_ListByDomainResponse> ADContainer_ListByDomainAsync(ViewApi.ADContainer_ListByDomainRequest request);
        
        // CODEGEN: Generating message contract since the operation ADContainer_ListByViewComposerDomainAdministrator is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/ADContainer_ListByViewComposerDomainAdministrator", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.ADContainer_ListByViewComposerDomainAdministratorResponse ADContainer_ListByViewComposerDomainAdministrator(ViewApi.ADContainer_ListByViewComposerDomainAdministratorRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/ADContainer_ListByViewComposerDomainAdministrator", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.ADContainer_ListByViewComposerDomainAdministratorResponse> ADContainer_ListByViewComposerDomainAdministratorAsync(ViewApi.ADContainer_ListByViewComposerDomainAdministratorRequest request);
        
        // CODEGEN: Generating message contract since the operation ADDomain_List is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/ADDomain_List", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.ADDomain_ListResponse ADDomain_List(ViewApi.ADDomain_ListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/ADDomain_List", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.ADDomain_ListResponse> ADDomain_ListAsync(ViewApi.ADDomain_ListRequest request);
        
        // CODEGEN: Generating message contract since the operation AdvancedSettings_Get is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/AdvancedSettings_Get", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.AdvancedSettings_GetResponse AdvancedSettings_Get(ViewApi.AdvancedSettings_GetRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/AdvancedSettings_Get", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.AdvancedSettings_GetResponse> AdvancedSettings_GetAsync(ViewApi.AdvancedSettings_GetRequest request);
        
        // CODEGEN: Generating message contract since the operation AdvancedSettings_Set is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/AdvancedSettings_Set", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.AdvancedSettings_SetResponse1 AdvancedSettings_Set(ViewApi.AdvancedSettings_SetRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/AdvancedSettings_Set", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.AdvancedSettings_SetResponse1> AdvancedSettings_SetAsync(ViewApi.AdvancedSettings_SetRequest request);
        
        // CODEGEN: Generating message contract since the operation AdvancedSettings_Perform is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/AdvancedSettings_Perform", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.AdvancedSettings_PerformResponse1 AdvancedSettings_Perform(ViewApi.AdvancedSettings_PerformRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/AdvancedSettings_Perform", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.AdvancedSettings_PerformResponse1> AdvancedSettings_PerformAsync(ViewApi.AdvancedSettings_PerformRequest request);
        
        // CODEGEN: Generating message contract since the operation Certificate_Validate is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/Certificate_Validate", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.Certificate_ValidateResponse1 Certificate_Validate(ViewApi.Certificate_ValidateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/Certificate_Validate", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.Certificate_ValidateResponse1> Certificate_ValidateAsync(ViewApi.Certificate_ValidateRequest request);
        
        // CODEGEN: Generating message contract since the operation InstantCloneEngineDomainAdministrator_Create is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/InstantCloneEngineDomainAdministrator_Create", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.InstantCloneEngineDomainAdministrator_CreateResponse1 InstantCloneEngineDomainAdministrator_Create(ViewApi.InstantCloneEngineDomainAdministrator_CreateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/InstantCloneEngineDomainAdministrator_Create", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.InstantCloneEngineDomainAdministrator_CreateResponse1> InstantCloneEngineDomainAdministrator_CreateAsync(ViewApi.InstantCloneEngineDomainAdministrator_CreateRequest request);
        
        // CODEGEN: Generating message contract since the operation InstantCloneEngineDomainAdministrator_Get is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/InstantCloneEngineDomainAdministrator_Get", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.InstantCloneEngineDomainAdministrator_GetResponse1 InstantCloneEngineDomainAdministrator_Get(ViewApi.InstantCloneEngineDomainAdministrator_GetRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/InstantCloneEngineDomainAdministrator_Get", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.InstantCloneEngineDomainAdministrator_GetResponse1> InstantCloneEngineDomainAdministrator_GetAsync(ViewApi.InstantCloneEngineDomainAdministrator_GetRequest request);
        
        // CODEGEN: Generating message contract since the operation InstantCloneEngineDomainAdministrator_List is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/InstantCloneEngineDomainAdministrator_List", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.InstantCloneEngineDomainAdministrator_ListResponse InstantCloneEngineDomainAdministrator_List(ViewApi.InstantCloneEngineDomainAdministrator_ListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/InstantCloneEngineDomainAdministrator_List", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.InstantCloneEngineDomainAdministrator_ListResponse> InstantCloneEngineDomainAdministrator_ListAsync(ViewApi.InstantCloneEngineDomainAdministrator_ListRequest request);
        
        // CODEGEN: Generating message contract since the operation InstantCloneEngineDomainAdministrator_Update is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/InstantCloneEngineDomainAdministrator_Update", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.InstantCloneEngineDomainAdministrator_UpdateResponse1 InstantCloneEngineDomainAdministrator_Update(ViewApi.InstantCloneEngineDomainAdministrator_UpdateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/InstantCloneEngineDomainAdministrator_Update", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.InstantCloneEngineDomainAdministrator_UpdateResponse1> InstantCloneEngineDomainAdministrator_UpdateAsync(ViewApi.InstantCloneEngineDomainAdministrator_UpdateRequest request);
        
        // CODEGEN: Generating message contract since the operation InstantCloneEngineDomainAdministrator_Delete is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/InstantCloneEngineDomainAdministrator_Delete", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.InstantCloneEngineDomainAdministrator_DeleteResponse1 InstantCloneEngineDomainAdministrator_Delete(ViewApi.InstantCloneEngineDomainAdministrator_DeleteRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/InstantCloneEngineDomainAdministrator_Delete", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.InstantCloneEngineDomainAdministrator_DeleteResponse1> InstantCloneEngineDomainAdministrator_DeleteAsync(ViewApi.InstantCloneEngineDomainAdministrator_DeleteRequest request);
        
        // CODEGEN: Generating message contract since the operation ViewComposerDomainAdministrator_Create is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/ViewComposerDomainAdministrator_Create", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.ViewComposerDomainAdministrator_CreateResponse1 ViewComposerDomainAdministrator_Create(ViewApi.ViewComposerDomainAdministrator_CreateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/ViewComposerDomainAdministrator_Create", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.ViewComposerDomainAdministrator_CreateResponse1> ViewComposerDomainAdministrator_CreateAsync(ViewApi.ViewComposerDomainAdministrator_CreateRequest request);
        
        // CODEGEN: Generating message contract since the operation ViewComposerDomainAdministrator_Get is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/ViewComposerDomainAdministrator_Get", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.ViewComposerDomainAdministrator_GetResponse1 ViewComposerDomainAdministrator_Get(ViewApi.ViewComposerDomainAdministrator_GetRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/ViewComposerDomainAdministrator_Get", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.ViewComposerDomainAdministrator_GetResponse1> ViewComposerDomainAdministrator_GetAsync(ViewApi.ViewComposerDomainAdministrator_GetRequest request);
        
        // CODEGEN: Generating message contract since the operation ViewComposerDomainAdministrator_List is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/ViewComposerDomainAdministrator_List", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.ViewComposerDomainAdministrator_ListResponse ViewComposerDomainAdministrator_List(ViewApi.ViewComposerDomainAdministrator_ListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/ViewComposerDomainAdministrator_List", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.ViewComposerDomainAdministrator_ListResponse> ViewComposerDomainAdministrator_ListAsync(ViewApi.ViewComposerDomainAdministrator_ListRequest request);
        
        // CODEGEN: Generating message contract since the operation ViewComposerDomainAdministrator_Update is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/ViewComposerDomainAdministrator_Update", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.ViewComposerDomainAdministrator_UpdateResponse1 ViewComposerDomainAdministrator_Update(ViewApi.ViewComposerDomainAdministrator_UpdateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/ViewComposerDomainAdministrator_Update", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.ViewComposerDomainAdministrator_UpdateResponse1> ViewComposerDomainAdministrator_UpdateAsync(ViewApi.ViewComposerDomainAdministrator_UpdateRequest request);
        
        // CODEGEN: Generating message contract since the operation ViewComposerDomainAdministrator_Delete is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/ViewComposerDomainAdministrator_Delete", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.ViewComposerDomainAdministrator_DeleteResponse1 ViewComposerDomainAdministrator_Delete(ViewApi.ViewComposerDomainAdministrator_DeleteRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/ViewComposerDomainAdministrator_Delete", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.ViewComposerDomainAdministrator_DeleteResponse1> ViewComposerDomainAdministrator_DeleteAsync(ViewApi.ViewComposerDomainAdministrator_DeleteRequest request);
        
        // CODEGEN: Generating message contract since the operation BaseImageSnapshot_List is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/BaseImageSnapshot_List", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.BaseImageSnapshot_ListResponse BaseImageSnapshot_List(ViewApi.BaseImageSnapshot_ListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/BaseImageSnapshot_List", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.BaseImageSnapshot_ListResponse> BaseImageSnapshot_ListAsync(ViewApi.BaseImageSnapshot_ListRequest request);
        
        // CODEGEN: Generating message contract since the operation BaseImageVm_List is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/BaseImageVm_List", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.BaseImageVm_ListResponse BaseImageVm_List(ViewApi.BaseImageVm_ListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/BaseImageVm_List", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.BaseImageVm_ListResponse> BaseImageVm_ListAsync(ViewApi.BaseImageVm_ListRequest request);
        
        // CODEGEN: Generating message contract since the operation BaseImageVm_ListByDatacenter is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/BaseImageVm_ListByDatacenter", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.BaseImageVm_ListByDatacenterResponse BaseImageVm_ListByDatacenter(ViewApi.BaseImageVm_ListByDatacenterRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/BaseImageVm_ListByDatacenter", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.BaseImageVm_ListByDatacenterResponse> BaseImageVm_ListByDatacenterAsync(ViewApi.BaseImageVm_ListByDatacenterRequest request);
        
        // CODEGEN: Generating message contract since the operation CustomizationSpec_List is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/CustomizationSpec_List", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.CustomizationSpec_ListResponse CustomizationSpec_List(ViewApi.CustomizationSpec_ListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/CustomizationSpec_List", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.CustomizationSpec_ListResponse> CustomizationSpec_ListAsync(ViewApi.CustomizationSpec_ListRequest request);
        
        // CODEGEN: Generating message contract since the operation Datastore_ListDatastoresByHostOrCluster is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/Datastore_ListDatastoresByHostOrCluster", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.Datastore_ListDatastoresByHostOrClusterResponse Datastore_ListDatastoresByHostOrCluster(ViewApi.Datastore_ListDatastoresByHostOrClusterRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/Datastore_ListDatastoresByHostOrCluster", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.Datastore_ListDatastoresByHostOrClusterResponse> Datastore_ListDatastoresByHostOrClusterAsync(ViewApi.Datastore_ListDatastoresByHostOrClusterRequest request);
        
        // CODEGEN: Generating message contract since the operation Datastore_ListDatastoreClustersByHostOrCluster is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/Datastore_ListDatastoreClustersByHostOrCluster", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.Datastore_ListDatastoreClustersByHostOrClusterResponse Datastore_ListDatastoreClustersByHostOrCluster(ViewApi.Datastore_ListDatastoreClustersByHostOrClusterRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/Datastore_ListDatastoreClustersByHostOrCluster", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.Datastore_ListDatastoreClustersByHostOrClusterResponse> Datastore_ListDatastoreClustersByHostOrClusterAsync(ViewApi.Datastore_ListDatastoreClustersByHostOrClusterRequest request);
        
        // CODEGEN: Generating message contract since the operation DatastorePath_List is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/DatastorePath_List", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.DatastorePath_ListResponse DatastorePath_List(ViewApi.DatastorePath_ListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/DatastorePath_List", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.DatastorePath_ListResponse> DatastorePath_ListAsync(ViewApi.DatastorePath_ListRequest request);
        
        // CODEGEN: Generating message contract since the operation HostOrCluster_GetHostOrClusterTree is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/HostOrCluster_GetHostOrClusterTree", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.HostOrCluster_GetHostOrClusterTreeResponse1 HostOrCluster_GetHostOrClusterTree(ViewApi.HostOrCluster_GetHostOrClusterTreeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/HostOrCluster_GetHostOrClusterTree", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.HostOrCluster_GetHostOrClusterTreeResponse1> HostOrCluster_GetHostOrClusterTreeAsync(ViewApi.HostOrCluster_GetHostOrClusterTreeRequest request);
        
        // CODEGEN: Generating message contract since the operation NetworkInterfaceCard_ListByTemplate is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/NetworkInterfaceCard_ListByTemplate", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.NetworkInterfaceCard_ListByTemplateResponse NetworkInterfaceCard_ListByTemplate(ViewApi.NetworkInterfaceCard_ListByTemplateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/NetworkInterfaceCard_ListByTemplate", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.NetworkInterfaceCard_ListByTemplateResponse> NetworkInterfaceCard_ListByTemplateAsync(ViewApi.NetworkInterfaceCard_ListByTemplateRequest request);
        
        // CODEGEN: Generating message contract since the operation NetworkInterfaceCard_ListBySnapshot is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/NetworkInterfaceCard_ListBySnapshot", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.NetworkInterfaceCard_ListBySnapshotResponse NetworkInterfaceCard_ListBySnapshot(ViewApi.NetworkInterfaceCard_ListBySnapshotRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/NetworkInterfaceCard_ListBySnapshot", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.NetworkInterfaceCard_ListBySnapshotResponse> NetworkInterfaceCard_ListBySnapshotAsync(ViewApi.NetworkInterfaceCard_ListBySnapshotRequest request);
        
        // CODEGEN: Generating message contract since the operation NetworkLabel_ListByHostOrCluster is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/NetworkLabel_ListByHostOrCluster", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.NetworkLabel_ListByHostOrClusterResponse NetworkLabel_ListByHostOrCluster(ViewApi.NetworkLabel_ListByHostOrClusterRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/NetworkLabel_ListByHostOrCluster", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.NetworkLabel_ListByHostOrClusterResponse> NetworkLabel_ListByHostOrClusterAsync(ViewApi.NetworkLabel_ListByHostOrClusterRequest request);
        
        // CODEGEN: Generating message contract since the operation ResourcePool_GetResourcePoolTree is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/ResourcePool_GetResourcePoolTree", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.ResourcePool_GetResourcePoolTreeResponse1 ResourcePool_GetResourcePoolTree(ViewApi.ResourcePool_GetResourcePoolTreeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/ResourcePool_GetResourcePoolTree", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.ResourcePool_GetResourcePoolTreeResponse1> ResourcePool_GetResourcePoolTreeAsync(ViewApi.ResourcePool_GetResourcePoolTreeRequest request);
        
        // CODEGEN: Generating message contract since the operation SpaceReclamation_IsSupportedByVirtualCenter is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/SpaceReclamation_IsSupportedByVirtualCenter", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.SpaceReclamation_IsSupportedByVirtualCenterResponse1 SpaceReclamation_IsSupportedByVirtualCenter(ViewApi.SpaceReclamation_IsSupportedByVirtualCenterRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/SpaceReclamation_IsSupportedByVirtualCenter", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.SpaceReclamation_IsSupportedByVirtualCenterResponse1> SpaceReclamation_IsSupportedByVirtualCenterAsync(ViewApi.SpaceReclamation_IsSupportedByVirtualCenterRequest request);
        
        // CODEGEN: Generating message contract since the operation SpaceReclamation_IsSupportedByServerDefinition is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/SpaceReclamation_IsSupportedByServerDefinition", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.SpaceReclamation_IsSupportedByServerDefinitionResponse1 SpaceReclamation_IsSupportedByServerDefinition(ViewApi.SpaceReclamation_IsSupportedByServerDefinitionRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/SpaceReclamation_IsSupportedByServerDefinition", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.SpaceReclamation_IsSupportedByServerDefinitionResponse1> SpaceReclamation_IsSupportedByServerDefinitionAsync(ViewApi.SpaceReclamation_IsSupportedByServerDefinitionRequest request);
        
        // CODEGEN: Generating message contract since the operation StorageAcceleratorHost_ListByVirtualCenter is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/StorageAcceleratorHost_ListByVirtualCenter", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.StorageAcceleratorHost_ListByVirtualCenterResponse StorageAcceleratorHost_ListByVirtualCenter(ViewApi.StorageAcceleratorHost_ListByVirtualCenterRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/StorageAcceleratorHost_ListByVirtualCenter", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.StorageAcceleratorHost_ListByVirtualCenterResponse> StorageAcceleratorHost_ListByVirtualCenterAsync(ViewApi.StorageAcceleratorHost_ListByVirtualCenterRequest request);
        
        // CODEGEN: Generating message contract since the operation StorageAcceleratorHost_ListByServerDefinition is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/StorageAcceleratorHost_ListByServerDefinition", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.StorageAcceleratorHost_ListByServerDefinitionResponse StorageAcceleratorHost_ListByServerDefinition(ViewApi.StorageAcceleratorHost_ListByServerDefinitionRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/StorageAcceleratorHost_ListByServerDefinition", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.StorageAcceleratorHost_ListByServerDefinitionResponse> StorageAcceleratorHost_ListByServerDefinitionAsync(ViewApi.StorageAcceleratorHost_ListByServerDefinitionRequest request);
        
        // CODEGEN: Generating message contract since the operation VirtualDisk_List is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/VirtualDisk_List", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.VirtualDisk_ListResponse VirtualDisk_List(ViewApi.VirtualDisk_ListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/VirtualDisk_List", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.VirtualDisk_ListResponse> VirtualDisk_ListAsync(ViewApi.VirtualDisk_ListRequest request);
        
        // CODEGEN: Generating message contract since the operation VirtualMachine_List is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/VirtualMachine_List", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.VirtualMachine_ListResponse VirtualMachine_List(ViewApi.VirtualMachine_ListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/VirtualMachine_List", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.VirtualMachine_ListResponse> VirtualMachine_ListAsync(ViewApi.VirtualMachine_ListRequest request);
        
        // CODEGEN: Generating message contract since the operation VirtualSAN_IsSupportedByVirtualCenter is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/VirtualSAN_IsSupportedByVirtualCenter", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.VirtualSAN_IsSupportedByVirtualCenterResponse1 VirtualSAN_IsSupportedByVirtualCenter(ViewApi.VirtualSAN_IsSupportedByVirtualCenterRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/VirtualSAN_IsSupportedByVirtualCenter", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.VirtualSAN_IsSupportedByVirtualCenterResponse1> VirtualSAN_IsSupportedByVirtualCenterAsync(ViewApi.VirtualSAN_IsSupportedByVirtualCenterRequest request);
        
        // CODEGEN: Generating message contract since the operation VirtualSAN_IsSupportedByHostOrCluster is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/VirtualSAN_IsSupportedByHostOrCluster", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.VirtualSAN_IsSupportedByHostOrClusterResponse1 VirtualSAN_IsSupportedByHostOrCluster(ViewApi.VirtualSAN_IsSupportedByHostOrClusterRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/VirtualSAN_IsSupportedByHostOrCluster", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.VirtualSAN_IsSupportedByHostOrClusterResponse1> VirtualSAN_IsSupportedByHostOrClusterAsync(ViewApi.VirtualSAN_IsSupportedByHostOrClusterRequest request);
        
        // CODEGEN: Generating message contract since the operation VirtualSAN_GetVsanDatastoreCostForLinkedClone is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/VirtualSAN_GetVsanDatastoreCostForLinkedClone", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.VirtualSAN_GetVsanDatastoreCostForLinkedCloneResponse1 VirtualSAN_GetVsanDatastoreCostForLinkedClone(ViewApi.VirtualSAN_GetVsanDatastoreCostForLinkedCloneRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/VirtualSAN_GetVsanDatastoreCostForLinkedClone", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.VirtualSAN_GetVsanDatastoreCostForLinkedCloneResponse1> VirtualSAN_GetVsanDatastoreCostForLinkedCloneAsync(ViewApi.VirtualSAN_GetVsanDatastoreCostForLinkedCloneRequest request);
        
        // CODEGEN: Generating message contract since the operation VirtualSAN_GetVsanDatastoreCostForInstantClone is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/VirtualSAN_GetVsanDatastoreCostForInstantClone", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.VirtualSAN_GetVsanDatastoreCostForInstantCloneResponse1 VirtualSAN_GetVsanDatastoreCostForInstantClone(ViewApi.VirtualSAN_GetVsanDatastoreCostForInstantCloneRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/VirtualSAN_GetVsanDatastoreCostForInstantClone", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.VirtualSAN_GetVsanDatastoreCostForInstantCloneResponse1> VirtualSAN_GetVsanDatastoreCostForInstantCloneAsync(ViewApi.VirtualSAN_GetVsanDatastoreCostForInstantCloneRequest request);
        
        // CODEGEN: Generating message contract since the operation VirtualSAN_GetVsanDatastoreCostForFullClone is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/VirtualSAN_GetVsanDatastoreCostForFullClone", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.VirtualSAN_GetVsanDatastoreCostForFullCloneResponse1 VirtualSAN_GetVsanDatastoreCostForFullClone(ViewApi.VirtualSAN_GetVsanDatastoreCostForFullCloneRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/VirtualSAN_GetVsanDatastoreCostForFullClone", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.VirtualSAN_GetVsanDatastoreCostForFullCloneResponse1> VirtualSAN_GetVsanDatastoreCostForFullCloneAsync(ViewApi.VirtualSAN_GetVsanDatastoreCostForFullCloneRequest request);
        
        // CODEGEN: Generating message contract since the operation VmFolder_GetVmFolderTree is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/VmFolder_GetVmFolderTree", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.VmFolder_GetVmFolderTreeResponse1 VmFolder_GetVmFolderTree(ViewApi.VmFolder_GetVmFolderTreeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/VmFolder_GetVmFolderTree", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.VmFolder_GetVmFolderTreeResponse1> VmFolder_GetVmFolderTreeAsync(ViewApi.VmFolder_GetVmFolderTreeRequest request);
        
        // CODEGEN: Generating message contract since the operation VmTemplate_List is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/VmTemplate_List", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.VmTemplate_ListResponse VmTemplate_List(ViewApi.VmTemplate_ListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/VmTemplate_List", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.VmTemplate_ListResponse> VmTemplate_ListAsync(ViewApi.VmTemplate_ListRequest request);
        
        // CODEGEN: Generating message contract since the operation VmTemplate_ListByDatacenter is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/VmTemplate_ListByDatacenter", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DynamicData))]
        ViewApi.VmTemplate_ListByDatacenterResponse VmTemplate_ListByDatacenter(ViewApi.VmTemplate_ListByDatacenterRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vdi/VmTemplate_ListByDatacenter", ReplyAction="*")]
        System.Threading.Tasks.Task<ViewApi.VmTemplate_ListByDatacenterResponse> VmTemplate_ListByDatacenterAsync(ViewApi.VmTemplate_ListByDatacenterRequest request);
    }
}
