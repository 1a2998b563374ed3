#pragma warning disable 1591

namespace ViewApi {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public partial class HostOrClusterId : EntityId {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public partial class HostOrClusterIncompatibleReasons : DynamicData {
        
        private bool unsupportedESXVersionField;
        
        private bool unsupportedESXVersionFieldSpecified;
        
        private bool allHostsDisconnectedField;
        
        private bool allHostsDisconnectedFieldSpecified;
        
        private bool noHostsInClusterField;
        
        private bool noHostsInClusterFieldSpecified;
        
        private bool incompatibleVSANField;
        
        private bool incompatibleVSANFieldSpecified;
        
        private bool incompatibleStorageAcceleratorField;
        
        private bool incompatibleStorageAcceleratorFieldSpecified;
        
        private bool incompatibleNativeSnapshotsField;
        
        private bool incompatibleNativeSnapshotsFieldSpecified;
        
        private bool incompatibleInstantCloneDesktopsField;
        
        private bool incompatibleInstantCloneDesktopsFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool unsupportedESXVersion {
            get {
                return this.unsupportedESXVersionField;
            }
            set {
                this.unsupportedESXVersionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool unsupportedESXVersionSpecified {
            get {
                return this.unsupportedESXVersionFieldSpecified;
            }
            set {
                this.unsupportedESXVersionFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public bool allHostsDisconnected {
            get {
                return this.allHostsDisconnectedField;
            }
            set {
                this.allHostsDisconnectedField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool allHostsDisconnectedSpecified {
            get {
                return this.allHostsDisconnectedFieldSpecified;
            }
            set {
                this.allHostsDisconnectedFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public bool noHostsInCluster {
            get {
                return this.noHostsInClusterField;
            }
            set {
                this.noHostsInClusterField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool noHostsInClusterSpecified {
            get {
                return this.noHostsInClusterFieldSpecified;
            }
            set {
                this.noHostsInClusterFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public bool incompatibleVSAN {
            get {
                return this.incompatibleVSANField;
            }
            set {
                this.incompatibleVSANField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool incompatibleVSANSpecified {
            get {
                return this.incompatibleVSANFieldSpecified;
            }
            set {
                this.incompatibleVSANFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public bool incompatibleStorageAccelerator {
            get {
                return this.incompatibleStorageAcceleratorField;
            }
            set {
                this.incompatibleStorageAcceleratorField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool incompatibleStorageAcceleratorSpecified {
            get {
                return this.incompatibleStorageAcceleratorFieldSpecified;
            }
            set {
                this.incompatibleStorageAcceleratorFieldSpecified = value;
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public bool incompatibleInstantCloneDesktops {
            get {
                return this.incompatibleInstantCloneDesktopsField;
            }
            set {
                this.incompatibleInstantCloneDesktopsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool incompatibleInstantCloneDesktopsSpecified {
            get {
                return this.incompatibleInstantCloneDesktopsFieldSpecified;
            }
            set {
                this.incompatibleInstantCloneDesktopsFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public partial class HostOrClusterInfo : DynamicData {
        
        private HostOrClusterId idField;
        
        private bool clusterField;
        
        private bool clusterFieldSpecified;
        
        private string nameField;
        
        private string pathField;
        
        private VirtualCenterId virtualCenterField;
        
        private DatacenterId datacenterField;
        
        private string[] vGPUTypesField;
        
        private HostOrClusterIncompatibleReasons incompatibleReasonsField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public HostOrClusterId id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public bool cluster {
            get {
                return this.clusterField;
            }
            set {
                this.clusterField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool clusterSpecified {
            get {
                return this.clusterFieldSpecified;
            }
            set {
                this.clusterFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string path {
            get {
                return this.pathField;
            }
            set {
                this.pathField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public VirtualCenterId virtualCenter {
            get {
                return this.virtualCenterField;
            }
            set {
                this.virtualCenterField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public DatacenterId datacenter {
            get {
                return this.datacenterField;
            }
            set {
                this.datacenterField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("vGPUTypes", Order=6)]
        public string[] vGPUTypes {
            get {
                return this.vGPUTypesField;
            }
            set {
                this.vGPUTypesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public HostOrClusterIncompatibleReasons incompatibleReasons {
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
    public partial class HostOrClusterTreeContainer : DynamicData {
        
        private string nameField;
        
        private string pathField;
        
        private string typeField;
        
        private HostOrClusterTreeNode[] childrenField;
        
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
        public string type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("children", Order=3)]
        public HostOrClusterTreeNode[] children {
            get {
                return this.childrenField;
            }
            set {
                this.childrenField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public partial class HostOrClusterTreeNode : DynamicData {
        
        private bool containerField;
        
        private bool containerFieldSpecified;
        
        private HostOrClusterTreeContainer treeContainerField;
        
        private HostOrClusterInfo infoField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool container {
            get {
                return this.containerField;
            }
            set {
                this.containerField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool containerSpecified {
            get {
                return this.containerFieldSpecified;
            }
            set {
                this.containerFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public HostOrClusterTreeContainer treeContainer {
            get {
                return this.treeContainerField;
            }
            set {
                this.treeContainerField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public HostOrClusterInfo info {
            get {
                return this.infoField;
            }
            set {
                this.infoField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public partial class HostOrCluster_GetHostOrClusterTreeRequestType {
        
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
    public partial class HostOrCluster_GetHostOrClusterTreeRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vdi", Order=0)]
        public ViewApi.HostOrCluster_GetHostOrClusterTreeRequestType HostOrCluster_GetHostOrClusterTree;
        
        public HostOrCluster_GetHostOrClusterTreeRequest() {
        }
        
        public HostOrCluster_GetHostOrClusterTreeRequest(ViewApi.HostOrCluster_GetHostOrClusterTreeRequestType HostOrCluster_GetHostOrClusterTree) {
            this.HostOrCluster_GetHostOrClusterTree = HostOrCluster_GetHostOrClusterTree;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class HostOrCluster_GetHostOrClusterTreeResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vdi", Order=0)]
        public ViewApi.HostOrCluster_GetHostOrClusterTreeResponse HostOrCluster_GetHostOrClusterTreeResponse;
        
        public HostOrCluster_GetHostOrClusterTreeResponse1() {
        }
        
        public HostOrCluster_GetHostOrClusterTreeResponse1(ViewApi.HostOrCluster_GetHostOrClusterTreeResponse HostOrCluster_GetHostOrClusterTreeResponse) {
            this.HostOrCluster_GetHostOrClusterTreeResponse = HostOrCluster_GetHostOrClusterTreeResponse;
        }
    }
}
