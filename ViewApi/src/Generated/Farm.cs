#pragma warning disable 1591

namespace ViewApi {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public partial class FarmAutomatedFarmData : DynamicData {
        
        private string provisioningTypeField;
        
        private VirtualCenterId virtualCenterField;
        
        private FarmRDSServerNamingSettings rdsServerNamingSettingsField;
        
        private FarmVirtualCenterProvisioningSettings virtualCenterProvisioningSettingsField;
        
        private FarmVirtualCenterManagedCommonSettings virtualCenterManagedCommonSettingsField;
        
        private FarmVirtualCenterNamesData virtualCenterNamesDataField;
        
        private FarmProvisioningStatusData provisioningStatusDataField;
        
        private FarmCustomizationSettings customizationSettingsField;
        
        private FarmRDSServerMaxSessionsData rdsServerMaxSessionsDataField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string provisioningType {
            get {
                return this.provisioningTypeField;
            }
            set {
                this.provisioningTypeField = value;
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public FarmRDSServerNamingSettings rdsServerNamingSettings {
            get {
                return this.rdsServerNamingSettingsField;
            }
            set {
                this.rdsServerNamingSettingsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public FarmVirtualCenterProvisioningSettings virtualCenterProvisioningSettings {
            get {
                return this.virtualCenterProvisioningSettingsField;
            }
            set {
                this.virtualCenterProvisioningSettingsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public FarmVirtualCenterManagedCommonSettings virtualCenterManagedCommonSettings {
            get {
                return this.virtualCenterManagedCommonSettingsField;
            }
            set {
                this.virtualCenterManagedCommonSettingsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public FarmVirtualCenterNamesData virtualCenterNamesData {
            get {
                return this.virtualCenterNamesDataField;
            }
            set {
                this.virtualCenterNamesDataField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public FarmProvisioningStatusData provisioningStatusData {
            get {
                return this.provisioningStatusDataField;
            }
            set {
                this.provisioningStatusDataField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public FarmCustomizationSettings customizationSettings {
            get {
                return this.customizationSettingsField;
            }
            set {
                this.customizationSettingsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public FarmRDSServerMaxSessionsData rdsServerMaxSessionsData {
            get {
                return this.rdsServerMaxSessionsDataField;
            }
            set {
                this.rdsServerMaxSessionsDataField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public partial class FarmAutomatedFarmSpec : DynamicData {
        
        private string provisioningTypeField;
        
        private VirtualCenterId virtualCenterField;
        
        private FarmRDSServerNamingSpec rdsServerNamingSpecField;
        
        private FarmVirtualCenterProvisioningSettings virtualCenterProvisioningSettingsField;
        
        private FarmVirtualCenterManagedCommonSettings virtualCenterManagedCommonSettingsField;
        
        private FarmCustomizationSettings customizationSettingsField;
        
        private FarmRDSServerMaxSessionsData rdsServerMaxSessionsDataField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string provisioningType {
            get {
                return this.provisioningTypeField;
            }
            set {
                this.provisioningTypeField = value;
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public FarmRDSServerNamingSpec rdsServerNamingSpec {
            get {
                return this.rdsServerNamingSpecField;
            }
            set {
                this.rdsServerNamingSpecField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public FarmVirtualCenterProvisioningSettings virtualCenterProvisioningSettings {
            get {
                return this.virtualCenterProvisioningSettingsField;
            }
            set {
                this.virtualCenterProvisioningSettingsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public FarmVirtualCenterManagedCommonSettings virtualCenterManagedCommonSettings {
            get {
                return this.virtualCenterManagedCommonSettingsField;
            }
            set {
                this.virtualCenterManagedCommonSettingsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public FarmCustomizationSettings customizationSettings {
            get {
                return this.customizationSettingsField;
            }
            set {
                this.customizationSettingsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public FarmRDSServerMaxSessionsData rdsServerMaxSessionsData {
            get {
                return this.rdsServerMaxSessionsDataField;
            }
            set {
                this.rdsServerMaxSessionsDataField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public partial class FarmBlackoutTime : DynamicData {
        
        private string[] daysField;
        
        private string startTimeField;
        
        private string endTimeField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("days", Order=0)]
        public string[] days {
            get {
                return this.daysField;
            }
            set {
                this.daysField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string startTime {
            get {
                return this.startTimeField;
            }
            set {
                this.startTimeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string endTime {
            get {
                return this.endTimeField;
            }
            set {
                this.endTimeField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public partial class FarmData : DynamicData {
        
        private string nameField;
        
        private string displayNameField;
        
        private AccessGroupId accessGroupField;
        
        private string descriptionField;
        
        private bool enabledField;
        
        private bool enabledFieldSpecified;
        
        private bool deletingField;
        
        private bool deletingFieldSpecified;
        
        private FarmSessionSettings settingsField;
        
        private DesktopId desktopField;
        
        private FarmDisplayProtocolSettings displayProtocolSettingsField;
        
        private int serverErrorThresholdField;
        
        private bool serverErrorThresholdFieldSpecified;
        
        private FarmMirageConfigurationOverrides mirageConfigurationOverridesField;
        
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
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
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public bool deleting {
            get {
                return this.deletingField;
            }
            set {
                this.deletingField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool deletingSpecified {
            get {
                return this.deletingFieldSpecified;
            }
            set {
                this.deletingFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public FarmSessionSettings settings {
            get {
                return this.settingsField;
            }
            set {
                this.settingsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public DesktopId desktop {
            get {
                return this.desktopField;
            }
            set {
                this.desktopField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public FarmDisplayProtocolSettings displayProtocolSettings {
            get {
                return this.displayProtocolSettingsField;
            }
            set {
                this.displayProtocolSettingsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public int serverErrorThreshold {
            get {
                return this.serverErrorThresholdField;
            }
            set {
                this.serverErrorThresholdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool serverErrorThresholdSpecified {
            get {
                return this.serverErrorThresholdFieldSpecified;
            }
            set {
                this.serverErrorThresholdFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public FarmMirageConfigurationOverrides mirageConfigurationOverrides {
            get {
                return this.mirageConfigurationOverridesField;
            }
            set {
                this.mirageConfigurationOverridesField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public partial class FarmDisplayProtocolSettings : DynamicData {
        
        private string defaultDisplayProtocolField;
        
        private bool allowDisplayProtocolOverrideField;
        
        private bool allowDisplayProtocolOverrideFieldSpecified;
        
        private bool enableHTMLAccessField;
        
        private bool enableHTMLAccessFieldSpecified;
        
        private bool enableCollaborationField;
        
        private bool enableCollaborationFieldSpecified;
        
        private bool enableGRIDvGPUsField;
        
        private bool enableGRIDvGPUsFieldSpecified;
        
        private string vGPUGridProfileField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string defaultDisplayProtocol {
            get {
                return this.defaultDisplayProtocolField;
            }
            set {
                this.defaultDisplayProtocolField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public bool allowDisplayProtocolOverride {
            get {
                return this.allowDisplayProtocolOverrideField;
            }
            set {
                this.allowDisplayProtocolOverrideField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool allowDisplayProtocolOverrideSpecified {
            get {
                return this.allowDisplayProtocolOverrideFieldSpecified;
            }
            set {
                this.allowDisplayProtocolOverrideFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public bool enableHTMLAccess {
            get {
                return this.enableHTMLAccessField;
            }
            set {
                this.enableHTMLAccessField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableHTMLAccessSpecified {
            get {
                return this.enableHTMLAccessFieldSpecified;
            }
            set {
                this.enableHTMLAccessFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public bool enableCollaboration {
            get {
                return this.enableCollaborationField;
            }
            set {
                this.enableCollaborationField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableCollaborationSpecified {
            get {
                return this.enableCollaborationFieldSpecified;
            }
            set {
                this.enableCollaborationFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public bool enableGRIDvGPUs {
            get {
                return this.enableGRIDvGPUsField;
            }
            set {
                this.enableGRIDvGPUsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableGRIDvGPUsSpecified {
            get {
                return this.enableGRIDvGPUsFieldSpecified;
            }
            set {
                this.enableGRIDvGPUsFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string vGPUGridProfile {
            get {
                return this.vGPUGridProfileField;
            }
            set {
                this.vGPUGridProfileField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public partial class FarmId : EntityId {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public partial class FarmInfo : DynamicData {
        
        private FarmId idField;
        
        private string typeField;
        
        private string sourceField;
        
        private FarmData dataField;
        
        private FarmAutomatedFarmData automatedFarmDataField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public FarmId id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string source {
            get {
                return this.sourceField;
            }
            set {
                this.sourceField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public FarmData data {
            get {
                return this.dataField;
            }
            set {
                this.dataField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public FarmAutomatedFarmData automatedFarmData {
            get {
                return this.automatedFarmDataField;
            }
            set {
                this.automatedFarmDataField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public partial class FarmMirageConfigurationOverrides : DynamicData {
        
        private bool overrideGlobalSettingField;
        
        private bool overrideGlobalSettingFieldSpecified;
        
        private bool enabledField;
        
        private bool enabledFieldSpecified;
        
        private string urlField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool overrideGlobalSetting {
            get {
                return this.overrideGlobalSettingField;
            }
            set {
                this.overrideGlobalSettingField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool overrideGlobalSettingSpecified {
            get {
                return this.overrideGlobalSettingFieldSpecified;
            }
            set {
                this.overrideGlobalSettingFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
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
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string url {
            get {
                return this.urlField;
            }
            set {
                this.urlField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public partial class FarmMissingApplicationInstallationData : DynamicData {
        
        private string applicationExePathField;
        
        private string[] rdsServerNamesField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string applicationExePath {
            get {
                return this.applicationExePathField;
            }
            set {
                this.applicationExePathField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("rdsServerNames", Order=1)]
        public string[] rdsServerNames {
            get {
                return this.rdsServerNamesField;
            }
            set {
                this.rdsServerNamesField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public partial class FarmNetworkInterfaceCardSettings : DynamicData {
        
        private NetworkInterfaceCardId nicField;
        
        private FarmNetworkLabelAssignmentSpec[] networkLabelAssignmentSpecsField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public NetworkInterfaceCardId nic {
            get {
                return this.nicField;
            }
            set {
                this.nicField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("networkLabelAssignmentSpecs", Order=1)]
        public FarmNetworkLabelAssignmentSpec[] networkLabelAssignmentSpecs {
            get {
                return this.networkLabelAssignmentSpecsField;
            }
            set {
                this.networkLabelAssignmentSpecsField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public partial class FarmNetworkLabelAssignmentSpec : DynamicData {
        
        private bool enabledField;
        
        private bool enabledFieldSpecified;
        
        private NetworkLabelId networkLabelField;
        
        private string maxLabelTypeField;
        
        private int maxLabelField;
        
        private bool maxLabelFieldSpecified;
        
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
        public NetworkLabelId networkLabel {
            get {
                return this.networkLabelField;
            }
            set {
                this.networkLabelField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string maxLabelType {
            get {
                return this.maxLabelTypeField;
            }
            set {
                this.maxLabelTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public int maxLabel {
            get {
                return this.maxLabelField;
            }
            set {
                this.maxLabelField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool maxLabelSpecified {
            get {
                return this.maxLabelFieldSpecified;
            }
            set {
                this.maxLabelFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public partial class FarmPatternNamingSettings : DynamicData {
        
        private string namingPatternField;
        
        private int maxNumberOfRDSServersField;
        
        private bool maxNumberOfRDSServersFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string namingPattern {
            get {
                return this.namingPatternField;
            }
            set {
                this.namingPatternField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public int maxNumberOfRDSServers {
            get {
                return this.maxNumberOfRDSServersField;
            }
            set {
                this.maxNumberOfRDSServersField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool maxNumberOfRDSServersSpecified {
            get {
                return this.maxNumberOfRDSServersFieldSpecified;
            }
            set {
                this.maxNumberOfRDSServersFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public partial class FarmRDSServerNamingSettings : DynamicData {
        
        private string namingMethodField;
        
        private FarmPatternNamingSettings patternNamingSettingsField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string namingMethod {
            get {
                return this.namingMethodField;
            }
            set {
                this.namingMethodField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public FarmPatternNamingSettings patternNamingSettings {
            get {
                return this.patternNamingSettingsField;
            }
            set {
                this.patternNamingSettingsField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public partial class FarmSessionSettings : DynamicData {
        
        private string disconnectedSessionTimeoutPolicyField;
        
        private int disconnectedSessionTimeoutMinutesField;
        
        private bool disconnectedSessionTimeoutMinutesFieldSpecified;
        
        private string emptySessionTimeoutPolicyField;
        
        private int emptySessionTimeoutMinutesField;
        
        private bool emptySessionTimeoutMinutesFieldSpecified;
        
        private bool logoffAfterTimeoutField;
        
        private bool logoffAfterTimeoutFieldSpecified;
        
        private string preLaunchSessionTimeoutPolicyField;
        
        private int preLaunchSessionTimeoutMinutesField;
        
        private bool preLaunchSessionTimeoutMinutesFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string disconnectedSessionTimeoutPolicy {
            get {
                return this.disconnectedSessionTimeoutPolicyField;
            }
            set {
                this.disconnectedSessionTimeoutPolicyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public int disconnectedSessionTimeoutMinutes {
            get {
                return this.disconnectedSessionTimeoutMinutesField;
            }
            set {
                this.disconnectedSessionTimeoutMinutesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool disconnectedSessionTimeoutMinutesSpecified {
            get {
                return this.disconnectedSessionTimeoutMinutesFieldSpecified;
            }
            set {
                this.disconnectedSessionTimeoutMinutesFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string emptySessionTimeoutPolicy {
            get {
                return this.emptySessionTimeoutPolicyField;
            }
            set {
                this.emptySessionTimeoutPolicyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public int emptySessionTimeoutMinutes {
            get {
                return this.emptySessionTimeoutMinutesField;
            }
            set {
                this.emptySessionTimeoutMinutesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool emptySessionTimeoutMinutesSpecified {
            get {
                return this.emptySessionTimeoutMinutesFieldSpecified;
            }
            set {
                this.emptySessionTimeoutMinutesFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public bool logoffAfterTimeout {
            get {
                return this.logoffAfterTimeoutField;
            }
            set {
                this.logoffAfterTimeoutField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool logoffAfterTimeoutSpecified {
            get {
                return this.logoffAfterTimeoutFieldSpecified;
            }
            set {
                this.logoffAfterTimeoutFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string preLaunchSessionTimeoutPolicy {
            get {
                return this.preLaunchSessionTimeoutPolicyField;
            }
            set {
                this.preLaunchSessionTimeoutPolicyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public int preLaunchSessionTimeoutMinutes {
            get {
                return this.preLaunchSessionTimeoutMinutesField;
            }
            set {
                this.preLaunchSessionTimeoutMinutesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool preLaunchSessionTimeoutMinutesSpecified {
            get {
                return this.preLaunchSessionTimeoutMinutesFieldSpecified;
            }
            set {
                this.preLaunchSessionTimeoutMinutesFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public partial class FarmSpaceReclamationSettings : DynamicData {
        
        private bool reclaimVmDiskSpaceField;
        
        private bool reclaimVmDiskSpaceFieldSpecified;
        
        private long reclamationThresholdGBField;
        
        private bool reclamationThresholdGBFieldSpecified;
        
        private FarmBlackoutTime[] blackoutTimesField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool reclaimVmDiskSpace {
            get {
                return this.reclaimVmDiskSpaceField;
            }
            set {
                this.reclaimVmDiskSpaceField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool reclaimVmDiskSpaceSpecified {
            get {
                return this.reclaimVmDiskSpaceFieldSpecified;
            }
            set {
                this.reclaimVmDiskSpaceFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public long reclamationThresholdGB {
            get {
                return this.reclamationThresholdGBField;
            }
            set {
                this.reclamationThresholdGBField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool reclamationThresholdGBSpecified {
            get {
                return this.reclamationThresholdGBFieldSpecified;
            }
            set {
                this.reclamationThresholdGBFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("blackoutTimes", Order=2)]
        public FarmBlackoutTime[] blackoutTimes {
            get {
                return this.blackoutTimesField;
            }
            set {
                this.blackoutTimesField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public partial class FarmSpec : DynamicData {
        
        private string typeField;
        
        private FarmData dataField;
        
        private FarmAutomatedFarmSpec automatedFarmSpecField;
        
        private FarmManualFarmSpec manualFarmSpecField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public FarmData data {
            get {
                return this.dataField;
            }
            set {
                this.dataField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public FarmAutomatedFarmSpec automatedFarmSpec {
            get {
                return this.automatedFarmSpecField;
            }
            set {
                this.automatedFarmSpecField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public FarmManualFarmSpec manualFarmSpec {
            get {
                return this.manualFarmSpecField;
            }
            set {
                this.manualFarmSpecField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public partial class FarmSummaryData : DynamicData {
        
        private string typeField;
        
        private string sourceField;
        
        private string nameField;
        
        private string displayNameField;
        
        private string descriptionField;
        
        private AccessGroupId accessGroupField;
        
        private string accessGroupNameField;
        
        private bool enabledField;
        
        private bool enabledFieldSpecified;
        
        private bool provisioningEnabledField;
        
        private bool provisioningEnabledFieldSpecified;
        
        private bool deletingField;
        
        private bool deletingFieldSpecified;
        
        private DesktopId desktopField;
        
        private string desktopNameField;
        
        private int rdsServerCountField;
        
        private bool rdsServerCountFieldSpecified;
        
        private int applicationCountField;
        
        private bool applicationCountFieldSpecified;
        
        private string maxSessionsTypeField;
        
        private long maximumNumberOfSessionsField;
        
        private bool maximumNumberOfSessionsFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string source {
            get {
                return this.sourceField;
            }
            set {
                this.sourceField = value;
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
        public string description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public AccessGroupId accessGroup {
            get {
                return this.accessGroupField;
            }
            set {
                this.accessGroupField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string accessGroupName {
            get {
                return this.accessGroupNameField;
            }
            set {
                this.accessGroupNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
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
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public bool provisioningEnabled {
            get {
                return this.provisioningEnabledField;
            }
            set {
                this.provisioningEnabledField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool provisioningEnabledSpecified {
            get {
                return this.provisioningEnabledFieldSpecified;
            }
            set {
                this.provisioningEnabledFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public bool deleting {
            get {
                return this.deletingField;
            }
            set {
                this.deletingField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool deletingSpecified {
            get {
                return this.deletingFieldSpecified;
            }
            set {
                this.deletingFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public DesktopId desktop {
            get {
                return this.desktopField;
            }
            set {
                this.desktopField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public string desktopName {
            get {
                return this.desktopNameField;
            }
            set {
                this.desktopNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public int rdsServerCount {
            get {
                return this.rdsServerCountField;
            }
            set {
                this.rdsServerCountField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool rdsServerCountSpecified {
            get {
                return this.rdsServerCountFieldSpecified;
            }
            set {
                this.rdsServerCountFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public int applicationCount {
            get {
                return this.applicationCountField;
            }
            set {
                this.applicationCountField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool applicationCountSpecified {
            get {
                return this.applicationCountFieldSpecified;
            }
            set {
                this.applicationCountFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public string maxSessionsType {
            get {
                return this.maxSessionsTypeField;
            }
            set {
                this.maxSessionsTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public long maximumNumberOfSessions {
            get {
                return this.maximumNumberOfSessionsField;
            }
            set {
                this.maximumNumberOfSessionsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool maximumNumberOfSessionsSpecified {
            get {
                return this.maximumNumberOfSessionsFieldSpecified;
            }
            set {
                this.maximumNumberOfSessionsFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public partial class FarmSummaryView : DynamicData {
        
        private FarmId idField;
        
        private FarmSummaryData dataField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public FarmId id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public FarmSummaryData data {
            get {
                return this.dataField;
            }
            set {
                this.dataField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public partial class FarmViewComposerStorageSettings : DynamicData {
        
        private bool useSeparateDatastoresReplicaAndOSDisksField;
        
        private bool useSeparateDatastoresReplicaAndOSDisksFieldSpecified;
        
        private DatastoreId replicaDiskDatastoreField;
        
        private bool useNativeSnapshotsField;
        
        private bool useNativeSnapshotsFieldSpecified;
        
        private FarmSpaceReclamationSettings spaceReclamationSettingsField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool useSeparateDatastoresReplicaAndOSDisks {
            get {
                return this.useSeparateDatastoresReplicaAndOSDisksField;
            }
            set {
                this.useSeparateDatastoresReplicaAndOSDisksField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool useSeparateDatastoresReplicaAndOSDisksSpecified {
            get {
                return this.useSeparateDatastoresReplicaAndOSDisksFieldSpecified;
            }
            set {
                this.useSeparateDatastoresReplicaAndOSDisksFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public DatastoreId replicaDiskDatastore {
            get {
                return this.replicaDiskDatastoreField;
            }
            set {
                this.replicaDiskDatastoreField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public bool useNativeSnapshots {
            get {
                return this.useNativeSnapshotsField;
            }
            set {
                this.useNativeSnapshotsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool useNativeSnapshotsSpecified {
            get {
                return this.useNativeSnapshotsFieldSpecified;
            }
            set {
                this.useNativeSnapshotsFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public FarmSpaceReclamationSettings spaceReclamationSettings {
            get {
                return this.spaceReclamationSettingsField;
            }
            set {
                this.spaceReclamationSettingsField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public partial class FarmViewStorageAcceleratorSettings : DynamicData {
        
        private bool useViewStorageAcceleratorField;
        
        private bool useViewStorageAcceleratorFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool useViewStorageAccelerator {
            get {
                return this.useViewStorageAcceleratorField;
            }
            set {
                this.useViewStorageAcceleratorField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool useViewStorageAcceleratorSpecified {
            get {
                return this.useViewStorageAcceleratorFieldSpecified;
            }
            set {
                this.useViewStorageAcceleratorFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public partial class FarmVirtualCenterDatastoreSettings : DynamicData {
        
        private DatastoreId datastoreField;
        
        private string storageOvercommitField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public DatastoreId datastore {
            get {
                return this.datastoreField;
            }
            set {
                this.datastoreField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string storageOvercommit {
            get {
                return this.storageOvercommitField;
            }
            set {
                this.storageOvercommitField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public partial class FarmVirtualCenterNetworkingSettings : DynamicData {
        
        private FarmNetworkInterfaceCardSettings[] nicsField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("nics", Order=0)]
        public FarmNetworkInterfaceCardSettings[] nics {
            get {
                return this.nicsField;
            }
            set {
                this.nicsField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public partial class FarmVirtualCenterProvisioningData : DynamicData {
        
        private BaseImageVmId parentVmField;
        
        private BaseImageSnapshotId snapshotField;
        
        private DatacenterId datacenterField;
        
        private VmFolderId vmFolderField;
        
        private HostOrClusterId hostOrClusterField;
        
        private ResourcePoolId resourcePoolField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public BaseImageVmId parentVm {
            get {
                return this.parentVmField;
            }
            set {
                this.parentVmField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public BaseImageSnapshotId snapshot {
            get {
                return this.snapshotField;
            }
            set {
                this.snapshotField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public DatacenterId datacenter {
            get {
                return this.datacenterField;
            }
            set {
                this.datacenterField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public VmFolderId vmFolder {
            get {
                return this.vmFolderField;
            }
            set {
                this.vmFolderField = value;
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
        public ResourcePoolId resourcePool {
            get {
                return this.resourcePoolField;
            }
            set {
                this.resourcePoolField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public partial class FarmVirtualCenterProvisioningSettings : DynamicData {
        
        private bool enableProvisioningField;
        
        private bool enableProvisioningFieldSpecified;
        
        private bool stopProvisioningOnErrorField;
        
        private bool stopProvisioningOnErrorFieldSpecified;
        
        private int minReadyVMsOnVComposerMaintenanceField;
        
        private bool minReadyVMsOnVComposerMaintenanceFieldSpecified;
        
        private FarmVirtualCenterProvisioningData virtualCenterProvisioningDataField;
        
        private FarmVirtualCenterStorageSettings virtualCenterStorageSettingsField;
        
        private FarmVirtualCenterNetworkingSettings virtualCenterNetworkingSettingsField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool enableProvisioning {
            get {
                return this.enableProvisioningField;
            }
            set {
                this.enableProvisioningField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableProvisioningSpecified {
            get {
                return this.enableProvisioningFieldSpecified;
            }
            set {
                this.enableProvisioningFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public bool stopProvisioningOnError {
            get {
                return this.stopProvisioningOnErrorField;
            }
            set {
                this.stopProvisioningOnErrorField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool stopProvisioningOnErrorSpecified {
            get {
                return this.stopProvisioningOnErrorFieldSpecified;
            }
            set {
                this.stopProvisioningOnErrorFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public int minReadyVMsOnVComposerMaintenance {
            get {
                return this.minReadyVMsOnVComposerMaintenanceField;
            }
            set {
                this.minReadyVMsOnVComposerMaintenanceField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool minReadyVMsOnVComposerMaintenanceSpecified {
            get {
                return this.minReadyVMsOnVComposerMaintenanceFieldSpecified;
            }
            set {
                this.minReadyVMsOnVComposerMaintenanceFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public FarmVirtualCenterProvisioningData virtualCenterProvisioningData {
            get {
                return this.virtualCenterProvisioningDataField;
            }
            set {
                this.virtualCenterProvisioningDataField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public FarmVirtualCenterStorageSettings virtualCenterStorageSettings {
            get {
                return this.virtualCenterStorageSettingsField;
            }
            set {
                this.virtualCenterStorageSettingsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public FarmVirtualCenterNetworkingSettings virtualCenterNetworkingSettings {
            get {
                return this.virtualCenterNetworkingSettingsField;
            }
            set {
                this.virtualCenterNetworkingSettingsField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public partial class FarmVirtualCenterStorageSettings : DynamicData {
        
        private FarmVirtualCenterDatastoreSettings[] datastoresField;
        
        private bool useVSanField;
        
        private bool useVSanFieldSpecified;
        
        private FarmViewComposerStorageSettings viewComposerStorageSettingsField;
        
        private FarmViewStorageAcceleratorSettings viewStorageAcceleratorSettingsField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("datastores", Order=0)]
        public FarmVirtualCenterDatastoreSettings[] datastores {
            get {
                return this.datastoresField;
            }
            set {
                this.datastoresField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public bool useVSan {
            get {
                return this.useVSanField;
            }
            set {
                this.useVSanField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool useVSanSpecified {
            get {
                return this.useVSanFieldSpecified;
            }
            set {
                this.useVSanFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public FarmViewComposerStorageSettings viewComposerStorageSettings {
            get {
                return this.viewComposerStorageSettingsField;
            }
            set {
                this.viewComposerStorageSettingsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public FarmViewStorageAcceleratorSettings viewStorageAcceleratorSettings {
            get {
                return this.viewStorageAcceleratorSettingsField;
            }
            set {
                this.viewStorageAcceleratorSettingsField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public partial class Farm_CreateRequestType {
        
        private ManagedObjectReference _thisField;
        
        private FarmSpec specField;
        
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
        public FarmSpec spec {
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
    public partial class Farm_CreateRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vdi", Order=0)]
        public ViewApi.Farm_CreateRequestType Farm_Create;
        
        public Farm_CreateRequest() {
        }
        
        public Farm_CreateRequest(ViewApi.Farm_CreateRequestType Farm_Create) {
            this.Farm_Create = Farm_Create;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:vdi")]
    public partial class Farm_CreateResponse {
        
        private FarmId returnvalField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public FarmId returnval {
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
    public partial class Farm_CreateResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vdi", Order=0)]
        public ViewApi.Farm_CreateResponse Farm_CreateResponse;
        
        public Farm_CreateResponse1() {
        }
        
        public Farm_CreateResponse1(ViewApi.Farm_CreateResponse Farm_CreateResponse) {
            this.Farm_CreateResponse = Farm_CreateResponse;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public partial class Farm_GetRequestType {
        
        private ManagedObjectReference _thisField;
        
        private FarmId idField;
        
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
        public FarmId id {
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
    public partial class Farm_GetRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vdi", Order=0)]
        public ViewApi.Farm_GetRequestType Farm_Get;
        
        public Farm_GetRequest() {
        }
        
        public Farm_GetRequest(ViewApi.Farm_GetRequestType Farm_Get) {
            this.Farm_Get = Farm_Get;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:vdi")]
    public partial class Farm_GetResponse {
        
        private FarmInfo returnvalField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public FarmInfo returnval {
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
    public partial class Farm_GetResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vdi", Order=0)]
        public ViewApi.Farm_GetResponse Farm_GetResponse;
        
        public Farm_GetResponse1() {
        }
        
        public Farm_GetResponse1(ViewApi.Farm_GetResponse Farm_GetResponse) {
            this.Farm_GetResponse = Farm_GetResponse;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public partial class Farm_GetSummaryViewRequestType {
        
        private ManagedObjectReference _thisField;
        
        private FarmId idField;
        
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
        public FarmId id {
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
    public partial class Farm_GetSummaryViewRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vdi", Order=0)]
        public ViewApi.Farm_GetSummaryViewRequestType Farm_GetSummaryView;
        
        public Farm_GetSummaryViewRequest() {
        }
        
        public Farm_GetSummaryViewRequest(ViewApi.Farm_GetSummaryViewRequestType Farm_GetSummaryView) {
            this.Farm_GetSummaryView = Farm_GetSummaryView;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:vdi")]
    public partial class Farm_GetSummaryViewResponse {
        
        private FarmSummaryView returnvalField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public FarmSummaryView returnval {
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
    public partial class Farm_GetSummaryViewResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vdi", Order=0)]
        public ViewApi.Farm_GetSummaryViewResponse Farm_GetSummaryViewResponse;
        
        public Farm_GetSummaryViewResponse1() {
        }
        
        public Farm_GetSummaryViewResponse1(ViewApi.Farm_GetSummaryViewResponse Farm_GetSummaryViewResponse) {
            this.Farm_GetSummaryViewResponse = Farm_GetSummaryViewResponse;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public partial class Farm_UpdateRequestType {
        
        private ManagedObjectReference _thisField;
        
        private FarmId idField;
        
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
        public FarmId id {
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
    public partial class Farm_UpdateRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vdi", Order=0)]
        public ViewApi.Farm_UpdateRequestType Farm_Update;
        
        public Farm_UpdateRequest() {
        }
        
        public Farm_UpdateRequest(ViewApi.Farm_UpdateRequestType Farm_Update) {
            this.Farm_Update = Farm_Update;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:vdi")]
    public partial class Farm_UpdateResponse {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class Farm_UpdateResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vdi", Order=0)]
        public ViewApi.Farm_UpdateResponse Farm_UpdateResponse;
        
        public Farm_UpdateResponse1() {
        }
        
        public Farm_UpdateResponse1(ViewApi.Farm_UpdateResponse Farm_UpdateResponse) {
            this.Farm_UpdateResponse = Farm_UpdateResponse;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public partial class Farm_AddRDSServersRequestType {
        
        private ManagedObjectReference _thisField;
        
        private FarmId idField;
        
        private RDSServerId[] rdsServersField;
        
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
        public FarmId id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("rdsServers", Order=2)]
        public RDSServerId[] rdsServers {
            get {
                return this.rdsServersField;
            }
            set {
                this.rdsServersField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class Farm_AddRDSServersRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vdi", Order=0)]
        public ViewApi.Farm_AddRDSServersRequestType Farm_AddRDSServers;
        
        public Farm_AddRDSServersRequest() {
        }
        
        public Farm_AddRDSServersRequest(ViewApi.Farm_AddRDSServersRequestType Farm_AddRDSServers) {
            this.Farm_AddRDSServers = Farm_AddRDSServers;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:vdi")]
    public partial class Farm_AddRDSServersResponse {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class Farm_AddRDSServersResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vdi", Order=0)]
        public ViewApi.Farm_AddRDSServersResponse Farm_AddRDSServersResponse;
        
        public Farm_AddRDSServersResponse1() {
        }
        
        public Farm_AddRDSServersResponse1(ViewApi.Farm_AddRDSServersResponse Farm_AddRDSServersResponse) {
            this.Farm_AddRDSServersResponse = Farm_AddRDSServersResponse;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public partial class Farm_RemoveRDSServersRequestType {
        
        private ManagedObjectReference _thisField;
        
        private FarmId idField;
        
        private RDSServerId[] rdsServersField;
        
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
        public FarmId id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("rdsServers", Order=2)]
        public RDSServerId[] rdsServers {
            get {
                return this.rdsServersField;
            }
            set {
                this.rdsServersField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class Farm_RemoveRDSServersRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vdi", Order=0)]
        public ViewApi.Farm_RemoveRDSServersRequestType Farm_RemoveRDSServers;
        
        public Farm_RemoveRDSServersRequest() {
        }
        
        public Farm_RemoveRDSServersRequest(ViewApi.Farm_RemoveRDSServersRequestType Farm_RemoveRDSServers) {
            this.Farm_RemoveRDSServers = Farm_RemoveRDSServers;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:vdi")]
    public partial class Farm_RemoveRDSServersResponse {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class Farm_RemoveRDSServersResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vdi", Order=0)]
        public ViewApi.Farm_RemoveRDSServersResponse Farm_RemoveRDSServersResponse;
        
        public Farm_RemoveRDSServersResponse1() {
        }
        
        public Farm_RemoveRDSServersResponse1(ViewApi.Farm_RemoveRDSServersResponse Farm_RemoveRDSServersResponse) {
            this.Farm_RemoveRDSServersResponse = Farm_RemoveRDSServersResponse;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public partial class Farm_DeleteRequestType {
        
        private ManagedObjectReference _thisField;
        
        private FarmId idField;
        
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
        public FarmId id {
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
    public partial class Farm_DeleteRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vdi", Order=0)]
        public ViewApi.Farm_DeleteRequestType Farm_Delete;
        
        public Farm_DeleteRequest() {
        }
        
        public Farm_DeleteRequest(ViewApi.Farm_DeleteRequestType Farm_Delete) {
            this.Farm_Delete = Farm_Delete;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:vdi")]
    public partial class Farm_DeleteResponse {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class Farm_DeleteResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vdi", Order=0)]
        public ViewApi.Farm_DeleteResponse Farm_DeleteResponse;
        
        public Farm_DeleteResponse1() {
        }
        
        public Farm_DeleteResponse1(ViewApi.Farm_DeleteResponse Farm_DeleteResponse) {
            this.Farm_DeleteResponse = Farm_DeleteResponse;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public partial class Farm_DiscoverInstalledApplicationsRequestType {
        
        private ManagedObjectReference _thisField;
        
        private FarmId idField;
        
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
        public FarmId id {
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
    public partial class Farm_DiscoverInstalledApplicationsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vdi", Order=0)]
        public ViewApi.Farm_DiscoverInstalledApplicationsRequestType Farm_DiscoverInstalledApplications;
        
        public Farm_DiscoverInstalledApplicationsRequest() {
        }
        
        public Farm_DiscoverInstalledApplicationsRequest(ViewApi.Farm_DiscoverInstalledApplicationsRequestType Farm_DiscoverInstalledApplications) {
            this.Farm_DiscoverInstalledApplications = Farm_DiscoverInstalledApplications;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class Farm_DiscoverInstalledApplicationsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="Farm_DiscoverInstalledApplicationsResponse", Namespace="urn:vdi", Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute("returnval", IsNullable=false)]
        public ViewApi.ApplicationDiscoveryData[] Farm_DiscoverInstalledApplicationsResponse1;
        
        public Farm_DiscoverInstalledApplicationsResponse() {
        }
        
        public Farm_DiscoverInstalledApplicationsResponse(ViewApi.ApplicationDiscoveryData[] Farm_DiscoverInstalledApplicationsResponse1) {
            this.Farm_DiscoverInstalledApplicationsResponse1 = Farm_DiscoverInstalledApplicationsResponse1;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public partial class Farm_ValidateInstalledApplicationsRequestType {
        
        private ManagedObjectReference _thisField;
        
        private FarmId idField;
        
        private string[] applicationExePathsField;
        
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
        public FarmId id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("applicationExePaths", Order=2)]
        public string[] applicationExePaths {
            get {
                return this.applicationExePathsField;
            }
            set {
                this.applicationExePathsField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class Farm_ValidateInstalledApplicationsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vdi", Order=0)]
        public ViewApi.Farm_ValidateInstalledApplicationsRequestType Farm_ValidateInstalledApplications;
        
        public Farm_ValidateInstalledApplicationsRequest() {
        }
        
        public Farm_ValidateInstalledApplicationsRequest(ViewApi.Farm_ValidateInstalledApplicationsRequestType Farm_ValidateInstalledApplications) {
            this.Farm_ValidateInstalledApplications = Farm_ValidateInstalledApplications;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class Farm_ValidateInstalledApplicationsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="Farm_ValidateInstalledApplicationsResponse", Namespace="urn:vdi", Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute("returnval", IsNullable=false)]
        public ViewApi.FarmMissingApplicationInstallationData[] Farm_ValidateInstalledApplicationsResponse1;
        
        public Farm_ValidateInstalledApplicationsResponse() {
        }
        
        public Farm_ValidateInstalledApplicationsResponse(ViewApi.FarmMissingApplicationInstallationData[] Farm_ValidateInstalledApplicationsResponse1) {
            this.Farm_ValidateInstalledApplicationsResponse1 = Farm_ValidateInstalledApplicationsResponse1;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public partial class Farm_RecomposeRequestType {
        
        private ManagedObjectReference _thisField;
        
        private FarmId idField;
        
        private FarmRecomposeSpec specField;
        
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
        public FarmId id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public FarmRecomposeSpec spec {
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
    public partial class Farm_RecomposeRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vdi", Order=0)]
        public ViewApi.Farm_RecomposeRequestType Farm_Recompose;
        
        public Farm_RecomposeRequest() {
        }
        
        public Farm_RecomposeRequest(ViewApi.Farm_RecomposeRequestType Farm_Recompose) {
            this.Farm_Recompose = Farm_Recompose;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:vdi")]
    public partial class Farm_RecomposeResponse {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class Farm_RecomposeResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vdi", Order=0)]
        public ViewApi.Farm_RecomposeResponse Farm_RecomposeResponse;
        
        public Farm_RecomposeResponse1() {
        }
        
        public Farm_RecomposeResponse1(ViewApi.Farm_RecomposeResponse Farm_RecomposeResponse) {
            this.Farm_RecomposeResponse = Farm_RecomposeResponse;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public partial class Farm_ScheduleMaintenanceRequestType {
        
        private ManagedObjectReference _thisField;
        
        private FarmId idField;
        
        private FarmMaintenanceSpec specField;
        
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
        public FarmId id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public FarmMaintenanceSpec spec {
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
    public partial class Farm_ScheduleMaintenanceRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vdi", Order=0)]
        public ViewApi.Farm_ScheduleMaintenanceRequestType Farm_ScheduleMaintenance;
        
        public Farm_ScheduleMaintenanceRequest() {
        }
        
        public Farm_ScheduleMaintenanceRequest(ViewApi.Farm_ScheduleMaintenanceRequestType Farm_ScheduleMaintenance) {
            this.Farm_ScheduleMaintenance = Farm_ScheduleMaintenance;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:vdi")]
    public partial class Farm_ScheduleMaintenanceResponse {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class Farm_ScheduleMaintenanceResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vdi", Order=0)]
        public ViewApi.Farm_ScheduleMaintenanceResponse Farm_ScheduleMaintenanceResponse;
        
        public Farm_ScheduleMaintenanceResponse1() {
        }
        
        public Farm_ScheduleMaintenanceResponse1(ViewApi.Farm_ScheduleMaintenanceResponse Farm_ScheduleMaintenanceResponse) {
            this.Farm_ScheduleMaintenanceResponse = Farm_ScheduleMaintenanceResponse;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public partial class Farm_CancelScheduleMaintenanceRequestType {
        
        private ManagedObjectReference _thisField;
        
        private FarmId idField;
        
        private string maintenanceModeField;
        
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
        public FarmId id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string maintenanceMode {
            get {
                return this.maintenanceModeField;
            }
            set {
                this.maintenanceModeField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class Farm_CancelScheduleMaintenanceRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vdi", Order=0)]
        public ViewApi.Farm_CancelScheduleMaintenanceRequestType Farm_CancelScheduleMaintenance;
        
        public Farm_CancelScheduleMaintenanceRequest() {
        }
        
        public Farm_CancelScheduleMaintenanceRequest(ViewApi.Farm_CancelScheduleMaintenanceRequestType Farm_CancelScheduleMaintenance) {
            this.Farm_CancelScheduleMaintenance = Farm_CancelScheduleMaintenance;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:vdi")]
    public partial class Farm_CancelScheduleMaintenanceResponse {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class Farm_CancelScheduleMaintenanceResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vdi", Order=0)]
        public ViewApi.Farm_CancelScheduleMaintenanceResponse Farm_CancelScheduleMaintenanceResponse;
        
        public Farm_CancelScheduleMaintenanceResponse1() {
        }
        
        public Farm_CancelScheduleMaintenanceResponse1(ViewApi.Farm_CancelScheduleMaintenanceResponse Farm_CancelScheduleMaintenanceResponse) {
            this.Farm_CancelScheduleMaintenanceResponse = Farm_CancelScheduleMaintenanceResponse;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public partial class Farm_GetByNamingPatternRequestType {
        
        private ManagedObjectReference _thisField;
        
        private string namingPatternField;
        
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
        public string namingPattern {
            get {
                return this.namingPatternField;
            }
            set {
                this.namingPatternField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class Farm_GetByNamingPatternRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vdi", Order=0)]
        public ViewApi.Farm_GetByNamingPatternRequestType Farm_GetByNamingPattern;
        
        public Farm_GetByNamingPatternRequest() {
        }
        
        public Farm_GetByNamingPatternRequest(ViewApi.Farm_GetByNamingPatternRequestType Farm_GetByNamingPattern) {
            this.Farm_GetByNamingPattern = Farm_GetByNamingPattern;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:vdi")]
    public partial class Farm_GetByNamingPatternResponse {
        
        private FarmInfo returnvalField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public FarmInfo returnval {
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
    public partial class Farm_GetByNamingPatternResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vdi", Order=0)]
        public ViewApi.Farm_GetByNamingPatternResponse Farm_GetByNamingPatternResponse;
        
        public Farm_GetByNamingPatternResponse1() {
        }
        
        public Farm_GetByNamingPatternResponse1(ViewApi.Farm_GetByNamingPatternResponse Farm_GetByNamingPatternResponse) {
            this.Farm_GetByNamingPatternResponse = Farm_GetByNamingPatternResponse;
        }
    }
}
