using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
namespace VsanApi_65
{
   [Serializable]
   [GeneratedCode("svcutil", "4.0.30319.33440")]
   [DebuggerStepThrough]
   [DesignerCategory("code")]
   [XmlType(Namespace = "urn:vim25")]
   public class ClusterUsageSummary : DynamicData
   {
      private int totalCpuCapacityMhzField;
      private int totalMemCapacityMBField;
      private int cpuReservationMhzField;
      private int memReservationMBField;
      private int poweredOffCpuReservationMhzField;
      private bool poweredOffCpuReservationMhzFieldSpecified;
      private int poweredOffMemReservationMBField;
      private bool poweredOffMemReservationMBFieldSpecified;
      private int cpuDemandMhzField;
      private int memDemandMBField;
      private long statsGenNumberField;
      private int cpuEntitledMhzField;
      private int memEntitledMBField;
      private int poweredOffVmCountField;
      private int totalVmCountField;

      [XmlElement(Order = 0)]
      public int totalCpuCapacityMhz
      {
         get { return totalCpuCapacityMhzField; }
         set { totalCpuCapacityMhzField = value; }
      }

      [XmlElement(Order = 1)]
      public int totalMemCapacityMB
      {
         get { return totalMemCapacityMBField; }
         set { totalMemCapacityMBField = value; }
      }

      [XmlElement(Order = 2)]
      public int cpuReservationMhz
      {
         get { return cpuReservationMhzField; }
         set { cpuReservationMhzField = value; }
      }

      [XmlElement(Order = 3)]
      public int memReservationMB
      {
         get { return memReservationMBField; }
         set { memReservationMBField = value; }
      }

      [XmlElement(Order = 4)]
      public int poweredOffCpuReservationMhz
      {
         get { return poweredOffCpuReservationMhzField; }
         set { poweredOffCpuReservationMhzField = value; }
      }

      [XmlIgnore]
      public bool poweredOffCpuReservationMhzSpecified
      {
         get { return poweredOffCpuReservationMhzFieldSpecified; }
         set { poweredOffCpuReservationMhzFieldSpecified = value; }
      }

      [XmlElement(Order = 5)]
      public int poweredOffMemReservationMB
      {
         get { return poweredOffMemReservationMBField; }
         set { poweredOffMemReservationMBField = value; }
      }

      [XmlIgnore]
      public bool poweredOffMemReservationMBSpecified
      {
         get { return poweredOffMemReservationMBFieldSpecified; }
         set { poweredOffMemReservationMBFieldSpecified = value; }
      }

      [XmlElement(Order = 6)]
      public int cpuDemandMhz
      {
         get { return cpuDemandMhzField; }
         set { cpuDemandMhzField = value; }
      }

      [XmlElement(Order = 7)]
      public int memDemandMB
      {
         get { return memDemandMBField; }
         set { memDemandMBField = value; }
      }

      [XmlElement(Order = 8)]
      public long statsGenNumber
      {
         get { return statsGenNumberField; }
         set { statsGenNumberField = value; }
      }

      [XmlElement(Order = 9)]
      public int cpuEntitledMhz
      {
         get { return cpuEntitledMhzField; }
         set { cpuEntitledMhzField = value; }
      }

      [XmlElement(Order = 10)]
      public int memEntitledMB
      {
         get { return memEntitledMBField; }
         set { memEntitledMBField = value; }
      }

      [XmlElement(Order = 11)]
      public int poweredOffVmCount
      {
         get { return poweredOffVmCountField; }
         set { poweredOffVmCountField = value; }
      }

      [XmlElement(Order = 12)]
      public int totalVmCount
      {
         get { return totalVmCountField; }
         set { totalVmCountField = value; }
      }
   }

   [Serializable]
   [GeneratedCode("svcutil", "4.0.30319.33440")]
   [DebuggerStepThrough]
   [DesignerCategory("code")]
   [XmlType(Namespace = "urn:vim25")]
   public class ClusterDasAdmissionControlInfo : DynamicData
   {
   }

