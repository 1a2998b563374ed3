#pragma warning disable 1591

namespace InternalVimApi_60 {
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:internalvim25")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class InternalServiceInstanceContent : DynamicData {
        
        private ManagedObjectReference agentManagerField;
        
        private ManagedObjectReference llProvisioningManagerField;
        
        private ManagedObjectReference diskManagerField;
        
        private ManagedObjectReference nfcServiceField;
        
        private ManagedObjectReference proxyServiceField;
        
        private ManagedObjectReference legacyTemplateManagerField;
        
        private ManagedObjectReference serviceManagerField;
        
        private ManagedObjectReference serviceDirectoryField;
        
        private ManagedObjectReference ftManagerField;
        
        private ManagedObjectReference hostDistributedVirtualSwitchManagerField;
        
        private ManagedObjectReference networkManagerField;
        
        private ManagedObjectReference ilManagerField;
        
        private ManagedObjectReference tpmManagerField;
        
        private ManagedObjectReference internalStatsCollectorField;
        
        private ManagedObjectReference resourcePlanningManagerField;
        
        private ManagedObjectReference hbrManagerField;
        
        private ManagedObjectReference esxAgentConfigManagerField;
        
        private ManagedObjectReference drsStatsManagerField;
        
        private ManagedObjectReference cbrcManagerField;
        
        private ProfileHostProfileEngineHostProfileEngine hostProfileEngineField;
        
        private ManagedObjectReference vmciAccessManagerField;
        
        private ManagedObjectReference vmNamespaceManagerField;
        
        private ManagedObjectReference vasaManagerField;
        
        private ManagedObjectReference overheadServiceField;
        
        private ManagedObjectReference vmMetadataManagerField;
        
        private ManagedObjectReference vrpResourceManagerField;
        
        private ManagedObjectReference pauseManagerField;

        /// <remarks/>
        public ManagedObjectReference agentManager {
            get {
                return this.agentManagerField;
            }
            set {
                this.agentManagerField = value;
            }
        }
        
        /// <remarks/>
        public ManagedObjectReference llProvisioningManager {
            get {
                return this.llProvisioningManagerField;
            }
            set {
                this.llProvisioningManagerField = value;
            }
        }
        
        /// <remarks/>
        public ManagedObjectReference diskManager {
            get {
                return this.diskManagerField;
            }
            set {
                this.diskManagerField = value;
            }
        }
        
        /// <remarks/>
        public ManagedObjectReference nfcService {
            get {
                return this.nfcServiceField;
            }
            set {
                this.nfcServiceField = value;
            }
        }
        
        /// <remarks/>
        public ManagedObjectReference proxyService {
            get {
                return this.proxyServiceField;
            }
            set {
                this.proxyServiceField = value;
            }
        }
        
        /// <remarks/>
        public ManagedObjectReference legacyTemplateManager {
            get {
                return this.legacyTemplateManagerField;
            }
            set {
                this.legacyTemplateManagerField = value;
            }
        }
        
        /// <remarks/>
        public ManagedObjectReference serviceManager {
            get {
                return this.serviceManagerField;
            }
            set {
                this.serviceManagerField = value;
            }
        }
        
        /// <remarks/>
        public ManagedObjectReference serviceDirectory {
            get {
                return this.serviceDirectoryField;
            }
            set {
                this.serviceDirectoryField = value;
            }
        }
        
        /// <remarks/>
        public ManagedObjectReference ftManager {
            get {
                return this.ftManagerField;
            }
            set {
                this.ftManagerField = value;
            }
        }
        
        /// <remarks/>
        public ManagedObjectReference hostDistributedVirtualSwitchManager {
            get {
                return this.hostDistributedVirtualSwitchManagerField;
            }
            set {
                this.hostDistributedVirtualSwitchManagerField = value;
            }
        }
        
        /// <remarks/>
        public ManagedObjectReference networkManager {
            get {
                return this.networkManagerField;
            }
            set {
                this.networkManagerField = value;
            }
        }
        
