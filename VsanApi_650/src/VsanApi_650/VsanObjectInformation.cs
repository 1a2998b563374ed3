namespace VsanApi_650 {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public partial class VsanObjectInformation : DynamicData {
        
        private string directoryNameField;
        
        private string vsanObjectUuidField;
        
        private string vsanHealthField;
        
        private KeyValue[] policyAttributesField;
        
        private string spbmProfileUuidField;
        
        private string spbmProfileGenerationIdField;
        
        private VsanStorageComplianceResult spbmComplianceResultField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string directoryName {
            get {
                return this.directoryNameField;
            }
            set {
                this.directoryNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string vsanObjectUuid {
            get {
                return this.vsanObjectUuidField;
            }
            set {
                this.vsanObjectUuidField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string vsanHealth {
            get {
                return this.vsanHealthField;
            }
            set {
                this.vsanHealthField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("policyAttributes", Order=3)]
        public KeyValue[] policyAttributes {
            get {
                return this.policyAttributesField;
            }
            set {
                this.policyAttributesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string spbmProfileUuid {
            get {
                return this.spbmProfileUuidField;
            }
            set {
                this.spbmProfileUuidField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string spbmProfileGenerationId {
            get {
                return this.spbmProfileGenerationIdField;
            }
            set {
                this.spbmProfileGenerationIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public VsanStorageComplianceResult spbmComplianceResult {
            get {
                return this.spbmComplianceResultField;
            }
            set {
                this.spbmComplianceResultField = value;
            }
        }
    }
}