   [Serializable]
   [GeneratedCode("svcutil", "4.0.30319.33440")]
   [DebuggerStepThrough]
   [DesignerCategory("code")]
   [XmlType(Namespace = "urn:vim25")]
   public class ClusterFailoverResourcesAdmissionControlInfo : ClusterDasAdmissionControlInfo
   {
      private int currentCpuFailoverResourcesPercentField;
      private int currentMemoryFailoverResourcesPercentField;

      [XmlElement(Order = 0)]
      public int currentCpuFailoverResourcesPercent
      {
         get { return currentCpuFailoverResourcesPercentField; }
         set { currentCpuFailoverResourcesPercentField = value; }
      }

      [XmlElement(Order = 1)]
      public int currentMemoryFailoverResourcesPercent
      {
         get { return currentMemoryFailoverResourcesPercentField; }
         set { currentMemoryFailoverResourcesPercentField = value; }
      }
   }

   [Serializable]
   [GeneratedCode("svcutil", "4.0.30319.33440")]
   [DebuggerStepThrough]
   [DesignerCategory("code")]
   [XmlType(Namespace = "urn:vim25")]
   public class ClusterFailoverLevelAdmissionControlInfo : ClusterDasAdmissionControlInfo
   {
      private int currentFailoverLevelField;

      [XmlElement(Order = 0)]
      public int currentFailoverLevel
      {
         get { return currentFailoverLevelField; }
         set { currentFailoverLevelField = value; }
      }
   }

   [Serializable]
   [GeneratedCode("svcutil", "4.0.30319.33440")]
   [DebuggerStepThrough]
   [DesignerCategory("code")]
   [XmlType(Namespace = "urn:vim25")]
   public class ClusterFailoverHostAdmissionControlInfo : ClusterDasAdmissionControlInfo
   {
      private ClusterFailoverHostAdmissionControlInfoHostStatus[] hostStatusField;

      [XmlElement("hostStatus", Order = 0)]
      public ClusterFailoverHostAdmissionControlInfoHostStatus[] hostStatus
      {
         get { return hostStatusField; }
         set { hostStatusField = value; }
      }
   }

   [Serializable]
   [GeneratedCode("svcutil", "4.0.30319.33440")]
   [DebuggerStepThrough]
   [DesignerCategory("code")]
   [XmlType(Namespace = "urn:vim25")]
   public class ComputeResourceSummary : DynamicData
   {
      private int totalCpuField;
      private long totalMemoryField;
      private short numCpuCoresField;
      private short numCpuThreadsField;
      private int effectiveCpuField;
      private long effectiveMemoryField;
      private int numHostsField;
      private int numEffectiveHostsField;
      private ManagedEntityStatus overallStatusField;

      [XmlElement(Order = 0)]
      public int totalCpu
      {
         get { return totalCpuField; }
         set { totalCpuField = value; }
      }

      [XmlElement(Order = 1)]
      public long totalMemory
      {
         get { return totalMemoryField; }
         set { totalMemoryField = value; }
      }

      [XmlElement(Order = 2)]
      public short numCpuCores
      {
         get { return numCpuCoresField; }
         set { numCpuCoresField = value; }
      }

      [XmlElement(Order = 3)]
      public short numCpuThreads
      {
         get { return numCpuThreadsField; }
         set { numCpuThreadsField = value; }
      }

      [XmlElement(Order = 4)]
      public int effectiveCpu
      {
         get { return effectiveCpuField; }
         set { effectiveCpuField = value; }
      }

      [XmlElement(Order = 5)]
      public long effectiveMemory
      {
         get { return effectiveMemoryField; }
         set { effectiveMemoryField = value; }
      }

      [XmlElement(Order = 6)]
      public int numHosts
      {
         get { return numHostsField; }
         set { numHostsField = value; }
      }

      [XmlElement(Order = 7)]
      public int numEffectiveHosts
      {
         get { return numEffectiveHostsField; }
         set { numEffectiveHostsField = value; }
      }

