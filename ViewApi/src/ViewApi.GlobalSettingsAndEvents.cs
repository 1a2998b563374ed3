namespace ViewApi {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GlobalSettingsInfo : DynamicData {
        
        private GlobalSettingsGeneralData generalDataField;
        
        private GlobalSettingsSecurityData securityDataField;
        
        private GlobalSettingsMirageConfiguration mirageConfigurationField;
        
        private GlobalSettingsDataRecoveryPasswordData dataRecoveryPasswordDataField;
        
        private GlobalSettingsJmpConfiguration jmpConfigurationField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public GlobalSettingsGeneralData generalData {
            get {
                return this.generalDataField;
            }
            set {
                this.generalDataField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public GlobalSettingsSecurityData securityData {
            get {
                return this.securityDataField;
            }
            set {
                this.securityDataField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public GlobalSettingsMirageConfiguration mirageConfiguration {
            get {
                return this.mirageConfigurationField;
            }
            set {
                this.mirageConfigurationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public GlobalSettingsDataRecoveryPasswordData dataRecoveryPasswordData {
            get {
                return this.dataRecoveryPasswordDataField;
            }
            set {
                this.dataRecoveryPasswordDataField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public GlobalSettingsJmpConfiguration jmpConfiguration {
            get {
                return this.jmpConfigurationField;
            }
            set {
                this.jmpConfigurationField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GlobalSettingsGeneralData : DynamicData {
        
        private string clientMaxSessionTimePolicyField;
        
        private int clientMaxSessionTimeMinutesField;
        
        private bool clientMaxSessionTimeMinutesFieldSpecified;
        
        private string clientIdleSessionTimeoutPolicyField;
        
        private int clientIdleSessionTimeoutMinutesField;
        
        private bool clientIdleSessionTimeoutMinutesFieldSpecified;
        
        private int clientSessionTimeoutMinutesField;
        
        private string desktopSSOTimeoutPolicyField;
        
        private int desktopSSOTimeoutMinutesField;
        
        private bool desktopSSOTimeoutMinutesFieldSpecified;
        
        private string applicationSSOTimeoutPolicyField;
        
        private int applicationSSOTimeoutMinutesField;
        
        private bool applicationSSOTimeoutMinutesFieldSpecified;
        
        private int viewAPISessionTimeoutMinutesField;
        
        private string preLoginMessageField;
        
        private bool displayWarningBeforeForcedLogoffField;
        
        private int forcedLogoffTimeoutMinutesField;
        
        private bool forcedLogoffTimeoutMinutesFieldSpecified;
        
        private string forcedLogoffMessageField;
        
        private bool enableServerInSingleUserModeField;
        
        private bool storeCALOnBrokerField;
        
        private bool storeCALOnBrokerFieldSpecified;
        
        private bool storeCALOnClientField;
        
        private bool storeCALOnClientFieldSpecified;
        
        private bool enableUIUsernameCachingField;
        
        private bool enableUIUsernameCachingFieldSpecified;
        
        private int consoleSessionTimeoutMinutesField;
        
        private bool consoleSessionTimeoutMinutesFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string clientMaxSessionTimePolicy {
            get {
                return this.clientMaxSessionTimePolicyField;
            }
            set {
                this.clientMaxSessionTimePolicyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public int clientMaxSessionTimeMinutes {
            get {
                return this.clientMaxSessionTimeMinutesField;
            }
            set {
                this.clientMaxSessionTimeMinutesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool clientMaxSessionTimeMinutesSpecified {
            get {
                return this.clientMaxSessionTimeMinutesFieldSpecified;
            }
            set {
                this.clientMaxSessionTimeMinutesFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string clientIdleSessionTimeoutPolicy {
            get {
                return this.clientIdleSessionTimeoutPolicyField;
            }
            set {
                this.clientIdleSessionTimeoutPolicyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public int clientIdleSessionTimeoutMinutes {
            get {
                return this.clientIdleSessionTimeoutMinutesField;
            }
            set {
                this.clientIdleSessionTimeoutMinutesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool clientIdleSessionTimeoutMinutesSpecified {
            get {
                return this.clientIdleSessionTimeoutMinutesFieldSpecified;
            }
            set {
                this.clientIdleSessionTimeoutMinutesFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public int clientSessionTimeoutMinutes {
            get {
                return this.clientSessionTimeoutMinutesField;
            }
            set {
                this.clientSessionTimeoutMinutesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string desktopSSOTimeoutPolicy {
            get {
                return this.desktopSSOTimeoutPolicyField;
            }
            set {
                this.desktopSSOTimeoutPolicyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public int desktopSSOTimeoutMinutes {
            get {
                return this.desktopSSOTimeoutMinutesField;
            }
            set {
                this.desktopSSOTimeoutMinutesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool desktopSSOTimeoutMinutesSpecified {
            get {
                return this.desktopSSOTimeoutMinutesFieldSpecified;
            }
            set {
                this.desktopSSOTimeoutMinutesFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string applicationSSOTimeoutPolicy {
            get {
                return this.applicationSSOTimeoutPolicyField;
            }
            set {
                this.applicationSSOTimeoutPolicyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public int applicationSSOTimeoutMinutes {
            get {
                return this.applicationSSOTimeoutMinutesField;
            }
            set {
                this.applicationSSOTimeoutMinutesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool applicationSSOTimeoutMinutesSpecified {
            get {
                return this.applicationSSOTimeoutMinutesFieldSpecified;
            }
            set {
                this.applicationSSOTimeoutMinutesFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public int viewAPISessionTimeoutMinutes {
            get {
                return this.viewAPISessionTimeoutMinutesField;
            }
            set {
                this.viewAPISessionTimeoutMinutesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public string preLoginMessage {
            get {
                return this.preLoginMessageField;
            }
            set {
                this.preLoginMessageField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public bool displayWarningBeforeForcedLogoff {
            get {
                return this.displayWarningBeforeForcedLogoffField;
            }
            set {
                this.displayWarningBeforeForcedLogoffField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public int forcedLogoffTimeoutMinutes {
            get {
                return this.forcedLogoffTimeoutMinutesField;
            }
            set {
                this.forcedLogoffTimeoutMinutesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool forcedLogoffTimeoutMinutesSpecified {
            get {
                return this.forcedLogoffTimeoutMinutesFieldSpecified;
            }
            set {
                this.forcedLogoffTimeoutMinutesFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public string forcedLogoffMessage {
            get {
                return this.forcedLogoffMessageField;
            }
            set {
                this.forcedLogoffMessageField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public bool enableServerInSingleUserMode {
            get {
                return this.enableServerInSingleUserModeField;
            }
            set {
                this.enableServerInSingleUserModeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public bool storeCALOnBroker {
            get {
                return this.storeCALOnBrokerField;
            }
            set {
                this.storeCALOnBrokerField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool storeCALOnBrokerSpecified {
            get {
                return this.storeCALOnBrokerFieldSpecified;
            }
            set {
                this.storeCALOnBrokerFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public bool storeCALOnClient {
            get {
                return this.storeCALOnClientField;
            }
            set {
                this.storeCALOnClientField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool storeCALOnClientSpecified {
            get {
                return this.storeCALOnClientFieldSpecified;
            }
            set {
                this.storeCALOnClientFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
        public bool enableUIUsernameCaching {
            get {
                return this.enableUIUsernameCachingField;
            }
            set {
                this.enableUIUsernameCachingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableUIUsernameCachingSpecified {
            get {
                return this.enableUIUsernameCachingFieldSpecified;
            }
            set {
                this.enableUIUsernameCachingFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=18)]
        public int consoleSessionTimeoutMinutes {
            get {
                return this.consoleSessionTimeoutMinutesField;
            }
            set {
                this.consoleSessionTimeoutMinutesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool consoleSessionTimeoutMinutesSpecified {
            get {
                return this.consoleSessionTimeoutMinutesFieldSpecified;
            }
            set {
                this.consoleSessionTimeoutMinutesFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GlobalSettingsSecurityData : DynamicData {
        
        private bool reauthSecureTunnelAfterInterruptionField;
        
        private string messageSecurityModeField;
        
        private string messageSecurityStatusField;
        
        private bool enableIPSecForSecurityServerPairingField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool reauthSecureTunnelAfterInterruption {
            get {
                return this.reauthSecureTunnelAfterInterruptionField;
            }
            set {
                this.reauthSecureTunnelAfterInterruptionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string messageSecurityMode {
            get {
                return this.messageSecurityModeField;
            }
            set {
                this.messageSecurityModeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string messageSecurityStatus {
            get {
                return this.messageSecurityStatusField;
            }
            set {
                this.messageSecurityStatusField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public bool enableIPSecForSecurityServerPairing {
            get {
                return this.enableIPSecForSecurityServerPairingField;
            }
            set {
                this.enableIPSecForSecurityServerPairingField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GlobalSettingsMirageConfiguration : DynamicData {
        
        private bool enabledField;
        
        private string urlField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool enabled {
            get {
                return this.enabledField;
            }
            set {
                this.enabledField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string url {
            get {
                return this.urlField;
            }
            set {
                this.urlField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GlobalSettingsDataRecoveryPasswordData : DynamicData {
        
        private byte[] recoveryPasswordSHA256Field;
        
        private string recoveryPasswordHintField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary", Order=0)]
        public byte[] recoveryPasswordSHA256 {
            get {
                return this.recoveryPasswordSHA256Field;
            }
            set {
                this.recoveryPasswordSHA256Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string recoveryPasswordHint {
            get {
                return this.recoveryPasswordHintField;
            }
            set {
                this.recoveryPasswordHintField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GlobalSettingsJmpConfiguration : DynamicData {
        
        private string urlField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string url {
            get {
                return this.urlField;
            }
            set {
                this.urlField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class EventSummaryView : DynamicData {
        
        private int eventIdField;
        
        private EventData dataField;
        
        private EventNamesData namesDataField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int eventId {
            get {
                return this.eventIdField;
            }
            set {
                this.eventIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public EventData data {
            get {
                return this.dataField;
            }
            set {
                this.dataField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public EventNamesData namesData {
            get {
                return this.namesDataField;
            }
            set {
                this.namesDataField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class EventData : DynamicData {
        
        private string eventTypeField;
        
        private string severityField;
        
        private System.DateTime timeField;
        
        private string moduleField;
        
        private string messageField;
        
        private string nodeField;
        
        private UserOrGroupId userIdField;
        
        private DesktopId desktopIdField;
        
        private ApplicationId applicationIdField;
        
        private MachineId machineIdField;
        
        private RDSServerId rdsServerIdField;
        
        private FarmId farmIdField;
        
        private SessionId sessionIdField;
        
        private string logonTimingField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string eventType {
            get {
                return this.eventTypeField;
            }
            set {
                this.eventTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string severity {
            get {
                return this.severityField;
            }
            set {
                this.severityField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public System.DateTime time {
            get {
                return this.timeField;
            }
            set {
                this.timeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string module {
            get {
                return this.moduleField;
            }
            set {
                this.moduleField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string message {
            get {
                return this.messageField;
            }
            set {
                this.messageField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string node {
            get {
                return this.nodeField;
            }
            set {
                this.nodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public UserOrGroupId userId {
            get {
                return this.userIdField;
            }
            set {
                this.userIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public DesktopId desktopId {
            get {
                return this.desktopIdField;
            }
            set {
                this.desktopIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public ApplicationId applicationId {
            get {
                return this.applicationIdField;
            }
            set {
                this.applicationIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public MachineId machineId {
            get {
                return this.machineIdField;
            }
            set {
                this.machineIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public RDSServerId rdsServerId {
            get {
                return this.rdsServerIdField;
            }
            set {
                this.rdsServerIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public FarmId farmId {
            get {
                return this.farmIdField;
            }
            set {
                this.farmIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public SessionId sessionId {
            get {
                return this.sessionIdField;
            }
            set {
                this.sessionIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public string logonTiming {
            get {
                return this.logonTimingField;
            }
            set {
                this.logonTimingField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class EventNamesData : DynamicData {
        
        private string userSidField;
        
        private string userDisplayNameField;
        
        private string desktopNameField;
        
        private string desktopDisplayNameField;
        
        private string applicationNameField;
        
        private string applicationDisplayNameField;
        
        private string machineNameField;
        
        private string machineGuidField;
        
        private string farmNameField;
        
        private string farmDisplayNameField;
        
        private string endUserDisplayNameField;
        
        private string thinappDisplayNameField;
        
        private int processIdField;
        
        private bool processIdFieldSpecified;
        
        private string processNameField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string userSid {
            get {
                return this.userSidField;
            }
            set {
                this.userSidField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string userDisplayName {
            get {
                return this.userDisplayNameField;
            }
            set {
                this.userDisplayNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string desktopName {
            get {
                return this.desktopNameField;
            }
            set {
                this.desktopNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string desktopDisplayName {
            get {
                return this.desktopDisplayNameField;
            }
            set {
                this.desktopDisplayNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string applicationName {
            get {
                return this.applicationNameField;
            }
            set {
                this.applicationNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string applicationDisplayName {
            get {
                return this.applicationDisplayNameField;
            }
            set {
                this.applicationDisplayNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string machineName {
            get {
                return this.machineNameField;
            }
            set {
                this.machineNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string machineGuid {
            get {
                return this.machineGuidField;
            }
            set {
                this.machineGuidField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string farmName {
            get {
                return this.farmNameField;
            }
            set {
                this.farmNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public string farmDisplayName {
            get {
                return this.farmDisplayNameField;
            }
            set {
                this.farmDisplayNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public string endUserDisplayName {
            get {
                return this.endUserDisplayNameField;
            }
            set {
                this.endUserDisplayNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public string thinappDisplayName {
            get {
                return this.thinappDisplayNameField;
            }
            set {
                this.thinappDisplayNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public int processId {
            get {
                return this.processIdField;
            }
            set {
                this.processIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool processIdSpecified {
            get {
                return this.processIdFieldSpecified;
            }
            set {
                this.processIdFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public string processName {
            get {
                return this.processNameField;
            }
            set {
                this.processNameField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class EventDatabaseInfo : DynamicData {
        
        private bool eventDatabaseSetField;
        
        private EventDatabaseSettings databaseField;
        
        private EventDatabaseEventSettings settingsField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool eventDatabaseSet {
            get {
                return this.eventDatabaseSetField;
            }
            set {
                this.eventDatabaseSetField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public EventDatabaseSettings database {
            get {
                return this.databaseField;
            }
            set {
                this.databaseField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public EventDatabaseEventSettings settings {
            get {
                return this.settingsField;
            }
            set {
                this.settingsField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class EventDatabaseSettings : DynamicData {
        
        private string serverField;
        
        private string typeField;
        
        private int portField;
        
        private string nameField;
        
        private string userNameField;
        
        private SecureString passwordField;
        
        private string tablePrefixField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string server {
            get {
                return this.serverField;
            }
            set {
                this.serverField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public int port {
            get {
                return this.portField;
            }
            set {
                this.portField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string userName {
            get {
                return this.userNameField;
            }
            set {
                this.userNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public SecureString password {
            get {
                return this.passwordField;
            }
            set {
                this.passwordField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string tablePrefix {
            get {
                return this.tablePrefixField;
            }
            set {
                this.tablePrefixField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class EventDatabaseEventSettings : DynamicData {
        
        private string showEventsForTimeField;
        
        private int classifyEventsAsNewForDaysField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string showEventsForTime {
            get {
                return this.showEventsForTimeField;
            }
            set {
                this.showEventsForTimeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public int classifyEventsAsNewForDays {
            get {
                return this.classifyEventsAsNewForDaysField;
            }
            set {
                this.classifyEventsAsNewForDaysField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class DiagOperationResponse : DynamicData {
        
        private string statusField;
        
        private string messageField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string message {
            get {
                return this.messageField;
            }
            set {
                this.messageField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class CEIPInfo : DynamicData {
        
        private bool enabledField;
        
        private string companySizeField;
        
        private string geolocationField;
        
        private string verticalField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool enabled {
            get {
                return this.enabledField;
            }
            set {
                this.enabledField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string companySize {
            get {
                return this.companySizeField;
            }
            set {
                this.companySizeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string geolocation {
            get {
                return this.geolocationField;
            }
            set {
                this.geolocationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string vertical {
            get {
                return this.verticalField;
            }
            set {
                this.verticalField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ViewClientInfo : DynamicData {
        
        private string remoteIpAddressField;
        
        private string ipAddressField;
        
        private string loggedOnDomainNameField;
        
        private string loggedOnUserNameField;
        
        private string macAddressField;
        
        private string domainNameField;
        
        private string machineNameField;
        
        private string typeField;
        
        private string brokerDnsNameField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string remoteIpAddress {
            get {
                return this.remoteIpAddressField;
            }
            set {
                this.remoteIpAddressField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string ipAddress {
            get {
                return this.ipAddressField;
            }
            set {
                this.ipAddressField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string loggedOnDomainName {
            get {
                return this.loggedOnDomainNameField;
            }
            set {
                this.loggedOnDomainNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string loggedOnUserName {
            get {
                return this.loggedOnUserNameField;
            }
            set {
                this.loggedOnUserNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string macAddress {
            get {
                return this.macAddressField;
            }
            set {
                this.macAddressField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string domainName {
            get {
                return this.domainNameField;
            }
            set {
                this.domainNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string machineName {
            get {
                return this.machineNameField;
            }
            set {
                this.machineNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string brokerDnsName {
            get {
                return this.brokerDnsNameField;
            }
            set {
                this.brokerDnsNameField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class RemoteAssistantTicketInfo : DynamicData {
        
        private string ticketField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string ticket {
            get {
                return this.ticketField;
            }
            set {
                this.ticketField = value;
            }
        }
    }
}
