#pragma warning disable 1591

namespace ViewApi {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public partial class UserEntitlementBase : DynamicData {
        
        private UserOrGroupId userOrGroupField;
        
        private EntityId resourceField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public UserOrGroupId userOrGroup {
            get {
                return this.userOrGroupField;
            }
            set {
                this.userOrGroupField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public EntityId resource {
            get {
                return this.resourceField;
            }
            set {
                this.resourceField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public partial class UserEntitlementId : EntityId {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public partial class UserEntitlementInfo : DynamicData {
        
        private UserEntitlementId idField;
        
        private UserEntitlementBase baseField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public UserEntitlementId id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public UserEntitlementBase @base {
            get {
                return this.baseField;
            }
            set {
                this.baseField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public partial class UserEntitlement_CreateRequestType {
        
        private ManagedObjectReference _thisField;
        
        private UserEntitlementBase baseField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ManagedObjectReference _this {
            get {
                return this._thisField;
            }
            set {
                this._thisField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public UserEntitlementBase @base {
            get {
                return this.baseField;
            }
            set {
                this.baseField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class UserEntitlement_CreateRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vdi", Order=0)]
        public ViewApi.UserEntitlement_CreateRequestType UserEntitlement_Create;
        
        public UserEntitlement_CreateRequest() {
        }
        
        public UserEntitlement_CreateRequest(ViewApi.UserEntitlement_CreateRequestType UserEntitlement_Create) {
            this.UserEntitlement_Create = UserEntitlement_Create;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:vdi")]
    public partial class UserEntitlement_CreateResponse {
        
        private UserEntitlementId returnvalField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public UserEntitlementId returnval {
            get {
                return this.returnvalField;
            }
            set {
                this.returnvalField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class UserEntitlement_CreateResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vdi", Order=0)]
        public ViewApi.UserEntitlement_CreateResponse UserEntitlement_CreateResponse;
        
        public UserEntitlement_CreateResponse1() {
        }
        
        public UserEntitlement_CreateResponse1(ViewApi.UserEntitlement_CreateResponse UserEntitlement_CreateResponse) {
            this.UserEntitlement_CreateResponse = UserEntitlement_CreateResponse;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public partial class UserEntitlement_CreateUserEntitlementsRequestType {
        
        private ManagedObjectReference _thisField;
        
        private UserEntitlementBase[] basesField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ManagedObjectReference _this {
            get {
                return this._thisField;
            }
            set {
                this._thisField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("bases", Order=1)]
        public UserEntitlementBase[] bases {
            get {
                return this.basesField;
            }
            set {
                this.basesField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class UserEntitlement_CreateUserEntitlementsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vdi", Order=0)]
        public ViewApi.UserEntitlement_CreateUserEntitlementsRequestType UserEntitlement_CreateUserEntitlements;
        
        public UserEntitlement_CreateUserEntitlementsRequest() {
        }
        
        public UserEntitlement_CreateUserEntitlementsRequest(ViewApi.UserEntitlement_CreateUserEntitlementsRequestType UserEntitlement_CreateUserEntitlements) {
            this.UserEntitlement_CreateUserEntitlements = UserEntitlement_CreateUserEntitlements;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class UserEntitlement_CreateUserEntitlementsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="UserEntitlement_CreateUserEntitlementsResponse", Namespace="urn:vdi", Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute("returnval", IsNullable=false)]
        public ViewApi.UserEntitlementId[] UserEntitlement_CreateUserEntitlementsResponse1;
        
        public UserEntitlement_CreateUserEntitlementsResponse() {
        }
        
        public UserEntitlement_CreateUserEntitlementsResponse(ViewApi.UserEntitlementId[] UserEntitlement_CreateUserEntitlementsResponse1) {
            this.UserEntitlement_CreateUserEntitlementsResponse1 = UserEntitlement_CreateUserEntitlementsResponse1;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public partial class UserEntitlement_GetRequestType {
        
        private ManagedObjectReference _thisField;
        
        private UserEntitlementId idField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ManagedObjectReference _this {
            get {
                return this._thisField;
            }
            set {
                this._thisField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public UserEntitlementId id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class UserEntitlement_GetRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vdi", Order=0)]
        public ViewApi.UserEntitlement_GetRequestType UserEntitlement_Get;
        
        public UserEntitlement_GetRequest() {
        }
        
        public UserEntitlement_GetRequest(ViewApi.UserEntitlement_GetRequestType UserEntitlement_Get) {
            this.UserEntitlement_Get = UserEntitlement_Get;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:vdi")]
    public partial class UserEntitlement_GetResponse {
        
        private UserEntitlementInfo returnvalField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public UserEntitlementInfo returnval {
            get {
                return this.returnvalField;
            }
            set {
                this.returnvalField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class UserEntitlement_GetResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vdi", Order=0)]
        public ViewApi.UserEntitlement_GetResponse UserEntitlement_GetResponse;
        
        public UserEntitlement_GetResponse1() {
        }
        
        public UserEntitlement_GetResponse1(ViewApi.UserEntitlement_GetResponse UserEntitlement_GetResponse) {
            this.UserEntitlement_GetResponse = UserEntitlement_GetResponse;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public partial class UserEntitlement_GetInfosRequestType {
        
        private ManagedObjectReference _thisField;
        
        private UserEntitlementId[] idsField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ManagedObjectReference _this {
            get {
                return this._thisField;
            }
            set {
                this._thisField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ids", Order=1)]
        public UserEntitlementId[] ids {
            get {
                return this.idsField;
            }
            set {
                this.idsField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class UserEntitlement_GetInfosRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vdi", Order=0)]
        public ViewApi.UserEntitlement_GetInfosRequestType UserEntitlement_GetInfos;
        
        public UserEntitlement_GetInfosRequest() {
        }
        
        public UserEntitlement_GetInfosRequest(ViewApi.UserEntitlement_GetInfosRequestType UserEntitlement_GetInfos) {
            this.UserEntitlement_GetInfos = UserEntitlement_GetInfos;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class UserEntitlement_GetInfosResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="UserEntitlement_GetInfosResponse", Namespace="urn:vdi", Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute("returnval", IsNullable=false)]
        public ViewApi.UserEntitlementInfo[] UserEntitlement_GetInfosResponse1;
        
        public UserEntitlement_GetInfosResponse() {
        }
        
        public UserEntitlement_GetInfosResponse(ViewApi.UserEntitlementInfo[] UserEntitlement_GetInfosResponse1) {
            this.UserEntitlement_GetInfosResponse1 = UserEntitlement_GetInfosResponse1;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public partial class UserEntitlement_DeleteRequestType {
        
        private ManagedObjectReference _thisField;
        
        private UserEntitlementId idField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ManagedObjectReference _this {
            get {
                return this._thisField;
            }
            set {
                this._thisField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public UserEntitlementId id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class UserEntitlement_DeleteRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vdi", Order=0)]
        public ViewApi.UserEntitlement_DeleteRequestType UserEntitlement_Delete;
        
        public UserEntitlement_DeleteRequest() {
        }
        
        public UserEntitlement_DeleteRequest(ViewApi.UserEntitlement_DeleteRequestType UserEntitlement_Delete) {
            this.UserEntitlement_Delete = UserEntitlement_Delete;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:vdi")]
    public partial class UserEntitlement_DeleteResponse {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class UserEntitlement_DeleteResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vdi", Order=0)]
        public ViewApi.UserEntitlement_DeleteResponse UserEntitlement_DeleteResponse;
        
        public UserEntitlement_DeleteResponse1() {
        }
        
        public UserEntitlement_DeleteResponse1(ViewApi.UserEntitlement_DeleteResponse UserEntitlement_DeleteResponse) {
            this.UserEntitlement_DeleteResponse = UserEntitlement_DeleteResponse;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public partial class UserEntitlement_DeleteUserEntitlementsRequestType {
        
        private ManagedObjectReference _thisField;
        
        private UserEntitlementId[] idsField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ManagedObjectReference _this {
            get {
                return this._thisField;
            }
            set {
                this._thisField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ids", Order=1)]
        public UserEntitlementId[] ids {
            get {
                return this.idsField;
            }
            set {
                this.idsField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class UserEntitlement_DeleteUserEntitlementsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vdi", Order=0)]
        public ViewApi.UserEntitlement_DeleteUserEntitlementsRequestType UserEntitlement_DeleteUserEntitlements;
        
        public UserEntitlement_DeleteUserEntitlementsRequest() {
        }
        
        public UserEntitlement_DeleteUserEntitlementsRequest(ViewApi.UserEntitlement_DeleteUserEntitlementsRequestType UserEntitlement_DeleteUserEntitlements) {
            this.UserEntitlement_DeleteUserEntitlements = UserEntitlement_DeleteUserEntitlements;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:vdi")]
    public partial class UserEntitlement_DeleteUserEntitlementsResponse {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class UserEntitlement_DeleteUserEntitlementsResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vdi", Order=0)]
        public ViewApi.UserEntitlement_DeleteUserEntitlementsResponse UserEntitlement_DeleteUserEntitlementsResponse;
        
        public UserEntitlement_DeleteUserEntitlementsResponse1() {
        }
        
        public UserEntitlement_DeleteUserEntitlementsResponse1(ViewApi.UserEntitlement_DeleteUserEntitlementsResponse UserEntitlement_DeleteUserEntitlementsResponse) {
            this.UserEntitlement_DeleteUserEntitlementsResponse = UserEntitlement_DeleteUserEntitlementsResponse;
        }
    }
}
