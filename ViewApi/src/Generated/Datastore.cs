#pragma warning disable 1591

namespace ViewApi {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public partial class DatastoreClusterData : DynamicData {
        
        private string nameField;
        
        private string pathField;
        
        private VirtualCenterId virtualCenterField;
        
        private DatacenterId datacenterField;
        
        private HostOrClusterId hostOrClusterField;
        
        private long capacityMBField;
        
        private bool capacityMBFieldSpecified;
        
        private long freeSpaceMBField;
        
        private bool freeSpaceMBFieldSpecified;
        
        private DatastoreInfo[] datastoresField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string path {
            get {
                return this.pathField;
            }
            set {
                this.pathField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public VirtualCenterId virtualCenter {
            get {
                return this.virtualCenterField;
            }
            set {
                this.virtualCenterField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public DatacenterId datacenter {
            get {
                return this.datacenterField;
            }
            set {
                this.datacenterField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public HostOrClusterId hostOrCluster {
            get {
                return this.hostOrClusterField;
            }
            set {
                this.hostOrClusterField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public long capacityMB {
            get {
                return this.capacityMBField;
            }
            set {
                this.capacityMBField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool capacityMBSpecified {
            get {
                return this.capacityMBFieldSpecified;
            }
            set {
                this.capacityMBFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public long freeSpaceMB {
            get {
                return this.freeSpaceMBField;
            }
            set {
                this.freeSpaceMBField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool freeSpaceMBSpecified {
            get {
                return this.freeSpaceMBFieldSpecified;
            }
            set {
                this.freeSpaceMBFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("datastores", Order=7)]
        public DatastoreInfo[] datastores {
            get {
                return this.datastoresField;
            }
            set {
                this.datastoresField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public partial class DatastoreClusterInfo : DynamicData {
        
        private DatastoreId idField;
        
        private DatastoreClusterData datastoreClusterDataField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public DatastoreId id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public DatastoreClusterData datastoreClusterData {
            get {
                return this.datastoreClusterDataField;
            }
            set {
                this.datastoreClusterDataField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public partial class DatastoreData : DynamicData {
        
        private string nameField;
        
        private string pathField;
        
        private VirtualCenterId virtualCenterField;
        
        private DatacenterId datacenterField;
        
        private HostOrClusterId hostOrClusterField;
        
        private string diskTypeField;
        
        private string fileSystemTypeField;
        
        private string vmfsMajorVersionField;
        
        private DatastoreIncompatibleReasons incompatibleReasonsField;
        
        private bool localDatastoreField;
        
        private bool localDatastoreFieldSpecified;
        
        private long capacityMBField;
        
        private bool capacityMBFieldSpecified;
        
        private long freeSpaceMBField;
        
        private bool freeSpaceMBFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string path {
            get {
                return this.pathField;
            }
            set {
                this.pathField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public VirtualCenterId virtualCenter {
            get {
                return this.virtualCenterField;
            }
            set {
                this.virtualCenterField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public DatacenterId datacenter {
            get {
                return this.datacenterField;
            }
            set {
                this.datacenterField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public HostOrClusterId hostOrCluster {
            get {
                return this.hostOrClusterField;
            }
            set {
                this.hostOrClusterField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string diskType {
            get {
                return this.diskTypeField;
            }
            set {
                this.diskTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string fileSystemType {
            get {
                return this.fileSystemTypeField;
            }
            set {
                this.fileSystemTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string vmfsMajorVersion {
            get {
                return this.vmfsMajorVersionField;
            }
            set {
                this.vmfsMajorVersionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public DatastoreIncompatibleReasons incompatibleReasons {
            get {
                return this.incompatibleReasonsField;
            }
            set {
                this.incompatibleReasonsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public bool localDatastore {
            get {
                return this.localDatastoreField;
            }
            set {
                this.localDatastoreField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool localDatastoreSpecified {
            get {
                return this.localDatastoreFieldSpecified;
            }
            set {
                this.localDatastoreFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public long capacityMB {
            get {
                return this.capacityMBField;
            }
            set {
                this.capacityMBField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool capacityMBSpecified {
            get {
                return this.capacityMBFieldSpecified;
            }
            set {
                this.capacityMBFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public long freeSpaceMB {
            get {
                return this.freeSpaceMBField;
            }
            set {
                this.freeSpaceMBField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool freeSpaceMBSpecified {
            get {
                return this.freeSpaceMBFieldSpecified;
            }
            set {
                this.freeSpaceMBFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public partial class DatastoreId : EntityId {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public partial class DatastoreIncompatibleReasons : DynamicData {
        
        private bool inaccessibleToSomeHostsField;
        
        private bool inaccessibleToSomeHostsFieldSpecified;
        
        private bool vmfs5AndMoreThan32HostsField;
        
        private bool vmfs5AndMoreThan32HostsFieldSpecified;
        
        private bool notVmfs5AndMoreThan8HostsField;
        
        private bool notVmfs5AndMoreThan8HostsFieldSpecified;
        
        private bool esx51AndMoreThan32HostsField;
        
        private bool esx51AndMoreThan32HostsFieldSpecified;
        
        private bool notEsx51AndMoreThan8HostsField;
        
        private bool notEsx51AndMoreThan8HostsFieldSpecified;
        
        private bool incompatibleNativeSnapshotsField;
        
        private bool incompatibleNativeSnapshotsFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool inaccessibleToSomeHosts {
            get {
                return this.inaccessibleToSomeHostsField;
            }
            set {
                this.inaccessibleToSomeHostsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool inaccessibleToSomeHostsSpecified {
            get {
                return this.inaccessibleToSomeHostsFieldSpecified;
            }
            set {
                this.inaccessibleToSomeHostsFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public bool vmfs5AndMoreThan32Hosts {
            get {
                return this.vmfs5AndMoreThan32HostsField;
            }
            set {
                this.vmfs5AndMoreThan32HostsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool vmfs5AndMoreThan32HostsSpecified {
            get {
                return this.vmfs5AndMoreThan32HostsFieldSpecified;
            }
            set {
                this.vmfs5AndMoreThan32HostsFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public bool notVmfs5AndMoreThan8Hosts {
            get {
                return this.notVmfs5AndMoreThan8HostsField;
            }
            set {
                this.notVmfs5AndMoreThan8HostsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool notVmfs5AndMoreThan8HostsSpecified {
            get {
                return this.notVmfs5AndMoreThan8HostsFieldSpecified;
            }
            set {
                this.notVmfs5AndMoreThan8HostsFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public bool esx51AndMoreThan32Hosts {
            get {
                return this.esx51AndMoreThan32HostsField;
            }
            set {
                this.esx51AndMoreThan32HostsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool esx51AndMoreThan32HostsSpecified {
            get {
                return this.esx51AndMoreThan32HostsFieldSpecified;
            }
            set {
                this.esx51AndMoreThan32HostsFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public bool notEsx51AndMoreThan8Hosts {
            get {
                return this.notEsx51AndMoreThan8HostsField;
            }
            set {
                this.notEsx51AndMoreThan8HostsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool notEsx51AndMoreThan8HostsSpecified {
            get {
                return this.notEsx51AndMoreThan8HostsFieldSpecified;
            }
            set {
                this.notEsx51AndMoreThan8HostsFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public bool incompatibleNativeSnapshots {
            get {
                return this.incompatibleNativeSnapshotsField;
            }
            set {
                this.incompatibleNativeSnapshotsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool incompatibleNativeSnapshotsSpecified {
            get {
                return this.incompatibleNativeSnapshotsFieldSpecified;
            }
            set {
                this.incompatibleNativeSnapshotsFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public partial class DatastoreInfo : DynamicData {
        
        private DatastoreId idField;
        
        private DatastoreData datastoreDataField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public DatastoreId id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public DatastoreData datastoreData {
            get {
                return this.datastoreDataField;
            }
            set {
                this.datastoreDataField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public partial class Datastore_ListDatastoresByHostOrClusterRequestType {
        
        private ManagedObjectReference _thisField;
        
        private HostOrClusterId hostOrClusterField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ManagedObjectReference _this {
            get {
                return this._thisField;
            }
            set {
                this._thisField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public HostOrClusterId hostOrCluster {
            get {
                return this.hostOrClusterField;
            }
            set {
                this.hostOrClusterField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public partial class Datastore_ListDatastoreClustersByHostOrClusterRequestType {
        
        private ManagedObjectReference _thisField;
        
        private HostOrClusterId hostOrClusterField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ManagedObjectReference _this {
            get {
                return this._thisField;
            }
            set {
                this._thisField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public HostOrClusterId hostOrCluster {
            get {
                return this.hostOrClusterField;
            }
            set {
                this.hostOrClusterField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class Datastore_ListDatastoreClustersByHostOrClusterRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vdi", Order=0)]
        public ViewApi.Datastore_ListDatastoreClustersByHostOrClusterRequestType Datastore_ListDatastoreClustersByHostOrCluster;
        
        public Datastore_ListDatastoreClustersByHostOrClusterRequest() {
        }
        
        public Datastore_ListDatastoreClustersByHostOrClusterRequest(ViewApi.Datastore_ListDatastoreClustersByHostOrClusterRequestType Datastore_ListDatastoreClustersByHostOrCluster) {
            this.Datastore_ListDatastoreClustersByHostOrCluster = Datastore_ListDatastoreClustersByHostOrCluster;
        }
    }
}
