namespace InternalVimApi_60 {
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:internalvim25")]
    public class RegisterEntityRequestType {
        
        private ManagedObjectReference _thisField;
        
        private string entityIdField;
        
        private string productNameField;
        
        private string productVersionField;
        
        private string displayNameField;
        
        private int costField;
        
        private bool costFieldSpecified;
        
        private System.DateTime evaluationExpiryField;
        
        private bool evaluationExpiryFieldSpecified;
        
        private string evaluationKeyField;
        
        public ManagedObjectReference _this {
            get {
                return this._thisField;
            }
            set {
                this._thisField = value;
            }
        }
        
        public string entityId {
            get {
                return this.entityIdField;
            }
            set {
                this.entityIdField = value;
            }
        }
        
        public string productName {
            get {
                return this.productNameField;
            }
            set {
                this.productNameField = value;
            }
        }
        
        public string productVersion {
            get {
                return this.productVersionField;
            }
            set {
                this.productVersionField = value;
            }
        }
        
        public string displayName {
            get {
                return this.displayNameField;
            }
            set {
                this.displayNameField = value;
            }
        }
        
        public int cost {
            get {
                return this.costField;
            }
            set {
                this.costField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool costSpecified {
            get {
                return this.costFieldSpecified;
            }
            set {
                this.costFieldSpecified = value;
            }
        }
        
        public System.DateTime evaluationExpiry {
            get {
                return this.evaluationExpiryField;
            }
            set {
                this.evaluationExpiryField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool evaluationExpirySpecified {
            get {
                return this.evaluationExpiryFieldSpecified;
            }
            set {
                this.evaluationExpiryFieldSpecified = value;
            }
        }
        
        public string evaluationKey {
            get {
                return this.evaluationKeyField;
            }
            set {
                this.evaluationKeyField = value;
            }
        }
    }
}
