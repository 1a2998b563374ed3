#pragma warning disable 1591

namespace ViewApi {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public partial class ConnectionServerHealthConnectionData : DynamicData {
        
        private int numConnectionsField;
        
        private bool numConnectionsFieldSpecified;
        
        private int numConnectionsHighField;
        
        private bool numConnectionsHighFieldSpecified;
        
        private int numViewComposerConnectionsField;
        
        private bool numViewComposerConnectionsFieldSpecified;
        
        private int numViewComposerConnectionsHighField;
        
        private bool numViewComposerConnectionsHighFieldSpecified;
        
        private int numTunneledSessionsField;
        
        private bool numTunneledSessionsFieldSpecified;
        
        private int numPSGSessionsField;
        
        private bool numPSGSessionsFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int numConnections {
            get {
                return this.numConnectionsField;
            }
            set {
                this.numConnectionsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool numConnectionsSpecified {
            get {
                return this.numConnectionsFieldSpecified;
            }
            set {
                this.numConnectionsFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public int numConnectionsHigh {
            get {
                return this.numConnectionsHighField;
            }
            set {
                this.numConnectionsHighField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool numConnectionsHighSpecified {
            get {
                return this.numConnectionsHighFieldSpecified;
            }
            set {
                this.numConnectionsHighFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public int numViewComposerConnections {
            get {
                return this.numViewComposerConnectionsField;
            }
            set {
                this.numViewComposerConnectionsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool numViewComposerConnectionsSpecified {
            get {
                return this.numViewComposerConnectionsFieldSpecified;
            }
            set {
                this.numViewComposerConnectionsFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public int numViewComposerConnectionsHigh {
            get {
                return this.numViewComposerConnectionsHighField;
            }
            set {
                this.numViewComposerConnectionsHighField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool numViewComposerConnectionsHighSpecified {
            get {
                return this.numViewComposerConnectionsHighFieldSpecified;
            }
            set {
                this.numViewComposerConnectionsHighFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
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
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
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
    public partial class ConnectionServerHealthInfo : DynamicData {
        
        private ConnectionServerId idField;
        
        private string nameField;
        
        private string statusField;
        
        private string versionField;
        
        private string buildField;
        
        private ConnectionServerHealthConnectionData connectionDataField;
        
        private bool defaultCertificateField;
        
        private bool defaultCertificateFieldSpecified;
        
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
        public ConnectionServerHealthConnectionData connectionData {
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
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public partial class ConnectionServerHealth_GetRequestType {
        
        private ManagedObjectReference _thisField;
        
        private ConnectionServerId idField;
        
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
        public ConnectionServerId id {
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
    public partial class ConnectionServerHealth_GetRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vdi", Order=0)]
        public ViewApi.ConnectionServerHealth_GetRequestType ConnectionServerHealth_Get;
        
        public ConnectionServerHealth_GetRequest() {
        }
        
        public ConnectionServerHealth_GetRequest(ViewApi.ConnectionServerHealth_GetRequestType ConnectionServerHealth_Get) {
            this.ConnectionServerHealth_Get = ConnectionServerHealth_Get;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:vdi")]
    public partial class ConnectionServerHealth_GetResponse {
        
        private ConnectionServerHealthInfo returnvalField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ConnectionServerHealthInfo returnval {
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
    public partial class ConnectionServerHealth_GetResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vdi", Order=0)]
        public ViewApi.ConnectionServerHealth_GetResponse ConnectionServerHealth_GetResponse;
        
        public ConnectionServerHealth_GetResponse1() {
        }
        
        public ConnectionServerHealth_GetResponse1(ViewApi.ConnectionServerHealth_GetResponse ConnectionServerHealth_GetResponse) {
            this.ConnectionServerHealth_GetResponse = ConnectionServerHealth_GetResponse;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public partial class ConnectionServerHealth_ListRequestType {
        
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
    public partial class ConnectionServerHealth_ListRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vdi", Order=0)]
        public ViewApi.ConnectionServerHealth_ListRequestType ConnectionServerHealth_List;
        
        public ConnectionServerHealth_ListRequest() {
        }
        
        public ConnectionServerHealth_ListRequest(ViewApi.ConnectionServerHealth_ListRequestType ConnectionServerHealth_List) {
            this.ConnectionServerHealth_List = ConnectionServerHealth_List;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ConnectionServerHealth_ListResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ConnectionServerHealth_ListResponse", Namespace="urn:vdi", Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute("returnval", IsNullable=false)]
        public ViewApi.ConnectionServerHealthInfo[] ConnectionServerHealth_ListResponse1;
        
        public ConnectionServerHealth_ListResponse() {
        }
        
        public ConnectionServerHealth_ListResponse(ViewApi.ConnectionServerHealthInfo[] ConnectionServerHealth_ListResponse1) {
            this.ConnectionServerHealth_ListResponse1 = ConnectionServerHealth_ListResponse1;
        }
    }
}
