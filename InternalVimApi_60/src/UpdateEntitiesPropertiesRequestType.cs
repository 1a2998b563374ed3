namespace InternalVimApi_60 {
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:internalvim25")]
    public class UpdateEntitiesPropertiesRequestType {
        
        private ManagedObjectReference _thisField;
        
        private LicenseAssignmentManagerEntityArgs[] entitiesArgsField;
        
        private string scopeField;
        
        private bool returnResultField;
        
        public ManagedObjectReference _this {
            get {
                return this._thisField;
            }
            set {
                this._thisField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("entitiesArgs")]
        public LicenseAssignmentManagerEntityArgs[] entitiesArgs {
            get {
                return this.entitiesArgsField;
            }
            set {
                this.entitiesArgsField = value;
            }
        }
        
        public string scope {
            get {
                return this.scopeField;
            }
            set {
                this.scopeField = value;
            }
        }
        
        public bool returnResult {
            get {
                return this.returnResultField;
            }
            set {
                this.returnResultField = value;
            }
        }
    }
}
