#pragma warning disable 1591

namespace ViewApi {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public partial class ViewComposerDomainAdministratorBase : DynamicData {
        
        private string domainField;
        
        private string userNameField;
        
        private SecureString passwordField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string domain {
            get {
                return this.domainField;
            }
            set {
                this.domainField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string userName {
            get {
                return this.userNameField;
            }
            set {
                this.userNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public SecureString password {
            get {
                return this.passwordField;
            }
            set {
                this.passwordField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public partial class ViewComposerDomainAdministratorInfo : DynamicData {
        
        private ViewComposerDomainAdministratorId idField;
        
        private ViewComposerDomainAdministratorBase baseField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ViewComposerDomainAdministratorId id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ViewComposerDomainAdministratorBase @base {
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
    public partial class ViewComposerDomainAdministrator_CreateRequestType {
        
        private ManagedObjectReference _thisField;
        
        private ViewComposerDomainAdministratorSpec specField;
        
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
        public ViewComposerDomainAdministratorSpec spec {
            get {
                return this.specField;
            }
            set {
                this.specField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ViewComposerDomainAdministrator_CreateRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vdi", Order=0)]
        public ViewApi.ViewComposerDomainAdministrator_CreateRequestType ViewComposerDomainAdministrator_Create;
        
        public ViewComposerDomainAdministrator_CreateRequest() {
        }
        
        public ViewComposerDomainAdministrator_CreateRequest(ViewApi.ViewComposerDomainAdministrator_CreateRequestType ViewComposerDomainAdministrator_Create) {
            this.ViewComposerDomainAdministrator_Create = ViewComposerDomainAdministrator_Create;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:vdi")]
    public partial class ViewComposerDomainAdministrator_CreateResponse {
        
        private ViewComposerDomainAdministratorId returnvalField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ViewComposerDomainAdministratorId returnval {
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
    public partial class ViewComposerDomainAdministrator_CreateResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vdi", Order=0)]
        public ViewApi.ViewComposerDomainAdministrator_CreateResponse ViewComposerDomainAdministrator_CreateResponse;
        
        public ViewComposerDomainAdministrator_CreateResponse1() {
        }
        
        public ViewComposerDomainAdministrator_CreateResponse1(ViewApi.ViewComposerDomainAdministrator_CreateResponse ViewComposerDomainAdministrator_CreateResponse) {
            this.ViewComposerDomainAdministrator_CreateResponse = ViewComposerDomainAdministrator_CreateResponse;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public partial class ViewComposerDomainAdministrator_GetRequestType {
        
        private ManagedObjectReference _thisField;
        
        private ViewComposerDomainAdministratorId idField;
        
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
        public ViewComposerDomainAdministratorId id {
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
    public partial class ViewComposerDomainAdministrator_GetRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vdi", Order=0)]
        public ViewApi.ViewComposerDomainAdministrator_GetRequestType ViewComposerDomainAdministrator_Get;
        
        public ViewComposerDomainAdministrator_GetRequest() {
        }
        
        public ViewComposerDomainAdministrator_GetRequest(ViewApi.ViewComposerDomainAdministrator_GetRequestType ViewComposerDomainAdministrator_Get) {
            this.ViewComposerDomainAdministrator_Get = ViewComposerDomainAdministrator_Get;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:vdi")]
    public partial class ViewComposerDomainAdministrator_GetResponse {
        
        private ViewComposerDomainAdministratorInfo returnvalField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ViewComposerDomainAdministratorInfo returnval {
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
    public partial class ViewComposerDomainAdministrator_GetResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vdi", Order=0)]
        public ViewApi.ViewComposerDomainAdministrator_GetResponse ViewComposerDomainAdministrator_GetResponse;
        
        public ViewComposerDomainAdministrator_GetResponse1() {
        }
        
        public ViewComposerDomainAdministrator_GetResponse1(ViewApi.ViewComposerDomainAdministrator_GetResponse ViewComposerDomainAdministrator_GetResponse) {
            this.ViewComposerDomainAdministrator_GetResponse = ViewComposerDomainAdministrator_GetResponse;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public partial class ViewComposerDomainAdministrator_ListRequestType {
        
        private ManagedObjectReference _thisField;
        
        private VirtualCenterId virtualCenterField;
        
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
        public VirtualCenterId virtualCenter {
            get {
                return this.virtualCenterField;
            }
            set {
                this.virtualCenterField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ViewComposerDomainAdministrator_ListRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vdi", Order=0)]
        public ViewApi.ViewComposerDomainAdministrator_ListRequestType ViewComposerDomainAdministrator_List;
        
        public ViewComposerDomainAdministrator_ListRequest() {
        }
        
        public ViewComposerDomainAdministrator_ListRequest(ViewApi.ViewComposerDomainAdministrator_ListRequestType ViewComposerDomainAdministrator_List) {
            this.ViewComposerDomainAdministrator_List = ViewComposerDomainAdministrator_List;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ViewComposerDomainAdministrator_ListResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ViewComposerDomainAdministrator_ListResponse", Namespace="urn:vdi", Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute("returnval", IsNullable=false)]
        public ViewApi.ViewComposerDomainAdministratorInfo[] ViewComposerDomainAdministrator_ListResponse1;
        
        public ViewComposerDomainAdministrator_ListResponse() {
        }
        
        public ViewComposerDomainAdministrator_ListResponse(ViewApi.ViewComposerDomainAdministratorInfo[] ViewComposerDomainAdministrator_ListResponse1) {
            this.ViewComposerDomainAdministrator_ListResponse1 = ViewComposerDomainAdministrator_ListResponse1;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public partial class ViewComposerDomainAdministrator_UpdateRequestType {
        
        private ManagedObjectReference _thisField;
        
        private ViewComposerDomainAdministratorId idField;
        
        private MapEntry[] updatesField;
        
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
        public ViewComposerDomainAdministratorId id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("updates", Order=2)]
        public MapEntry[] updates {
            get {
                return this.updatesField;
            }
            set {
                this.updatesField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ViewComposerDomainAdministrator_UpdateRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vdi", Order=0)]
        public ViewApi.ViewComposerDomainAdministrator_UpdateRequestType ViewComposerDomainAdministrator_Update;
        
        public ViewComposerDomainAdministrator_UpdateRequest() {
        }
        
        public ViewComposerDomainAdministrator_UpdateRequest(ViewApi.ViewComposerDomainAdministrator_UpdateRequestType ViewComposerDomainAdministrator_Update) {
            this.ViewComposerDomainAdministrator_Update = ViewComposerDomainAdministrator_Update;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:vdi")]
    public partial class ViewComposerDomainAdministrator_UpdateResponse {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ViewComposerDomainAdministrator_UpdateResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vdi", Order=0)]
        public ViewApi.ViewComposerDomainAdministrator_UpdateResponse ViewComposerDomainAdministrator_UpdateResponse;
        
        public ViewComposerDomainAdministrator_UpdateResponse1() {
        }
        
        public ViewComposerDomainAdministrator_UpdateResponse1(ViewApi.ViewComposerDomainAdministrator_UpdateResponse ViewComposerDomainAdministrator_UpdateResponse) {
            this.ViewComposerDomainAdministrator_UpdateResponse = ViewComposerDomainAdministrator_UpdateResponse;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public partial class ViewComposerDomainAdministrator_DeleteRequestType {
        
        private ManagedObjectReference _thisField;
        
        private ViewComposerDomainAdministratorId idField;
        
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
        public ViewComposerDomainAdministratorId id {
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
    public partial class ViewComposerDomainAdministrator_DeleteRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vdi", Order=0)]
        public ViewApi.ViewComposerDomainAdministrator_DeleteRequestType ViewComposerDomainAdministrator_Delete;
        
        public ViewComposerDomainAdministrator_DeleteRequest() {
        }
        
        public ViewComposerDomainAdministrator_DeleteRequest(ViewApi.ViewComposerDomainAdministrator_DeleteRequestType ViewComposerDomainAdministrator_Delete) {
            this.ViewComposerDomainAdministrator_Delete = ViewComposerDomainAdministrator_Delete;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:vdi")]
    public partial class ViewComposerDomainAdministrator_DeleteResponse {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ViewComposerDomainAdministrator_DeleteResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vdi", Order=0)]
        public ViewApi.ViewComposerDomainAdministrator_DeleteResponse ViewComposerDomainAdministrator_DeleteResponse;
        
        public ViewComposerDomainAdministrator_DeleteResponse1() {
        }
        
        public ViewComposerDomainAdministrator_DeleteResponse1(ViewApi.ViewComposerDomainAdministrator_DeleteResponse ViewComposerDomainAdministrator_DeleteResponse) {
            this.ViewComposerDomainAdministrator_DeleteResponse = ViewComposerDomainAdministrator_DeleteResponse;
        }
    }
}
