namespace ViewApi {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.ServiceModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GlobalSessionQueryService_QueryByBrokeringPodRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vdi", Order=0)]
        public ViewApi.GlobalSessionQueryService_QueryByBrokeringPodRequestType GlobalSessionQueryService_QueryByBrokeringPod;
        
        public GlobalSessionQueryService_QueryByBrokeringPodRequest() {
        }
        
        public GlobalSessionQueryService_QueryByBrokeringPodRequest(ViewApi.GlobalSessionQueryService_QueryByBrokeringPodRequestType GlobalSessionQueryService_QueryByBrokeringPod) {
            this.GlobalSessionQueryService_QueryByBrokeringPod = GlobalSessionQueryService_QueryByBrokeringPod;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GlobalSessionQueryService_GetCountRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vdi", Order=0)]
        public ViewApi.GlobalSessionQueryService_GetCountRequestType GlobalSessionQueryService_GetCount;
        
        public GlobalSessionQueryService_GetCountRequest() {
        }
        
        public GlobalSessionQueryService_GetCountRequest(ViewApi.GlobalSessionQueryService_GetCountRequestType GlobalSessionQueryService_GetCount) {
            this.GlobalSessionQueryService_GetCount = GlobalSessionQueryService_GetCount;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GlobalSessionQueryService_GetCountResponse {
        
        [System.Xml.Serialization.XmlArrayItemAttribute("returnval", IsNullable=false)]
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GlobalSessionQueryService_GetCountResponse", Namespace="urn:vdi", Order=0)]
        public ViewApi.GlobalSessionPodSessionCounter[] GlobalSessionQueryService_GetCountResponse1;
        
        public GlobalSessionQueryService_GetCountResponse() {
        }
        
        public GlobalSessionQueryService_GetCountResponse(ViewApi.GlobalSessionPodSessionCounter[] GlobalSessionQueryService_GetCountResponse1) {
            this.GlobalSessionQueryService_GetCountResponse1 = GlobalSessionQueryService_GetCountResponse1;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GlobalSessionQueryService_GetCountWithSpecRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vdi", Order=0)]
        public ViewApi.GlobalSessionQueryService_GetCountWithSpecRequestType GlobalSessionQueryService_GetCountWithSpec;
        
        public GlobalSessionQueryService_GetCountWithSpecRequest() {
        }
        
        public GlobalSessionQueryService_GetCountWithSpecRequest(ViewApi.GlobalSessionQueryService_GetCountWithSpecRequestType GlobalSessionQueryService_GetCountWithSpec) {
            this.GlobalSessionQueryService_GetCountWithSpec = GlobalSessionQueryService_GetCountWithSpec;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GlobalSessionQueryService_GetCountWithSpecResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GlobalSessionQueryService_GetCountWithSpecResponse", Namespace="urn:vdi", Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute("returnval", IsNullable=false)]
        public ViewApi.GlobalSessionPodSessionCounter[] GlobalSessionQueryService_GetCountWithSpecResponse1;
        
        public GlobalSessionQueryService_GetCountWithSpecResponse() {
        }
        
        public GlobalSessionQueryService_GetCountWithSpecResponse(ViewApi.GlobalSessionPodSessionCounter[] GlobalSessionQueryService_GetCountWithSpecResponse1) {
            this.GlobalSessionQueryService_GetCountWithSpecResponse1 = GlobalSessionQueryService_GetCountWithSpecResponse1;
        }
    }

    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:vdi")]
    public partial class GlobalSessionQueryService_GetNextResponse {
        
        private ViewApi.QueryResults returnvalField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ViewApi.QueryResults returnval {
            get {
                return this.returnvalField;
            }
            set {
                this.returnvalField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:vdi")]
    public partial class GlobalSessionQueryService_DeleteResponse {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GlobalSessionQueryService_DeleteRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vdi", Order=0)]
        public ViewApi.GlobalSessionQueryService_DeleteRequestType GlobalSessionQueryService_Delete;
        
        public GlobalSessionQueryService_DeleteRequest() {
        }
        
        public GlobalSessionQueryService_DeleteRequest(ViewApi.GlobalSessionQueryService_DeleteRequestType GlobalSessionQueryService_Delete) {
            this.GlobalSessionQueryService_Delete = GlobalSessionQueryService_Delete;
        }
    }
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:vdi")]
    public partial class Permission_CreateResponse {
        
        private ViewApi.PermissionId returnvalField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ViewApi.PermissionId returnval {
            get {
                return this.returnvalField;
            }
            set {
                this.returnvalField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class Permission_CreateRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vdi", Order=0)]
        public ViewApi.Permission_CreateRequestType Permission_Create;
        
        public Permission_CreateRequest() {
        }
        
        public Permission_CreateRequest(ViewApi.Permission_CreateRequestType Permission_Create) {
            this.Permission_Create = Permission_Create;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class Permission_CreatePermissionsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="Permission_CreatePermissionsResponse", Namespace="urn:vdi", Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute("returnval", IsNullable=false)]
        public ViewApi.PermissionId[] Permission_CreatePermissionsResponse1;
        
        public Permission_CreatePermissionsResponse() {
        }
        
        public Permission_CreatePermissionsResponse(ViewApi.PermissionId[] Permission_CreatePermissionsResponse1) {
            this.Permission_CreatePermissionsResponse1 = Permission_CreatePermissionsResponse1;
        }
    }

    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:vdi")]
    public partial class Permission_GetResponse {
        
        private ViewApi.PermissionInfo returnvalField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ViewApi.PermissionInfo returnval {
            get {
                return this.returnvalField;
            }
            set {
                this.returnvalField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class Permission_GetRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vdi", Order=0)]
        public ViewApi.Permission_GetRequestType Permission_Get;
        
        public Permission_GetRequest() {
        }
        
        public Permission_GetRequest(ViewApi.Permission_GetRequestType Permission_Get) {
            this.Permission_Get = Permission_Get;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class Permission_GetInfosRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vdi", Order=0)]
        public ViewApi.Permission_GetInfosRequestType Permission_GetInfos;
        
        public Permission_GetInfosRequest() {
        }
        
        public Permission_GetInfosRequest(ViewApi.Permission_GetInfosRequestType Permission_GetInfos) {
            this.Permission_GetInfos = Permission_GetInfos;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class Permission_GetInfosResponse {
        
        [System.Xml.Serialization.XmlArrayItemAttribute("returnval", IsNullable=false)]
        [System.ServiceModel.MessageBodyMemberAttribute(Name="Permission_GetInfosResponse", Namespace="urn:vdi", Order=0)]
        public ViewApi.PermissionInfo[] Permission_GetInfosResponse1;
        
        public Permission_GetInfosResponse() {
        }
        
        public Permission_GetInfosResponse(ViewApi.PermissionInfo[] Permission_GetInfosResponse1) {
            this.Permission_GetInfosResponse1 = Permission_GetInfosResponse1;
        }
    }

    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:vdi")]
    public partial class Permission_DeletePermissionsResponse {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class Permission_DeletePermissionsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vdi", Order=0)]
        public ViewApi.Permission_DeletePermissionsRequestType Permission_DeletePermissions;
        
        public Permission_DeletePermissionsRequest() {
        }
        
        public Permission_DeletePermissionsRequest(ViewApi.Permission_DeletePermissionsRequestType Permission_DeletePermissions) {
            this.Permission_DeletePermissions = Permission_DeletePermissions;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class Permission_DeletePermissionsResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vdi", Order=0)]
        public ViewApi.Permission_DeletePermissionsResponse Permission_DeletePermissionsResponse;
        
        public Permission_DeletePermissionsResponse1() {
        }
        
        public Permission_DeletePermissionsResponse1(ViewApi.Permission_DeletePermissionsResponse Permission_DeletePermissionsResponse) {
            this.Permission_DeletePermissionsResponse = Permission_DeletePermissionsResponse;
        }
    }

    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class Permission_ListResponse {
        
        [System.Xml.Serialization.XmlArrayItemAttribute("returnval", IsNullable=false)]
        [System.ServiceModel.MessageBodyMemberAttribute(Name="Permission_ListResponse", Namespace="urn:vdi", Order=0)]
        public ViewApi.PermissionInfo[] Permission_ListResponse1;
        
        public Permission_ListResponse() {
        }
        
        public Permission_ListResponse(ViewApi.PermissionInfo[] Permission_ListResponse1) {
            this.Permission_ListResponse1 = Permission_ListResponse1;
        }
    }

    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:vdi")]
    public partial class Policies_UpdateResponse {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class Policies_UpdateResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vdi", Order=0)]
        public ViewApi.Policies_UpdateResponse Policies_UpdateResponse;
        
        public Policies_UpdateResponse1() {
        }
        
        public Policies_UpdateResponse1(ViewApi.Policies_UpdateResponse Policies_UpdateResponse) {
            this.Policies_UpdateResponse = Policies_UpdateResponse;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class Policies_SetResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vdi", Order=0)]
        public ViewApi.Policies_SetResponse Policies_SetResponse;
        
        public Policies_SetResponse1() {
        }
        
        public Policies_SetResponse1(ViewApi.Policies_SetResponse Policies_SetResponse) {
            this.Policies_SetResponse = Policies_SetResponse;
        }
    }

    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:vdi")]
    public partial class Policies_GetResponse {
        
        private ViewApi.PoliciesInfo returnvalField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ViewApi.PoliciesInfo returnval {
            get {
                return this.returnvalField;
            }
            set {
                this.returnvalField = value;
            }
        }
    }

    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class Policies_ListResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="Policies_ListResponse", Namespace="urn:vdi", Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute("returnval", IsNullable=false)]
        public ViewApi.PoliciesInfo[] Policies_ListResponse1;
        
        public Policies_ListResponse() {
        }
        
        public Policies_ListResponse(ViewApi.PoliciesInfo[] Policies_ListResponse1) {
            this.Policies_ListResponse1 = Policies_ListResponse1;
        }
    }

    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class Policies_ListUnentitledPoliciesRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vdi", Order=0)]
        public ViewApi.Policies_ListUnentitledPoliciesRequestType Policies_ListUnentitledPolicies;
        
        public Policies_ListUnentitledPoliciesRequest() {
        }
        
        public Policies_ListUnentitledPoliciesRequest(ViewApi.Policies_ListUnentitledPoliciesRequestType Policies_ListUnentitledPolicies) {
            this.Policies_ListUnentitledPolicies = Policies_ListUnentitledPolicies;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class Policies_ListUnentitledPoliciesResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="Policies_ListUnentitledPoliciesResponse", Namespace="urn:vdi", Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute("returnval", IsNullable=false)]
        public ViewApi.PoliciesInfo[] Policies_ListUnentitledPoliciesResponse1;
        
        public Policies_ListUnentitledPoliciesResponse() {
        }
        
        public Policies_ListUnentitledPoliciesResponse(ViewApi.PoliciesInfo[] Policies_ListUnentitledPoliciesResponse1) {
            this.Policies_ListUnentitledPoliciesResponse1 = Policies_ListUnentitledPoliciesResponse1;
        }
    }

    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:vdi")]
    public partial class Policies_ClearResponse {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class Policies_ClearResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vdi", Order=0)]
        public ViewApi.Policies_ClearResponse Policies_ClearResponse;
        
        public Policies_ClearResponse1() {
        }
        
        public Policies_ClearResponse1(ViewApi.Policies_ClearResponse Policies_ClearResponse) {
            this.Policies_ClearResponse = Policies_ClearResponse;
        }
    }
}
