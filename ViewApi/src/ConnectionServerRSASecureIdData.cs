namespace ViewApi {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public partial class ConnectionServerRSASecureIdData : DynamicData {
        
        private bool secureIdEnabledField;
        
        private bool nameMappingField;
        
        private bool nameMappingFieldSpecified;
        
        private bool clearNodeSecretField;
        
        private bool clearNodeSecretFieldSpecified;
        
        private byte[] securityFileDataField;
        
        private bool securityFileUploadedField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool secureIdEnabled {
            get {
                return this.secureIdEnabledField;
            }
            set {
                this.secureIdEnabledField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public bool nameMapping {
            get {
                return this.nameMappingField;
            }
            set {
                this.nameMappingField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool nameMappingSpecified {
            get {
                return this.nameMappingFieldSpecified;
            }
            set {
                this.nameMappingFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public bool clearNodeSecret {
            get {
                return this.clearNodeSecretField;
            }
            set {
                this.clearNodeSecretField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool clearNodeSecretSpecified {
            get {
                return this.clearNodeSecretFieldSpecified;
            }
            set {
                this.clearNodeSecretFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary", Order=3)]
        public byte[] securityFileData {
            get {
                return this.securityFileDataField;
            }
            set {
                this.securityFileDataField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public bool securityFileUploaded {
            get {
                return this.securityFileUploadedField;
            }
            set {
                this.securityFileUploadedField = value;
            }
        }
    }
}