        /// <remarks/>
        public ManagedObjectReference ilManager {
            get {
                return this.ilManagerField;
            }
            set {
                this.ilManagerField = value;
            }
        }
        
        /// <remarks/>
        public ManagedObjectReference tpmManager {
            get {
                return this.tpmManagerField;
            }
            set {
                this.tpmManagerField = value;
            }
        }
        
        /// <remarks/>
        public ManagedObjectReference internalStatsCollector {
            get {
                return this.internalStatsCollectorField;
            }
            set {
                this.internalStatsCollectorField = value;
            }
        }
        
        /// <remarks/>
        public ManagedObjectReference resourcePlanningManager {
            get {
                return this.resourcePlanningManagerField;
            }
            set {
                this.resourcePlanningManagerField = value;
            }
        }
        
        /// <remarks/>
        public ManagedObjectReference hbrManager {
            get {
                return this.hbrManagerField;
            }
            set {
                this.hbrManagerField = value;
            }
        }
        
        /// <remarks/>
        public ManagedObjectReference esxAgentConfigManager {
            get {
                return this.esxAgentConfigManagerField;
            }
            set {
                this.esxAgentConfigManagerField = value;
            }
        }
        
        /// <remarks/>
        public ManagedObjectReference drsStatsManager {
            get {
                return this.drsStatsManagerField;
            }
            set {
                this.drsStatsManagerField = value;
            }
        }
        
        /// <remarks/>
        public ManagedObjectReference cbrcManager {
            get {
                return this.cbrcManagerField;
            }
            set {
                this.cbrcManagerField = value;
            }
        }
        
        /// <remarks/>
        public ProfileHostProfileEngineHostProfileEngine hostProfileEngine {
            get {
                return this.hostProfileEngineField;
            }
            set {
                this.hostProfileEngineField = value;
            }
        }
        
        /// <remarks/>
        public ManagedObjectReference vmciAccessManager {
            get {
                return this.vmciAccessManagerField;
            }
            set {
                this.vmciAccessManagerField = value;
            }
        }
        
        /// <remarks/>
        public ManagedObjectReference vmNamespaceManager {
            get {
                return this.vmNamespaceManagerField;
            }
            set {
                this.vmNamespaceManagerField = value;
            }
        }
        
        /// <remarks/>
        public ManagedObjectReference vasaManager {
            get {
                return this.vasaManagerField;
            }
            set {
                this.vasaManagerField = value;
            }
        }
        
        /// <remarks/>
        public ManagedObjectReference overheadService {
            get {
                return this.overheadServiceField;
            }
            set {
                this.overheadServiceField = value;
            }
        }
        
        /// <remarks/>
        public ManagedObjectReference vmMetadataManager {
            get {
                return this.vmMetadataManagerField;
            }
            set {
                this.vmMetadataManagerField = value;
            }
        }
        
        /// <remarks/>
        public ManagedObjectReference vrpResourceManager {
            get {
                return this.vrpResourceManagerField;
            }
            set {
                this.vrpResourceManagerField = value;
            }
        }
        
