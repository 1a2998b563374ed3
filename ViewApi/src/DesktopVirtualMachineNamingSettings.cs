namespace ViewApi {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public class DesktopVirtualMachineNamingSettings : DynamicData {
        
        private string namingMethodField;
        
        private DesktopPatternNamingSettings patternNamingSettingsField;
        
        private DesktopSpecificNamingSettings specificNamingSettingsField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string namingMethod {
            get {
                return this.namingMethodField;
            }
            set {
                this.namingMethodField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public DesktopPatternNamingSettings patternNamingSettings {
            get {
                return this.patternNamingSettingsField;
            }
            set {
                this.patternNamingSettingsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public DesktopSpecificNamingSettings specificNamingSettings {
            get {
                return this.specificNamingSettingsField;
            }
            set {
                this.specificNamingSettingsField = value;
            }
        }
    }
}
