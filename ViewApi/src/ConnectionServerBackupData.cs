namespace ViewApi {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public partial class ConnectionServerBackupData : DynamicData {
        
        private string ldapBackupFrequencyTimeField;
        
        private int ldapBackupMaxNumberField;
        
        private string ldapBackupFolderField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string ldapBackupFrequencyTime {
            get {
                return this.ldapBackupFrequencyTimeField;
            }
            set {
                this.ldapBackupFrequencyTimeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public int ldapBackupMaxNumber {
            get {
                return this.ldapBackupMaxNumberField;
            }
            set {
                this.ldapBackupMaxNumberField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string ldapBackupFolder {
            get {
                return this.ldapBackupFolderField;
            }
            set {
                this.ldapBackupFolderField = value;
            }
        }
    }
}
