#pragma warning disable 1591

namespace ViewApi {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public partial class NetworkProxyConfigurationDetail : DynamicData {
        
        private bool networkAutoProxyField;
        
        private bool networkAutoProxyFieldSpecified;
        
        private string networkProxyHostnameField;
        
        private int networkProxyPortField;
        
        private bool networkProxyPortFieldSpecified;
        
        private string networkProxyUsernameField;
        
        private SecureString networkProxyPasswordField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool networkAutoProxy {
            get {
                return this.networkAutoProxyField;
            }
            set {
                this.networkAutoProxyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool networkAutoProxySpecified {
            get {
                return this.networkAutoProxyFieldSpecified;
            }
            set {
                this.networkAutoProxyFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string networkProxyHostname {
            get {
                return this.networkProxyHostnameField;
            }
            set {
                this.networkProxyHostnameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public int networkProxyPort {
            get {
                return this.networkProxyPortField;
            }
            set {
                this.networkProxyPortField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool networkProxyPortSpecified {
            get {
                return this.networkProxyPortFieldSpecified;
            }
            set {
                this.networkProxyPortFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string networkProxyUsername {
            get {
                return this.networkProxyUsernameField;
            }
            set {
                this.networkProxyUsernameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public SecureString networkProxyPassword {
            get {
                return this.networkProxyPasswordField;
            }
            set {
                this.networkProxyPasswordField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public partial class NetworkProxyConfiguration_GetRequestType {
        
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
    public partial class NetworkProxyConfiguration_GetRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vdi", Order=0)]
        public ViewApi.NetworkProxyConfiguration_GetRequestType NetworkProxyConfiguration_Get;
        
        public NetworkProxyConfiguration_GetRequest() {
        }
        
        public NetworkProxyConfiguration_GetRequest(ViewApi.NetworkProxyConfiguration_GetRequestType NetworkProxyConfiguration_Get) {
            this.NetworkProxyConfiguration_Get = NetworkProxyConfiguration_Get;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class NetworkProxyConfiguration_GetResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vdi", Order=0)]
        public ViewApi.NetworkProxyConfiguration_GetResponse NetworkProxyConfiguration_GetResponse;
        
        public NetworkProxyConfiguration_GetResponse1() {
        }
        
        public NetworkProxyConfiguration_GetResponse1(ViewApi.NetworkProxyConfiguration_GetResponse NetworkProxyConfiguration_GetResponse) {
            this.NetworkProxyConfiguration_GetResponse = NetworkProxyConfiguration_GetResponse;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public partial class NetworkProxyConfiguration_UpdateRequestType {
        
        private ManagedObjectReference _thisField;
        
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
        [System.Xml.Serialization.XmlElementAttribute("updates", Order=1)]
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
    public partial class NetworkProxyConfiguration_UpdateRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vdi", Order=0)]
        public ViewApi.NetworkProxyConfiguration_UpdateRequestType NetworkProxyConfiguration_Update;
        
        public NetworkProxyConfiguration_UpdateRequest() {
        }
        
        public NetworkProxyConfiguration_UpdateRequest(ViewApi.NetworkProxyConfiguration_UpdateRequestType NetworkProxyConfiguration_Update) {
            this.NetworkProxyConfiguration_Update = NetworkProxyConfiguration_Update;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:vdi")]
    public partial class NetworkProxyConfiguration_UpdateResponse {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class NetworkProxyConfiguration_UpdateResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vdi", Order=0)]
        public ViewApi.NetworkProxyConfiguration_UpdateResponse NetworkProxyConfiguration_UpdateResponse;
        
        public NetworkProxyConfiguration_UpdateResponse1() {
        }
        
        public NetworkProxyConfiguration_UpdateResponse1(ViewApi.NetworkProxyConfiguration_UpdateResponse NetworkProxyConfiguration_UpdateResponse) {
            this.NetworkProxyConfiguration_UpdateResponse = NetworkProxyConfiguration_UpdateResponse;
        }
    }
}
