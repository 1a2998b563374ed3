namespace VsanApi_650 {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class VsanHclControllerInfo : DynamicData {
        private string deviceNameField;
        private string deviceDisplayNameField;
        private string driverNameField;
        private string driverVersionField;
        private long vendorIdField;
        private bool vendorIdFieldSpecified;
        private long deviceIdField;
        private bool deviceIdFieldSpecified;
        private long subVendorIdField;
        private bool subVendorIdFieldSpecified;
        private long subDeviceIdField;
        private bool subDeviceIdFieldSpecified;
        private KeyValue[] extraInfoField;
        private bool deviceOnHclField;
        private bool deviceOnHclFieldSpecified;
        private bool releaseSupportedField;
        private bool releaseSupportedFieldSpecified;
        private string[] releasesOnHclField;
        private string[] driverVersionsOnHclField;
        private bool driverVersionSupportedField;
        private bool driverVersionSupportedFieldSpecified;
        private bool fwVersionSupportedField;
        private bool fwVersionSupportedFieldSpecified;
        private string[] fwVersionOnHclField;
        private bool cacheConfigSupportedField;
        private bool cacheConfigSupportedFieldSpecified;
        private string[] cacheConfigOnHclField;
        private bool raidConfigSupportedField;
        private bool raidConfigSupportedFieldSpecified;
        private string[] raidConfigOnHclField;
        private string fwVersionField;
        private string raidConfigField;
        private string cacheConfigField;
        private VsanHostCimProviderInfo cimProviderInfoField;
        private bool usedByVsanField;
        private bool usedByVsanFieldSpecified;
        private VsanHclDiskInfo[] disksField;
        private LocalizedMethodFault[] issuesField;
        private string[] remediableIssuesField;
        private VsanHclDriverInfo[] driversOnHclField;
        private string fwAuxVersionField;
        private long queueDepthField;
        private bool queueDepthFieldSpecified;
        private long queueDepthOnHclField;
        private bool queueDepthOnHclFieldSpecified;
        private bool queueDepthSupportedField;
        private bool queueDepthSupportedFieldSpecified;
        private string diskModeField;
        private string[] diskModeOnHclField;
        private bool diskModeSupportedField;
        private bool diskModeSupportedFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string deviceName {
            get {
                return this.deviceNameField;
            }
            set {
                this.deviceNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string deviceDisplayName {
            get {
                return this.deviceDisplayNameField;
            }
            set {
                this.deviceDisplayNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string driverName {
            get {
                return this.driverNameField;
            }
            set {
                this.driverNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string driverVersion {
            get {
                return this.driverVersionField;
            }
            set {
                this.driverVersionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public long vendorId {
            get {
                return this.vendorIdField;
            }
            set {
                this.vendorIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool vendorIdSpecified {
            get {
                return this.vendorIdFieldSpecified;
            }
            set {
                this.vendorIdFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public long deviceId {
            get {
                return this.deviceIdField;
            }
            set {
                this.deviceIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool deviceIdSpecified {
            get {
                return this.deviceIdFieldSpecified;
            }
            set {
                this.deviceIdFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public long subVendorId {
            get {
                return this.subVendorIdField;
            }
            set {
                this.subVendorIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool subVendorIdSpecified {
            get {
                return this.subVendorIdFieldSpecified;
            }
            set {
                this.subVendorIdFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public long subDeviceId {
            get {
                return this.subDeviceIdField;
            }
            set {
                this.subDeviceIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool subDeviceIdSpecified {
            get {
                return this.subDeviceIdFieldSpecified;
            }
            set {
                this.subDeviceIdFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("extraInfo", Order=8)]
        public KeyValue[] extraInfo {
            get {
                return this.extraInfoField;
            }
            set {
                this.extraInfoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public bool deviceOnHcl {
            get {
                return this.deviceOnHclField;
            }
            set {
                this.deviceOnHclField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool deviceOnHclSpecified {
            get {
                return this.deviceOnHclFieldSpecified;
            }
            set {
                this.deviceOnHclFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public bool releaseSupported {
            get {
                return this.releaseSupportedField;
            }
            set {
                this.releaseSupportedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool releaseSupportedSpecified {
            get {
                return this.releaseSupportedFieldSpecified;
            }
            set {
                this.releaseSupportedFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("releasesOnHcl", Order=11)]
        public string[] releasesOnHcl {
            get {
                return this.releasesOnHclField;
            }
            set {
                this.releasesOnHclField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("driverVersionsOnHcl", Order=12)]
        public string[] driverVersionsOnHcl {
            get {
                return this.driverVersionsOnHclField;
            }
            set {
                this.driverVersionsOnHclField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public bool driverVersionSupported {
            get {
                return this.driverVersionSupportedField;
            }
            set {
                this.driverVersionSupportedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool driverVersionSupportedSpecified {
            get {
                return this.driverVersionSupportedFieldSpecified;
            }
            set {
                this.driverVersionSupportedFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public bool fwVersionSupported {
            get {
                return this.fwVersionSupportedField;
            }
            set {
                this.fwVersionSupportedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool fwVersionSupportedSpecified {
            get {
                return this.fwVersionSupportedFieldSpecified;
            }
            set {
                this.fwVersionSupportedFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("fwVersionOnHcl", Order=15)]
        public string[] fwVersionOnHcl {
            get {
                return this.fwVersionOnHclField;
            }
            set {
                this.fwVersionOnHclField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public bool cacheConfigSupported {
            get {
                return this.cacheConfigSupportedField;
            }
            set {
                this.cacheConfigSupportedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool cacheConfigSupportedSpecified {
            get {
                return this.cacheConfigSupportedFieldSpecified;
            }
            set {
                this.cacheConfigSupportedFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("cacheConfigOnHcl", Order=17)]
        public string[] cacheConfigOnHcl {
            get {
                return this.cacheConfigOnHclField;
            }
            set {
                this.cacheConfigOnHclField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=18)]
        public bool raidConfigSupported {
            get {
                return this.raidConfigSupportedField;
            }
            set {
                this.raidConfigSupportedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool raidConfigSupportedSpecified {
            get {
                return this.raidConfigSupportedFieldSpecified;
            }
            set {
                this.raidConfigSupportedFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("raidConfigOnHcl", Order=19)]
        public string[] raidConfigOnHcl {
            get {
                return this.raidConfigOnHclField;
            }
            set {
                this.raidConfigOnHclField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=20)]
        public string fwVersion {
            get {
                return this.fwVersionField;
            }
            set {
                this.fwVersionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=21)]
        public string raidConfig {
            get {
                return this.raidConfigField;
            }
            set {
                this.raidConfigField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=22)]
        public string cacheConfig {
            get {
                return this.cacheConfigField;
            }
            set {
                this.cacheConfigField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=23)]
        public VsanHostCimProviderInfo cimProviderInfo {
            get {
                return this.cimProviderInfoField;
            }
            set {
                this.cimProviderInfoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=24)]
        public bool usedByVsan {
            get {
                return this.usedByVsanField;
            }
            set {
                this.usedByVsanField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool usedByVsanSpecified {
            get {
                return this.usedByVsanFieldSpecified;
            }
            set {
                this.usedByVsanFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("disks", Order=25)]
        public VsanHclDiskInfo[] disks {
            get {
                return this.disksField;
            }
            set {
                this.disksField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("issues", Order=26)]
        public LocalizedMethodFault[] issues {
            get {
                return this.issuesField;
            }
            set {
                this.issuesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("remediableIssues", Order=27)]
        public string[] remediableIssues {
            get {
                return this.remediableIssuesField;
            }
            set {
                this.remediableIssuesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("driversOnHcl", Order=28)]
        public VsanHclDriverInfo[] driversOnHcl {
            get {
                return this.driversOnHclField;
            }
            set {
                this.driversOnHclField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=29)]
        public string fwAuxVersion {
            get {
                return this.fwAuxVersionField;
            }
            set {
                this.fwAuxVersionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=30)]
        public long queueDepth {
            get {
                return this.queueDepthField;
            }
            set {
                this.queueDepthField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool queueDepthSpecified {
            get {
                return this.queueDepthFieldSpecified;
            }
            set {
                this.queueDepthFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=31)]
        public long queueDepthOnHcl {
            get {
                return this.queueDepthOnHclField;
            }
            set {
                this.queueDepthOnHclField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool queueDepthOnHclSpecified {
            get {
                return this.queueDepthOnHclFieldSpecified;
            }
            set {
                this.queueDepthOnHclFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=32)]
        public bool queueDepthSupported {
            get {
                return this.queueDepthSupportedField;
            }
            set {
                this.queueDepthSupportedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool queueDepthSupportedSpecified {
            get {
                return this.queueDepthSupportedFieldSpecified;
            }
            set {
                this.queueDepthSupportedFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=33)]
        public string diskMode {
            get {
                return this.diskModeField;
            }
            set {
                this.diskModeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("diskModeOnHcl", Order=34)]
        public string[] diskModeOnHcl {
            get {
                return this.diskModeOnHclField;
            }
            set {
                this.diskModeOnHclField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=35)]
        public bool diskModeSupported {
            get {
                return this.diskModeSupportedField;
            }
            set {
                this.diskModeSupportedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool diskModeSupportedSpecified {
            get {
                return this.diskModeSupportedFieldSpecified;
            }
            set {
                this.diskModeSupportedFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class VsanHostCimProviderInfo : DynamicData {
        private bool cimProviderSupportedField;
        private bool cimProviderSupportedFieldSpecified;
        private string installedCIMProviderField;
        private string[] cimProviderOnHclField;
        private VsanDownloadItem[] cimProviderLinksOnHclField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool cimProviderSupported {
            get {
                return this.cimProviderSupportedField;
            }
            set {
                this.cimProviderSupportedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool cimProviderSupportedSpecified {
            get {
                return this.cimProviderSupportedFieldSpecified;
            }
            set {
                this.cimProviderSupportedFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string installedCIMProvider {
            get {
                return this.installedCIMProviderField;
            }
            set {
                this.installedCIMProviderField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("cimProviderOnHcl", Order=2)]
        public string[] cimProviderOnHcl {
            get {
                return this.cimProviderOnHclField;
            }
            set {
                this.cimProviderOnHclField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("cimProviderLinksOnHcl", Order=3)]
        public VsanDownloadItem[] cimProviderLinksOnHcl {
            get {
                return this.cimProviderLinksOnHclField;
            }
            set {
                this.cimProviderLinksOnHclField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class VsanDownloadItem : DynamicData {
        private string urlField;
        private string sha1sumField;
        private string formatTypeField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string url {
            get {
                return this.urlField;
            }
            set {
                this.urlField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string sha1sum {
            get {
                return this.sha1sumField;
            }
            set {
                this.sha1sumField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string formatType {
            get {
                return this.formatTypeField;
            }
            set {
                this.formatTypeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class VsanHclDiskInfo : DynamicData {
        private string deviceNameField;
        private string modelField;
        private bool isSsdField;
        private bool isSsdFieldSpecified;
        private bool vsanDiskField;
        private LocalizedMethodFault[] issuesField;
        private string[] remediableIssuesField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string deviceName {
            get {
                return this.deviceNameField;
            }
            set {
                this.deviceNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string model {
            get {
                return this.modelField;
            }
            set {
                this.modelField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public bool isSsd {
            get {
                return this.isSsdField;
            }
            set {
                this.isSsdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool isSsdSpecified {
            get {
                return this.isSsdFieldSpecified;
            }
            set {
                this.isSsdFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public bool vsanDisk {
            get {
                return this.vsanDiskField;
            }
            set {
                this.vsanDiskField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("issues", Order=4)]
        public LocalizedMethodFault[] issues {
            get {
                return this.issuesField;
            }
            set {
                this.issuesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("remediableIssues", Order=5)]
        public string[] remediableIssues {
            get {
                return this.remediableIssuesField;
            }
            set {
                this.remediableIssuesField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class VsanHclDriverInfo : DynamicData {
        private string driverVersionField;
        private VsanDownloadItem driverLinkField;
        private string fwVersionField;
        private VsanDownloadItem[] fwLinksField;
        private VsanDownloadItem[] toolsLinksField;
        private string eulaField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string driverVersion {
            get {
                return this.driverVersionField;
            }
            set {
                this.driverVersionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public VsanDownloadItem driverLink {
            get {
                return this.driverLinkField;
            }
            set {
                this.driverLinkField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string fwVersion {
            get {
                return this.fwVersionField;
            }
            set {
                this.fwVersionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("fwLinks", Order=3)]
        public VsanDownloadItem[] fwLinks {
            get {
                return this.fwLinksField;
            }
            set {
                this.fwLinksField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("toolsLinks", Order=4)]
        public VsanDownloadItem[] toolsLinks {
            get {
                return this.toolsLinksField;
            }
            set {
                this.toolsLinksField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string eula {
            get {
                return this.eulaField;
            }
            set {
                this.eulaField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class VsanHostHclInfo : DynamicData {
        private string hostnameField;
        private bool hclCheckedField;
        private string releaseNameField;
        private LocalizedMethodFault errorField;
        private VsanHclControllerInfo[] controllersField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string hostname {
            get {
                return this.hostnameField;
            }
            set {
                this.hostnameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public bool hclChecked {
            get {
                return this.hclCheckedField;
            }
            set {
                this.hclCheckedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string releaseName {
            get {
                return this.releaseNameField;
            }
            set {
                this.releaseNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public LocalizedMethodFault error {
            get {
                return this.errorField;
            }
            set {
                this.errorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("controllers", Order=4)]
        public VsanHclControllerInfo[] controllers {
            get {
                return this.controllersField;
            }
            set {
                this.controllersField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class VsanHostHealthSystemStatusResult : DynamicData {
        private string hostnameField;
        private string statusField;
        private string[] issuesField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string hostname {
            get {
                return this.hostnameField;
            }
            set {
                this.hostnameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("issues", Order=2)]
        public string[] issues {
            get {
                return this.issuesField;
            }
            set {
                this.issuesField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class VsanHostVirtualApplianceInfo : DynamicData {
        private ManagedObjectReference hostKeyField;
        private bool isVirtualAppField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ManagedObjectReference hostKey {
            get {
                return this.hostKeyField;
            }
            set {
                this.hostKeyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public bool isVirtualApp {
            get {
                return this.isVirtualAppField;
            }
            set {
                this.isVirtualAppField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class VsanLimitHealthResult : DynamicData {
        private string hostnameField;
        private bool issueFoundField;
        private int maxComponentsField;
        private int freeComponentsField;
        private string componentLimitHealthField;
        private int lowestFreeDiskSpacePctField;
        private long usedDiskSpaceBField;
        private long totalDiskSpaceBField;
        private string diskFreeSpaceHealthField;
        private long reservedRcSizeBField;
        private long totalRcSizeBField;
        private string rcFreeReservationHealthField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string hostname {
            get {
                return this.hostnameField;
            }
            set {
                this.hostnameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public bool issueFound {
            get {
                return this.issueFoundField;
            }
            set {
                this.issueFoundField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public int maxComponents {
            get {
                return this.maxComponentsField;
            }
            set {
                this.maxComponentsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public int freeComponents {
            get {
                return this.freeComponentsField;
            }
            set {
                this.freeComponentsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string componentLimitHealth {
            get {
                return this.componentLimitHealthField;
            }
            set {
                this.componentLimitHealthField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public int lowestFreeDiskSpacePct {
            get {
                return this.lowestFreeDiskSpacePctField;
            }
            set {
                this.lowestFreeDiskSpacePctField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public long usedDiskSpaceB {
            get {
                return this.usedDiskSpaceBField;
            }
            set {
                this.usedDiskSpaceBField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public long totalDiskSpaceB {
            get {
                return this.totalDiskSpaceBField;
            }
            set {
                this.totalDiskSpaceBField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string diskFreeSpaceHealth {
            get {
                return this.diskFreeSpaceHealthField;
            }
            set {
                this.diskFreeSpaceHealthField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public long reservedRcSizeB {
            get {
                return this.reservedRcSizeBField;
            }
            set {
                this.reservedRcSizeBField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public long totalRcSizeB {
            get {
                return this.totalRcSizeBField;
            }
            set {
                this.totalRcSizeBField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public string rcFreeReservationHealth {
            get {
                return this.rcFreeReservationHealthField;
            }
            set {
                this.rcFreeReservationHealthField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class VsanNetworkHealthResult : DynamicData {
        private ManagedObjectReference hostField;
        private string hostnameField;
        private bool vsanVmknicPresentField;
        private bool vsanVmknicPresentFieldSpecified;
        private string[] ipSubnetsField;
        private bool issueFoundField;
        private bool issueFoundFieldSpecified;
        private VsanNetworkPeerHealthResult[] peerHealthField;
        private VsanNetworkPeerHealthResult[] vMotionHealthField;
        private string multicastConfigField;
        private bool inUnicastField;
        private bool inUnicastFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ManagedObjectReference host {
            get {
                return this.hostField;
            }
            set {
                this.hostField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string hostname {
            get {
                return this.hostnameField;
            }
            set {
                this.hostnameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public bool vsanVmknicPresent {
            get {
                return this.vsanVmknicPresentField;
            }
            set {
                this.vsanVmknicPresentField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool vsanVmknicPresentSpecified {
            get {
                return this.vsanVmknicPresentFieldSpecified;
            }
            set {
                this.vsanVmknicPresentFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ipSubnets", Order=3)]
        public string[] ipSubnets {
            get {
                return this.ipSubnetsField;
            }
            set {
                this.ipSubnetsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public bool issueFound {
            get {
                return this.issueFoundField;
            }
            set {
                this.issueFoundField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool issueFoundSpecified {
            get {
                return this.issueFoundFieldSpecified;
            }
            set {
                this.issueFoundFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("peerHealth", Order=5)]
        public VsanNetworkPeerHealthResult[] peerHealth {
            get {
                return this.peerHealthField;
            }
            set {
                this.peerHealthField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("vMotionHealth", Order=6)]
        public VsanNetworkPeerHealthResult[] vMotionHealth {
            get {
                return this.vMotionHealthField;
            }
            set {
                this.vMotionHealthField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string multicastConfig {
            get {
                return this.multicastConfigField;
            }
            set {
                this.multicastConfigField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public bool inUnicast {
            get {
                return this.inUnicastField;
            }
            set {
                this.inUnicastField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool inUnicastSpecified {
            get {
                return this.inUnicastFieldSpecified;
            }
            set {
                this.inUnicastFieldSpecified = value;
            }
        }
    }
}
