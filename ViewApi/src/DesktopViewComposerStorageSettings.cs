namespace ViewApi {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public class DesktopViewComposerStorageSettings : DynamicData {
        
        private bool useSeparateDatastoresReplicaAndOSDisksField;
        
        private DatastoreId replicaDiskDatastoreField;
        
        private bool useNativeSnapshotsField;
        
        private DesktopSpaceReclamationSettings spaceReclamationSettingsField;
        
        private DesktopPersistentDiskSettings persistentDiskSettingsField;
        
        private DesktopNonPersistentDiskSettings nonPersistentDiskSettingsField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool useSeparateDatastoresReplicaAndOSDisks {
            get {
                return this.useSeparateDatastoresReplicaAndOSDisksField;
            }
            set {
                this.useSeparateDatastoresReplicaAndOSDisksField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public DatastoreId replicaDiskDatastore {
            get {
                return this.replicaDiskDatastoreField;
            }
            set {
                this.replicaDiskDatastoreField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public bool useNativeSnapshots {
            get {
                return this.useNativeSnapshotsField;
            }
            set {
                this.useNativeSnapshotsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public DesktopSpaceReclamationSettings spaceReclamationSettings {
            get {
                return this.spaceReclamationSettingsField;
            }
            set {
                this.spaceReclamationSettingsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public DesktopPersistentDiskSettings persistentDiskSettings {
            get {
                return this.persistentDiskSettingsField;
            }
            set {
                this.persistentDiskSettingsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public DesktopNonPersistentDiskSettings nonPersistentDiskSettings {
            get {
                return this.nonPersistentDiskSettingsField;
            }
            set {
                this.nonPersistentDiskSettingsField = value;
            }
        }
    }
}
