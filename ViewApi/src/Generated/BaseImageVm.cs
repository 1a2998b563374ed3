#pragma warning disable 1591

namespace ViewApi {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public partial class BaseImageVmId : EntityId {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public partial class BaseImageVmIncompatibleReasons : DynamicData {
        
        private bool inUseByDesktopField;
        
        private bool inUseByDesktopFieldSpecified;
        
        private bool inUseByLinkedCloneDesktopField;
        
        private bool inUseByLinkedCloneDesktopFieldSpecified;
        
        private bool viewComposerReplicaField;
        
        private bool viewComposerReplicaFieldSpecified;
        
        private bool unsupportedOSForLinkedCloneFarmField;
        
        private bool unsupportedOSForLinkedCloneFarmFieldSpecified;
        
        private bool unsupportedOSField;
        
        private bool unsupportedOSFieldSpecified;
        
        private bool noSnapshotsField;
        
        private bool noSnapshotsFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool inUseByDesktop {
            get {
                return this.inUseByDesktopField;
            }
            set {
                this.inUseByDesktopField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool inUseByDesktopSpecified {
            get {
                return this.inUseByDesktopFieldSpecified;
            }
            set {
                this.inUseByDesktopFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public bool inUseByLinkedCloneDesktop {
            get {
                return this.inUseByLinkedCloneDesktopField;
            }
            set {
                this.inUseByLinkedCloneDesktopField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool inUseByLinkedCloneDesktopSpecified {
            get {
                return this.inUseByLinkedCloneDesktopFieldSpecified;
            }
            set {
                this.inUseByLinkedCloneDesktopFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public bool viewComposerReplica {
            get {
                return this.viewComposerReplicaField;
            }
            set {
                this.viewComposerReplicaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool viewComposerReplicaSpecified {
            get {
                return this.viewComposerReplicaFieldSpecified;
            }
            set {
                this.viewComposerReplicaFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public bool unsupportedOSForLinkedCloneFarm {
            get {
                return this.unsupportedOSForLinkedCloneFarmField;
            }
            set {
                this.unsupportedOSForLinkedCloneFarmField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool unsupportedOSForLinkedCloneFarmSpecified {
            get {
                return this.unsupportedOSForLinkedCloneFarmFieldSpecified;
            }
            set {
                this.unsupportedOSForLinkedCloneFarmFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public bool unsupportedOS {
            get {
                return this.unsupportedOSField;
            }
            set {
                this.unsupportedOSField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool unsupportedOSSpecified {
            get {
                return this.unsupportedOSFieldSpecified;
            }
            set {
                this.unsupportedOSFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public bool noSnapshots {
            get {
                return this.noSnapshotsField;
            }
            set {
                this.noSnapshotsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool noSnapshotsSpecified {
            get {
                return this.noSnapshotsFieldSpecified;
            }
            set {
                this.noSnapshotsFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public partial class BaseImageVmInfo : DynamicData {
        
        private BaseImageVmId idField;
        
        private string nameField;
        
        private string pathField;
        
        private string operatingSystemField;
        
        private string operatingSystemDisplayNameField;
        
        private VirtualCenterId virtualCenterField;
        
        private DatacenterId datacenterField;
        
        private BaseImageVmIncompatibleReasons incompatibleReasonsField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public BaseImageVmId id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string path {
            get {
                return this.pathField;
            }
            set {
                this.pathField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string operatingSystem {
            get {
                return this.operatingSystemField;
            }
            set {
                this.operatingSystemField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string operatingSystemDisplayName {
            get {
                return this.operatingSystemDisplayNameField;
            }
            set {
                this.operatingSystemDisplayNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public VirtualCenterId virtualCenter {
            get {
                return this.virtualCenterField;
            }
            set {
                this.virtualCenterField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public DatacenterId datacenter {
            get {
                return this.datacenterField;
            }
            set {
                this.datacenterField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public BaseImageVmIncompatibleReasons incompatibleReasons {
            get {
                return this.incompatibleReasonsField;
            }
            set {
                this.incompatibleReasonsField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public partial class BaseImageVm_ListRequestType {
        
        private ManagedObjectReference _thisField;
        
        private VirtualCenterId virtualCenterField;
        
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
        public VirtualCenterId virtualCenter {
            get {
                return this.virtualCenterField;
            }
            set {
                this.virtualCenterField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class BaseImageVm_ListRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vdi", Order=0)]
        public ViewApi.BaseImageVm_ListRequestType BaseImageVm_List;
        
        public BaseImageVm_ListRequest() {
        }
        
        public BaseImageVm_ListRequest(ViewApi.BaseImageVm_ListRequestType BaseImageVm_List) {
            this.BaseImageVm_List = BaseImageVm_List;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class BaseImageVm_ListResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="BaseImageVm_ListResponse", Namespace="urn:vdi", Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute("returnval", IsNullable=false)]
        public ViewApi.BaseImageVmInfo[] BaseImageVm_ListResponse1;
        
        public BaseImageVm_ListResponse() {
        }
        
        public BaseImageVm_ListResponse(ViewApi.BaseImageVmInfo[] BaseImageVm_ListResponse1) {
            this.BaseImageVm_ListResponse1 = BaseImageVm_ListResponse1;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public partial class BaseImageVm_ListByDatacenterRequestType {
        
        private ManagedObjectReference _thisField;
        
        private DatacenterId datacenterField;
        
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
        public DatacenterId datacenter {
            get {
                return this.datacenterField;
            }
            set {
                this.datacenterField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class BaseImageVm_ListByDatacenterRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vdi", Order=0)]
        public ViewApi.BaseImageVm_ListByDatacenterRequestType BaseImageVm_ListByDatacenter;
        
        public BaseImageVm_ListByDatacenterRequest() {
        }
        
        public BaseImageVm_ListByDatacenterRequest(ViewApi.BaseImageVm_ListByDatacenterRequestType BaseImageVm_ListByDatacenter) {
            this.BaseImageVm_ListByDatacenter = BaseImageVm_ListByDatacenter;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class BaseImageVm_ListByDatacenterResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="BaseImageVm_ListByDatacenterResponse", Namespace="urn:vdi", Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute("returnval", IsNullable=false)]
        public ViewApi.BaseImageVmInfo[] BaseImageVm_ListByDatacenterResponse1;
        
        public BaseImageVm_ListByDatacenterResponse() {
        }
        
        public BaseImageVm_ListByDatacenterResponse(ViewApi.BaseImageVmInfo[] BaseImageVm_ListByDatacenterResponse1) {
            this.BaseImageVm_ListByDatacenterResponse1 = BaseImageVm_ListByDatacenterResponse1;
        }
    }
}
