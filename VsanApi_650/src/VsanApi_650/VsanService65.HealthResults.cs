namespace VsanApi_650 {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public partial class VsanPhysicalDiskHealth : DynamicData {
        
        private string nameField;
        
        private string uuidField;
        
        private bool inCmmdsField;
        
        private bool inVsiField;
        
        private long dedupScopeField;
        
        private bool dedupScopeFieldSpecified;
        
        private int formatVersionField;
        
        private bool formatVersionFieldSpecified;
        
        private int isAllFlashField;
        
        private bool isAllFlashFieldSpecified;
        
        private int congestionValueField;
        
        private bool congestionValueFieldSpecified;
        
        private string congestionAreaField;
        
        private string congestionHealthField;
        
        private string metadataHealthField;
        
        private string operationalHealthDescriptionField;
        
        private string operationalHealthField;
        
        private string dedupUsageHealthField;
        
        private string capacityHealthField;
        
        private string summaryHealthField;
        
        private long capacityField;
        
        private bool capacityFieldSpecified;
        
        private long usedCapacityField;
        
        private bool usedCapacityFieldSpecified;
        
        private long reservedCapacityField;
        
        private bool reservedCapacityFieldSpecified;
        
        private long totalBytesField;
        
        private bool totalBytesFieldSpecified;
        
        private long freeBytesField;
        
        private bool freeBytesFieldSpecified;
        
        private long hashedBytesField;
        
        private bool hashedBytesFieldSpecified;
        
        private long dedupedBytesField;
        
        private bool dedupedBytesFieldSpecified;
        
        private HostScsiDisk scsiDiskField;
        
        private long usedComponentsField;
        
        private bool usedComponentsFieldSpecified;
        
        private long maxComponentsField;
        
        private bool maxComponentsFieldSpecified;
        
        private string compLimitHealthField;
        
        private bool encryptionEnabledField;
        
        private bool encryptionEnabledFieldSpecified;
        
        private string kmsProviderIdField;
        
        private string kekIdField;
        
        private long dekGenerationIdField;
        
        private bool dekGenerationIdFieldSpecified;
        
        private bool encryptedUnlockedField;
        
        private bool encryptedUnlockedFieldSpecified;
        
        private VsanDiskRebalanceResult rebalanceResultField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string name {
            get => this.nameField;
            set => this.nameField = value;
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string uuid {
            get => this.uuidField;
            set => this.uuidField = value;
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public bool inCmmds {
            get => this.inCmmdsField;
            set => this.inCmmdsField = value;
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public bool inVsi {
            get => this.inVsiField;
            set => this.inVsiField = value;
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public long dedupScope {
            get => this.dedupScopeField;
            set => this.dedupScopeField = value;
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dedupScopeSpecified {
            get => this.dedupScopeFieldSpecified;
            set => this.dedupScopeFieldSpecified = value;
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public int formatVersion {
            get => this.formatVersionField;
            set => this.formatVersionField = value;
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool formatVersionSpecified {
            get => this.formatVersionFieldSpecified;
            set => this.formatVersionFieldSpecified = value;
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public int isAllFlash {
            get => this.isAllFlashField;
            set => this.isAllFlashField = value;
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool isAllFlashSpecified {
            get => this.isAllFlashFieldSpecified;
            set => this.isAllFlashFieldSpecified = value;
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public int congestionValue {
            get => this.congestionValueField;
            set => this.congestionValueField = value;
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool congestionValueSpecified {
            get => this.congestionValueFieldSpecified;
            set => this.congestionValueFieldSpecified = value;
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string congestionArea {
            get => this.congestionAreaField;
            set => this.congestionAreaField = value;
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public string congestionHealth {
            get => this.congestionHealthField;
            set => this.congestionHealthField = value;
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public string metadataHealth {
            get => this.metadataHealthField;
            set => this.metadataHealthField = value;
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public string operationalHealthDescription {
            get => this.operationalHealthDescriptionField;
            set => this.operationalHealthDescriptionField = value;
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public string operationalHealth {
            get => this.operationalHealthField;
            set => this.operationalHealthField = value;
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public string dedupUsageHealth {
            get => this.dedupUsageHealthField;
            set => this.dedupUsageHealthField = value;
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public string capacityHealth {
            get => this.capacityHealthField;
            set => this.capacityHealthField = value;
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public string summaryHealth {
            get => this.summaryHealthField;
            set => this.summaryHealthField = value;
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public long capacity {
            get => this.capacityField;
            set => this.capacityField = value;
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool capacitySpecified {
            get => this.capacityFieldSpecified;
            set => this.capacityFieldSpecified = value;
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
        public long usedCapacity {
            get => this.usedCapacityField;
            set => this.usedCapacityField = value;
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool usedCapacitySpecified {
            get => this.usedCapacityFieldSpecified;
            set => this.usedCapacityFieldSpecified = value;
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=18)]
        public long reservedCapacity {
            get => this.reservedCapacityField;
            set => this.reservedCapacityField = value;
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool reservedCapacitySpecified {
            get => this.reservedCapacityFieldSpecified;
            set => this.reservedCapacityFieldSpecified = value;
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=19)]
        public long totalBytes {
            get => this.totalBytesField;
            set => this.totalBytesField = value;
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool totalBytesSpecified {
            get => this.totalBytesFieldSpecified;
            set => this.totalBytesFieldSpecified = value;
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=20)]
        public long freeBytes {
            get => this.freeBytesField;
            set => this.freeBytesField = value;
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool freeBytesSpecified {
            get => this.freeBytesFieldSpecified;
            set => this.freeBytesFieldSpecified = value;
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=21)]
        public long hashedBytes {
            get => this.hashedBytesField;
            set => this.hashedBytesField = value;
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool hashedBytesSpecified {
            get => this.hashedBytesFieldSpecified;
            set => this.hashedBytesFieldSpecified = value;
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=22)]
        public long dedupedBytes {
            get => this.dedupedBytesField;
            set => this.dedupedBytesField = value;
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dedupedBytesSpecified {
            get => this.dedupedBytesFieldSpecified;
            set => this.dedupedBytesFieldSpecified = value;
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=23)]
        public HostScsiDisk scsiDisk {
            get => this.scsiDiskField;
            set => this.scsiDiskField = value;
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=24)]
        public long usedComponents {
            get => this.usedComponentsField;
            set => this.usedComponentsField = value;
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool usedComponentsSpecified {
            get => this.usedComponentsFieldSpecified;
            set => this.usedComponentsFieldSpecified = value;
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=25)]
        public long maxComponents {
            get => this.maxComponentsField;
            set => this.maxComponentsField = value;
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool maxComponentsSpecified {
            get => this.maxComponentsFieldSpecified;
            set => this.maxComponentsFieldSpecified = value;
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=26)]
        public string compLimitHealth {
            get => this.compLimitHealthField;
            set => this.compLimitHealthField = value;
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=27)]
        public bool encryptionEnabled {
            get => this.encryptionEnabledField;
            set => this.encryptionEnabledField = value;
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool encryptionEnabledSpecified {
            get => this.encryptionEnabledFieldSpecified;
            set => this.encryptionEnabledFieldSpecified = value;
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=28)]
        public string kmsProviderId {
            get => this.kmsProviderIdField;
            set => this.kmsProviderIdField = value;
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=29)]
        public string kekId {
            get => this.kekIdField;
            set => this.kekIdField = value;
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=30)]
        public long dekGenerationId {
            get => this.dekGenerationIdField;
            set => this.dekGenerationIdField = value;
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dekGenerationIdSpecified {
            get => this.dekGenerationIdFieldSpecified;
            set => this.dekGenerationIdFieldSpecified = value;
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=31)]
        public bool encryptedUnlocked {
            get => this.encryptedUnlockedField;
            set => this.encryptedUnlockedField = value;
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool encryptedUnlockedSpecified {
            get => this.encryptedUnlockedFieldSpecified;
            set => this.encryptedUnlockedFieldSpecified = value;
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=32)]
        public VsanDiskRebalanceResult rebalanceResult {
            get => this.rebalanceResultField;
            set => this.rebalanceResultField = value;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public partial class VsanDiskRebalanceResult : DynamicData {
        
        private string statusField;
        
        private long bytesMovingField;
        
        private bool bytesMovingFieldSpecified;
        
        private long remainingBytesToMoveField;
        
        private bool remainingBytesToMoveFieldSpecified;
        
        private float diskUsageField;
        
        private bool diskUsageFieldSpecified;
        
        private float maxDiskUsageField;
        
        private bool maxDiskUsageFieldSpecified;
        
        private float minDiskUsageField;
        
        private bool minDiskUsageFieldSpecified;
        
        private float avgDiskUsageField;
        
        private bool avgDiskUsageFieldSpecified;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string status {
            get => this.statusField;
            set => this.statusField = value;
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public long bytesMoving {
            get => this.bytesMovingField;
            set => this.bytesMovingField = value;
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool bytesMovingSpecified {
            get => this.bytesMovingFieldSpecified;
            set => this.bytesMovingFieldSpecified = value;
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public long remainingBytesToMove {
            get => this.remainingBytesToMoveField;
            set => this.remainingBytesToMoveField = value;
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool remainingBytesToMoveSpecified {
            get => this.remainingBytesToMoveFieldSpecified;
            set => this.remainingBytesToMoveFieldSpecified = value;
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public float diskUsage {
            get => this.diskUsageField;
            set => this.diskUsageField = value;
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool diskUsageSpecified {
            get => this.diskUsageFieldSpecified;
            set => this.diskUsageFieldSpecified = value;
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public float maxDiskUsage {
            get => this.maxDiskUsageField;
            set => this.maxDiskUsageField = value;
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool maxDiskUsageSpecified {
            get => this.maxDiskUsageFieldSpecified;
            set => this.maxDiskUsageFieldSpecified = value;
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public float minDiskUsage {
            get => this.minDiskUsageField;
            set => this.minDiskUsageField = value;
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool minDiskUsageSpecified {
            get => this.minDiskUsageFieldSpecified;
            set => this.minDiskUsageFieldSpecified = value;
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public float avgDiskUsage {
            get => this.avgDiskUsageField;
            set => this.avgDiskUsageField = value;
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool avgDiskUsageSpecified {
            get => this.avgDiskUsageFieldSpecified;
            set => this.avgDiskUsageFieldSpecified = value;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public partial class VsanEncryptionHealthSummary : DynamicData {
        
        private string hostnameField;
        
        private VsanHostEncryptionInfo encryptionInfoField;
        
        private string overallKmsHealthField;
        
        private VsanKmsHealth[] kmsHealthField;
        
        private string[] encryptionIssuesField;
        
        private VsanDiskEncryptionHealth[] diskResultsField;
        
        private LocalizedMethodFault errorField;
        
        private bool aesniEnabledField;
        
        private bool aesniEnabledFieldSpecified;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string hostname {
            get => this.hostnameField;
            set => this.hostnameField = value;
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public VsanHostEncryptionInfo encryptionInfo {
            get => this.encryptionInfoField;
            set => this.encryptionInfoField = value;
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string overallKmsHealth {
            get => this.overallKmsHealthField;
            set => this.overallKmsHealthField = value;
        }

        [System.Xml.Serialization.XmlElementAttribute("kmsHealth", Order=3)]
        public VsanKmsHealth[] kmsHealth {
            get => this.kmsHealthField;
            set => this.kmsHealthField = value;
        }

        [System.Xml.Serialization.XmlElementAttribute("encryptionIssues", Order=4)]
        public string[] encryptionIssues {
            get => this.encryptionIssuesField;
            set => this.encryptionIssuesField = value;
        }

        [System.Xml.Serialization.XmlElementAttribute("diskResults", Order=5)]
        public VsanDiskEncryptionHealth[] diskResults {
            get => this.diskResultsField;
            set => this.diskResultsField = value;
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public LocalizedMethodFault error {
            get => this.errorField;
            set => this.errorField = value;
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public bool aesniEnabled {
            get => this.aesniEnabledField;
            set => this.aesniEnabledField = value;
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool aesniEnabledSpecified {
            get => this.aesniEnabledFieldSpecified;
            set => this.aesniEnabledFieldSpecified = value;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public partial class VsanKmsHealth : DynamicData {
        
        private string serverNameField;
        
        private string healthField;
        
        private LocalizedMethodFault errorField;
        
        private string trustHealthField;
        
        private string certHealthField;
        
        private System.DateTime certExpireDateField;
        
        private bool certExpireDateFieldSpecified;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string serverName {
            get => this.serverNameField;
            set => this.serverNameField = value;
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string health {
            get => this.healthField;
            set => this.healthField = value;
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public LocalizedMethodFault error {
            get => this.errorField;
            set => this.errorField = value;
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string trustHealth {
            get => this.trustHealthField;
            set => this.trustHealthField = value;
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string certHealth {
            get => this.certHealthField;
            set => this.certHealthField = value;
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public System.DateTime certExpireDate {
            get => this.certExpireDateField;
            set => this.certExpireDateField = value;
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool certExpireDateSpecified {
            get => this.certExpireDateFieldSpecified;
            set => this.certExpireDateFieldSpecified = value;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public partial class VsanFailedRepairObjectResult : DynamicData {
        
        private string uuidField;
        
        private string errMessageField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string uuid {
            get => this.uuidField;
            set => this.uuidField = value;
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string errMessage {
            get => this.errMessageField;
            set => this.errMessageField = value;
        }
    }
}
