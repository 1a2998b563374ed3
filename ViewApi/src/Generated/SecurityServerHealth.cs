#pragma warning disable 1591

namespace ViewApi {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public partial class SecurityServerHealthConnectionData : DynamicData {
        
        private int numTunneledSessionsField;
        
        private bool numTunneledSessionsFieldSpecified;
        
        private int numPSGSessionsField;
        
        private bool numPSGSessionsFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int numTunneledSessions {
            get {
                return this.numTunneledSessionsField;
            }
            set {
                this.numTunneledSessionsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool numTunneledSessionsSpecified {
            get {
                return this.numTunneledSessionsFieldSpecified;
            }
            set {
                this.numTunneledSessionsFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public int numPSGSessions {
            get {
                return this.numPSGSessionsField;
            }
            set {
                this.numPSGSessionsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool numPSGSessionsSpecified {
            get {
                return this.numPSGSessionsFieldSpecified;
            }
            set {
                this.numPSGSessionsFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public partial class SecurityServerHealthInfo : DynamicData {
        
        private SecurityServerId idField;
        
        private string nameField;
        
        private string statusField;
        
        private string versionField;
        
        private string buildField;
        
        private SecurityServerHealthConnectionData connectionDataField;
        
        private bool defaultCertificateField;
        
        private bool defaultCertificateFieldSpecified;
        
        private CertificateHealthData certificateHealthField;
        
        private string ipSecStatusField;
        
        private string pcoipControllerStatusField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public SecurityServerId id {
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
        public string version {
            get {
                return this.versionField;
            }
            set {
                this.versionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string build {
            get {
                return this.buildField;
            }
            set {
                this.buildField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public SecurityServerHealthConnectionData connectionData {
            get {
                return this.connectionDataField;
            }
            set {
                this.connectionDataField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public bool defaultCertificate {
            get {
                return this.defaultCertificateField;
            }
            set {
                this.defaultCertificateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool defaultCertificateSpecified {
            get {
                return this.defaultCertificateFieldSpecified;
            }
            set {
                this.defaultCertificateFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public CertificateHealthData certificateHealth {
            get {
                return this.certificateHealthField;
            }
            set {
                this.certificateHealthField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string ipSecStatus {
            get {
                return this.ipSecStatusField;
            }
            set {
                this.ipSecStatusField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public string pcoipControllerStatus {
            get {
                return this.pcoipControllerStatusField;
            }
            set {
                this.pcoipControllerStatusField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public partial class SecurityServerHealth_GetRequestType {
        
        private ManagedObjectReference _thisField;
        
        private SecurityServerId idField;
        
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
        public SecurityServerId id {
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
    public partial class SecurityServerHealth_GetRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vdi", Order=0)]
        public ViewApi.SecurityServerHealth_GetRequestType SecurityServerHealth_Get;
        
        public SecurityServerHealth_GetRequest() {
        }
        
        public SecurityServerHealth_GetRequest(ViewApi.SecurityServerHealth_GetRequestType SecurityServerHealth_Get) {
            this.SecurityServerHealth_Get = SecurityServerHealth_Get;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:vdi")]
    public partial class SecurityServerHealth_GetResponse {
        
        private SecurityServerHealthInfo returnvalField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public SecurityServerHealthInfo returnval {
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
    public partial class SecurityServerHealth_GetResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vdi", Order=0)]
        public ViewApi.SecurityServerHealth_GetResponse SecurityServerHealth_GetResponse;
        
        public SecurityServerHealth_GetResponse1() {
        }
        
        public SecurityServerHealth_GetResponse1(ViewApi.SecurityServerHealth_GetResponse SecurityServerHealth_GetResponse) {
            this.SecurityServerHealth_GetResponse = SecurityServerHealth_GetResponse;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public partial class SecurityServerHealth_ListRequestType {
        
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
    public partial class SecurityServerHealth_ListRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vdi", Order=0)]
        public ViewApi.SecurityServerHealth_ListRequestType SecurityServerHealth_List;
        
        public SecurityServerHealth_ListRequest() {
        }
        
        public SecurityServerHealth_ListRequest(ViewApi.SecurityServerHealth_ListRequestType SecurityServerHealth_List) {
            this.SecurityServerHealth_List = SecurityServerHealth_List;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class SecurityServerHealth_ListResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="SecurityServerHealth_ListResponse", Namespace="urn:vdi", Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute("returnval", IsNullable=false)]
        public ViewApi.SecurityServerHealthInfo[] SecurityServerHealth_ListResponse1;
        
        public SecurityServerHealth_ListResponse() {
        }
        
        public SecurityServerHealth_ListResponse(ViewApi.SecurityServerHealthInfo[] SecurityServerHealth_ListResponse1) {
            this.SecurityServerHealth_ListResponse1 = SecurityServerHealth_ListResponse1;
        }
    }
}
