namespace ViewApi {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public partial class FarmVirtualCenterManagedCommonSettings : DynamicData {
        
        private string transparentPageSharingScopeField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string transparentPageSharingScope {
            get {
                return this.transparentPageSharingScopeField;
            }
            set {
                this.transparentPageSharingScopeField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public partial class FarmVirtualCenterNamesData : DynamicData {
        
        private string parentVmPathField;
        
        private string snapshotPathField;
        
        private string datacenterPathField;
        
        private string vmFolderPathField;
        
        private string hostOrClusterPathField;
        
        private string resourcePoolPathField;
        
        private string[] datastorePathsField;
        
        private string replicaDiskDatastorePathField;
        
        private string[] nicNamesField;
        
        private string[] networkLabelNamesField;
        
        private string customizationSpecNameField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string parentVmPath {
            get {
                return this.parentVmPathField;
            }
            set {
                this.parentVmPathField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string snapshotPath {
            get {
                return this.snapshotPathField;
            }
            set {
                this.snapshotPathField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string datacenterPath {
            get {
                return this.datacenterPathField;
            }
            set {
                this.datacenterPathField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string vmFolderPath {
            get {
                return this.vmFolderPathField;
            }
            set {
                this.vmFolderPathField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string hostOrClusterPath {
            get {
                return this.hostOrClusterPathField;
            }
            set {
                this.hostOrClusterPathField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string resourcePoolPath {
            get {
                return this.resourcePoolPathField;
            }
            set {
                this.resourcePoolPathField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("datastorePaths", Order=6)]
        public string[] datastorePaths {
            get {
                return this.datastorePathsField;
            }
            set {
                this.datastorePathsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string replicaDiskDatastorePath {
            get {
                return this.replicaDiskDatastorePathField;
            }
            set {
                this.replicaDiskDatastorePathField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("nicNames", Order=8)]
        public string[] nicNames {
            get {
                return this.nicNamesField;
            }
            set {
                this.nicNamesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("networkLabelNames", Order=9)]
        public string[] networkLabelNames {
            get {
                return this.networkLabelNamesField;
            }
            set {
                this.networkLabelNamesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public string customizationSpecName {
            get {
                return this.customizationSpecNameField;
            }
            set {
                this.customizationSpecNameField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public partial class FarmProvisioningStatusData : DynamicData {
        
        private string lastProvisioningErrorField;
        
        private System.DateTime lastProvisioningErrorTimeField;
        
        private bool lastProvisioningErrorTimeFieldSpecified;
        
        private FarmInstantCloneProvisioningStatusData instantCloneProvisioningStatusDataField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string lastProvisioningError {
            get {
                return this.lastProvisioningErrorField;
            }
            set {
                this.lastProvisioningErrorField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public System.DateTime lastProvisioningErrorTime {
            get {
                return this.lastProvisioningErrorTimeField;
            }
            set {
                this.lastProvisioningErrorTimeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool lastProvisioningErrorTimeSpecified {
            get {
                return this.lastProvisioningErrorTimeFieldSpecified;
            }
            set {
                this.lastProvisioningErrorTimeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public FarmInstantCloneProvisioningStatusData instantCloneProvisioningStatusData {
            get {
                return this.instantCloneProvisioningStatusDataField;
            }
            set {
                this.instantCloneProvisioningStatusDataField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public partial class FarmInstantCloneProvisioningStatusData : DynamicData {
        
        private string operationField;
        
        private string instantClonePendingImageStateField;
        
        private string instantCloneCurrentImageStateField;
        
        private BaseImageVmId pendingImageParentVmField;
        
        private BaseImageSnapshotId pendingImageSnapshotField;
        
        private string pendingImageParentVmPathField;
        
        private string pendingImageSnapshotPathField;
        
        private FarmScheduledMaintenanceData scheduledMaintenanceDataField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string operation {
            get {
                return this.operationField;
            }
            set {
                this.operationField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string instantClonePendingImageState {
            get {
                return this.instantClonePendingImageStateField;
            }
            set {
                this.instantClonePendingImageStateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string instantCloneCurrentImageState {
            get {
                return this.instantCloneCurrentImageStateField;
            }
            set {
                this.instantCloneCurrentImageStateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public BaseImageVmId pendingImageParentVm {
            get {
                return this.pendingImageParentVmField;
            }
            set {
                this.pendingImageParentVmField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public BaseImageSnapshotId pendingImageSnapshot {
            get {
                return this.pendingImageSnapshotField;
            }
            set {
                this.pendingImageSnapshotField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string pendingImageParentVmPath {
            get {
                return this.pendingImageParentVmPathField;
            }
            set {
                this.pendingImageParentVmPathField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string pendingImageSnapshotPath {
            get {
                return this.pendingImageSnapshotPathField;
            }
            set {
                this.pendingImageSnapshotPathField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public FarmScheduledMaintenanceData scheduledMaintenanceData {
            get {
                return this.scheduledMaintenanceDataField;
            }
            set {
                this.scheduledMaintenanceDataField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public partial class FarmScheduledMaintenanceData : DynamicData {
        
        private System.DateTime nextScheduledTimeField;
        
        private bool nextScheduledTimeFieldSpecified;
        
        private bool immediateMaintenanceScheduledField;
        
        private bool immediateMaintenanceScheduledFieldSpecified;
        
        private string logoffSettingField;
        
        private bool stopOnFirstErrorField;
        
        private bool stopOnFirstErrorFieldSpecified;
        
        private FarmRecurringMaintenanceSettings recurringMaintenanceSettingsField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public System.DateTime nextScheduledTime {
            get {
                return this.nextScheduledTimeField;
            }
            set {
                this.nextScheduledTimeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool nextScheduledTimeSpecified {
            get {
                return this.nextScheduledTimeFieldSpecified;
            }
            set {
                this.nextScheduledTimeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public bool immediateMaintenanceScheduled {
            get {
                return this.immediateMaintenanceScheduledField;
            }
            set {
                this.immediateMaintenanceScheduledField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool immediateMaintenanceScheduledSpecified {
            get {
                return this.immediateMaintenanceScheduledFieldSpecified;
            }
            set {
                this.immediateMaintenanceScheduledFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string logoffSetting {
            get {
                return this.logoffSettingField;
            }
            set {
                this.logoffSettingField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public bool stopOnFirstError {
            get {
                return this.stopOnFirstErrorField;
            }
            set {
                this.stopOnFirstErrorField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool stopOnFirstErrorSpecified {
            get {
                return this.stopOnFirstErrorFieldSpecified;
            }
            set {
                this.stopOnFirstErrorFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public FarmRecurringMaintenanceSettings recurringMaintenanceSettings {
            get {
                return this.recurringMaintenanceSettingsField;
            }
            set {
                this.recurringMaintenanceSettingsField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public partial class FarmRecurringMaintenanceSettings : DynamicData {
        
        private string startTimeField;
        
        private string maintenancePeriodField;
        
        private int startIntField;
        
        private bool startIntFieldSpecified;
        
        private int everyIntField;
        
        private bool everyIntFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string startTime {
            get {
                return this.startTimeField;
            }
            set {
                this.startTimeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string maintenancePeriod {
            get {
                return this.maintenancePeriodField;
            }
            set {
                this.maintenancePeriodField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public int startInt {
            get {
                return this.startIntField;
            }
            set {
                this.startIntField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool startIntSpecified {
            get {
                return this.startIntFieldSpecified;
            }
            set {
                this.startIntFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public int everyInt {
            get {
                return this.everyIntField;
            }
            set {
                this.everyIntField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool everyIntSpecified {
            get {
                return this.everyIntFieldSpecified;
            }
            set {
                this.everyIntFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public partial class FarmCustomizationSettings : DynamicData {
        
        private string customizationTypeField;
        
        private ViewComposerDomainAdministratorId domainAdministratorField;
        
        private ADContainerId adContainerField;
        
        private bool reusePreExistingAccountsField;
        
        private FarmSysprepCustomizationSettings sysprepCustomizationSettingsField;
        
        private FarmCloneprepCustomizationSettings cloneprepCustomizationSettingsField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string customizationType {
            get {
                return this.customizationTypeField;
            }
            set {
                this.customizationTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ViewComposerDomainAdministratorId domainAdministrator {
            get {
                return this.domainAdministratorField;
            }
            set {
                this.domainAdministratorField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public ADContainerId adContainer {
            get {
                return this.adContainerField;
            }
            set {
                this.adContainerField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public bool reusePreExistingAccounts {
            get {
                return this.reusePreExistingAccountsField;
            }
            set {
                this.reusePreExistingAccountsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public FarmSysprepCustomizationSettings sysprepCustomizationSettings {
            get {
                return this.sysprepCustomizationSettingsField;
            }
            set {
                this.sysprepCustomizationSettingsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public FarmCloneprepCustomizationSettings cloneprepCustomizationSettings {
            get {
                return this.cloneprepCustomizationSettingsField;
            }
            set {
                this.cloneprepCustomizationSettingsField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public partial class ViewComposerDomainAdministratorId : EntityId {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public partial class ADContainerId : EntityId {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public partial class FarmSysprepCustomizationSettings : DynamicData {
        
        private CustomizationSpecId customizationSpecField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public CustomizationSpecId customizationSpec {
            get {
                return this.customizationSpecField;
            }
            set {
                this.customizationSpecField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public partial class CustomizationSpecId : EntityId {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public partial class FarmCloneprepCustomizationSettings : DynamicData {
        
        private InstantCloneEngineDomainAdministratorId instantCloneEngineDomainAdministratorField;
        
        private string powerOffScriptNameField;
        
        private string powerOffScriptParametersField;
        
        private string postSynchronizationScriptNameField;
        
        private string postSynchronizationScriptParametersField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public InstantCloneEngineDomainAdministratorId instantCloneEngineDomainAdministrator {
            get {
                return this.instantCloneEngineDomainAdministratorField;
            }
            set {
                this.instantCloneEngineDomainAdministratorField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string powerOffScriptName {
            get {
                return this.powerOffScriptNameField;
            }
            set {
                this.powerOffScriptNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string powerOffScriptParameters {
            get {
                return this.powerOffScriptParametersField;
            }
            set {
                this.powerOffScriptParametersField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string postSynchronizationScriptName {
            get {
                return this.postSynchronizationScriptNameField;
            }
            set {
                this.postSynchronizationScriptNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string postSynchronizationScriptParameters {
            get {
                return this.postSynchronizationScriptParametersField;
            }
            set {
                this.postSynchronizationScriptParametersField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public partial class InstantCloneEngineDomainAdministratorId : EntityId {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public partial class FarmRDSServerMaxSessionsData : DynamicData {
        
        private string maxSessionsTypeField;
        
        private int maxSessionsField;
        
        private bool maxSessionsFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string maxSessionsType {
            get {
                return this.maxSessionsTypeField;
            }
            set {
                this.maxSessionsTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public int maxSessions {
            get {
                return this.maxSessionsField;
            }
            set {
                this.maxSessionsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool maxSessionsSpecified {
            get {
                return this.maxSessionsFieldSpecified;
            }
            set {
                this.maxSessionsFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public partial class DesktopInfo : DynamicData {
        
        private DesktopId idField;
        
        private DesktopBase baseField;
        
        private DesktopSettings desktopSettingsField;
        
        private string typeField;
        
        private string sourceField;
        
        private DesktopAutomatedDesktopData automatedDesktopDataField;
        
        private DesktopManualDesktopData manualDesktopDataField;
        
        private DesktopRDSDesktopData rdsDesktopDataField;
        
        private DesktopGlobalEntitlementData globalEntitlementDataField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public DesktopId id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public DesktopBase @base {
            get {
                return this.baseField;
            }
            set {
                this.baseField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public DesktopSettings desktopSettings {
            get {
                return this.desktopSettingsField;
            }
            set {
                this.desktopSettingsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string source {
            get {
                return this.sourceField;
            }
            set {
                this.sourceField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public DesktopAutomatedDesktopData automatedDesktopData {
            get {
                return this.automatedDesktopDataField;
            }
            set {
                this.automatedDesktopDataField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public DesktopManualDesktopData manualDesktopData {
            get {
                return this.manualDesktopDataField;
            }
            set {
                this.manualDesktopDataField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public DesktopRDSDesktopData rdsDesktopData {
            get {
                return this.rdsDesktopDataField;
            }
            set {
                this.rdsDesktopDataField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public DesktopGlobalEntitlementData globalEntitlementData {
            get {
                return this.globalEntitlementDataField;
            }
            set {
                this.globalEntitlementDataField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public partial class DesktopBase : DynamicData {
        
        private string nameField;
        
        private string displayNameField;
        
        private AccessGroupId accessGroupField;
        
        private string descriptionField;
        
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
        public string displayName {
            get {
                return this.displayNameField;
            }
            set {
                this.displayNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public AccessGroupId accessGroup {
            get {
                return this.accessGroupField;
            }
            set {
                this.accessGroupField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public partial class DesktopSettings : DynamicData {
        
        private bool enabledField;
        
        private bool deletingField;
        
        private string[] connectionServerRestrictionsField;
        
        private DesktopLogoffSettings logoffSettingsField;
        
        private DesktopDisplayProtocolSettings displayProtocolSettingsField;
        
        private DesktopAdobeFlashSettings flashSettingsField;
        
        private DesktopMirageConfigurationOverrides mirageConfigurationOverridesField;
        
        private string categoryFolderNameField;
        
        private bool clientRestrictionsField;
        
        private bool clientRestrictionsFieldSpecified;
        
        private string[] shortcutLocationsField;
        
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
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public bool deleting {
            get {
                return this.deletingField;
            }
            set {
                this.deletingField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("connectionServerRestrictions", Order=2)]
        public string[] connectionServerRestrictions {
            get {
                return this.connectionServerRestrictionsField;
            }
            set {
                this.connectionServerRestrictionsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public DesktopLogoffSettings logoffSettings {
            get {
                return this.logoffSettingsField;
            }
            set {
                this.logoffSettingsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public DesktopDisplayProtocolSettings displayProtocolSettings {
            get {
                return this.displayProtocolSettingsField;
            }
            set {
                this.displayProtocolSettingsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public DesktopAdobeFlashSettings flashSettings {
            get {
                return this.flashSettingsField;
            }
            set {
                this.flashSettingsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public DesktopMirageConfigurationOverrides mirageConfigurationOverrides {
            get {
                return this.mirageConfigurationOverridesField;
            }
            set {
                this.mirageConfigurationOverridesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string categoryFolderName {
            get {
                return this.categoryFolderNameField;
            }
            set {
                this.categoryFolderNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public bool clientRestrictions {
            get {
                return this.clientRestrictionsField;
            }
            set {
                this.clientRestrictionsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool clientRestrictionsSpecified {
            get {
                return this.clientRestrictionsFieldSpecified;
            }
            set {
                this.clientRestrictionsFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("shortcutLocations", Order=9)]
        public string[] shortcutLocations {
            get {
                return this.shortcutLocationsField;
            }
            set {
                this.shortcutLocationsField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public partial class DesktopLogoffSettings : DynamicData {
        
        private string powerPolicyField;
        
        private string automaticLogoffPolicyField;
        
        private int automaticLogoffMinutesField;
        
        private bool automaticLogoffMinutesFieldSpecified;
        
        private bool allowUsersToResetMachinesField;
        
        private bool allowMultipleSessionsPerUserField;
        
        private string deleteOrRefreshMachineAfterLogoffField;
        
        private string refreshOsDiskAfterLogoffField;
        
        private int refreshPeriodDaysForReplicaOsDiskField;
        
        private bool refreshPeriodDaysForReplicaOsDiskFieldSpecified;
        
        private int refreshThresholdPercentageForReplicaOsDiskField;
        
        private bool refreshThresholdPercentageForReplicaOsDiskFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string powerPolicy {
            get {
                return this.powerPolicyField;
            }
            set {
                this.powerPolicyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string automaticLogoffPolicy {
            get {
                return this.automaticLogoffPolicyField;
            }
            set {
                this.automaticLogoffPolicyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public int automaticLogoffMinutes {
            get {
                return this.automaticLogoffMinutesField;
            }
            set {
                this.automaticLogoffMinutesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool automaticLogoffMinutesSpecified {
            get {
                return this.automaticLogoffMinutesFieldSpecified;
            }
            set {
                this.automaticLogoffMinutesFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public bool allowUsersToResetMachines {
            get {
                return this.allowUsersToResetMachinesField;
            }
            set {
                this.allowUsersToResetMachinesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public bool allowMultipleSessionsPerUser {
            get {
                return this.allowMultipleSessionsPerUserField;
            }
            set {
                this.allowMultipleSessionsPerUserField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string deleteOrRefreshMachineAfterLogoff {
            get {
                return this.deleteOrRefreshMachineAfterLogoffField;
            }
            set {
                this.deleteOrRefreshMachineAfterLogoffField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string refreshOsDiskAfterLogoff {
            get {
                return this.refreshOsDiskAfterLogoffField;
            }
            set {
                this.refreshOsDiskAfterLogoffField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public int refreshPeriodDaysForReplicaOsDisk {
            get {
                return this.refreshPeriodDaysForReplicaOsDiskField;
            }
            set {
                this.refreshPeriodDaysForReplicaOsDiskField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool refreshPeriodDaysForReplicaOsDiskSpecified {
            get {
                return this.refreshPeriodDaysForReplicaOsDiskFieldSpecified;
            }
            set {
                this.refreshPeriodDaysForReplicaOsDiskFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public int refreshThresholdPercentageForReplicaOsDisk {
            get {
                return this.refreshThresholdPercentageForReplicaOsDiskField;
            }
            set {
                this.refreshThresholdPercentageForReplicaOsDiskField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool refreshThresholdPercentageForReplicaOsDiskSpecified {
            get {
                return this.refreshThresholdPercentageForReplicaOsDiskFieldSpecified;
            }
            set {
                this.refreshThresholdPercentageForReplicaOsDiskFieldSpecified = value;
            }
        }
    }
}
