#pragma warning disable 1591

namespace ViewApi {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public partial class CertificateSSOConnectorConnectorHealthData : DynamicData {
        
        private string overallStateField;
        
        private CertificateSSOConnectorHealthEnrollmentServerHealthData primaryEnrollmentServerHealthField;
        
        private CertificateSSOConnectorHealthEnrollmentServerHealthData secondaryEnrollmentServerHealthField;
        
        private CertificateSSOConnectorHealthEnrollmentServerDomainHealthData domainHealthField;
        
        private CertificateSSOConnectorHealthEnrollmentServerTemplateHealthData templateHealthField;
        
        private CertificateSSOConnectorHealthEnrollmentServerCertificateServerHealthData[] certificateServerHealthsField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string overallState {
            get {
                return this.overallStateField;
            }
            set {
                this.overallStateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public CertificateSSOConnectorHealthEnrollmentServerHealthData primaryEnrollmentServerHealth {
            get {
                return this.primaryEnrollmentServerHealthField;
            }
            set {
                this.primaryEnrollmentServerHealthField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public CertificateSSOConnectorHealthEnrollmentServerHealthData secondaryEnrollmentServerHealth {
            get {
                return this.secondaryEnrollmentServerHealthField;
            }
            set {
                this.secondaryEnrollmentServerHealthField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public CertificateSSOConnectorHealthEnrollmentServerDomainHealthData domainHealth {
            get {
                return this.domainHealthField;
            }
            set {
                this.domainHealthField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public CertificateSSOConnectorHealthEnrollmentServerTemplateHealthData templateHealth {
            get {
                return this.templateHealthField;
            }
            set {
                this.templateHealthField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("certificateServerHealths", Order=5)]
        public CertificateSSOConnectorHealthEnrollmentServerCertificateServerHealthData[] certificateServerHealths {
            get {
                return this.certificateServerHealthsField;
            }
            set {
                this.certificateServerHealthsField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public partial class CertificateSSOConnectorData : DynamicData {
        
        private string displayNameField;
        
        private string descriptionField;
        
        private bool enabledField;
        
        private bool enabledFieldSpecified;
        
        private CertificateSSOEnrollmentServerId primaryEnrollmentServerField;
        
        private CertificateSSOEnrollmentServerId secondaryEnrollmentServerField;
        
        private ADDomainId domainField;
        
        private string templateNameField;
        
        private string[] certificateServerNamesField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string displayName {
            get {
                return this.displayNameField;
            }
            set {
                this.displayNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public bool enabled {
            get {
                return this.enabledField;
            }
            set {
                this.enabledField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enabledSpecified {
            get {
                return this.enabledFieldSpecified;
            }
            set {
                this.enabledFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public CertificateSSOEnrollmentServerId primaryEnrollmentServer {
            get {
                return this.primaryEnrollmentServerField;
            }
            set {
                this.primaryEnrollmentServerField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public CertificateSSOEnrollmentServerId secondaryEnrollmentServer {
            get {
                return this.secondaryEnrollmentServerField;
            }
            set {
                this.secondaryEnrollmentServerField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public ADDomainId domain {
            get {
                return this.domainField;
            }
            set {
                this.domainField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string templateName {
            get {
                return this.templateNameField;
            }
            set {
                this.templateNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("certificateServerNames", Order=7)]
        public string[] certificateServerNames {
            get {
                return this.certificateServerNamesField;
            }
            set {
                this.certificateServerNamesField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public partial class CertificateSSOConnectorInfo : DynamicData {
        
        private CertificateSSOConnectorId idField;
        
        private CertificateSSOConnectorData dataField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public CertificateSSOConnectorId id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public CertificateSSOConnectorData data {
            get {
                return this.dataField;
            }
            set {
                this.dataField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public partial class CertificateSSOConnectorSpec : DynamicData {
        
        private CertificateSSOConnectorData dataField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public CertificateSSOConnectorData data {
            get {
                return this.dataField;
            }
            set {
                this.dataField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public partial class CertificateSSOConnector_CreateRequestType {
        
        private ManagedObjectReference _thisField;
        
        private CertificateSSOConnectorSpec specField;
        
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
        public CertificateSSOConnectorSpec spec {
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
    public partial class CertificateSSOConnector_CreateRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vdi", Order=0)]
        public ViewApi.CertificateSSOConnector_CreateRequestType CertificateSSOConnector_Create;
        
        public CertificateSSOConnector_CreateRequest() {
        }
        
        public CertificateSSOConnector_CreateRequest(ViewApi.CertificateSSOConnector_CreateRequestType CertificateSSOConnector_Create) {
            this.CertificateSSOConnector_Create = CertificateSSOConnector_Create;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:vdi")]
    public partial class CertificateSSOConnector_CreateResponse {
        
        private CertificateSSOConnectorId returnvalField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public CertificateSSOConnectorId returnval {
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
    public partial class CertificateSSOConnector_CreateResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vdi", Order=0)]
        public ViewApi.CertificateSSOConnector_CreateResponse CertificateSSOConnector_CreateResponse;
        
        public CertificateSSOConnector_CreateResponse1() {
        }
        
        public CertificateSSOConnector_CreateResponse1(ViewApi.CertificateSSOConnector_CreateResponse CertificateSSOConnector_CreateResponse) {
            this.CertificateSSOConnector_CreateResponse = CertificateSSOConnector_CreateResponse;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public partial class CertificateSSOConnector_GetRequestType {
        
        private ManagedObjectReference _thisField;
        
        private CertificateSSOConnectorId idField;
        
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
        public CertificateSSOConnectorId id {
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
    public partial class CertificateSSOConnector_GetRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vdi", Order=0)]
        public ViewApi.CertificateSSOConnector_GetRequestType CertificateSSOConnector_Get;
        
        public CertificateSSOConnector_GetRequest() {
        }
        
        public CertificateSSOConnector_GetRequest(ViewApi.CertificateSSOConnector_GetRequestType CertificateSSOConnector_Get) {
            this.CertificateSSOConnector_Get = CertificateSSOConnector_Get;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:vdi")]
    public partial class CertificateSSOConnector_GetResponse {
        
        private CertificateSSOConnectorInfo returnvalField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public CertificateSSOConnectorInfo returnval {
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
    public partial class CertificateSSOConnector_GetResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vdi", Order=0)]
        public ViewApi.CertificateSSOConnector_GetResponse CertificateSSOConnector_GetResponse;
        
        public CertificateSSOConnector_GetResponse1() {
        }
        
        public CertificateSSOConnector_GetResponse1(ViewApi.CertificateSSOConnector_GetResponse CertificateSSOConnector_GetResponse) {
            this.CertificateSSOConnector_GetResponse = CertificateSSOConnector_GetResponse;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public partial class CertificateSSOConnector_UpdateRequestType {
        
        private ManagedObjectReference _thisField;
        
        private CertificateSSOConnectorId idField;
        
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
        public CertificateSSOConnectorId id {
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
    public partial class CertificateSSOConnector_UpdateRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vdi", Order=0)]
        public ViewApi.CertificateSSOConnector_UpdateRequestType CertificateSSOConnector_Update;
        
        public CertificateSSOConnector_UpdateRequest() {
        }
        
        public CertificateSSOConnector_UpdateRequest(ViewApi.CertificateSSOConnector_UpdateRequestType CertificateSSOConnector_Update) {
            this.CertificateSSOConnector_Update = CertificateSSOConnector_Update;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:vdi")]
    public partial class CertificateSSOConnector_UpdateResponse {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class CertificateSSOConnector_UpdateResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vdi", Order=0)]
        public ViewApi.CertificateSSOConnector_UpdateResponse CertificateSSOConnector_UpdateResponse;
        
        public CertificateSSOConnector_UpdateResponse1() {
        }
        
        public CertificateSSOConnector_UpdateResponse1(ViewApi.CertificateSSOConnector_UpdateResponse CertificateSSOConnector_UpdateResponse) {
            this.CertificateSSOConnector_UpdateResponse = CertificateSSOConnector_UpdateResponse;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public partial class CertificateSSOConnector_DeleteRequestType {
        
        private ManagedObjectReference _thisField;
        
        private CertificateSSOConnectorId idField;
        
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
        public CertificateSSOConnectorId id {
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
    public partial class CertificateSSOConnector_DeleteRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vdi", Order=0)]
        public ViewApi.CertificateSSOConnector_DeleteRequestType CertificateSSOConnector_Delete;
        
        public CertificateSSOConnector_DeleteRequest() {
        }
        
        public CertificateSSOConnector_DeleteRequest(ViewApi.CertificateSSOConnector_DeleteRequestType CertificateSSOConnector_Delete) {
            this.CertificateSSOConnector_Delete = CertificateSSOConnector_Delete;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:vdi")]
    public partial class CertificateSSOConnector_DeleteResponse {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class CertificateSSOConnector_DeleteResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vdi", Order=0)]
        public ViewApi.CertificateSSOConnector_DeleteResponse CertificateSSOConnector_DeleteResponse;
        
        public CertificateSSOConnector_DeleteResponse1() {
        }
        
        public CertificateSSOConnector_DeleteResponse1(ViewApi.CertificateSSOConnector_DeleteResponse CertificateSSOConnector_DeleteResponse) {
            this.CertificateSSOConnector_DeleteResponse = CertificateSSOConnector_DeleteResponse;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public partial class CertificateSSOConnector_ListRequestType {
        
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
    public partial class CertificateSSOConnector_ListRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vdi", Order=0)]
        public ViewApi.CertificateSSOConnector_ListRequestType CertificateSSOConnector_List;
        
        public CertificateSSOConnector_ListRequest() {
        }
        
        public CertificateSSOConnector_ListRequest(ViewApi.CertificateSSOConnector_ListRequestType CertificateSSOConnector_List) {
            this.CertificateSSOConnector_List = CertificateSSOConnector_List;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class CertificateSSOConnector_ListResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="CertificateSSOConnector_ListResponse", Namespace="urn:vdi", Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute("returnval", IsNullable=false)]
        public ViewApi.CertificateSSOConnectorInfo[] CertificateSSOConnector_ListResponse1;
        
        public CertificateSSOConnector_ListResponse() {
        }
        
        public CertificateSSOConnector_ListResponse(ViewApi.CertificateSSOConnectorInfo[] CertificateSSOConnector_ListResponse1) {
            this.CertificateSSOConnector_ListResponse1 = CertificateSSOConnector_ListResponse1;
        }
    }
}
