#pragma warning disable 1591

namespace ViewApi {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public partial class InstantCloneEngineDomainAdministratorBase : DynamicData {
        
        private ADDomainId domainField;
        
        private string userNameField;
        
        private SecureString passwordField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ADDomainId domain {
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
    public partial class InstantCloneEngineDomainAdministratorInfo : DynamicData {
        
        private InstantCloneEngineDomainAdministratorId idField;
        
        private InstantCloneEngineDomainAdministratorBase baseField;
        
        private InstantCloneEngineDomainAdministratorNamesData namesDataField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public InstantCloneEngineDomainAdministratorId id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public InstantCloneEngineDomainAdministratorBase @base {
            get {
                return this.baseField;
            }
            set {
                this.baseField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public InstantCloneEngineDomainAdministratorNamesData namesData {
            get {
                return this.namesDataField;
            }
            set {
                this.namesDataField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public partial class InstantCloneEngineDomainAdministratorNamesData : DynamicData {
        
        private string dnsNameField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string dnsName {
            get {
                return this.dnsNameField;
            }
            set {
                this.dnsNameField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public partial class InstantCloneEngineDomainAdministrator_CreateRequestType {
        
        private ManagedObjectReference _thisField;
        
        private InstantCloneEngineDomainAdministratorSpec specField;
        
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
        public InstantCloneEngineDomainAdministratorSpec spec {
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
    public partial class InstantCloneEngineDomainAdministrator_CreateRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vdi", Order=0)]
        public ViewApi.InstantCloneEngineDomainAdministrator_CreateRequestType InstantCloneEngineDomainAdministrator_Create;
        
        public InstantCloneEngineDomainAdministrator_CreateRequest() {
        }
        
        public InstantCloneEngineDomainAdministrator_CreateRequest(ViewApi.InstantCloneEngineDomainAdministrator_CreateRequestType InstantCloneEngineDomainAdministrator_Create) {
            this.InstantCloneEngineDomainAdministrator_Create = InstantCloneEngineDomainAdministrator_Create;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:vdi")]
    public partial class InstantCloneEngineDomainAdministrator_CreateResponse {
        
        private InstantCloneEngineDomainAdministratorId returnvalField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public InstantCloneEngineDomainAdministratorId returnval {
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
    public partial class InstantCloneEngineDomainAdministrator_CreateResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vdi", Order=0)]
        public ViewApi.InstantCloneEngineDomainAdministrator_CreateResponse InstantCloneEngineDomainAdministrator_CreateResponse;
        
        public InstantCloneEngineDomainAdministrator_CreateResponse1() {
        }
        
        public InstantCloneEngineDomainAdministrator_CreateResponse1(ViewApi.InstantCloneEngineDomainAdministrator_CreateResponse InstantCloneEngineDomainAdministrator_CreateResponse) {
            this.InstantCloneEngineDomainAdministrator_CreateResponse = InstantCloneEngineDomainAdministrator_CreateResponse;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public partial class InstantCloneEngineDomainAdministrator_GetRequestType {
        
        private ManagedObjectReference _thisField;
        
        private InstantCloneEngineDomainAdministratorId idField;
        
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
        public InstantCloneEngineDomainAdministratorId id {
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
    public partial class InstantCloneEngineDomainAdministrator_GetRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vdi", Order=0)]
        public ViewApi.InstantCloneEngineDomainAdministrator_GetRequestType InstantCloneEngineDomainAdministrator_Get;
        
        public InstantCloneEngineDomainAdministrator_GetRequest() {
        }
        
        public InstantCloneEngineDomainAdministrator_GetRequest(ViewApi.InstantCloneEngineDomainAdministrator_GetRequestType InstantCloneEngineDomainAdministrator_Get) {
            this.InstantCloneEngineDomainAdministrator_Get = InstantCloneEngineDomainAdministrator_Get;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:vdi")]
    public partial class InstantCloneEngineDomainAdministrator_GetResponse {
        
        private InstantCloneEngineDomainAdministratorInfo returnvalField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public InstantCloneEngineDomainAdministratorInfo returnval {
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
    public partial class InstantCloneEngineDomainAdministrator_GetResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vdi", Order=0)]
        public ViewApi.InstantCloneEngineDomainAdministrator_GetResponse InstantCloneEngineDomainAdministrator_GetResponse;
        
        public InstantCloneEngineDomainAdministrator_GetResponse1() {
        }
        
        public InstantCloneEngineDomainAdministrator_GetResponse1(ViewApi.InstantCloneEngineDomainAdministrator_GetResponse InstantCloneEngineDomainAdministrator_GetResponse) {
            this.InstantCloneEngineDomainAdministrator_GetResponse = InstantCloneEngineDomainAdministrator_GetResponse;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public partial class InstantCloneEngineDomainAdministrator_ListRequestType {
        
        private ManagedObjectReference _thisField;
        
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
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class InstantCloneEngineDomainAdministrator_ListRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vdi", Order=0)]
        public ViewApi.InstantCloneEngineDomainAdministrator_ListRequestType InstantCloneEngineDomainAdministrator_List;
        
        public InstantCloneEngineDomainAdministrator_ListRequest() {
        }
        
        public InstantCloneEngineDomainAdministrator_ListRequest(ViewApi.InstantCloneEngineDomainAdministrator_ListRequestType InstantCloneEngineDomainAdministrator_List) {
            this.InstantCloneEngineDomainAdministrator_List = InstantCloneEngineDomainAdministrator_List;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class InstantCloneEngineDomainAdministrator_ListResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="InstantCloneEngineDomainAdministrator_ListResponse", Namespace="urn:vdi", Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute("returnval", IsNullable=false)]
        public ViewApi.InstantCloneEngineDomainAdministratorInfo[] InstantCloneEngineDomainAdministrator_ListResponse1;
        
        public InstantCloneEngineDomainAdministrator_ListResponse() {
        }
        
        public InstantCloneEngineDomainAdministrator_ListResponse(ViewApi.InstantCloneEngineDomainAdministratorInfo[] InstantCloneEngineDomainAdministrator_ListResponse1) {
            this.InstantCloneEngineDomainAdministrator_ListResponse1 = InstantCloneEngineDomainAdministrator_ListResponse1;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public partial class InstantCloneEngineDomainAdministrator_UpdateRequestType {
        
        private ManagedObjectReference _thisField;
        
        private InstantCloneEngineDomainAdministratorId idField;
        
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
        public InstantCloneEngineDomainAdministratorId id {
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
    public partial class InstantCloneEngineDomainAdministrator_UpdateRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vdi", Order=0)]
        public ViewApi.InstantCloneEngineDomainAdministrator_UpdateRequestType InstantCloneEngineDomainAdministrator_Update;
        
        public InstantCloneEngineDomainAdministrator_UpdateRequest() {
        }
        
        public InstantCloneEngineDomainAdministrator_UpdateRequest(ViewApi.InstantCloneEngineDomainAdministrator_UpdateRequestType InstantCloneEngineDomainAdministrator_Update) {
            this.InstantCloneEngineDomainAdministrator_Update = InstantCloneEngineDomainAdministrator_Update;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:vdi")]
    public partial class InstantCloneEngineDomainAdministrator_UpdateResponse {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class InstantCloneEngineDomainAdministrator_UpdateResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vdi", Order=0)]
        public ViewApi.InstantCloneEngineDomainAdministrator_UpdateResponse InstantCloneEngineDomainAdministrator_UpdateResponse;
        
        public InstantCloneEngineDomainAdministrator_UpdateResponse1() {
        }
        
        public InstantCloneEngineDomainAdministrator_UpdateResponse1(ViewApi.InstantCloneEngineDomainAdministrator_UpdateResponse InstantCloneEngineDomainAdministrator_UpdateResponse) {
            this.InstantCloneEngineDomainAdministrator_UpdateResponse = InstantCloneEngineDomainAdministrator_UpdateResponse;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public partial class InstantCloneEngineDomainAdministrator_DeleteRequestType {
        
        private ManagedObjectReference _thisField;
        
        private InstantCloneEngineDomainAdministratorId idField;
        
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
        public InstantCloneEngineDomainAdministratorId id {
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
    public partial class InstantCloneEngineDomainAdministrator_DeleteRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vdi", Order=0)]
        public ViewApi.InstantCloneEngineDomainAdministrator_DeleteRequestType InstantCloneEngineDomainAdministrator_Delete;
        
        public InstantCloneEngineDomainAdministrator_DeleteRequest() {
        }
        
        public InstantCloneEngineDomainAdministrator_DeleteRequest(ViewApi.InstantCloneEngineDomainAdministrator_DeleteRequestType InstantCloneEngineDomainAdministrator_Delete) {
            this.InstantCloneEngineDomainAdministrator_Delete = InstantCloneEngineDomainAdministrator_Delete;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:vdi")]
    public partial class InstantCloneEngineDomainAdministrator_DeleteResponse {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class InstantCloneEngineDomainAdministrator_DeleteResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vdi", Order=0)]
        public ViewApi.InstantCloneEngineDomainAdministrator_DeleteResponse InstantCloneEngineDomainAdministrator_DeleteResponse;
        
        public InstantCloneEngineDomainAdministrator_DeleteResponse1() {
        }
        
        public InstantCloneEngineDomainAdministrator_DeleteResponse1(ViewApi.InstantCloneEngineDomainAdministrator_DeleteResponse InstantCloneEngineDomainAdministrator_DeleteResponse) {
            this.InstantCloneEngineDomainAdministrator_DeleteResponse = InstantCloneEngineDomainAdministrator_DeleteResponse;
        }
    }
}
