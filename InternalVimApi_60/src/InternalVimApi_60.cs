namespace InternalVimApi_60 {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:internalvim25")]
    public partial class InvalidDasRestartPriorityForFtVm : InvalidArgument {
        private ManagedObjectReference vmField;
        
        private string vmNameField;
        
        /// <remarks/>
        public ManagedObjectReference vm {
            get {
                return this.vmField;
            }
            set {
                this.vmField = value;
            }
        }
        
        /// <remarks/>
        public string vmName {
            get {
                return this.vmNameField;
            }
            set {
                this.vmNameField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:internalvim25")]
    public partial class InvalidDasConfigArgument : InvalidArgument {
        private string entryField;
        
        private string clusterNameField;
        
        /// <remarks/>
        public string entry {
            get {
                return this.entryField;
            }
            set {
                this.entryField = value;
            }
        }
        
        /// <remarks/>
        public string clusterName {
            get {
                return this.clusterNameField;
            }
            set {
                this.clusterNameField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:internalvim25")]
    public partial class IncompatibleSetting : InvalidArgument {
        private string conflictingPropertyField;
        
        /// <remarks/>
        public string conflictingProperty {
            get {
                return this.conflictingPropertyField;
            }
            set {
                this.conflictingPropertyField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:internalvim25")]
    public partial class HostCommunication : RuntimeFault {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:internalvim25")]
    public partial class HostNotReachable : HostCommunication {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:internalvim25")]
    public partial class HostNotConnected : HostCommunication {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:internalvim25")]
    public partial class ClusterRecommendation : DynamicData {
        private string keyField;
        
        private string typeField;
        
        private System.DateTime timeField;
        
        private int ratingField;
        
        private string reasonField;
        
        private string reasonTextField;
        
        private string warningTextField;
        
        private LocalizableMessage warningDetailsField;
        
        private string[] prerequisiteField;
        
        private ClusterAction[] actionField;
        
        private ManagedObjectReference targetField;
        
        /// <remarks/>
        public string key {
            get {
                return this.keyField;
            }
            set {
                this.keyField = value;
            }
        }
        
        /// <remarks/>
        public string type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime time {
            get {
                return this.timeField;
            }
            set {
                this.timeField = value;
            }
        }
        
        /// <remarks/>
        public int rating {
            get {
                return this.ratingField;
            }
            set {
                this.ratingField = value;
            }
        }
        
        /// <remarks/>
        public string reason {
            get {
                return this.reasonField;
            }
            set {
                this.reasonField = value;
            }
        }
        
        /// <remarks/>
        public string reasonText {
            get {
                return this.reasonTextField;
            }
            set {
                this.reasonTextField = value;
            }
        }
        
        /// <remarks/>
        public string warningText {
            get {
                return this.warningTextField;
            }
            set {
                this.warningTextField = value;
            }
        }
        
        /// <remarks/>
        public LocalizableMessage warningDetails {
            get {
                return this.warningDetailsField;
            }
            set {
                this.warningDetailsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("prerequisite")]
        public string[] prerequisite {
            get {
                return this.prerequisiteField;
            }
            set {
                this.prerequisiteField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("action")]
        public ClusterAction[] action {
            get {
                return this.actionField;
            }
            set {
                this.actionField = value;
            }
        }
        
        /// <remarks/>
        public ManagedObjectReference target {
            get {
                return this.targetField;
            }
            set {
                this.targetField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:internalvim25")]
    public partial class ClusterAction : DynamicData {
        private string typeField;
        
        private ManagedObjectReference targetField;
        
        /// <remarks/>
        public string type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        /// <remarks/>
        public ManagedObjectReference target {
            get {
                return this.targetField;
            }
            set {
                this.targetField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:internalvim25")]
    public partial class StoragePlacementAction : ClusterAction {
        private ManagedObjectReference vmField;
        
        private VirtualMachineRelocateSpec relocateSpecField;
        
        private ManagedObjectReference destinationField;
        
        private float spaceUtilBeforeField;
        
        private bool spaceUtilBeforeFieldSpecified;
        
        private float spaceDemandBeforeField;
        
        private bool spaceDemandBeforeFieldSpecified;
        
        private float spaceUtilAfterField;
        
        private bool spaceUtilAfterFieldSpecified;
        
        private float spaceDemandAfterField;
        
        private bool spaceDemandAfterFieldSpecified;
        
        private float ioLatencyBeforeField;
        
        private bool ioLatencyBeforeFieldSpecified;
        
        /// <remarks/>
        public ManagedObjectReference vm {
            get {
                return this.vmField;
            }
            set {
                this.vmField = value;
            }
        }
        
        /// <remarks/>
        public VirtualMachineRelocateSpec relocateSpec {
            get {
                return this.relocateSpecField;
            }
            set {
                this.relocateSpecField = value;
            }
        }
        
        /// <remarks/>
        public ManagedObjectReference destination {
            get {
                return this.destinationField;
            }
            set {
                this.destinationField = value;
            }
        }
        
        /// <remarks/>
        public float spaceUtilBefore {
            get {
                return this.spaceUtilBeforeField;
            }
            set {
                this.spaceUtilBeforeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool spaceUtilBeforeSpecified {
            get {
                return this.spaceUtilBeforeFieldSpecified;
            }
            set {
                this.spaceUtilBeforeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public float spaceDemandBefore {
            get {
                return this.spaceDemandBeforeField;
            }
            set {
                this.spaceDemandBeforeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool spaceDemandBeforeSpecified {
            get {
                return this.spaceDemandBeforeFieldSpecified;
            }
            set {
                this.spaceDemandBeforeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public float spaceUtilAfter {
            get {
                return this.spaceUtilAfterField;
            }
            set {
                this.spaceUtilAfterField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool spaceUtilAfterSpecified {
            get {
                return this.spaceUtilAfterFieldSpecified;
            }
            set {
                this.spaceUtilAfterFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public float spaceDemandAfter {
            get {
                return this.spaceDemandAfterField;
            }
            set {
                this.spaceDemandAfterField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool spaceDemandAfterSpecified {
            get {
                return this.spaceDemandAfterFieldSpecified;
            }
            set {
                this.spaceDemandAfterFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public float ioLatencyBefore {
            get {
                return this.ioLatencyBeforeField;
            }
            set {
                this.ioLatencyBeforeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ioLatencyBeforeSpecified {
            get {
                return this.ioLatencyBeforeFieldSpecified;
            }
            set {
                this.ioLatencyBeforeFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:internalvim25")]
    public partial class VirtualMachineRelocateSpec : DynamicData {
        private ServiceLocator serviceField;
        
        private ManagedObjectReference folderField;
        
        private ManagedObjectReference datastoreField;
        
        private string diskMoveTypeField;
        
        private ManagedObjectReference poolField;
        
        private ManagedObjectReference hostField;
        
        private VirtualMachineRelocateSpecDiskLocator[] diskField;
        
        private VirtualMachineRelocateTransformation transformField;
        
        private bool transformFieldSpecified;
        
        private VirtualDeviceConfigSpec[] deviceChangeField;
        
        private VirtualMachineProfileSpec[] profileField;
        
        /// <remarks/>
        public ServiceLocator service {
            get {
                return this.serviceField;
            }
            set {
                this.serviceField = value;
            }
        }
        
        /// <remarks/>
        public ManagedObjectReference folder {
            get {
                return this.folderField;
            }
            set {
                this.folderField = value;
            }
        }
        
        /// <remarks/>
        public ManagedObjectReference datastore {
            get {
                return this.datastoreField;
            }
            set {
                this.datastoreField = value;
            }
        }
        
        /// <remarks/>
        public string diskMoveType {
            get {
                return this.diskMoveTypeField;
            }
            set {
                this.diskMoveTypeField = value;
            }
        }
        
        /// <remarks/>
        public ManagedObjectReference pool {
            get {
                return this.poolField;
            }
            set {
                this.poolField = value;
            }
        }
        
        /// <remarks/>
        public ManagedObjectReference host {
            get {
                return this.hostField;
            }
            set {
                this.hostField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("disk")]
        public VirtualMachineRelocateSpecDiskLocator[] disk {
            get {
                return this.diskField;
            }
            set {
                this.diskField = value;
            }
        }
        
        /// <remarks/>
        public VirtualMachineRelocateTransformation transform {
            get {
                return this.transformField;
            }
            set {
                this.transformField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool transformSpecified {
            get {
                return this.transformFieldSpecified;
            }
            set {
                this.transformFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("deviceChange")]
        public VirtualDeviceConfigSpec[] deviceChange {
            get {
                return this.deviceChangeField;
            }
            set {
                this.deviceChangeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("profile")]
        public VirtualMachineProfileSpec[] profile {
            get {
                return this.profileField;
            }
            set {
                this.profileField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:internalvim25")]
    public partial class ServiceLocator : DynamicData {
        private string instanceUuidField;
        
        private string urlField;
        
        private ServiceLocatorCredential credentialField;
        
        private string sslThumbprintField;
        
        /// <remarks/>
        public string instanceUuid {
            get {
                return this.instanceUuidField;
            }
            set {
                this.instanceUuidField = value;
            }
        }
        
        /// <remarks/>
        public string url {
            get {
                return this.urlField;
            }
            set {
                this.urlField = value;
            }
        }
        
        /// <remarks/>
        public ServiceLocatorCredential credential {
            get {
                return this.credentialField;
            }
            set {
                this.credentialField = value;
            }
        }
        
        /// <remarks/>
        public string sslThumbprint {
            get {
                return this.sslThumbprintField;
            }
            set {
                this.sslThumbprintField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:internalvim25")]
    public partial class ServiceLocatorCredential : DynamicData {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:internalvim25")]
    public partial class ServiceLocatorSAMLCredential : ServiceLocatorCredential {
        private string tokenField;
        
        /// <remarks/>
        public string token {
            get {
                return this.tokenField;
            }
            set {
                this.tokenField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:internalvim25")]
    public partial class ServiceLocatorNamePassword : ServiceLocatorCredential {
        private string usernameField;
        
        private string passwordField;
        
        /// <remarks/>
        public string username {
            get {
                return this.usernameField;
            }
            set {
                this.usernameField = value;
            }
        }
        
        /// <remarks/>
        public string password {
            get {
                return this.passwordField;
            }
            set {
                this.passwordField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:internalvim25")]
    public partial class VirtualMachineRelocateSpecDiskLocator : DynamicData {
        private int diskIdField;
        
        private ManagedObjectReference datastoreField;
        
        private string diskMoveTypeField;
        
        private VirtualDeviceBackingInfo diskBackingInfoField;
        
        private VirtualMachineProfileSpec[] profileField;
        
        /// <remarks/>
        public int diskId {
            get {
                return this.diskIdField;
            }
            set {
                this.diskIdField = value;
            }
        }
        
        /// <remarks/>
        public ManagedObjectReference datastore {
            get {
                return this.datastoreField;
            }
            set {
                this.datastoreField = value;
            }
        }
        
        /// <remarks/>
        public string diskMoveType {
            get {
                return this.diskMoveTypeField;
            }
            set {
                this.diskMoveTypeField = value;
            }
        }
        
        /// <remarks/>
        public VirtualDeviceBackingInfo diskBackingInfo {
            get {
                return this.diskBackingInfoField;
            }
            set {
                this.diskBackingInfoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("profile")]
        public VirtualMachineProfileSpec[] profile {
            get {
                return this.profileField;
            }
            set {
                this.profileField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:internalvim25")]
    public partial class StorageMigrationAction : ClusterAction {
        private ManagedObjectReference vmField;
        
        private VirtualMachineRelocateSpec relocateSpecField;
        
        private ManagedObjectReference sourceField;
        
        private ManagedObjectReference destinationField;
        
        private long sizeTransferredField;
        
        private float spaceUtilSrcBeforeField;
        
        private bool spaceUtilSrcBeforeFieldSpecified;
        
        private float spaceUtilDstBeforeField;
        
        private bool spaceUtilDstBeforeFieldSpecified;
        
        private float spaceUtilSrcAfterField;
        
        private bool spaceUtilSrcAfterFieldSpecified;
        
        private float spaceUtilDstAfterField;
        
        private bool spaceUtilDstAfterFieldSpecified;
        
        private float ioLatencySrcBeforeField;
        
        private bool ioLatencySrcBeforeFieldSpecified;
        
        private float ioLatencyDstBeforeField;
        
        private bool ioLatencyDstBeforeFieldSpecified;
        
        /// <remarks/>
        public ManagedObjectReference vm {
            get {
                return this.vmField;
            }
            set {
                this.vmField = value;
            }
        }
        
        /// <remarks/>
        public VirtualMachineRelocateSpec relocateSpec {
            get {
                return this.relocateSpecField;
            }
            set {
                this.relocateSpecField = value;
            }
        }
        
        /// <remarks/>
        public ManagedObjectReference source {
            get {
                return this.sourceField;
            }
            set {
                this.sourceField = value;
            }
        }
        
        /// <remarks/>
        public ManagedObjectReference destination {
            get {
                return this.destinationField;
            }
            set {
                this.destinationField = value;
            }
        }
        
        /// <remarks/>
        public long sizeTransferred {
            get {
                return this.sizeTransferredField;
            }
            set {
                this.sizeTransferredField = value;
            }
        }
        
        /// <remarks/>
        public float spaceUtilSrcBefore {
            get {
                return this.spaceUtilSrcBeforeField;
            }
            set {
                this.spaceUtilSrcBeforeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool spaceUtilSrcBeforeSpecified {
            get {
                return this.spaceUtilSrcBeforeFieldSpecified;
            }
            set {
                this.spaceUtilSrcBeforeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public float spaceUtilDstBefore {
            get {
                return this.spaceUtilDstBeforeField;
            }
            set {
                this.spaceUtilDstBeforeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool spaceUtilDstBeforeSpecified {
            get {
                return this.spaceUtilDstBeforeFieldSpecified;
            }
            set {
                this.spaceUtilDstBeforeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public float spaceUtilSrcAfter {
            get {
                return this.spaceUtilSrcAfterField;
            }
            set {
                this.spaceUtilSrcAfterField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool spaceUtilSrcAfterSpecified {
            get {
                return this.spaceUtilSrcAfterFieldSpecified;
            }
            set {
                this.spaceUtilSrcAfterFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public float spaceUtilDstAfter {
            get {
                return this.spaceUtilDstAfterField;
            }
            set {
                this.spaceUtilDstAfterField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool spaceUtilDstAfterSpecified {
            get {
                return this.spaceUtilDstAfterFieldSpecified;
            }
            set {
                this.spaceUtilDstAfterFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public float ioLatencySrcBefore {
            get {
                return this.ioLatencySrcBeforeField;
            }
            set {
                this.ioLatencySrcBeforeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ioLatencySrcBeforeSpecified {
            get {
                return this.ioLatencySrcBeforeFieldSpecified;
            }
            set {
                this.ioLatencySrcBeforeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public float ioLatencyDstBefore {
            get {
                return this.ioLatencyDstBeforeField;
            }
            set {
                this.ioLatencyDstBeforeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ioLatencyDstBeforeSpecified {
            get {
                return this.ioLatencyDstBeforeFieldSpecified;
            }
            set {
                this.ioLatencyDstBeforeFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:internalvim25")]
    public partial class HbrDiskMigrationAction : ClusterAction {
        private string collectionIdField;
        
        private string collectionNameField;
        
        private string[] diskIdsField;
        
        private ManagedObjectReference sourceField;
        
         private ManagedObjectReference destinationField;
        
        private long sizeTransferredField;
        
        private float spaceUtilSrcBeforeField;
        
        private bool spaceUtilSrcBeforeFieldSpecified;
        
        private float spaceUtilDstBeforeField;
        
        private bool spaceUtilDstBeforeFieldSpecified;
        
        private float spaceUtilSrcAfterField;
        
        private bool spaceUtilSrcAfterFieldSpecified;
        
        private float spaceUtilDstAfterField;
        
        private bool spaceUtilDstAfterFieldSpecified;
        
        private float ioLatencySrcBeforeField;
        
        private bool ioLatencySrcBeforeFieldSpecified;
        
        private float ioLatencyDstBeforeField;
        
        private bool ioLatencyDstBeforeFieldSpecified;
        
        /// <remarks/>
        public string collectionId {
            get {
                return this.collectionIdField;
            }
            set {
                this.collectionIdField = value;
            }
        }
        
        /// <remarks/>
        public string collectionName {
            get {
                return this.collectionNameField;
            }
            set {
                this.collectionNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("diskIds")]
        public string[] diskIds {
            get {
                return this.diskIdsField;
            }
            set {
                this.diskIdsField = value;
            }
        }
        
        /// <remarks/>
        public ManagedObjectReference source {
            get {
                return this.sourceField;
            }
            set {
                this.sourceField = value;
            }
        }
        
        /// <remarks/>
        public ManagedObjectReference destination {
            get {
                return this.destinationField;
            }
            set {
                this.destinationField = value;
            }
        }
        
        /// <remarks/>
        public long sizeTransferred {
            get {
                return this.sizeTransferredField;
            }
            set {
                this.sizeTransferredField = value;
            }
        }
        
        /// <remarks/>
        public float spaceUtilSrcBefore {
            get {
                return this.spaceUtilSrcBeforeField;
            }
            set {
                this.spaceUtilSrcBeforeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool spaceUtilSrcBeforeSpecified {
            get {
                return this.spaceUtilSrcBeforeFieldSpecified;
            }
            set {
                this.spaceUtilSrcBeforeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public float spaceUtilDstBefore {
            get {
                return this.spaceUtilDstBeforeField;
            }
            set {
                this.spaceUtilDstBeforeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool spaceUtilDstBeforeSpecified {
            get {
                return this.spaceUtilDstBeforeFieldSpecified;
            }
            set {
                this.spaceUtilDstBeforeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public float spaceUtilSrcAfter {
            get {
                return this.spaceUtilSrcAfterField;
            }
            set {
                this.spaceUtilSrcAfterField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool spaceUtilSrcAfterSpecified {
            get {
                return this.spaceUtilSrcAfterFieldSpecified;
            }
            set {
                this.spaceUtilSrcAfterFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public float spaceUtilDstAfter {
            get {
                return this.spaceUtilDstAfterField;
            }
            set {
                this.spaceUtilDstAfterField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool spaceUtilDstAfterSpecified {
            get {
                return this.spaceUtilDstAfterFieldSpecified;
            }
            set {
                this.spaceUtilDstAfterFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public float ioLatencySrcBefore {
            get {
                return this.ioLatencySrcBeforeField;
            }
            set {
                this.ioLatencySrcBeforeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ioLatencySrcBeforeSpecified {
            get {
                return this.ioLatencySrcBeforeFieldSpecified;
            }
            set {
                this.ioLatencySrcBeforeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public float ioLatencyDstBefore {
            get {
                return this.ioLatencyDstBeforeField;
            }
            set {
                this.ioLatencyDstBeforeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ioLatencyDstBeforeSpecified {
            get {
                return this.ioLatencyDstBeforeFieldSpecified;
            }
            set {
                this.ioLatencyDstBeforeFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:internalvim25")]
    public partial class PlacementAction : ClusterAction {
        private ManagedObjectReference vmField;
        
        private ManagedObjectReference targetHostField;
        
        private VirtualMachineRelocateSpec relocateSpecField;
        
        /// <remarks/>
        public ManagedObjectReference vm {
            get {
                return this.vmField;
            }
            set {
                this.vmField = value;
            }
        }
        
        /// <remarks/>
        public ManagedObjectReference targetHost {
            get {
                return this.targetHostField;
            }
            set {
                this.targetHostField = value;
            }
        }
        
        /// <remarks/>
        public VirtualMachineRelocateSpec relocateSpec {
            get {
                return this.relocateSpecField;
            }
            set {
                this.relocateSpecField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:internalvim25")]
    public partial class ClusterMigrationAction : ClusterAction {
        private ClusterDrsMigration drsMigrationField;
        
        /// <remarks/>
        public ClusterDrsMigration drsMigration {
            get {
                return this.drsMigrationField;
            }
            set {
                this.drsMigrationField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:internalvim25")]
    public partial class ClusterDrsMigration : DynamicData {
        private string keyField;
        
        private System.DateTime timeField;
        
        private ManagedObjectReference vmField;
        
        private int cpuLoadField;
        
        private bool cpuLoadFieldSpecified;
        
        private long memoryLoadField;
        
        private bool memoryLoadFieldSpecified;
        
        private ManagedObjectReference sourceField;
        
        private int sourceCpuLoadField;
        
        private bool sourceCpuLoadFieldSpecified;
        
        private long sourceMemoryLoadField;
        
        private bool sourceMemoryLoadFieldSpecified;
        
        private ManagedObjectReference destinationField;
        
        private int destinationCpuLoadField;
        
        private bool destinationCpuLoadFieldSpecified;
        
        private long destinationMemoryLoadField;
        
        private bool destinationMemoryLoadFieldSpecified;
        
        /// <remarks/>
        public string key {
            get {
                return this.keyField;
            }
            set {
                this.keyField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime time {
            get {
                return this.timeField;
            }
            set {
                this.timeField = value;
            }
        }
        
        /// <remarks/>
        public ManagedObjectReference vm {
            get {
                return this.vmField;
            }
            set {
                this.vmField = value;
            }
        }
        
        /// <remarks/>
        public int cpuLoad {
            get {
                return this.cpuLoadField;
            }
            set {
                this.cpuLoadField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool cpuLoadSpecified {
            get {
                return this.cpuLoadFieldSpecified;
            }
            set {
                this.cpuLoadFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public long memoryLoad {
            get {
                return this.memoryLoadField;
            }
            set {
                this.memoryLoadField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool memoryLoadSpecified {
            get {
                return this.memoryLoadFieldSpecified;
            }
            set {
                this.memoryLoadFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public ManagedObjectReference source {
            get {
                return this.sourceField;
            }
            set {
                this.sourceField = value;
            }
        }
        
        /// <remarks/>
        public int sourceCpuLoad {
            get {
                return this.sourceCpuLoadField;
            }
            set {
                this.sourceCpuLoadField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool sourceCpuLoadSpecified {
            get {
                return this.sourceCpuLoadFieldSpecified;
            }
            set {
                this.sourceCpuLoadFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public long sourceMemoryLoad {
            get {
                return this.sourceMemoryLoadField;
            }
            set {
                this.sourceMemoryLoadField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool sourceMemoryLoadSpecified {
            get {
                return this.sourceMemoryLoadFieldSpecified;
            }
            set {
                this.sourceMemoryLoadFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public ManagedObjectReference destination {
            get {
                return this.destinationField;
            }
            set {
                this.destinationField = value;
            }
        }
        
        /// <remarks/>
        public int destinationCpuLoad {
            get {
                return this.destinationCpuLoadField;
            }
            set {
                this.destinationCpuLoadField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool destinationCpuLoadSpecified {
            get {
                return this.destinationCpuLoadFieldSpecified;
            }
            set {
                this.destinationCpuLoadFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public long destinationMemoryLoad {
            get {
                return this.destinationMemoryLoadField;
            }
            set {
                this.destinationMemoryLoadField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool destinationMemoryLoadSpecified {
            get {
                return this.destinationMemoryLoadFieldSpecified;
            }
            set {
                this.destinationMemoryLoadFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:internalvim25")]
    public partial class ClusterInitialPlacementAction : ClusterAction {
        private ManagedObjectReference targetHostField;
        
        private ManagedObjectReference poolField;
        
        /// <remarks/>
        public ManagedObjectReference targetHost {
            get {
                return this.targetHostField;
            }
            set {
                this.targetHostField = value;
            }
        }
        
        /// <remarks/>
        public ManagedObjectReference pool {
            get {
                return this.poolField;
            }
            set {
                this.poolField = value;
            }
        }
    }
}