      [XmlElement(Order = 8)]
      public ManagedEntityStatus overallStatus
      {
         get { return overallStatusField; }
         set { overallStatusField = value; }
      }
   }

   [Serializable]
   [GeneratedCode("svcutil", "4.0.30319.33440")]
   [DebuggerStepThrough]
   [DesignerCategory("code")]
   [XmlType(Namespace = "urn:vim25")]
   public class ClusterComputeResourceSummary : ComputeResourceSummary
   {
      private int currentFailoverLevelField;
      private ClusterDasAdmissionControlInfo admissionControlInfoField;
      private int numVmotionsField;
      private int targetBalanceField;
      private bool targetBalanceFieldSpecified;
      private int currentBalanceField;
      private bool currentBalanceFieldSpecified;
      private ClusterUsageSummary usageSummaryField;
      private string currentEVCModeKeyField;
      private ClusterDasData dasDataField;

      [XmlElement(Order = 0)]
      public int currentFailoverLevel
      {
         get { return currentFailoverLevelField; }
         set { currentFailoverLevelField = value; }
      }

      [XmlElement(Order = 1)]
      public ClusterDasAdmissionControlInfo admissionControlInfo
      {
         get { return admissionControlInfoField; }
         set { admissionControlInfoField = value; }
      }

      [XmlElement(Order = 2)]
      public int numVmotions
      {
         get { return numVmotionsField; }
         set { numVmotionsField = value; }
      }

      [XmlElement(Order = 3)]
      public int targetBalance
      {
         get { return targetBalanceField; }
         set { targetBalanceField = value; }
      }

      [XmlIgnore]
      public bool targetBalanceSpecified
      {
         get { return targetBalanceFieldSpecified; }
         set { targetBalanceFieldSpecified = value; }
      }

      [XmlElement(Order = 4)]
      public int currentBalance
      {
         get { return currentBalanceField; }
         set { currentBalanceField = value; }
      }

      [XmlIgnore]
      public bool currentBalanceSpecified
      {
         get { return currentBalanceFieldSpecified; }
         set { currentBalanceFieldSpecified = value; }
      }

      [XmlElement(Order = 5)]
      public ClusterUsageSummary usageSummary
      {
         get { return usageSummaryField; }
         set { usageSummaryField = value; }
      }

      [XmlElement(Order = 6)]
      public string currentEVCModeKey
      {
         get { return currentEVCModeKeyField; }
         set { currentEVCModeKeyField = value; }
      }

      [XmlElement(Order = 7)]
      public ClusterDasData dasData
      {
         get { return dasDataField; }
         set { dasDataField = value; }
      }
   }

   [Serializable]
   [GeneratedCode("svcutil", "4.0.30319.33440")]
   [DebuggerStepThrough]
   [DesignerCategory("code")]
   [XmlType(Namespace = "urn:vim25")]
   public class Capability : DynamicData
   {
      private bool provisioningSupportedField;
      private bool multiHostSupportedField;
      private bool userShellAccessSupportedField;
      private bool userShellAccessSupportedFieldSpecified;
      private EVCMode[] supportedEVCModeField;
      private bool networkBackupAndRestoreSupportedField;
      private bool networkBackupAndRestoreSupportedFieldSpecified;

      [XmlElement(Order = 0)]
      public bool provisioningSupported
      {
         get { return provisioningSupportedField; }
         set { provisioningSupportedField = value; }
      }

      [XmlElement(Order = 1)]
      public bool multiHostSupported
      {
         get { return multiHostSupportedField; }
         set { multiHostSupportedField = value; }
      }

      [XmlElement(Order = 2)]
      public bool userShellAccessSupported
      {
         get { return userShellAccessSupportedField; }
         set { userShellAccessSupportedField = value; }
      }

      [XmlIgnore]
      public bool userShellAccessSupportedSpecified
      {
         get { return userShellAccessSupportedFieldSpecified; }
         set { userShellAccessSupportedFieldSpecified = value; }
      }

      [XmlElement("supportedEVCMode", Order = 3)]
      public EVCMode[] supportedEVCMode
      {
         get { return supportedEVCModeField; }
         set { supportedEVCModeField = value; }
      }

