#pragma warning disable 1591

namespace ViewApi {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public partial class VirtualCenterConcurrentOperationLimits : DynamicData {
        
        private int vcProvisioningLimitField;
        
        private bool vcProvisioningLimitFieldSpecified;
        
        private int vcPowerOperationsLimitField;
        
        private bool vcPowerOperationsLimitFieldSpecified;
        
        private int viewComposerProvisioningLimitField;
        
        private bool viewComposerProvisioningLimitFieldSpecified;
        
        private int viewComposerMaintenanceLimitField;
        
        private bool viewComposerMaintenanceLimitFieldSpecified;
        
        private int instantCloneEngineProvisioningLimitField;
        
        private bool instantCloneEngineProvisioningLimitFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int vcProvisioningLimit {
            get {
                return this.vcProvisioningLimitField;
            }
            set {
                this.vcProvisioningLimitField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool vcProvisioningLimitSpecified {
            get {
                return this.vcProvisioningLimitFieldSpecified;
            }
            set {
                this.vcProvisioningLimitFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public int vcPowerOperationsLimit {
            get {
                return this.vcPowerOperationsLimitField;
            }
            set {
                this.vcPowerOperationsLimitField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool vcPowerOperationsLimitSpecified {
            get {
                return this.vcPowerOperationsLimitFieldSpecified;
            }
            set {
                this.vcPowerOperationsLimitFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public int viewComposerProvisioningLimit {
            get {
                return this.viewComposerProvisioningLimitField;
            }
            set {
                this.viewComposerProvisioningLimitField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool viewComposerProvisioningLimitSpecified {
            get {
                return this.viewComposerProvisioningLimitFieldSpecified;
            }
            set {
                this.viewComposerProvisioningLimitFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public int viewComposerMaintenanceLimit {
            get {
                return this.viewComposerMaintenanceLimitField;
            }
            set {
                this.viewComposerMaintenanceLimitField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool viewComposerMaintenanceLimitSpecified {
            get {
                return this.viewComposerMaintenanceLimitFieldSpecified;
            }
            set {
                this.viewComposerMaintenanceLimitFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public int instantCloneEngineProvisioningLimit {
            get {
                return this.instantCloneEngineProvisioningLimitField;
            }
            set {
                this.instantCloneEngineProvisioningLimitField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool instantCloneEngineProvisioningLimitSpecified {
            get {
                return this.instantCloneEngineProvisioningLimitFieldSpecified;
            }
            set {
                this.instantCloneEngineProvisioningLimitFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public partial class VirtualCenterId : EntityId {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public partial class VirtualCenterInfo : DynamicData {
        
        private VirtualCenterId idField;
        
        private ServerSpec serverSpecField;
        
        private string descriptionField;
        
        private string displayNameField;
        
        private string versionField;
        
        private string instanceUuidField;
        
        private CertificateThumbprint certificateOverrideField;
        
        private VirtualCenterConcurrentOperationLimits limitsField;
        
        private VirtualCenterStorageAcceleratorData storageAcceleratorDataField;
        
        private VirtualCenterViewComposerData viewComposerDataField;
        
        private bool seSparseReclamationEnabledField;
        
        private bool seSparseReclamationEnabledFieldSpecified;
        
        private bool enabledField;
        
        private bool enabledFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public VirtualCenterId id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ServerSpec serverSpec {
            get {
                return this.serverSpecField;
            }
            set {
                this.serverSpecField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string displayName {
            get {
                return this.displayNameField;
            }
            set {
                this.displayNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string version {
            get {
                return this.versionField;
            }
            set {
                this.versionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string instanceUuid {
            get {
                return this.instanceUuidField;
            }
            set {
                this.instanceUuidField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public CertificateThumbprint certificateOverride {
            get {
                return this.certificateOverrideField;
            }
            set {
                this.certificateOverrideField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public VirtualCenterConcurrentOperationLimits limits {
            get {
                return this.limitsField;
            }
            set {
                this.limitsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public VirtualCenterStorageAcceleratorData storageAcceleratorData {
            get {
                return this.storageAcceleratorDataField;
            }
            set {
                this.storageAcceleratorDataField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public VirtualCenterViewComposerData viewComposerData {
            get {
                return this.viewComposerDataField;
            }
            set {
                this.viewComposerDataField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public bool seSparseReclamationEnabled {
            get {
                return this.seSparseReclamationEnabledField;
            }
            set {
                this.seSparseReclamationEnabledField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool seSparseReclamationEnabledSpecified {
            get {
                return this.seSparseReclamationEnabledFieldSpecified;
            }
            set {
                this.seSparseReclamationEnabledFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public bool enabled {
            get {
                return this.enabledField;
            }
            set {
                this.enabledField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enabledSpecified {
            get {
                return this.enabledFieldSpecified;
            }
            set {
                this.enabledFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public partial class VirtualCenterSpec : DynamicData {
        
        private ServerSpec serverSpecField;
        
        private string descriptionField;
        
        private string displayNameField;
        
        private CertificateThumbprint certificateOverrideField;
        
        private bool disableVCInventoryLicenseAlarmField;
        
        private bool disableVCInventoryLicenseAlarmFieldSpecified;
        
        private VirtualCenterConcurrentOperationLimits limitsField;
        
        private VirtualCenterStorageAcceleratorData storageAcceleratorDataField;
        
        private VirtualCenterViewComposerData viewComposerDataField;
        
        private bool seSparseReclamationEnabledField;
        
        private bool seSparseReclamationEnabledFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ServerSpec serverSpec {
            get {
                return this.serverSpecField;
            }
            set {
                this.serverSpecField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string displayName {
            get {
                return this.displayNameField;
            }
            set {
                this.displayNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public CertificateThumbprint certificateOverride {
            get {
                return this.certificateOverrideField;
            }
            set {
                this.certificateOverrideField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public bool disableVCInventoryLicenseAlarm {
            get {
                return this.disableVCInventoryLicenseAlarmField;
            }
            set {
                this.disableVCInventoryLicenseAlarmField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool disableVCInventoryLicenseAlarmSpecified {
            get {
                return this.disableVCInventoryLicenseAlarmFieldSpecified;
            }
            set {
                this.disableVCInventoryLicenseAlarmFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public VirtualCenterConcurrentOperationLimits limits {
            get {
                return this.limitsField;
            }
            set {
                this.limitsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public VirtualCenterStorageAcceleratorData storageAcceleratorData {
            get {
                return this.storageAcceleratorDataField;
            }
            set {
                this.storageAcceleratorDataField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public VirtualCenterViewComposerData viewComposerData {
            get {
                return this.viewComposerDataField;
            }
            set {
                this.viewComposerDataField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public bool seSparseReclamationEnabled {
            get {
                return this.seSparseReclamationEnabledField;
            }
            set {
                this.seSparseReclamationEnabledField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool seSparseReclamationEnabledSpecified {
            get {
                return this.seSparseReclamationEnabledFieldSpecified;
            }
            set {
                this.seSparseReclamationEnabledFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public partial class VirtualCenterStorageAcceleratorData : DynamicData {
        
        private bool enabledField;
        
        private bool enabledFieldSpecified;
        
        private int defaultCacheSizeMBField;
        
        private bool defaultCacheSizeMBFieldSpecified;
        
        private VirtualCenterStorageAcceleratorHostOverride[] hostOverridesField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool enabled {
            get {
                return this.enabledField;
            }
            set {
                this.enabledField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enabledSpecified {
            get {
                return this.enabledFieldSpecified;
            }
            set {
                this.enabledFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public int defaultCacheSizeMB {
            get {
                return this.defaultCacheSizeMBField;
            }
            set {
                this.defaultCacheSizeMBField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool defaultCacheSizeMBSpecified {
            get {
                return this.defaultCacheSizeMBFieldSpecified;
            }
            set {
                this.defaultCacheSizeMBFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("hostOverrides", Order=2)]
        public VirtualCenterStorageAcceleratorHostOverride[] hostOverrides {
            get {
                return this.hostOverridesField;
            }
            set {
                this.hostOverridesField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public partial class VirtualCenterStorageAcceleratorHostOverride : DynamicData {
        
        private string pathField;
        
        private int cacheSizeMBField;
        
        private bool cacheSizeMBFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string path {
            get {
                return this.pathField;
            }
            set {
                this.pathField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public int cacheSizeMB {
            get {
                return this.cacheSizeMBField;
            }
            set {
                this.cacheSizeMBField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool cacheSizeMBSpecified {
            get {
                return this.cacheSizeMBFieldSpecified;
            }
            set {
                this.cacheSizeMBFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public partial class VirtualCenterViewComposerData : DynamicData {
        
        private string viewComposerTypeField;
        
        private ServerSpec serverSpecField;
        
        private CertificateThumbprint certificateOverrideField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string viewComposerType {
            get {
                return this.viewComposerTypeField;
            }
            set {
                this.viewComposerTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ServerSpec serverSpec {
            get {
                return this.serverSpecField;
            }
            set {
                this.serverSpecField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public CertificateThumbprint certificateOverride {
            get {
                return this.certificateOverrideField;
            }
            set {
                this.certificateOverrideField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public partial class VirtualCenter_CreateRequestType {
        
        private ManagedObjectReference _thisField;
        
        private VirtualCenterSpec specField;
        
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
        public VirtualCenterSpec spec {
            get {
                return this.specField;
            }
            set {
                this.specField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VirtualCenter_CreateRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vdi", Order=0)]
        public ViewApi.VirtualCenter_CreateRequestType VirtualCenter_Create;
        
        public VirtualCenter_CreateRequest() {
        }
        
        public VirtualCenter_CreateRequest(ViewApi.VirtualCenter_CreateRequestType VirtualCenter_Create) {
            this.VirtualCenter_Create = VirtualCenter_Create;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:vdi")]
    public partial class VirtualCenter_CreateResponse {
        
        private VirtualCenterId returnvalField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public VirtualCenterId returnval {
            get {
                return this.returnvalField;
            }
            set {
                this.returnvalField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VirtualCenter_CreateResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vdi", Order=0)]
        public ViewApi.VirtualCenter_CreateResponse VirtualCenter_CreateResponse;
        
        public VirtualCenter_CreateResponse1() {
        }
        
        public VirtualCenter_CreateResponse1(ViewApi.VirtualCenter_CreateResponse VirtualCenter_CreateResponse) {
            this.VirtualCenter_CreateResponse = VirtualCenter_CreateResponse;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public partial class VirtualCenter_GetRequestType {
        
        private ManagedObjectReference _thisField;
        
        private VirtualCenterId idField;
        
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
        public VirtualCenterId id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VirtualCenter_GetRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vdi", Order=0)]
        public ViewApi.VirtualCenter_GetRequestType VirtualCenter_Get;
        
        public VirtualCenter_GetRequest() {
        }
        
        public VirtualCenter_GetRequest(ViewApi.VirtualCenter_GetRequestType VirtualCenter_Get) {
            this.VirtualCenter_Get = VirtualCenter_Get;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:vdi")]
    public partial class VirtualCenter_GetResponse {
        
        private VirtualCenterInfo returnvalField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public VirtualCenterInfo returnval {
            get {
                return this.returnvalField;
            }
            set {
                this.returnvalField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VirtualCenter_GetResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vdi", Order=0)]
        public ViewApi.VirtualCenter_GetResponse VirtualCenter_GetResponse;
        
        public VirtualCenter_GetResponse1() {
        }
        
        public VirtualCenter_GetResponse1(ViewApi.VirtualCenter_GetResponse VirtualCenter_GetResponse) {
            this.VirtualCenter_GetResponse = VirtualCenter_GetResponse;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public partial class VirtualCenter_ListRequestType {
        
        private ManagedObjectReference _thisField;
        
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
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VirtualCenter_ListRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vdi", Order=0)]
        public ViewApi.VirtualCenter_ListRequestType VirtualCenter_List;
        
        public VirtualCenter_ListRequest() {
        }
        
        public VirtualCenter_ListRequest(ViewApi.VirtualCenter_ListRequestType VirtualCenter_List) {
            this.VirtualCenter_List = VirtualCenter_List;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VirtualCenter_ListResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="VirtualCenter_ListResponse", Namespace="urn:vdi", Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute("returnval", IsNullable=false)]
        public ViewApi.VirtualCenterInfo[] VirtualCenter_ListResponse1;
        
        public VirtualCenter_ListResponse() {
        }
        
        public VirtualCenter_ListResponse(ViewApi.VirtualCenterInfo[] VirtualCenter_ListResponse1) {
            this.VirtualCenter_ListResponse1 = VirtualCenter_ListResponse1;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public partial class VirtualCenter_UpdateRequestType {
        
        private ManagedObjectReference _thisField;
        
        private VirtualCenterId idField;
        
        private MapEntry[] updatesField;
        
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
        public VirtualCenterId id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("updates", Order=2)]
        public MapEntry[] updates {
            get {
                return this.updatesField;
            }
            set {
                this.updatesField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VirtualCenter_UpdateRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vdi", Order=0)]
        public ViewApi.VirtualCenter_UpdateRequestType VirtualCenter_Update;
        
        public VirtualCenter_UpdateRequest() {
        }
        
        public VirtualCenter_UpdateRequest(ViewApi.VirtualCenter_UpdateRequestType VirtualCenter_Update) {
            this.VirtualCenter_Update = VirtualCenter_Update;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:vdi")]
    public partial class VirtualCenter_UpdateResponse {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VirtualCenter_UpdateResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vdi", Order=0)]
        public ViewApi.VirtualCenter_UpdateResponse VirtualCenter_UpdateResponse;
        
        public VirtualCenter_UpdateResponse1() {
        }
        
        public VirtualCenter_UpdateResponse1(ViewApi.VirtualCenter_UpdateResponse VirtualCenter_UpdateResponse) {
            this.VirtualCenter_UpdateResponse = VirtualCenter_UpdateResponse;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public partial class VirtualCenter_DeleteRequestType {
        
        private ManagedObjectReference _thisField;
        
        private VirtualCenterId idField;
        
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
        public VirtualCenterId id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VirtualCenter_DeleteRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vdi", Order=0)]
        public ViewApi.VirtualCenter_DeleteRequestType VirtualCenter_Delete;
        
        public VirtualCenter_DeleteRequest() {
        }
        
        public VirtualCenter_DeleteRequest(ViewApi.VirtualCenter_DeleteRequestType VirtualCenter_Delete) {
            this.VirtualCenter_Delete = VirtualCenter_Delete;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:vdi")]
    public partial class VirtualCenter_DeleteResponse {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VirtualCenter_DeleteResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vdi", Order=0)]
        public ViewApi.VirtualCenter_DeleteResponse VirtualCenter_DeleteResponse;
        
        public VirtualCenter_DeleteResponse1() {
        }
        
        public VirtualCenter_DeleteResponse1(ViewApi.VirtualCenter_DeleteResponse VirtualCenter_DeleteResponse) {
            this.VirtualCenter_DeleteResponse = VirtualCenter_DeleteResponse;
        }
    }
}
