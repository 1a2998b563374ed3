namespace ViewApi {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public class DesktopVirtualCenterDatastoreSettings : DynamicData {
        
        private DatastoreId datastoreField;
        
        private bool sdrsClusterField;
        
        private bool sdrsClusterFieldSpecified;
        
        private string storageOvercommitField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public DatastoreId datastore {
            get {
                return this.datastoreField;
            }
            set {
                this.datastoreField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public bool sdrsCluster {
            get {
                return this.sdrsClusterField;
            }
            set {
                this.sdrsClusterField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool sdrsClusterSpecified {
            get {
                return this.sdrsClusterFieldSpecified;
            }
            set {
                this.sdrsClusterFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string storageOvercommit {
            get {
                return this.storageOvercommitField;
            }
            set {
                this.storageOvercommitField = value;
            }
        }
    }
}
