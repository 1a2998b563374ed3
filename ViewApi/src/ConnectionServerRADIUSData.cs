namespace ViewApi {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public partial class ConnectionServerRADIUSData : DynamicData {
        
        private bool radiusEnabledField;
        
        private RADIUSAuthenticatorId radiusAuthenticatorField;
        
        private bool radiusNameMappingField;
        
        private bool radiusNameMappingFieldSpecified;
        
        private bool radiusSSOField;
        
        private bool radiusSSOFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool radiusEnabled {
            get {
                return this.radiusEnabledField;
            }
            set {
                this.radiusEnabledField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public RADIUSAuthenticatorId radiusAuthenticator {
            get {
                return this.radiusAuthenticatorField;
            }
            set {
                this.radiusAuthenticatorField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public bool radiusNameMapping {
            get {
                return this.radiusNameMappingField;
            }
            set {
                this.radiusNameMappingField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool radiusNameMappingSpecified {
            get {
                return this.radiusNameMappingFieldSpecified;
            }
            set {
                this.radiusNameMappingFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public bool radiusSSO {
            get {
                return this.radiusSSOField;
            }
            set {
                this.radiusSSOField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool radiusSSOSpecified {
            get {
                return this.radiusSSOFieldSpecified;
            }
            set {
                this.radiusSSOFieldSpecified = value;
            }
        }
    }
}
