namespace InternalVimApi_60 {
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:internalvim25")]
    public class IsFeatureAvailableRequestType {
        
        private ManagedObjectReference _thisField;
        
        private LicenseAssignmentManagerEntityFeaturePair[] entityFeaturePairField;
        
        public ManagedObjectReference _this {
            get {
                return this._thisField;
            }
            set {
                this._thisField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("entityFeaturePair")]
        public LicenseAssignmentManagerEntityFeaturePair[] entityFeaturePair {
            get {
                return this.entityFeaturePairField;
            }
            set {
                this.entityFeaturePairField = value;
            }
        }
    }
}
