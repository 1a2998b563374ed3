namespace ViewApi {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public partial class ConnectionServerAuthenticationData : DynamicData {
        
        private string smartCardSupportField;
        
        private bool logoffWhenRemoveSmartCardField;
        
        private ConnectionServerRSASecureIdData rsaSecureIdConfigField;
        
        private ConnectionServerRADIUSData radiusConfigField;
        
        private ConnectionServerSAMLData samlConfigField;
        
        private UnauthenticatedAccessConfig unauthenticatedAccessConfigField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string smartCardSupport {
            get {
                return this.smartCardSupportField;
            }
            set {
                this.smartCardSupportField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public bool logoffWhenRemoveSmartCard {
            get {
                return this.logoffWhenRemoveSmartCardField;
            }
            set {
                this.logoffWhenRemoveSmartCardField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public ConnectionServerRSASecureIdData rsaSecureIdConfig {
            get {
                return this.rsaSecureIdConfigField;
            }
            set {
                this.rsaSecureIdConfigField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public ConnectionServerRADIUSData radiusConfig {
            get {
                return this.radiusConfigField;
            }
            set {
                this.radiusConfigField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public ConnectionServerSAMLData samlConfig {
            get {
                return this.samlConfigField;
            }
            set {
                this.samlConfigField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public UnauthenticatedAccessConfig unauthenticatedAccessConfig {
            get {
                return this.unauthenticatedAccessConfigField;
            }
            set {
                this.unauthenticatedAccessConfigField = value;
            }
        }
    }
}
