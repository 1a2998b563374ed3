namespace ViewApi {
    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace="urn:vdi")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GlobalApplicationEntitlementInfo : DynamicData {
        private GlobalApplicationEntitlementId idField;
        
        private GlobalApplicationEntitlementBase baseField;
        
        private GlobalApplicationEntitlementData dataField;

        private GlobalApplicationEntitlementExecutionData executionDataField;
        
        private ApplicationIconId[] iconsField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public GlobalApplicationEntitlementId id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public GlobalApplicationEntitlementBase @base {
            get {
                return this.baseField;
            }
            set {
                this.baseField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public GlobalApplicationEntitlementData data {
            get {
                return this.dataField;
            }
            set {
                this.dataField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public GlobalApplicationEntitlementExecutionData executionData {
            get {
                return this.executionDataField;
            }
            set {
                this.executionDataField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("icons", Order=4)]
        public ApplicationIconId[] icons {
            get {
                return this.iconsField;
            }
            set {
                this.iconsField = value;
            }
        }
    }

    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace="urn:vdi")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GlobalApplicationEntitlementBase : DynamicData {
        
        private string displayNameField;
        
        private string descriptionField;
        
        private string scopeField;
        
        private bool fromHomeField;
        
        private bool requireHomeSiteField;
        
        private bool multipleSessionAutoCleanField;
        
        private bool enabledField;
        
        private string[] supportedDisplayProtocolsField;
        
        private string defaultDisplayProtocolField;
        
        private bool allowUsersToChooseProtocolField;
        
        private bool enableHTMLAccessField;
        
        private bool enableHTMLAccessFieldSpecified;
        
        private string[] connectionServerRestrictionsField;
        
        private bool enablePreLaunchField;
        
        private bool enablePreLaunchFieldSpecified;
        
        private string categoryFolderNameField;
        
        private bool clientRestrictionsField;
        
        private bool clientRestrictionsFieldSpecified;
        
        private string[] shortcutLocationsField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string displayName {
            get {
                return this.displayNameField;
            }
            set {
                this.displayNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string scope {
            get {
                return this.scopeField;
            }
            set {
                this.scopeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public bool fromHome {
            get {
                return this.fromHomeField;
            }
            set {
                this.fromHomeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public bool requireHomeSite {
            get {
                return this.requireHomeSiteField;
            }
            set {
                this.requireHomeSiteField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public bool multipleSessionAutoClean {
            get {
                return this.multipleSessionAutoCleanField;
            }
            set {
                this.multipleSessionAutoCleanField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public bool enabled {
            get {
                return this.enabledField;
            }
            set {
                this.enabledField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("supportedDisplayProtocols", Order=7)]
        public string[] supportedDisplayProtocols {
            get {
                return this.supportedDisplayProtocolsField;
            }
            set {
                this.supportedDisplayProtocolsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string defaultDisplayProtocol {
            get {
                return this.defaultDisplayProtocolField;
            }
            set {
                this.defaultDisplayProtocolField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public bool allowUsersToChooseProtocol {
            get {
                return this.allowUsersToChooseProtocolField;
            }
            set {
                this.allowUsersToChooseProtocolField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public bool enableHTMLAccess {
            get {
                return this.enableHTMLAccessField;
            }
            set {
                this.enableHTMLAccessField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableHTMLAccessSpecified {
            get {
                return this.enableHTMLAccessFieldSpecified;
            }
            set {
                this.enableHTMLAccessFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("connectionServerRestrictions", Order=11)]
        public string[] connectionServerRestrictions {
            get {
                return this.connectionServerRestrictionsField;
            }
            set {
                this.connectionServerRestrictionsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public bool enablePreLaunch {
            get {
                return this.enablePreLaunchField;
            }
            set {
                this.enablePreLaunchField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enablePreLaunchSpecified {
            get {
                return this.enablePreLaunchFieldSpecified;
            }
            set {
                this.enablePreLaunchFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public string categoryFolderName {
            get {
                return this.categoryFolderNameField;
            }
            set {
                this.categoryFolderNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public bool clientRestrictions {
            get {
                return this.clientRestrictionsField;
            }
            set {
                this.clientRestrictionsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool clientRestrictionsSpecified {
            get {
                return this.clientRestrictionsFieldSpecified;
            }
            set {
                this.clientRestrictionsFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("shortcutLocations", Order=15)]
        public string[] shortcutLocations {
            get {
                return this.shortcutLocationsField;
            }
            set {
                this.shortcutLocationsField = value;
            }
        }
    }

    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace="urn:vdi")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GlobalApplicationEntitlementData : DynamicData {
        private int localApplicationCountField;
        
        private int remoteApplicationCountField;
        
        private int userCountField;
        
        private int userGroupCountField;
        
        private int userGroupSiteOverrideCountField;
        
        private PodId[] memberPodsField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int localApplicationCount {
            get {
                return this.localApplicationCountField;
            }
            set {
                this.localApplicationCountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public int remoteApplicationCount {
            get {
                return this.remoteApplicationCountField;
            }
            set {
                this.remoteApplicationCountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public int userCount {
            get {
                return this.userCountField;
            }
            set {
                this.userCountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public int userGroupCount {
            get {
                return this.userGroupCountField;
            }
            set {
                this.userGroupCountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public int userGroupSiteOverrideCount {
            get {
                return this.userGroupSiteOverrideCountField;
            }
            set {
                this.userGroupSiteOverrideCountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("memberPods", Order=5)]
        public PodId[] memberPods {
            get {
                return this.memberPodsField;
            }
            set {
                this.memberPodsField = value;
            }
        }
    }
    
    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace="urn:vdi")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GlobalApplicationEntitlementExecutionData : DynamicData {
        private string executablePathField;
        
        private string publisherField;
        
        private string versionField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string executablePath {
            get {
                return this.executablePathField;
            }
            set {
                this.executablePathField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string publisher {
            get {
                return this.publisherField;
            }
            set {
                this.publisherField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string version {
            get {
                return this.versionField;
            }
            set {
                this.versionField = value;
            }
        }
    }
    
    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace="urn:vdi")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class VmTemplateIncompatibleReasons : DynamicData {
        private bool unsupportedOSField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool unsupportedOS {
            get {
                return this.unsupportedOSField;
            }
            set {
                this.unsupportedOSField = value;
            }
        }
    }
    
    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace="urn:vdi")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class VmTemplateInfo : DynamicData {
        private VmTemplateId idField;
        
        private string nameField;
        
        private string pathField;
        
        private string operatingSystemField;
        
        private string operatingSystemDisplayNameField;
        
        private VirtualCenterId virtualCenterField;
        
        private DatacenterId datacenterField;
        
        private int hardwareVersionField;
        
        private bool hardwareVersionFieldSpecified;
        
        private string vGPUTypeField;
        
        private VmTemplateIncompatibleReasons incompatibleReasonsField;
        
        private int memoryMBField;
        
        private bool memoryMBFieldSpecified;
        
        private long diskSizeInBytesField;
        
        private bool diskSizeInBytesFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public VmTemplateId id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string path {
            get {
                return this.pathField;
            }
            set {
                this.pathField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string operatingSystem {
            get {
                return this.operatingSystemField;
            }
            set {
                this.operatingSystemField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string operatingSystemDisplayName {
            get {
                return this.operatingSystemDisplayNameField;
            }
            set {
                this.operatingSystemDisplayNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public VirtualCenterId virtualCenter {
            get {
                return this.virtualCenterField;
            }
            set {
                this.virtualCenterField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public DatacenterId datacenter {
            get {
                return this.datacenterField;
            }
            set {
                this.datacenterField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public int hardwareVersion {
            get {
                return this.hardwareVersionField;
            }
            set {
                this.hardwareVersionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool hardwareVersionSpecified {
            get {
                return this.hardwareVersionFieldSpecified;
            }
            set {
                this.hardwareVersionFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string vGPUType {
            get {
                return this.vGPUTypeField;
            }
            set {
                this.vGPUTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public VmTemplateIncompatibleReasons incompatibleReasons {
            get {
                return this.incompatibleReasonsField;
            }
            set {
                this.incompatibleReasonsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public int memoryMB {
            get {
                return this.memoryMBField;
            }
            set {
                this.memoryMBField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool memoryMBSpecified {
            get {
                return this.memoryMBFieldSpecified;
            }
            set {
                this.memoryMBFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public long diskSizeInBytes {
            get {
                return this.diskSizeInBytesField;
            }
            set {
                this.diskSizeInBytesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool diskSizeInBytesSpecified {
            get {
                return this.diskSizeInBytesFieldSpecified;
            }
            set {
                this.diskSizeInBytesFieldSpecified = value;
            }
        }
    }
    
    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace="urn:vdi")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class VmFolderIncompatibleReasons : DynamicData {
        private bool inUseField;
        
        private bool viewComposerReplicaFolderField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool inUse {
            get {
                return this.inUseField;
            }
            set {
                this.inUseField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public bool viewComposerReplicaFolder {
            get {
                return this.viewComposerReplicaFolderField;
            }
            set {
                this.viewComposerReplicaFolderField = value;
            }
        }
    }
    
    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace="urn:vdi")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class VmFolderData : DynamicData {
        private string nameField;
        
        private string pathField;
        
        private VirtualCenterId virtualCenterField;
        
        private DatacenterId datacenterField;
        
        private string typeField;
        
        private VmFolderIncompatibleReasons incompatibleReasonsField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string path {
            get {
                return this.pathField;
            }
            set {
                this.pathField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public VirtualCenterId virtualCenter {
            get {
                return this.virtualCenterField;
            }
            set {
                this.virtualCenterField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public DatacenterId datacenter {
            get {
                return this.datacenterField;
            }
            set {
                this.datacenterField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public VmFolderIncompatibleReasons incompatibleReasons {
            get {
                return this.incompatibleReasonsField;
            }
            set {
                this.incompatibleReasonsField = value;
            }
        }
    }

    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace="urn:vdi")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class VmFolderInfo : DynamicData {
        private VmFolderId idField;
        
        private VmFolderData folderDataField;
        
        private VmFolderInfo[] childrenField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public VmFolderId id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public VmFolderData folderData {
            get {
                return this.folderDataField;
            }
            set {
                this.folderDataField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("children", Order=2)]
        public VmFolderInfo[] children {
            get {
                return this.childrenField;
            }
            set {
                this.childrenField = value;
            }
        }
    }
    
    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace="urn:vdi")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class VirtualMachineIncompatibleReasons : DynamicData {
        private bool inUseByLocalDesktopField;
        
        private bool inUseByNonLocalDesktopField;
        
        private bool viewComposerReplicaField;
        
        private bool viewComposerBaseImageField;
        
        private bool unsupportedOSField;
        
        private bool incompatableGRIDvGPUsField;
        
        private bool incompatableGRIDvGPUsFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool inUseByLocalDesktop {
            get {
                return this.inUseByLocalDesktopField;
            }
            set {
                this.inUseByLocalDesktopField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public bool inUseByNonLocalDesktop {
            get {
                return this.inUseByNonLocalDesktopField;
            }
            set {
                this.inUseByNonLocalDesktopField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public bool viewComposerReplica {
            get {
                return this.viewComposerReplicaField;
            }
            set {
                this.viewComposerReplicaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public bool viewComposerBaseImage {
            get {
                return this.viewComposerBaseImageField;
            }
            set {
                this.viewComposerBaseImageField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public bool unsupportedOS {
            get {
                return this.unsupportedOSField;
            }
            set {
                this.unsupportedOSField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public bool incompatableGRIDvGPUs {
            get {
                return this.incompatableGRIDvGPUsField;
            }
            set {
                this.incompatableGRIDvGPUsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool incompatableGRIDvGPUsSpecified {
            get {
                return this.incompatableGRIDvGPUsFieldSpecified;
            }
            set {
                this.incompatableGRIDvGPUsFieldSpecified = value;
            }
        }
    }
    
    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace="urn:vdi")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class VirtualMachineInfo : DynamicData {
        private MachineId idField;
        
        private string nameField;

        private string pathField;
        
        private string operatingSystemField;
        
        private string operatingSystemDisplayNameField;
        
        private int hardwareVersionField;
        
        private bool hardwareVersionFieldSpecified;

        private string vGPUTypeField;
        
        private VirtualMachineIncompatibleReasons incompatibleReasonsField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public MachineId id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string path {
            get {
                return this.pathField;
            }
            set {
                this.pathField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string operatingSystem {
            get {
                return this.operatingSystemField;
            }
            set {
                this.operatingSystemField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string operatingSystemDisplayName {
            get {
                return this.operatingSystemDisplayNameField;
            }
            set {
                this.operatingSystemDisplayNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public int hardwareVersion {
            get {
                return this.hardwareVersionField;
            }
            set {
                this.hardwareVersionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool hardwareVersionSpecified {
            get {
                return this.hardwareVersionFieldSpecified;
            }
            set {
                this.hardwareVersionFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string vGPUType {
            get {
                return this.vGPUTypeField;
            }
            set {
                this.vGPUTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public VirtualMachineIncompatibleReasons incompatibleReasons {
            get {
                return this.incompatibleReasonsField;
            }
            set {
                this.incompatibleReasonsField = value;
            }
        }
    }
    
    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace="urn:vdi")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class VirtualDiskData : DynamicData {
        private string nameField;
        
        private string pathField;
        
        private DatastoreId datastoreField;
        
        private bool attachedField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string path {
            get {
                return this.pathField;
            }
            set {
                this.pathField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public DatastoreId datastore {
            get {
                return this.datastoreField;
            }
            set {
                this.datastoreField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public bool attached {
            get {
                return this.attachedField;
            }
            set {
                this.attachedField = value;
            }
        }
    }
    
    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace="urn:vdi")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class VirtualDiskInfo : DynamicData {
        private VirtualDiskId idField;
        
        private VirtualDiskData dataField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public VirtualDiskId id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public VirtualDiskData data {
            get {
                return this.dataField;
            }
            set {
                this.dataField = value;
            }
        }
    }
    
    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace="urn:vdi")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class VirtualDiskId : EntityId {
    }
    
    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace="urn:vdi")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class StorageAcceleratorHostInfo : DynamicData {
        private string nameField;
        
        private string pathField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string path {
            get {
                return this.pathField;
            }
            set {
                this.pathField = value;
            }
        }
    }
    
    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace="urn:vdi")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ResourcePoolData : DynamicData {
        private string nameField;
        
        private string pathField;
        
        private string typeField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string path {
            get {
                return this.pathField;
            }
            set {
                this.pathField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
    }
    
    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace="urn:vdi")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ResourcePoolInfo : DynamicData {
        
        private ResourcePoolId idField;

        private ResourcePoolData resourcePoolDataField;

        private ResourcePoolInfo[] childrenField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ResourcePoolId id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ResourcePoolData resourcePoolData {
            get {
                return this.resourcePoolDataField;
            }
            set {
                this.resourcePoolDataField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("children", Order=2)]
        public ResourcePoolInfo[] children {
            get {
                return this.childrenField;
            }
            set {
                this.childrenField = value;
            }
        }
    }

    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace="urn:vdi")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class NetworkLabelIncompatibleReasons : DynamicData {
        
        private bool notConfiguredOnAllHostsField;
        
        private bool dvsUplinkPortField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool notConfiguredOnAllHosts {
            get {
                return this.notConfiguredOnAllHostsField;
            }
            set {
                this.notConfiguredOnAllHostsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public bool dvsUplinkPort {
            get {
                return this.dvsUplinkPortField;
            }
            set {
                this.dvsUplinkPortField = value;
            }
        }
    }
    
    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace="urn:vdi")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class NetworkLabelData : DynamicData {
        private string nameField;
        
        private string switchTypeField;
        
        private NetworkLabelIncompatibleReasons incompatibleReasonsField;
        
        private string labelTypeField;
        
        private int maxNumOfPortField;
        
        private bool maxNumOfPortFieldSpecified;
        
        private int availablePortsField;
        
        private bool availablePortsFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string switchType {
            get {
                return this.switchTypeField;
            }
            set {
                this.switchTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public NetworkLabelIncompatibleReasons incompatibleReasons {
            get {
                return this.incompatibleReasonsField;
            }
            set {
                this.incompatibleReasonsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string labelType {
            get {
                return this.labelTypeField;
            }
            set {
                this.labelTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public int maxNumOfPort {
            get {
                return this.maxNumOfPortField;
            }
            set {
                this.maxNumOfPortField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool maxNumOfPortSpecified {
            get {
                return this.maxNumOfPortFieldSpecified;
            }
            set {
                this.maxNumOfPortFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public int availablePorts {
            get {
                return this.availablePortsField;
            }
            set {
                this.availablePortsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool availablePortsSpecified {
            get {
                return this.availablePortsFieldSpecified;
            }
            set {
                this.availablePortsFieldSpecified = value;
            }
        }
    }
}
