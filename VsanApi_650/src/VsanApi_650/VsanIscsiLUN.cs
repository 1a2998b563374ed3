namespace VsanApi_650 {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public partial class VsanIscsiLUN : VsanIscsiLUNCommonInfo {
        
        private string targetAliasField;
        
        private string uuidField;
        
        private long actualSizeField;
        
        private VsanObjectInformation objectInformationField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string targetAlias {
            get {
                return this.targetAliasField;
            }
            set {
                this.targetAliasField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string uuid {
            get {
                return this.uuidField;
            }
            set {
                this.uuidField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public long actualSize {
            get {
                return this.actualSizeField;
            }
            set {
                this.actualSizeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public VsanObjectInformation objectInformation {
            get {
                return this.objectInformationField;
            }
            set {
                this.objectInformationField = value;
            }
        }
    }
}
