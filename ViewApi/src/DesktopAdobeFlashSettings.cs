namespace ViewApi {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public class DesktopAdobeFlashSettings : DynamicData {
        
        private string qualityField;
        
        private string throttlingField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string quality {
            get {
                return this.qualityField;
            }
            set {
                this.qualityField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string throttling {
            get {
                return this.throttlingField;
            }
            set {
                this.throttlingField = value;
            }
        }
    }
}
