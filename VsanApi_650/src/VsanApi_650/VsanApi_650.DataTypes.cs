using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace VsanApi_650 {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public partial class BoolOption : DynamicData {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public partial class ChoiceOption : DynamicData {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BoolOption))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ChoiceOption))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FileBackedVirtualDiskSpec))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(HostConnectSpec))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(HostMaintenanceSpec))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(HostScsiDisk))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(HostUnresolvedVmfsResolutionResult))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(HostUnresolvedVmfsVolume))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(HostVmfsVolume))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(KeyValue))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LocalizedMethodFault))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OptionValue))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(StringOption))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VimClusterVSANPreferredFaultDomainInfo))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VimClusterVSANStretchedClusterCapability))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VimClusterVSANStretchedClusterFaultDomainConfig))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VimClusterVSANWitnessHostInfo))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VimVsanHostDiskMapInfoEx))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VimVsanHostDiskMappingCreationSpec))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VimVsanHostVsanHostCapability))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VimVsanReconfigSpec))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VirtualDeviceBackingInfo))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VirtualDeviceBackingOption))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VirtualDiskDeltaDiskFormatsSupported))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VirtualMachineProfileSpec))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VsanAttachToSrOperation))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VsanBurnInTestCheckResult))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VsanClusterAdvCfgSyncResult))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VsanClusterBalancePerDiskInfo))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VsanClusterBalanceSummary))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VsanClusterClomdLivenessResult))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VsanClusterCreateVmHealthTestResult))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VsanClusterEncryptionHealthSummary))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VsanClusterHclInfo))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VsanClusterHealthConfigs))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VsanClusterHealthGroup))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VsanClusterHealthSummary))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VsanClusterHealthSystemObjectsRepairResult))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VsanClusterHealthSystemStatusResult))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VsanClusterHealthSystemVersionResult))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VsanClusterHealthTest))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VsanClusterHostVmknicMapping))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VsanClusterLimitHealthResult))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VsanClusterNetworkHealthResult))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VsanClusterNetworkLoadTestResult))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VsanClusterNetworkPartitionInfo))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VsanClusterTelemetryProxyConfig))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VsanClusterVMsHealthOverallResult))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VsanClusterVMsHealthSummaryResult))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VsanClusterVmdkLoadTestResult))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VsanClusterWhatifHostFailuresResult))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VsanConfigCheckResult))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VsanConfigInfoEx))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VsanDataEfficiencyConfig))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VsanDataEncryptionConfig))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VsanDiskEncryptionHealth))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VsanDiskFormatConversionCheckResult))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VsanDiskFormatConversionSpec))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VsanDiskRebalanceResult))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VsanDownloadItem))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VsanEncryptionHealthSummary))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VsanFailedRepairObjectResult))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VsanGenericClusterBestPracticeHealth))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VsanHclControllerInfo))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VsanHclDiskInfo))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VsanHclDriverInfo))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VsanHclFirmwareFile))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VsanHclFirmwareUpdateSpec))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VsanHealthExtMgmtPreCheckResult))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VsanHostCimProviderInfo))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VsanHostClomdLivenessResult))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VsanHostCreateVmHealthTestResult))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VsanHostDiskMapping))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VsanHostEncryptionInfo))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VsanHostHclInfo))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VsanHostHealthSystemStatusResult))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VsanHostHealthSystemVersionResult))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VsanHostVirtualApplianceInfo))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VsanIscsiInitiatorGroup))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VsanIscsiLUNCommonInfo))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VsanIscsiTargetAuthSpec))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VsanIscsiTargetBasicInfo))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VsanKmsHealth))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VsanLimitHealthResult))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VsanNetworkConfigBestPracticeHealth))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VsanNetworkHealthResult))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VsanNetworkLoadTestResult))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VsanNetworkPeerHealthResult))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VsanObjectHealth))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VsanObjectIdentity))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VsanObjectIdentityAndHealth))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VsanObjectInformation))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VsanObjectOverallHealth))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VsanObjectQuerySpec))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VsanObjectSpaceSummary))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VsanPerfEntityMetricCSV))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VsanPerfEntityType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VsanPerfNodeInformation))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VsanPerfQuerySpec))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VsanPhysicalDiskHealth))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VsanPhysicalDiskHealthSummary))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VsanPrepareVsanForVcsaSpec))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VsanProactiveRebalanceInfoEx))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VsanQueryResultHostInfo))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VsanRepairObjectsResult))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VsanSpaceUsage))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VsanSpaceUsageDetailResult))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VsanStorageComplianceResult))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VsanStorageOperationalStatus))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VsanStoragePolicyStatus))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VsanStorageWorkloadType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VsanUpdateItem))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VsanUpgradeStatusEx))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VsanVcKmipServersHealth))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VsanVcPostDeployConfigSpec))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VsanVibScanResult))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VsanVibSpec))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VsanVmVdsMigrationSpec))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VsanVmdkIOLoadSpec))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VsanVmdkLoadTestResult))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VsanVmdkLoadTestSpec))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VsanVnicVdsMigrationSpec))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VsanVsanClusterPcapGroup))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VsanVsanClusterPcapResult))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VsanVsanPcapResult))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public partial class DynamicData {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public partial class FileBackedVirtualDiskSpec : DynamicData {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public partial class HostConnectSpec : DynamicData {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public partial class HostMaintenanceSpec : DynamicData {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public partial class HostScsiDisk : DynamicData {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public partial class HostUnresolvedVmfsResolutionResult : DynamicData {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public partial class HostUnresolvedVmfsVolume : DynamicData {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public partial class HostVmfsVolume : DynamicData {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public partial class KeyValue : DynamicData {
        
        private string keyField;
        
        private string valueField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string key {
            get {
                return this.keyField;
            }
            set {
                this.keyField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public partial class LocalizedMethodFault : DynamicData {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public partial class ManagedObjectReference {
        
        private string typeField;
        
        private string valueField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public partial class OptionValue : DynamicData {
        
        private string keyField;
        
        private object valueField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string key {
            get {
                return this.keyField;
            }
            set {
                this.keyField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public object value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public partial class StringOption : DynamicData {
    }
    
/// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class VimClusterVSANPreferredFaultDomainInfo : DynamicData {
    
        private string preferredFaultDomainNameField;
    
        private string preferredFaultDomainIdField;
    
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string preferredFaultDomainName {
            get {
                return this.preferredFaultDomainNameField;
            }
            set {
                this.preferredFaultDomainNameField = value;
            }
        }
    
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string preferredFaultDomainId {
            get {
                return this.preferredFaultDomainIdField;
            }
            set {
                this.preferredFaultDomainIdField = value;
            }
        }
    }    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public partial class VimClusterVSANStretchedClusterCapability : DynamicData {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public partial class VimClusterVSANWitnessHostInfo : DynamicData {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public partial class VimVsanHostDiskMapInfoEx : DynamicData {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public partial class VimVsanHostVsanHostCapability : DynamicData {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public partial class VimVsanReconfigSpec : DynamicData {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public partial class VirtualDeviceBackingInfo : DynamicData {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VirtualDeviceDeviceBackingOption))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VirtualDeviceFileBackingOption))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VirtualDevicePipeBackingOption))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VirtualDeviceRemoteDeviceBackingOption))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VirtualDeviceURIBackingOption))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VirtualPCIPassthroughPluginBackingOption))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public partial class VirtualDeviceBackingOption : DynamicData {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VirtualSerialPortPipeBackingOption))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public partial class VirtualDevicePipeBackingOption : VirtualDeviceBackingOption {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public partial class VirtualMachineProfileSpec : DynamicData {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VirtualPCIPassthroughVmiopBackingOption))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public partial class VirtualPCIPassthroughPluginBackingOption : VirtualDeviceBackingOption {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public partial class VsanAttachToSrOperation : DynamicData {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public partial class VsanBurnInTestCheckResult : DynamicData {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public partial class VsanClusterAdvCfgSyncResult : DynamicData {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public partial class VsanClusterBalancePerDiskInfo : DynamicData {
    }
    
/// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class VsanClusterBalanceSummary : DynamicData {
    
        private long varianceThresholdField;
    
        private VsanClusterBalancePerDiskInfo[] disksField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public long varianceThreshold 
        {
            get 
            {
                return this.varianceThresholdField;
            }
            set 
            {
                this.varianceThresholdField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("disks", Order = 1)]
        public VsanClusterBalancePerDiskInfo[] disks 
        {
            get 
            {
                return this.disksField;
            }
            set 
            {
                this.disksField = value;
            }
        }
    }    
/// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class VsanClusterClomdLivenessResult : DynamicData {
    
        private VsanHostClomdLivenessResult[] clomdLivenessResultField;
    
        private bool issueFoundField;
    
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("clomdLivenessResult", Order=0)]
        public VsanHostClomdLivenessResult[] clomdLivenessResult {
            get {
                return this.clomdLivenessResultField;
            }
            set {
                this.clomdLivenessResultField = value;
            }
        }
    
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public bool issueFound {
            get {
                return this.issueFoundField;
            }
            set {
                this.issueFoundField = value;
            }
        }
    }    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public partial class VsanClusterCreateVmHealthTestResult : DynamicData {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public partial class VsanClusterHealthConfigs : DynamicData {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public partial class VsanClusterHealthGroup : DynamicData {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public partial class VsanClusterHealthTest : DynamicData {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public partial class VsanClusterNetworkLoadTestResult : DynamicData {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public partial class VsanClusterNetworkPartitionInfo : DynamicData {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public partial class VsanClusterTelemetryProxyConfig : DynamicData {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public partial class VsanClusterVMsHealthSummaryResult : DynamicData {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public partial class VsanClusterVmdkLoadTestResult : DynamicData {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public partial class VsanClusterWhatifHostFailuresResult : DynamicData {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public partial class VsanConfigCheckResult : DynamicData {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public partial class VsanConfigInfoEx : DynamicData {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public partial class VsanDataEfficiencyConfig : DynamicData {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public partial class VsanDataEncryptionConfig : DynamicData {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public partial class VsanDiskEncryptionHealth : DynamicData {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public partial class VsanDiskFormatConversionCheckResult : DynamicData {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public partial class VsanGenericClusterBestPracticeHealth : DynamicData {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public partial class VsanHostClomdLivenessResult : DynamicData {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public partial class VsanHostCreateVmHealthTestResult : DynamicData {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public partial class VsanHostDiskMapping : DynamicData {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public partial class VsanHostEncryptionInfo : DynamicData {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public partial class VsanHostHealthSystemVersionResult : DynamicData {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public partial class VsanIscsiInitiatorGroup : DynamicData {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public partial class VsanIscsiTargetAuthSpec : DynamicData {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public partial class VsanNetworkConfigBestPracticeHealth : DynamicData {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public partial class VsanNetworkLoadTestResult : DynamicData {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public partial class VsanNetworkPeerHealthResult : DynamicData {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public partial class VsanObjectHealth : DynamicData {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public partial class VsanObjectIdentity : DynamicData {
    }
    
   [Serializable]
       [GeneratedCode("svcutil", "4.0.30319.33440")]
       [DebuggerStepThrough]
       [DesignerCategory("code")]
       [XmlType(Namespace = "urn:vim25")]
       public class VsanObjectIdentityAndHealth : DynamicData
       {
          private VsanObjectIdentity[] identitiesField;
          private VsanObjectOverallHealth healthField;
          private VsanObjectSpaceSummary[] spaceSummaryField;
          private string rawDataField;

          [XmlElement("identities", Order = 0)]
          public VsanObjectIdentity[] identities
          {
             get { return identitiesField; }
             set { identitiesField = value; }
          }

          [XmlElement(Order = 1)]
          public VsanObjectOverallHealth health
          {
             get { return healthField; }
             set { healthField = value; }
          }

          [XmlElement("spaceSummary", Order = 2)]
          public VsanObjectSpaceSummary[] spaceSummary
          {
             get { return spaceSummaryField; }
             set { spaceSummaryField = value; }
          }

          [XmlElement(Order = 3)]
          public string rawData
          {
             get { return rawDataField; }
             set { rawDataField = value; }
          }
       }    
   [Serializable]
       [GeneratedCode("svcutil", "4.0.30319.33440")]
       [DebuggerStepThrough]
       [DesignerCategory("code")]
       [XmlType(Namespace = "urn:vim25")]
       public class VsanObjectOverallHealth : DynamicData
       {
          private VsanObjectHealth[] objectHealthDetailField;
          private bool objectVersionComplianceField;
          private bool objectVersionComplianceFieldSpecified;

          [XmlElement("objectHealthDetail", Order = 0)]
          public VsanObjectHealth[] objectHealthDetail
          {
             get { return objectHealthDetailField; }
             set { objectHealthDetailField = value; }
          }

          [XmlElement(Order = 1)]
          public bool objectVersionCompliance
          {
             get { return objectVersionComplianceField; }
             set { objectVersionComplianceField = value; }
          }

          [XmlIgnore]
          public bool objectVersionComplianceSpecified
          {
             get { return objectVersionComplianceFieldSpecified; }
             set { objectVersionComplianceFieldSpecified = value; }
          }
       }    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public partial class VsanObjectQuerySpec : DynamicData {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public partial class VsanObjectSpaceSummary : DynamicData {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public partial class VsanPerfEntityMetricCSV : DynamicData {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public partial class VsanPerfEntityType : DynamicData {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public partial class VsanPerfNodeInformation : DynamicData {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public partial class VsanPerfQuerySpec : DynamicData {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public partial class VsanPhysicalDiskHealthSummary : DynamicData {
    }
    
   [Serializable]
       [GeneratedCode("svcutil", "4.0.30319.33440")]
       [DebuggerStepThrough]
       [DesignerCategory("code")]
       [XmlType(Namespace = "urn:vim25")]
       public class VsanProactiveRebalanceInfoEx : DynamicData
       {
          private bool runningField;
          private bool runningFieldSpecified;
          private DateTime startTsField;
          private bool startTsFieldSpecified;
          private DateTime stopTsField;
          private bool stopTsFieldSpecified;
          private float varianceThresholdField;
          private bool varianceThresholdFieldSpecified;
          private int timeThresholdField;
          private bool timeThresholdFieldSpecified;
          private int rateThresholdField;
          private bool rateThresholdFieldSpecified;
          private string hostnameField;
          private LocalizedMethodFault errorField;

          [XmlElement(Order = 0)]
          public bool running
          {
             get { return runningField; }
             set { runningField = value; }
          }

          [XmlIgnore]
          public bool runningSpecified
          {
             get { return runningFieldSpecified; }
             set { runningFieldSpecified = value; }
          }

          [XmlElement(Order = 1)]
          public DateTime startTs
          {
             get { return startTsField; }
             set { startTsField = value; }
          }

          [XmlIgnore]
          public bool startTsSpecified
          {
             get { return startTsFieldSpecified; }
             set { startTsFieldSpecified = value; }
          }

          [XmlElement(Order = 2)]
          public DateTime stopTs
          {
             get { return stopTsField; }
             set { stopTsField = value; }
          }

          [XmlIgnore]
          public bool stopTsSpecified
          {
             get { return stopTsFieldSpecified; }
             set { stopTsFieldSpecified = value; }
          }

          [XmlElement(Order = 3)]
          public float varianceThreshold
          {
             get { return varianceThresholdField; }
             set { varianceThresholdField = value; }
          }

          [XmlIgnore]
          public bool varianceThresholdSpecified
          {
             get { return varianceThresholdFieldSpecified; }
             set { varianceThresholdFieldSpecified = value; }
          }

          [XmlElement(Order = 4)]
          public int timeThreshold
          {
             get { return timeThresholdField; }
             set { timeThresholdField = value; }
          }

          [XmlIgnore]
          public bool timeThresholdSpecified
          {
             get { return timeThresholdFieldSpecified; }
             set { timeThresholdFieldSpecified = value; }
          }

          [XmlElement(Order = 5)]
          public int rateThreshold
          {
             get { return rateThresholdField; }
             set { rateThresholdField = value; }
          }

          [XmlIgnore]
          public bool rateThresholdSpecified
          {
             get { return rateThresholdFieldSpecified; }
             set { rateThresholdFieldSpecified = value; }
          }

          [XmlElement(Order = 6)]
          public string hostname
          {
             get { return hostnameField; }
             set { hostnameField = value; }
          }

          [XmlElement(Order = 7)]
          public LocalizedMethodFault error
          {
             get { return errorField; }
             set { errorField = value; }
          }
       }    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public partial class VsanQueryResultHostInfo : DynamicData {
    }
    
   [Serializable]
       [GeneratedCode("svcutil", "4.0.30319.33440")]
       [DebuggerStepThrough]
       [DesignerCategory("code")]
       [XmlType(Namespace = "urn:vim25")]
       public class VsanRepairObjectsResult : DynamicData
       {
          private string[] inQueueObjectsField;
          private VsanFailedRepairObjectResult[] failedRepairObjectsField;
          private string[] notInQueueObjectsField;

          [XmlElement("inQueueObjects", Order = 0)]
          public string[] inQueueObjects
          {
             get { return inQueueObjectsField; }
             set { inQueueObjectsField = value; }
          }

          [XmlElement("failedRepairObjects", Order = 1)]
          public VsanFailedRepairObjectResult[] failedRepairObjects
          {
             get { return failedRepairObjectsField; }
             set { failedRepairObjectsField = value; }
          }

          [XmlElement("notInQueueObjects", Order = 2)]
          public string[] notInQueueObjects
          {
             get { return notInQueueObjectsField; }
             set { notInQueueObjectsField = value; }
          }
       }    
   [Serializable]
       [GeneratedCode("svcutil", "4.0.30319.33440")]
       [DebuggerStepThrough]
       [DesignerCategory("code")]
       [XmlType(Namespace = "urn:vim25")]
       public class VsanSpaceUsage : DynamicData
       {
          private long totalCapacityBField;
          private long freeCapacityBField;
          private bool freeCapacityBFieldSpecified;
          private VsanObjectSpaceSummary spaceOverviewField;
          private VsanSpaceUsageDetailResult spaceDetailField;

          [XmlElement(Order = 0)]
          public long totalCapacityB
          {
             get { return totalCapacityBField; }
             set { totalCapacityBField = value; }
          }

          [XmlElement(Order = 1)]
          public long freeCapacityB
          {
             get { return freeCapacityBField; }
             set { freeCapacityBField = value; }
          }

          [XmlIgnore]
          public bool freeCapacityBSpecified
          {
             get { return freeCapacityBFieldSpecified; }
             set { freeCapacityBFieldSpecified = value; }
          }

          [XmlElement(Order = 2)]
          public VsanObjectSpaceSummary spaceOverview
          {
             get { return spaceOverviewField; }
             set { spaceOverviewField = value; }
          }

          [XmlElement(Order = 3)]
          public VsanSpaceUsageDetailResult spaceDetail
          {
             get { return spaceDetailField; }
             set { spaceDetailField = value; }
          }
       }    
   [Serializable]
       [GeneratedCode("svcutil", "4.0.30319.33440")]
       [DebuggerStepThrough]
       [DesignerCategory("code")]
       [XmlType(Namespace = "urn:vim25")]
       public class VsanSpaceUsageDetailResult : DynamicData
       {
          private VsanObjectSpaceSummary[] spaceUsageByObjectTypeField;

          [XmlElement("spaceUsageByObjectType", Order = 0)]
          public VsanObjectSpaceSummary[] spaceUsageByObjectType
          {
             get { return spaceUsageByObjectTypeField; }
             set { spaceUsageByObjectTypeField = value; }
          }
       }    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public partial class VsanStorageWorkloadType : DynamicData {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public partial class VsanUpdateItem : DynamicData {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public partial class VsanUpgradeStatusEx : DynamicData {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public partial class VsanVmdkLoadTestResult : DynamicData {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public partial class VsanVsanClusterPcapGroup : DynamicData {
    }
    
   [Serializable]
       [GeneratedCode("svcutil", "4.0.30319.33440")]
       [DebuggerStepThrough]
       [DesignerCategory("code")]
       [XmlType(Namespace = "urn:vim25")]
       public class VsanVsanClusterPcapResult : DynamicData
       {
          private string[] pktsField;
          private VsanVsanClusterPcapGroup[] groupsField;
          private string[] issuesField;
          private VsanVsanPcapResult[] hostResultsField;

          [XmlElement("pkts", Order = 0)]
          public string[] pkts
          {
             get { return pktsField; }
             set { pktsField = value; }
          }

          [XmlElement("groups", Order = 1)]
          public VsanVsanClusterPcapGroup[] groups
          {
             get { return groupsField; }
             set { groupsField = value; }
          }

          [XmlElement("issues", Order = 2)]
          public string[] issues
          {
             get { return issuesField; }
             set { issuesField = value; }
          }

          [XmlElement("hostResults", Order = 3)]
          public VsanVsanPcapResult[] hostResults
          {
             get { return hostResultsField; }
             set { hostResultsField = value; }
          }
       }    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public partial class VsanVsanPcapResult : DynamicData {
    }
}
