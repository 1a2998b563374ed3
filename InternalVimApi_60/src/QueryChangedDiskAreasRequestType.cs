namespace InternalVimApi_60 {
    /// <remarks/>
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:internalvim25")]
    public partial class QueryChangedDiskAreasRequestType {
        
        private ManagedObjectReference _thisField;
        
        private ManagedObjectReference snapshotField;
        
        private int deviceKeyField;
        
        private long startOffsetField;
        
        private string changeIdField;
        
        /// <remarks/>
        public ManagedObjectReference _this {
            get {
                return this._thisField;
            }
            set {
                this._thisField = value;
            }
        }
        
        /// <remarks/>
        public ManagedObjectReference snapshot {
            get {
                return this.snapshotField;
            }
            set {
                this.snapshotField = value;
            }
        }
        
        /// <remarks/>
        public int deviceKey {
            get {
                return this.deviceKeyField;
            }
            set {
                this.deviceKeyField = value;
            }
        }
        
        /// <remarks/>
        public long startOffset {
            get {
                return this.startOffsetField;
            }
            set {
                this.startOffsetField = value;
            }
        }
        
        /// <remarks/>
        public string changeId {
            get {
                return this.changeIdField;
            }
            set {
                this.changeIdField = value;
            }
        }
    }
}
