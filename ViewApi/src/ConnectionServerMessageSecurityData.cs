namespace ViewApi {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public partial class ConnectionServerMessageSecurityData : DynamicData {
        
        private bool messageSecurityEnhancedModeSupportedField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool messageSecurityEnhancedModeSupported {
            get {
                return this.messageSecurityEnhancedModeSupportedField;
            }
            set {
                this.messageSecurityEnhancedModeSupportedField = value;
            }
        }
    }
}
