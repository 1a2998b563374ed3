#pragma warning disable 1591

namespace ViewApi {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public partial class SAMLAuthenticatorHealthConnectionServerConnectionData : DynamicData {
        
        private ConnectionServerId idField;
        
        private string nameField;
        
        private string statusField;
        
        private string errorMessageField;
        
        private bool thumbprintAcceptedField;
        
        private bool thumbprintAcceptedFieldSpecified;
        
        private CertificateHealthData certificateHealthField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ConnectionServerId id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string errorMessage {
            get {
                return this.errorMessageField;
            }
            set {
                this.errorMessageField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public bool thumbprintAccepted {
            get {
                return this.thumbprintAcceptedField;
            }
            set {
                this.thumbprintAcceptedField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool thumbprintAcceptedSpecified {
            get {
                return this.thumbprintAcceptedFieldSpecified;
            }
            set {
                this.thumbprintAcceptedFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public CertificateHealthData certificateHealth {
            get {
                return this.certificateHealthField;
            }
            set {
                this.certificateHealthField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public partial class SAMLAuthenticatorHealthData : DynamicData {
        
        private string labelField;
        
        private string metadataURLField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string label {
            get {
                return this.labelField;
            }
            set {
                this.labelField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string metadataURL {
            get {
                return this.metadataURLField;
            }
            set {
                this.metadataURLField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public partial class SAMLAuthenticatorHealthInfo : DynamicData {
        
        private SAMLAuthenticatorId idField;
        
        private SAMLAuthenticatorHealthData dataField;
        
        private SAMLAuthenticatorHealthConnectionServerConnectionData[] connectionServerDataField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public SAMLAuthenticatorId id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public SAMLAuthenticatorHealthData data {
            get {
                return this.dataField;
            }
            set {
                this.dataField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("connectionServerData", Order=2)]
        public SAMLAuthenticatorHealthConnectionServerConnectionData[] connectionServerData {
            get {
                return this.connectionServerDataField;
            }
            set {
                this.connectionServerDataField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public partial class SAMLAuthenticatorHealth_GetRequestType {
        
        private ManagedObjectReference _thisField;
        
        private SAMLAuthenticatorId idField;
        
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
        public SAMLAuthenticatorId id {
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
    public partial class SAMLAuthenticatorHealth_GetRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vdi", Order=0)]
        public ViewApi.SAMLAuthenticatorHealth_GetRequestType SAMLAuthenticatorHealth_Get;
        
        public SAMLAuthenticatorHealth_GetRequest() {
        }
        
        public SAMLAuthenticatorHealth_GetRequest(ViewApi.SAMLAuthenticatorHealth_GetRequestType SAMLAuthenticatorHealth_Get) {
            this.SAMLAuthenticatorHealth_Get = SAMLAuthenticatorHealth_Get;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:vdi")]
    public partial class SAMLAuthenticatorHealth_GetResponse {
        
        private SAMLAuthenticatorHealthInfo returnvalField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public SAMLAuthenticatorHealthInfo returnval {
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
    public partial class SAMLAuthenticatorHealth_GetResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vdi", Order=0)]
        public ViewApi.SAMLAuthenticatorHealth_GetResponse SAMLAuthenticatorHealth_GetResponse;
        
        public SAMLAuthenticatorHealth_GetResponse1() {
        }
        
        public SAMLAuthenticatorHealth_GetResponse1(ViewApi.SAMLAuthenticatorHealth_GetResponse SAMLAuthenticatorHealth_GetResponse) {
            this.SAMLAuthenticatorHealth_GetResponse = SAMLAuthenticatorHealth_GetResponse;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public partial class SAMLAuthenticatorHealth_ListRequestType {
        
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
    public partial class SAMLAuthenticatorHealth_ListRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vdi", Order=0)]
        public ViewApi.SAMLAuthenticatorHealth_ListRequestType SAMLAuthenticatorHealth_List;
        
        public SAMLAuthenticatorHealth_ListRequest() {
        }
        
        public SAMLAuthenticatorHealth_ListRequest(ViewApi.SAMLAuthenticatorHealth_ListRequestType SAMLAuthenticatorHealth_List) {
            this.SAMLAuthenticatorHealth_List = SAMLAuthenticatorHealth_List;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class SAMLAuthenticatorHealth_ListResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="SAMLAuthenticatorHealth_ListResponse", Namespace="urn:vdi", Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute("returnval", IsNullable=false)]
        public ViewApi.SAMLAuthenticatorHealthInfo[] SAMLAuthenticatorHealth_ListResponse1;
        
        public SAMLAuthenticatorHealth_ListResponse() {
        }
        
        public SAMLAuthenticatorHealth_ListResponse(ViewApi.SAMLAuthenticatorHealthInfo[] SAMLAuthenticatorHealth_ListResponse1) {
            this.SAMLAuthenticatorHealth_ListResponse1 = SAMLAuthenticatorHealth_ListResponse1;
        }
    }
}
