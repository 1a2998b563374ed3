namespace InternalVimApi_60 {
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:internalvim25")]
    public class QueryIPAllocationsRequestType {
        
        private ManagedObjectReference _thisField;
        
        private ManagedObjectReference dcField;
        
        private int poolIdField;
        
        private string extensionKeyField;
        
        public ManagedObjectReference _this {
            get {
                return this._thisField;
            }
            set {
                this._thisField = value;
            }
        }
        
        public ManagedObjectReference dc {
            get {
                return this.dcField;
            }
            set {
                this.dcField = value;
            }
        }
        
        public int poolId {
            get {
                return this.poolIdField;
            }
            set {
                this.poolIdField = value;
            }
        }
        
        public string extensionKey {
            get {
                return this.extensionKeyField;
            }
            set {
                this.extensionKeyField = value;
            }
        }
    }
}