        /// <remarks/>
        public ManagedObjectReference pauseManager {
            get {
                return this.pauseManagerField;
            }
            set {
                this.pauseManagerField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:internalvim25")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class HttpNfcLeaseInfo : DynamicData {
        
        private ManagedObjectReference leaseField;
        
        private ManagedObjectReference entityField;
        
        private HttpNfcLeaseDeviceUrl[] deviceUrlField;
        
        private long totalDiskCapacityInKBField;
        
        private int leaseTimeoutField;
        
        private HttpNfcLeaseDatastoreLeaseInfo[] hostMapField;

        /// <remarks/>
        public ManagedObjectReference lease {
            get {
                return this.leaseField;
            }
            set {
                this.leaseField = value;
            }
        }
        
        /// <remarks/>
        public ManagedObjectReference entity {
            get {
                return this.entityField;
            }
            set {
                this.entityField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("deviceUrl")]
        public HttpNfcLeaseDeviceUrl[] deviceUrl {
            get {
                return this.deviceUrlField;
            }
            set {
                this.deviceUrlField = value;
            }
        }
        
        /// <remarks/>
        public long totalDiskCapacityInKB {
            get {
                return this.totalDiskCapacityInKBField;
            }
            set {
                this.totalDiskCapacityInKBField = value;
            }
        }
        
        /// <remarks/>
        public int leaseTimeout {
            get {
                return this.leaseTimeoutField;
            }
            set {
                this.leaseTimeoutField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("hostMap")]
        public HttpNfcLeaseDatastoreLeaseInfo[] hostMap {
            get {
                return this.hostMapField;
            }
            set {
                this.hostMapField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:internalvim25")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class HttpNfcLeaseDeviceUrl : DynamicData {
        
        private string keyField;
        
        private string importKeyField;
        
        private string urlField;
        
        private string sslThumbprintField;
        
        private bool diskField;
        
        private bool diskFieldSpecified;
        
        private string targetIdField;
        
        private string datastoreKeyField;
        
        private long fileSizeField;
        
        private bool fileSizeFieldSpecified;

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
        public string importKey {
            get {
                return this.importKeyField;
            }
            set {
                this.importKeyField = value;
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
        public string sslThumbprint {
            get {
                return this.sslThumbprintField;
            }
            set {
                this.sslThumbprintField = value;
            }
        }
        
        /// <remarks/>
        public bool disk {
            get {
                return this.diskField;
            }
            set {
                this.diskField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool diskSpecified {
            get {
                return this.diskFieldSpecified;
            }
            set {
                this.diskFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string targetId {
            get {
                return this.targetIdField;
            }
            set {
                this.targetIdField = value;
            }
        }
        
        /// <remarks/>
        public string datastoreKey {
            get {
                return this.datastoreKeyField;
            }
            set {
                this.datastoreKeyField = value;
            }
        }
        
        /// <remarks/>
        public long fileSize {
            get {
                return this.fileSizeField;
            }
            set {
                this.fileSizeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool fileSizeSpecified {
            get {
                return this.fileSizeFieldSpecified;
            }
            set {
                this.fileSizeFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:internalvim25")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class HttpNfcLeaseDatastoreLeaseInfo : DynamicData {
        
        private string datastoreKeyField;
        
        private HttpNfcLeaseHostInfo[] hostsField;

        /// <remarks/>
        public string datastoreKey {
            get {
                return this.datastoreKeyField;
            }
            set {
                this.datastoreKeyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("hosts")]
        public HttpNfcLeaseHostInfo[] hosts {
            get {
                return this.hostsField;
            }
            set {
                this.hostsField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:internalvim25")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class HttpNfcLeaseHostInfo : DynamicData {
        
        private string urlField;
        
        private string sslThumbprintField;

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
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:internalvim25")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class HostServiceTicket : DynamicData {
        
        private string hostField;
        
        private int portField;
        
        private bool portFieldSpecified;
        
        private string sslThumbprintField;
        
        private string serviceField;
        
        private string serviceVersionField;
        
        private string sessionIdField;

        /// <remarks/>
        public string host {
            get {
                return this.hostField;
            }
            set {
                this.hostField = value;
            }
        }
        
        /// <remarks/>
        public int port {
            get {
                return this.portField;
            }
            set {
                this.portField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool portSpecified {
            get {
                return this.portFieldSpecified;
            }
            set {
                this.portFieldSpecified = value;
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
        
        /// <remarks/>
        public string service {
            get {
                return this.serviceField;
            }
            set {
                this.serviceField = value;
            }
        }
        
        /// <remarks/>
        public string serviceVersion {
            get {
                return this.serviceVersionField;
            }
            set {
                this.serviceVersionField = value;
            }
        }
        
        /// <remarks/>
        public string sessionId {
            get {
                return this.sessionIdField;
            }
            set {
                this.sessionIdField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:internalvim25")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class HbrManagerReplicationVmInfo : DynamicData {
        
        private string stateField;
        
        private ReplicationVmProgressInfo progressInfoField;
        
        private string imageIdField;
        
        private LocalizedMethodFault lastErrorField;

        /// <remarks/>
        public string state {
            get {
                return this.stateField;
            }
            set {
                this.stateField = value;
            }
        }
        
        /// <remarks/>
        public ReplicationVmProgressInfo progressInfo {
            get {
                return this.progressInfoField;
            }
            set {
                this.progressInfoField = value;
            }
        }
        
        /// <remarks/>
        public string imageId {
            get {
                return this.imageIdField;
            }
            set {
                this.imageIdField = value;
            }
        }
        
        /// <remarks/>
        public LocalizedMethodFault lastError {
            get {
                return this.lastErrorField;
            }
            set {
                this.lastErrorField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:internalvim25")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ReplicationVmProgressInfo : DynamicData {
        
        private int progressField;
        
        private long bytesTransferredField;
        
        private long bytesToTransferField;
        
        private long checksumTotalBytesField;
        
        private bool checksumTotalBytesFieldSpecified;
        
        private long checksumComparedBytesField;
        
        private bool checksumComparedBytesFieldSpecified;

        /// <remarks/>
        public int progress {
            get {
                return this.progressField;
            }
            set {
                this.progressField = value;
            }
        }
        
        /// <remarks/>
        public long bytesTransferred {
            get {
                return this.bytesTransferredField;
            }
            set {
                this.bytesTransferredField = value;
            }
        }
        
        /// <remarks/>
        public long bytesToTransfer {
            get {
                return this.bytesToTransferField;
            }
            set {
                this.bytesToTransferField = value;
            }
        }
        
        /// <remarks/>
        public long checksumTotalBytes {
            get {
                return this.checksumTotalBytesField;
            }
            set {
                this.checksumTotalBytesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool checksumTotalBytesSpecified {
            get {
                return this.checksumTotalBytesFieldSpecified;
            }
            set {
                this.checksumTotalBytesFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public long checksumComparedBytes {
            get {
                return this.checksumComparedBytesField;
            }
            set {
                this.checksumComparedBytesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool checksumComparedBytesSpecified {
            get {
                return this.checksumComparedBytesFieldSpecified;
            }
            set {
                this.checksumComparedBytesFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:internalvim25")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class DVSRuntimeInfo : DynamicData {
        
        private HostMemberRuntimeInfo[] hostMemberRuntimeField;
        
        private DvsResourceRuntimeInfo resourceRuntimeInfoField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("hostMemberRuntime")]
        public HostMemberRuntimeInfo[] hostMemberRuntime {
            get {
                return this.hostMemberRuntimeField;
            }
            set {
                this.hostMemberRuntimeField = value;
            }
        }
        
        /// <remarks/>
        public DvsResourceRuntimeInfo resourceRuntimeInfo {
            get {
                return this.resourceRuntimeInfoField;
            }
            set {
                this.resourceRuntimeInfoField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:internalvim25")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class HostMemberRuntimeInfo : DynamicData {
        
        private ManagedObjectReference hostField;
        
        private string statusField;
        
        private string statusDetailField;
        
        private HostMemberHealthCheckResult[] healthCheckResultField;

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
        public string status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
        
        /// <remarks/>
        public string statusDetail {
            get {
                return this.statusDetailField;
            }
            set {
                this.statusDetailField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("healthCheckResult")]
        public HostMemberHealthCheckResult[] healthCheckResult {
            get {
                return this.healthCheckResultField;
            }
            set {
                this.healthCheckResultField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:internalvim25")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class DvsResourceRuntimeInfo : DynamicData {
        
        private int capacityField;
        
        private bool capacityFieldSpecified;
        
        private int usageField;
        
        private bool usageFieldSpecified;
        
        private int availableField;
        
        private bool availableFieldSpecified;
        
        private DvsVnicAllocatedResource[] allocatedResourceField;
        
        private DvsVmVnicNetworkResourcePoolRuntimeInfo[] vmVnicNetworkResourcePoolRuntimeField;

        /// <remarks/>
        public int capacity {
            get {
                return this.capacityField;
            }
            set {
                this.capacityField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool capacitySpecified {
            get {
                return this.capacityFieldSpecified;
            }
            set {
                this.capacityFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public int usage {
            get {
                return this.usageField;
            }
            set {
                this.usageField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool usageSpecified {
            get {
                return this.usageFieldSpecified;
            }
            set {
                this.usageFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public int available {
            get {
                return this.availableField;
            }
            set {
                this.availableField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool availableSpecified {
            get {
                return this.availableFieldSpecified;
            }
            set {
                this.availableFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("allocatedResource")]
        public DvsVnicAllocatedResource[] allocatedResource {
            get {
                return this.allocatedResourceField;
            }
            set {
                this.allocatedResourceField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("vmVnicNetworkResourcePoolRuntime")]
        public DvsVmVnicNetworkResourcePoolRuntimeInfo[] vmVnicNetworkResourcePoolRuntime {
            get {
                return this.vmVnicNetworkResourcePoolRuntimeField;
            }
            set {
                this.vmVnicNetworkResourcePoolRuntimeField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:internalvim25")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class DvsVnicAllocatedResource : DynamicData {
        
        private ManagedObjectReference vmField;
        
        private string vnicKeyField;
        
        private long reservationField;
        
        private bool reservationFieldSpecified;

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
        public string vnicKey {
            get {
                return this.vnicKeyField;
            }
            set {
                this.vnicKeyField = value;
            }
        }
        
        /// <remarks/>
        public long reservation {
            get {
                return this.reservationField;
            }
            set {
                this.reservationField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool reservationSpecified {
            get {
                return this.reservationFieldSpecified;
            }
            set {
                this.reservationFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:internalvim25")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class DvsVmVnicNetworkResourcePoolRuntimeInfo : DynamicData {
        
        private string keyField;
        
        private string nameField;
        
        private int capacityField;
        
        private bool capacityFieldSpecified;
        
        private int usageField;
        
        private bool usageFieldSpecified;
        
        private int availableField;
        
        private bool availableFieldSpecified;
        
        private string statusField;
        
        private DvsVnicAllocatedResource[] allocatedResourceField;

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
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        /// <remarks/>
        public int capacity {
            get {
                return this.capacityField;
            }
            set {
                this.capacityField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool capacitySpecified {
            get {
                return this.capacityFieldSpecified;
            }
            set {
                this.capacityFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public int usage {
            get {
                return this.usageField;
            }
            set {
                this.usageField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool usageSpecified {
            get {
                return this.usageFieldSpecified;
            }
            set {
                this.usageFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public int available {
            get {
                return this.availableField;
            }
            set {
                this.availableField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool availableSpecified {
            get {
                return this.availableFieldSpecified;
            }
            set {
                this.availableFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("allocatedResource")]
        public DvsVnicAllocatedResource[] allocatedResource {
            get {
                return this.allocatedResourceField;
            }
            set {
                this.allocatedResourceField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:internalvim25")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class DVSConfigInfo : DynamicData {
        
        private string uuidField;
        
        private string nameField;
        
        private int numStandalonePortsField;
        
        private int numPortsField;
        
        private int maxPortsField;
        
        private DVSUplinkPortPolicy uplinkPortPolicyField;
        
        private ManagedObjectReference[] uplinkPortgroupField;
        
        private DVPortSetting defaultPortConfigField;
        
        private DistributedVirtualSwitchHostMember[] hostField;
        
        private DistributedVirtualSwitchProductSpec productInfoField;
        
        private DistributedVirtualSwitchProductSpec targetInfoField;
        
        private string extensionKeyField;
        
        private DistributedVirtualSwitchKeyedOpaqueBlob[] vendorSpecificConfigField;
        
        private DVSPolicy policyField;
        
        private string descriptionField;
        
        private string configVersionField;
        
        private DVSContactInfo contactField;
        
        private string switchIpAddressField;
        
        private System.DateTime createTimeField;
        
        private bool networkResourceManagementEnabledField;
        
        private bool networkResourceManagementEnabledFieldSpecified;
        
        private int defaultProxySwitchMaxNumPortsField;
        
        private bool defaultProxySwitchMaxNumPortsFieldSpecified;
        
        private DVSHealthCheckConfig[] healthCheckConfigField;
        
        private DvsHostInfrastructureTrafficResource[] infrastructureTrafficResourceConfigField;
        
        private string networkResourceControlVersionField;
        
        private DVSVmVnicNetworkResourcePool[] vmVnicNetworkResourcePoolField;
        
        private int pnicCapacityRatioForReservationField;
        
        private bool pnicCapacityRatioForReservationFieldSpecified;

        /// <remarks/>
        public string uuid {
            get {
                return this.uuidField;
            }
            set {
                this.uuidField = value;
            }
        }
        
        /// <remarks/>
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        /// <remarks/>
        public int numStandalonePorts {
            get {
                return this.numStandalonePortsField;
            }
            set {
                this.numStandalonePortsField = value;
            }
        }
        
        /// <remarks/>
        public int numPorts {
            get {
                return this.numPortsField;
            }
            set {
                this.numPortsField = value;
            }
        }
        
        /// <remarks/>
        public int maxPorts {
            get {
                return this.maxPortsField;
            }
            set {
                this.maxPortsField = value;
            }
        }
        
        /// <remarks/>
        public DVSUplinkPortPolicy uplinkPortPolicy {
            get {
                return this.uplinkPortPolicyField;
            }
            set {
                this.uplinkPortPolicyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("uplinkPortgroup")]
        public ManagedObjectReference[] uplinkPortgroup {
            get {
                return this.uplinkPortgroupField;
            }
            set {
                this.uplinkPortgroupField = value;
            }
        }
        
        /// <remarks/>
        public DVPortSetting defaultPortConfig {
            get {
                return this.defaultPortConfigField;
            }
            set {
                this.defaultPortConfigField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("host")]
        public DistributedVirtualSwitchHostMember[] host {
            get {
                return this.hostField;
            }
            set {
                this.hostField = value;
            }
        }
        
        /// <remarks/>
        public DistributedVirtualSwitchProductSpec productInfo {
            get {
                return this.productInfoField;
            }
            set {
                this.productInfoField = value;
            }
        }
        
        /// <remarks/>
        public DistributedVirtualSwitchProductSpec targetInfo {
            get {
                return this.targetInfoField;
            }
            set {
                this.targetInfoField = value;
            }
        }
        
        /// <remarks/>
        public string extensionKey {
            get {
                return this.extensionKeyField;
            }
            set {
                this.extensionKeyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("vendorSpecificConfig")]
        public DistributedVirtualSwitchKeyedOpaqueBlob[] vendorSpecificConfig {
            get {
                return this.vendorSpecificConfigField;
            }
            set {
                this.vendorSpecificConfigField = value;
            }
        }
        
        /// <remarks/>
        public DVSPolicy policy {
            get {
                return this.policyField;
            }
            set {
                this.policyField = value;
            }
        }
        
        /// <remarks/>
        public string description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        /// <remarks/>
        public string configVersion {
            get {
                return this.configVersionField;
            }
            set {
                this.configVersionField = value;
            }
        }
        
        /// <remarks/>
        public DVSContactInfo contact {
            get {
                return this.contactField;
            }
            set {
                this.contactField = value;
            }
        }
        
        /// <remarks/>
        public string switchIpAddress {
            get {
                return this.switchIpAddressField;
            }
            set {
                this.switchIpAddressField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime createTime {
            get {
                return this.createTimeField;
            }
            set {
                this.createTimeField = value;
            }
        }
        
        /// <remarks/>
        public bool networkResourceManagementEnabled {
            get {
                return this.networkResourceManagementEnabledField;
            }
            set {
                this.networkResourceManagementEnabledField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool networkResourceManagementEnabledSpecified {
            get {
                return this.networkResourceManagementEnabledFieldSpecified;
            }
            set {
                this.networkResourceManagementEnabledFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public int defaultProxySwitchMaxNumPorts {
            get {
                return this.defaultProxySwitchMaxNumPortsField;
            }
            set {
                this.defaultProxySwitchMaxNumPortsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool defaultProxySwitchMaxNumPortsSpecified {
            get {
                return this.defaultProxySwitchMaxNumPortsFieldSpecified;
            }
            set {
                this.defaultProxySwitchMaxNumPortsFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("healthCheckConfig")]
        public DVSHealthCheckConfig[] healthCheckConfig {
            get {
                return this.healthCheckConfigField;
            }
            set {
                this.healthCheckConfigField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("infrastructureTrafficResourceConfig")]
        public DvsHostInfrastructureTrafficResource[] infrastructureTrafficResourceConfig {
            get {
                return this.infrastructureTrafficResourceConfigField;
            }
            set {
                this.infrastructureTrafficResourceConfigField = value;
            }
        }
        
        /// <remarks/>
        public string networkResourceControlVersion {
            get {
                return this.networkResourceControlVersionField;
            }
            set {
                this.networkResourceControlVersionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("vmVnicNetworkResourcePool")]
        public DVSVmVnicNetworkResourcePool[] vmVnicNetworkResourcePool {
            get {
                return this.vmVnicNetworkResourcePoolField;
            }
            set {
                this.vmVnicNetworkResourcePoolField = value;
            }
        }
        
        /// <remarks/>
        public int pnicCapacityRatioForReservation {
            get {
                return this.pnicCapacityRatioForReservationField;
            }
            set {
                this.pnicCapacityRatioForReservationField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool pnicCapacityRatioForReservationSpecified {
            get {
                return this.pnicCapacityRatioForReservationFieldSpecified;
            }
            set {
                this.pnicCapacityRatioForReservationFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:internalvim25")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class DistributedVirtualSwitchHostMember : DynamicData {
        
        private DistributedVirtualSwitchHostMemberRuntimeState runtimeStateField;
        
        private DistributedVirtualSwitchHostMemberConfigInfo configField;
        
        private DistributedVirtualSwitchProductSpec productInfoField;
        
        private string[] uplinkPortKeyField;
        
        private string statusField;
        
        private string statusDetailField;

        /// <remarks/>
        public DistributedVirtualSwitchHostMemberRuntimeState runtimeState {
            get {
                return this.runtimeStateField;
            }
            set {
                this.runtimeStateField = value;
            }
        }
        
        /// <remarks/>
        public DistributedVirtualSwitchHostMemberConfigInfo config {
            get {
                return this.configField;
            }
            set {
                this.configField = value;
            }
        }
        
        /// <remarks/>
        public DistributedVirtualSwitchProductSpec productInfo {
            get {
                return this.productInfoField;
            }
            set {
                this.productInfoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("uplinkPortKey")]
        public string[] uplinkPortKey {
            get {
                return this.uplinkPortKeyField;
            }
            set {
                this.uplinkPortKeyField = value;
            }
        }
        
        /// <remarks/>
        public string status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
        
        /// <remarks/>
        public string statusDetail {
            get {
                return this.statusDetailField;
            }
            set {
                this.statusDetailField = value;
            }
        }
    }
}

#pragma warning restore 1591