      [XmlElement(Order = 4)]
      public bool networkBackupAndRestoreSupported
      {
         get { return networkBackupAndRestoreSupportedField; }
         set { networkBackupAndRestoreSupportedField = value; }
      }

      [XmlIgnore]
      public bool networkBackupAndRestoreSupportedSpecified
      {
         get { return networkBackupAndRestoreSupportedFieldSpecified; }
         set { networkBackupAndRestoreSupportedFieldSpecified = value; }
      }
   }

   [Serializable]
   [GeneratedCode("svcutil", "4.0.30319.33440")]
   [DebuggerStepThrough]
   [DesignerCategory("code")]
   [XmlType(Namespace = "urn:vim25")]
   public class BatchResult : DynamicData
   {
      private string resultField;
      private string hostKeyField;
      private ManagedObjectReference dsField;
      private LocalizedMethodFault faultField;

      [XmlElement(Order = 0)]
      public string result
      {
         get { return resultField; }
         set { resultField = value; }
      }

      [XmlElement(Order = 1)]
      public string hostKey
      {
         get { return hostKeyField; }
         set { hostKeyField = value; }
      }

      [XmlElement(Order = 2)]
      public ManagedObjectReference ds
      {
         get { return dsField; }
         set { dsField = value; }
      }

      [XmlElement(Order = 3)]
      public LocalizedMethodFault fault
      {
         get { return faultField; }
         set { faultField = value; }
      }
   }

   [Serializable]
   [GeneratedCode("svcutil", "4.0.30319.33440")]
   [DebuggerStepThrough]
   [DesignerCategory("code")]
   [XmlType(Namespace = "urn:vim25")]
   public class AuthorizationDescription : DynamicData
   {
      private ElementDescription[] privilegeField;
      private ElementDescription[] privilegeGroupField;

      [XmlElement("privilege", Order = 0)]
      public ElementDescription[] privilege
      {
         get { return privilegeField; }
         set { privilegeField = value; }
      }

      [XmlElement("privilegeGroup", Order = 1)]
      public ElementDescription[] privilegeGroup
      {
         get { return privilegeGroupField; }
         set { privilegeGroupField = value; }
      }
   }

   [Serializable]
   [GeneratedCode("svcutil", "4.0.30319.33440")]
   [DebuggerStepThrough]
   [DesignerCategory("code")]
   [XmlType(Namespace = "urn:vim25")]
   public class VimVsanHostVsanDiskManagementSystemCapability : DynamicData
   {
      private string versionField;

      [XmlElement(Order = 0)]
      public string version
      {
         get { return versionField; }
         set { versionField = value; }
      }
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
   public class VsanPerfTopEntities : DynamicData
   {
      private VsanPerfMetricId metricIdField;
      private VsanPerfTopEntity[] entitiesField;

      [XmlElement(Order = 0)]
      public VsanPerfMetricId metricId
      {
         get { return metricIdField; }
         set { metricIdField = value; }
      }

      [XmlElement("entities", Order = 1)]
      public VsanPerfTopEntity[] entities
      {
         get { return entitiesField; }
         set { entitiesField = value; }
      }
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

   [Serializable]
   [GeneratedCode("svcutil", "4.0.30319.33440")]
   [DebuggerStepThrough]
   [DesignerCategory("code")]
   [XmlType(Namespace = "urn:vim25")]
   public class VsanIscsiHomeObjectSpec : DynamicData
   {
      private VirtualMachineProfileSpec storagePolicyField;
      private VsanIscsiTargetServiceDefaultConfigSpec defaultConfigField;

      [XmlElement(Order = 0)]
      public VirtualMachineProfileSpec storagePolicy
      {
         get { return storagePolicyField; }
         set { storagePolicyField = value; }
      }

      [XmlElement(Order = 1)]
      public VsanIscsiTargetServiceDefaultConfigSpec defaultConfig
      {
         get { return defaultConfigField; }
         set { defaultConfigField = value; }
      }
   }
}
