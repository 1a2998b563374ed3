/*
 * Holds the plain data classes that VsanConvert pairs with the VsanApi_650 binding types. Each
 * class is looked up by its simple name in the binding assembly, and each writable public property
 * is paired with a binding property of the same name, ignoring case. On the way out, a null
 * property leaves its binding member and any xxxSpecified flag unset, while a non-nullable int,
 * long or bool is written and flagged whenever a binding member of that name exists. On the way
 * back, an unflagged binding member leaves the property at its default. Nested classes and arrays
 * of them are converted recursively, so a result such as VsanClusterHealthSummary is rebuilt as a
 * whole tree.
 */
namespace EvteTo.Vsan.Views
{
   // The result and spec types of the vSAN views: one per VsanApi_650 data type the views send or
   // return, with the same members (names in Pascal case; an optional value is null when the service
   // leaves it out). VsanView converts between the two by name.

   public class VimClusterVSANPreferredFaultDomainInfo : EvteTo.Vim.DynamicData
   {
      /// <summary>
      /// Strings are passed unchanged in both directions; a null name is skipped, so its binding
      /// member stays unset.
      /// </summary>
      public string PreferredFaultDomainName { get; set; }
      public string PreferredFaultDomainId { get; set; }
   }

   /// <summary>
   /// Has no members of its own, so converting a binding object of this name keeps only the
   /// properties inherited from EvteTo.Vim.DynamicData, and binding data under other names is
   /// dropped; every empty class below behaves the same way.
   /// </summary>
   public class VimClusterVSANStretchedClusterCapability : EvteTo.Vim.DynamicData
   {
   }

   public class VimClusterVSANStretchedClusterFaultDomainConfig : EvteTo.Vim.DynamicData
   {
      public string FirstFdName { get; set; }
      /// <summary>
      /// The array is rebuilt with the element type taken from the target property, and each
      /// reference is converted on its own; a null entry stays null in the copy, and a null array
      /// leaves the member unset.
      /// </summary>
      public EvteTo.Vim.ManagedObjectReference[] FirstFdHosts { get; set; }
      public string SecondFdName { get; set; }
      public EvteTo.Vim.ManagedObjectReference[] SecondFdHosts { get; set; }
   }

   public class VimClusterVSANWitnessHostInfo : EvteTo.Vim.DynamicData
   {
   }

   public class VimVsanHostDiskMapInfoEx : EvteTo.Vim.DynamicData
   {
   }

   public class VimVsanHostDiskMappingCreationSpec : EvteTo.Vim.DynamicData
   {
      /// <summary>
      /// Host and both disk arrays are references, so any left null is skipped by the converter
      /// rather than sent as an empty value.
      /// </summary>
      public EvteTo.Vim.ManagedObjectReference Host { get; set; }
      public EvteTo.Vim.HostScsiDisk[] CacheDisks { get; set; }
      public EvteTo.Vim.HostScsiDisk[] CapacityDisks { get; set; }
      /// <summary>
      /// CreationType is copied as-is; the converter does not check it against any set of values.
      /// </summary>
      public string CreationType { get; set; }
   }

   public class VimVsanHostVsanHostCapability : EvteTo.Vim.DynamicData
   {
   }

   public class VimVsanReconfigSpec : EvteTo.Vim.DynamicData
   {
   }

   public class VsanAttachToSrOperation : EvteTo.Vim.DynamicData
   {
   }

   public class VsanBurnInTestCheckResult : EvteTo.Vim.DynamicData
   {
   }

   public class VsanClusterAdvCfgSyncResult : EvteTo.Vim.DynamicData
   {
   }

   public class VsanClusterBalancePerDiskInfo : EvteTo.Vim.DynamicData
   {
   }

   public class VsanClusterBalanceSummary : EvteTo.Vim.DynamicData
   {
      /// <summary>
      /// This long always has a value: when the binding leaves it unflagged it reads back as 0, the
      /// same as a threshold the service really reported as 0.
      /// </summary>
      public long VarianceThreshold { get; set; }
      public VsanClusterBalancePerDiskInfo[] Disks { get; set; }
   }

   public class VsanClusterClomdLivenessResult : EvteTo.Vim.DynamicData
   {
      public VsanHostClomdLivenessResult[] ClomdLivenessResult { get; set; }
      /// <summary>
      /// IssueFound is a plain bool, so an unflagged binding value reads back as false, the same as
      /// a reported false.
      /// </summary>
      public bool IssueFound { get; set; }
   }

   public class VsanClusterCreateVmHealthTestResult : EvteTo.Vim.DynamicData
   {
   }

   public class VsanClusterEncryptionHealthSummary : EvteTo.Vim.DynamicData
   {
      public string OverallHealth { get; set; }
      public string ConfigHealth { get; set; }
      public string KmsHealth { get; set; }
      public VsanVcKmipServersHealth VcKmsResult { get; set; }
      public VsanEncryptionHealthSummary[] HostResults { get; set; }
   }

   public class VsanClusterHclInfo : EvteTo.Vim.DynamicData
   {
      /// <summary>
      /// Dates pass through the converter unchanged; null here means the binding member was left
      /// unflagged.
      /// </summary>
      public System.DateTime? HclDbLastUpdate { get; set; }
      public string HclDbAgeHealth { get; set; }
      public VsanHostHclInfo[] HostResults { get; set; }
      public VsanUpdateItem[] UpdateItems { get; set; }
   }

   public class VsanClusterHealthConfigs : EvteTo.Vim.DynamicData
   {
   }

   public class VsanClusterHealthGroup : EvteTo.Vim.DynamicData
   {
   }

   /// <summary>
   /// Every member is a reference or nullable type, so a reply that fills only some sections yields
   /// a summary whose other sections are null rather than default-valued.
   /// </summary>
   public class VsanClusterHealthSummary : EvteTo.Vim.DynamicData
   {
      /// <summary>
      /// Each section is converted only when non-null; a null ClusterStatus, for instance, leaves
      /// its binding member unset while the other sections still convert.
      /// </summary>
      public VsanClusterHealthSystemStatusResult ClusterStatus { get; set; }
      public System.DateTime? Timestamp { get; set; }
      public VsanClusterHealthSystemVersionResult ClusterVersions { get; set; }
      public VsanObjectOverallHealth ObjectHealth { get; set; }
      public VsanClusterVMsHealthOverallResult VmHealth { get; set; }
      public VsanClusterNetworkHealthResult NetworkHealth { get; set; }
      public VsanClusterLimitHealthResult LimitHealth { get; set; }
      public VsanClusterAdvCfgSyncResult[] AdvCfgSync { get; set; }
      public VsanHostCreateVmHealthTestResult[] CreateVmHealth { get; set; }
      public VsanPhysicalDiskHealthSummary[] PhysicalDisksHealth { get; set; }
      public VsanClusterEncryptionHealthSummary EncryptionHealth { get; set; }
      public VsanClusterHclInfo HclInfo { get; set; }
      public VsanClusterHealthGroup[] Groups { get; set; }
      public string OverallHealth { get; set; }
      public string OverallHealthDescription { get; set; }
      public VsanClusterClomdLivenessResult ClomdLiveness { get; set; }
      public VsanClusterBalanceSummary DiskBalance { get; set; }
      public VsanGenericClusterBestPracticeHealth GenericCluster { get; set; }
      public VsanNetworkConfigBestPracticeHealth NetworkConfig { get; set; }
      public VsanConfigCheckResult VsanConfig { get; set; }
      public VsanBurnInTestCheckResult BurnInTest { get; set; }
   }

   public class VsanClusterHealthSystemObjectsRepairResult : EvteTo.Vim.DynamicData
   {
      public string[] InRepairingQueueObjects { get; set; }
      public VsanFailedRepairObjectResult[] FailedRepairObjects { get; set; }
      public bool IssueFound { get; set; }
   }

   public class VsanClusterHealthSystemStatusResult : EvteTo.Vim.DynamicData
   {
      public string Status { get; set; }
      public string GoalState { get; set; }
      public string[] UntrackedHosts { get; set; }
      public VsanHostHealthSystemStatusResult[] TrackedHostsStatus { get; set; }
   }

   public class VsanClusterHealthSystemVersionResult : EvteTo.Vim.DynamicData
   {
      public VsanHostHealthSystemVersionResult[] HostResults { get; set; }
      public string VcVersion { get; set; }
      public bool IssueFound { get; set; }
      /// <summary>
      /// UpgradePossible is nullable while IssueFound is not, so only UpgradePossible can show that
      /// the service gave no value.
      /// </summary>
      public bool? UpgradePossible { get; set; }
   }

   public class VsanClusterHostVmknicMapping : EvteTo.Vim.DynamicData
   {
      public string Host { get; set; }
      public string Vmknic { get; set; }
   }

   public class VsanClusterLimitHealthResult : EvteTo.Vim.DynamicData
   {
      public bool IssueFound { get; set; }
      public string ComponentLimitHealth { get; set; }
      public string DiskFreeSpaceHealth { get; set; }
      public string RcFreeReservationHealth { get; set; }
      public VsanLimitHealthResult[] HostResults { get; set; }
      public VsanClusterWhatifHostFailuresResult[] WhatifHostFailures { get; set; }
      public string[] HostsCommFailure { get; set; }
   }

   public class VsanClusterNetworkHealthResult : EvteTo.Vim.DynamicData
   {
      public VsanNetworkHealthResult[] HostResults { get; set; }
      /// <summary>
      /// Every flag in this class is nullable, so each check reads null when the service left it
      /// unflagged, and a caller can tell null from false.
      /// </summary>
      public bool? IssueFound { get; set; }
      public bool? VsanVmknicPresent { get; set; }
      public bool? MatchingMulticastConfig { get; set; }
      public bool? MatchingIpSubnets { get; set; }
      public bool? PingTestSuccess { get; set; }
      public bool? LargePingTestSuccess { get; set; }
      public bool? HostLatencyCheckSuccess { get; set; }
      public bool? PotentialMulticastIssue { get; set; }
      public string[] OtherHostsInVsanCluster { get; set; }
      public VsanClusterNetworkPartitionInfo[] Partitions { get; set; }
      public string[] HostsWithVsanDisabled { get; set; }
      public string[] HostsDisconnected { get; set; }
      public string[] HostsCommFailure { get; set; }
      public string[] HostsInEsxMaintenanceMode { get; set; }
      public string[] HostsInVsanMaintenanceMode { get; set; }
      public VsanQueryResultHostInfo[] InfoAboutUnexpectedHosts { get; set; }
      public bool? ClusterInUnicastMode { get; set; }
   }

   public class VsanClusterNetworkLoadTestResult : EvteTo.Vim.DynamicData
   {
   }

   public class VsanClusterNetworkPartitionInfo : EvteTo.Vim.DynamicData
   {
   }

   public class VsanClusterTelemetryProxyConfig : EvteTo.Vim.DynamicData
   {
   }

   public class VsanClusterVMsHealthOverallResult : EvteTo.Vim.DynamicData
   {
      public VsanClusterVMsHealthSummaryResult[] HealthStateList { get; set; }
      public string OverallHealthState { get; set; }
   }

   public class VsanClusterVMsHealthSummaryResult : EvteTo.Vim.DynamicData
   {
   }

   public class VsanClusterVmdkLoadTestResult : EvteTo.Vim.DynamicData
   {
   }

   public class VsanClusterWhatifHostFailuresResult : EvteTo.Vim.DynamicData
   {
   }

   public class VsanConfigCheckResult : EvteTo.Vim.DynamicData
   {
   }

   public class VsanConfigInfoEx : EvteTo.Vim.DynamicData
   {
   }

   public class VsanDataEfficiencyConfig : EvteTo.Vim.DynamicData
   {
   }

   public class VsanDataEncryptionConfig : EvteTo.Vim.DynamicData
   {
   }

   public class VsanDiskEncryptionHealth : EvteTo.Vim.DynamicData
   {
   }

   public class VsanDiskFormatConversionCheckResult : EvteTo.Vim.DynamicData
   {
   }

   public class VsanDiskFormatConversionSpec : EvteTo.Vim.DynamicData
   {
      public VsanDataEfficiencyConfig DataEfficiencyConfig { get; set; }
      public VsanDataEncryptionConfig DataEncryptionConfig { get; set; }
      /// <summary>
      /// Left null, SkipHostRemediation is not sent at all; set to false, it is sent with its flag
      /// set, so the two cases reach the service differently.
      /// </summary>
      public bool? SkipHostRemediation { get; set; }
   }

   public class VsanDownloadItem : EvteTo.Vim.DynamicData
   {
      public string Url { get; set; }
      public string Sha1sum { get; set; }
      public string FormatType { get; set; }
   }

   public class VsanEncryptionHealthSummary : EvteTo.Vim.DynamicData
   {
      public string Hostname { get; set; }
      public VsanHostEncryptionInfo EncryptionInfo { get; set; }
      public string OverallKmsHealth { get; set; }
      public VsanKmsHealth[] KmsHealth { get; set; }
      public string[] EncryptionIssues { get; set; }
      public VsanDiskEncryptionHealth[] DiskResults { get; set; }
      public EvteTo.Vim.LocalizedMethodFault Error { get; set; }
      public bool? AesniEnabled { get; set; }
   }

   public class VsanFailedRepairObjectResult : EvteTo.Vim.DynamicData
   {
      public string Uuid { get; set; }
      public string ErrMessage { get; set; }
   }

   public class VsanGenericClusterBestPracticeHealth : EvteTo.Vim.DynamicData
   {
   }

   public class VsanHclControllerInfo : EvteTo.Vim.DynamicData
   {
      public string DeviceName { get; set; }
      public string DeviceDisplayName { get; set; }
      public string DriverName { get; set; }
      public string DriverVersion { get; set; }
      /// <summary>
      /// The ids are nullable longs: a value the service did not flag reads as null, and a set
      /// value is sent with its flag.
      /// </summary>
      public long? VendorId { get; set; }
      public long? DeviceId { get; set; }
      public long? SubVendorId { get; set; }
      public long? SubDeviceId { get; set; }
      /// <summary>
      /// KeyValue pairs are converted per element through the same name lookup as the classes in
      /// this file.
      /// </summary>
      public EvteTo.Vim.KeyValue[] ExtraInfo { get; set; }
      public bool? DeviceOnHcl { get; set; }
      public bool? ReleaseSupported { get; set; }
      public string[] ReleasesOnHcl { get; set; }
      public string[] DriverVersionsOnHcl { get; set; }
      public bool? DriverVersionSupported { get; set; }
      public bool? FwVersionSupported { get; set; }
      public string[] FwVersionOnHcl { get; set; }
      public bool? CacheConfigSupported { get; set; }
      public string[] CacheConfigOnHcl { get; set; }
      public bool? RaidConfigSupported { get; set; }
      public string[] RaidConfigOnHcl { get; set; }
      public string FwVersion { get; set; }
      public string RaidConfig { get; set; }
      public string CacheConfig { get; set; }
      public VsanHostCimProviderInfo CimProviderInfo { get; set; }
      public bool? UsedByVsan { get; set; }
      /// <summary>
      /// Disks sits inside each controller, which sits in VsanHostHclInfo.Controllers inside
      /// VsanClusterHclInfo.HostResults; the converter rebuilds the whole chain recursively.
      /// </summary>
      public VsanHclDiskInfo[] Disks { get; set; }
      public EvteTo.Vim.LocalizedMethodFault[] Issues { get; set; }
      public string[] RemediableIssues { get; set; }
      public VsanHclDriverInfo[] DriversOnHcl { get; set; }
      public string FwAuxVersion { get; set; }
      public long? QueueDepth { get; set; }
      public long? QueueDepthOnHcl { get; set; }
      public bool? QueueDepthSupported { get; set; }
      public string DiskMode { get; set; }
      public string[] DiskModeOnHcl { get; set; }
      public bool? DiskModeSupported { get; set; }
   }

   public class VsanHclDiskInfo : EvteTo.Vim.DynamicData
   {
      public string DeviceName { get; set; }
      public string Model { get; set; }
      public bool? IsSsd { get; set; }
      /// <summary>
      /// VsanDisk is a plain bool beside the nullable IsSsd, so an unflagged VsanDisk reads as
      /// false while an unflagged IsSsd reads as null.
      /// </summary>
      public bool VsanDisk { get; set; }
      public EvteTo.Vim.LocalizedMethodFault[] Issues { get; set; }
      public string[] RemediableIssues { get; set; }
   }

   public class VsanHclDriverInfo : EvteTo.Vim.DynamicData
   {
      public string DriverVersion { get; set; }
      public VsanDownloadItem DriverLink { get; set; }
      public string FwVersion { get; set; }
      public VsanDownloadItem[] FwLinks { get; set; }
      public VsanDownloadItem[] ToolsLinks { get; set; }
      public string Eula { get; set; }
   }

   public class VsanHostCimProviderInfo : EvteTo.Vim.DynamicData
   {
      public bool? CimProviderSupported { get; set; }
      /// <summary>
      /// The name match ignores case, so InstalledCIMProvider pairs with its binding member even if
      /// the binding capitalizes it differently; ObjectUUID and OperationETA below rely on the same
      /// rule.
      /// </summary>
      public string InstalledCIMProvider { get; set; }
      public string[] CimProviderOnHcl { get; set; }
      public VsanDownloadItem[] CimProviderLinksOnHcl { get; set; }
   }

   public class VsanHostClomdLivenessResult : EvteTo.Vim.DynamicData
   {
   }

   public class VsanHostCreateVmHealthTestResult : EvteTo.Vim.DynamicData
   {
   }

   public class VsanHostEncryptionInfo : EvteTo.Vim.DynamicData
   {
   }

   public class VsanHostHclInfo : EvteTo.Vim.DynamicData
   {
      public string Hostname { get; set; }
      /// <summary>
      /// HclChecked is a plain bool, so an unflagged value reads as false, the same as a reported
      /// false.
      /// </summary>
      public bool HclChecked { get; set; }
      public string ReleaseName { get; set; }
      public EvteTo.Vim.LocalizedMethodFault Error { get; set; }
      public VsanHclControllerInfo[] Controllers { get; set; }
   }

   public class VsanHostHealthSystemStatusResult : EvteTo.Vim.DynamicData
   {
      public string Hostname { get; set; }
      public string Status { get; set; }
      public string[] Issues { get; set; }
   }

   public class VsanHostHealthSystemVersionResult : EvteTo.Vim.DynamicData
   {
   }

   public class VsanHostVirtualApplianceInfo : EvteTo.Vim.DynamicData
   {
      public EvteTo.Vim.ManagedObjectReference HostKey { get; set; }
      public bool IsVirtualApp { get; set; }
   }

   public class VsanIscsiInitiatorGroup : EvteTo.Vim.DynamicData
   {
   }

   /// <summary>
   /// The converter reads public properties including inherited ones, so LunId, Alias, LunSize and
   /// Status travel with the four members below. If the binding had no class of this name, MapType
   /// would fall back to the nearest base class that has one.
   /// </summary>
   public class VsanIscsiLUN : VsanIscsiLUNCommonInfo
   {
      public string TargetAlias { get; set; }
      public string Uuid { get; set; }
      public long ActualSize { get; set; }
      public VsanObjectInformation ObjectInformation { get; set; }
   }

   public class VsanIscsiLUNCommonInfo : EvteTo.Vim.DynamicData
   {
      public int? LunId { get; set; }
      public string Alias { get; set; }
      /// <summary>
      /// LunSize is non-nullable while LunId is nullable: a spec built without a size still sends
      /// LunSize 0, whereas an unset LunId is not sent.
      /// </summary>
      public long LunSize { get; set; }
      public string Status { get; set; }
   }

   public class VsanIscsiLUNSpec : VsanIscsiLUNCommonInfo
   {
      public EvteTo.Vim.VirtualMachineProfileSpec StoragePolicy { get; set; }
      /// <summary>
      /// NewLunId is a separate member from the inherited LunId; each is sent only when it is
      /// non-null.
      /// </summary>
      public int? NewLunId { get; set; }
   }

   public class VsanIscsiTarget : VsanIscsiTargetCommonInfo
   {
      public int? LunCount { get; set; }
      public VsanObjectInformation ObjectInformation { get; set; }
      public string IoOwnerHost { get; set; }
      public string[] Initiators { get; set; }
      public string[] InitiatorGroups { get; set; }
   }

   public class VsanIscsiTargetAuthSpec : EvteTo.Vim.DynamicData
   {
   }

   public class VsanIscsiTargetBasicInfo : EvteTo.Vim.DynamicData
   {
      public string Alias { get; set; }
      public string Iqn { get; set; }
   }

   /// <summary>
   /// Sits between VsanIscsiTargetBasicInfo and both the target and target-spec classes, so Alias
   /// and Iqn are converted together with AuthSpec, Port and NetworkInterface for each of them.
   /// </summary>
   public class VsanIscsiTargetCommonInfo : VsanIscsiTargetBasicInfo
   {
      public VsanIscsiTargetAuthSpec AuthSpec { get; set; }
      public int? Port { get; set; }
      public string NetworkInterface { get; set; }
   }

   public class VsanIscsiTargetSpec : VsanIscsiTargetCommonInfo
   {
      public EvteTo.Vim.VirtualMachineProfileSpec StoragePolicy { get; set; }
      /// <summary>
      /// NewAlias is a separate member from the inherited Alias; a null NewAlias is omitted.
      /// </summary>
      public string NewAlias { get; set; }
   }

   public class VsanKmsHealth : EvteTo.Vim.DynamicData
   {
      public string ServerName { get; set; }
      public string Health { get; set; }
      public EvteTo.Vim.LocalizedMethodFault Error { get; set; }
      public string TrustHealth { get; set; }
      public string CertHealth { get; set; }
      public System.DateTime? CertExpireDate { get; set; }
   }

   public class VsanLimitHealthResult : EvteTo.Vim.DynamicData
   {
      public string Hostname { get; set; }
      public bool IssueFound { get; set; }
      /// <summary>
      /// All counts and sizes in this class are non-nullable, so values the service left unflagged
      /// read back as zeros. For example, MaxComponents 0 and FreeComponents 0 look the same
      /// whether they were reported or missing.
      /// </summary>
      public int MaxComponents { get; set; }
      public int FreeComponents { get; set; }
      public string ComponentLimitHealth { get; set; }
      public int LowestFreeDiskSpacePct { get; set; }
      public long UsedDiskSpaceB { get; set; }
      public long TotalDiskSpaceB { get; set; }
      public string DiskFreeSpaceHealth { get; set; }
      public long ReservedRcSizeB { get; set; }
      public long TotalRcSizeB { get; set; }
      public string RcFreeReservationHealth { get; set; }
   }

   public class VsanNetworkConfigBestPracticeHealth : EvteTo.Vim.DynamicData
   {
   }

   public class VsanNetworkHealthResult : EvteTo.Vim.DynamicData
   {
      public EvteTo.Vim.ManagedObjectReference Host { get; set; }
      public string Hostname { get; set; }
      public bool? VsanVmknicPresent { get; set; }
      public string[] IpSubnets { get; set; }
      public bool? IssueFound { get; set; }
      public VsanNetworkPeerHealthResult[] PeerHealth { get; set; }
      public VsanNetworkPeerHealthResult[] VMotionHealth { get; set; }
      public string MulticastConfig { get; set; }
      public bool? InUnicast { get; set; }
   }

   public class VsanNetworkLoadTestResult : EvteTo.Vim.DynamicData
   {
   }

   public class VsanNetworkPeerHealthResult : EvteTo.Vim.DynamicData
   {
   }

   public class VsanObjectHealth : EvteTo.Vim.DynamicData
   {
   }

   public class VsanObjectIdentity : EvteTo.Vim.DynamicData
   {
   }

   public class VsanObjectIdentityAndHealth : EvteTo.Vim.DynamicData
   {
      public VsanObjectIdentity[] Identities { get; set; }
      public VsanObjectOverallHealth Health { get; set; }
      public VsanObjectSpaceSummary[] SpaceSummary { get; set; }
      /// <summary>
      /// RawData is handed on as the service's string, untouched by the converter.
      /// </summary>
      public string RawData { get; set; }
   }

   public class VsanObjectInformation : EvteTo.Vim.DynamicData
   {
      public string DirectoryName { get; set; }
      public string VsanObjectUuid { get; set; }
      public string VsanHealth { get; set; }
      public EvteTo.Vim.KeyValue[] PolicyAttributes { get; set; }
      public string SpbmProfileUuid { get; set; }
      public string SpbmProfileGenerationId { get; set; }
      public VsanStorageComplianceResult SpbmComplianceResult { get; set; }
   }

   public class VsanObjectOverallHealth : EvteTo.Vim.DynamicData
   {
      public VsanObjectHealth[] ObjectHealthDetail { get; set; }
      public bool? ObjectVersionCompliance { get; set; }
   }

   public class VsanObjectQuerySpec : EvteTo.Vim.DynamicData
   {
   }

   public class VsanObjectSpaceSummary : EvteTo.Vim.DynamicData
   {
   }

   public class VsanPerfEntityMetricCSV : EvteTo.Vim.DynamicData
   {
   }

   public class VsanPerfEntityType : EvteTo.Vim.DynamicData
   {
   }

   public class VsanPerfNodeInformation : EvteTo.Vim.DynamicData
   {
   }

   public class VsanPerfQuerySpec : EvteTo.Vim.DynamicData
   {
   }

   public class VsanPhysicalDiskHealthSummary : EvteTo.Vim.DynamicData
   {
   }

   public class VsanProactiveRebalanceInfoEx : EvteTo.Vim.DynamicData
   {
      public bool? Running { get; set; }
      public System.DateTime? StartTs { get; set; }
      public System.DateTime? StopTs { get; set; }
      /// <summary>
      /// A flagged value passes through the converter unchanged, for example 3.5 stays 3.5, and an
      /// unflagged one reads back as null.
      /// </summary>
      public float? VarianceThreshold { get; set; }
      public int? TimeThreshold { get; set; }
      public int? RateThreshold { get; set; }
      public string Hostname { get; set; }
      public EvteTo.Vim.LocalizedMethodFault Error { get; set; }
   }

   public class VsanQueryResultHostInfo : EvteTo.Vim.DynamicData
   {
   }

   public class VsanRepairObjectsResult : EvteTo.Vim.DynamicData
   {
      public string[] InQueueObjects { get; set; }
      public VsanFailedRepairObjectResult[] FailedRepairObjects { get; set; }
      public string[] NotInQueueObjects { get; set; }
   }

   public class VsanSpaceUsage : EvteTo.Vim.DynamicData
   {
      public long TotalCapacityB { get; set; }
      /// <summary>
      /// TotalCapacityB is a plain long but FreeCapacityB is nullable, so a missing free capacity
      /// reads as null while a missing total reads as 0.
      /// </summary>
      public long? FreeCapacityB { get; set; }
      public VsanObjectSpaceSummary SpaceOverview { get; set; }
      public VsanSpaceUsageDetailResult SpaceDetail { get; set; }
   }

   public class VsanSpaceUsageDetailResult : EvteTo.Vim.DynamicData
   {
      public VsanObjectSpaceSummary[] SpaceUsageByObjectType { get; set; }
   }

   public class VsanStorageComplianceResult : EvteTo.Vim.DynamicData
   {
      public System.DateTime? CheckTime { get; set; }
      public string Profile { get; set; }
      public string ObjectUUID { get; set; }
      public string ComplianceStatus { get; set; }
      /// <summary>
      /// Mismatch is non-nullable, so an unflagged value reads as false.
      /// </summary>
      public bool Mismatch { get; set; }
      public VsanStoragePolicyStatus[] ViolatedPolicies { get; set; }
      public VsanStorageOperationalStatus OperationalStatus { get; set; }
   }

   public class VsanStorageOperationalStatus : EvteTo.Vim.DynamicData
   {
      public bool? Healthy { get; set; }
      public System.DateTime? OperationETA { get; set; }
      public long? OperationProgress { get; set; }
      public bool? Transitional { get; set; }
   }

   public class VsanStoragePolicyStatus : EvteTo.Vim.DynamicData
   {
      public string Id { get; set; }
      public string ExpectedValue { get; set; }
      public string CurrentValue { get; set; }
   }

   public class VsanStorageWorkloadType : EvteTo.Vim.DynamicData
   {
   }

   public class VsanUpdateItem : EvteTo.Vim.DynamicData
   {
   }

   public class VsanUpgradeStatusEx : EvteTo.Vim.DynamicData
   {
   }

   public class VsanVcKmipServersHealth : EvteTo.Vim.DynamicData
   {
      public string Health { get; set; }
      public EvteTo.Vim.LocalizedMethodFault Error { get; set; }
      public string KmsProviderId { get; set; }
      public VsanKmsHealth[] KmsHealth { get; set; }
      public string ClientCertHealth { get; set; }
      public System.DateTime? ClientCertExpireDate { get; set; }
   }

   public class VsanVmdkIOLoadSpec : EvteTo.Vim.DynamicData
   {
      /// <summary>
      /// ReadPct, Oio, IosizeB, DataSizeMb and Random are non-nullable, so they are sent whenever
      /// the binding has a member of that name, even at 0 or false. Only StartOffsetB can be left
      /// out, by setting it to null.
      /// </summary>
      public int ReadPct { get; set; }
      public int Oio { get; set; }
      public int IosizeB { get; set; }
      public long DataSizeMb { get; set; }
      public bool Random { get; set; }
      public long? StartOffsetB { get; set; }
   }

   public class VsanVmdkLoadTestResult : EvteTo.Vim.DynamicData
   {
   }

   public class VsanVmdkLoadTestSpec : EvteTo.Vim.DynamicData
   {
      public EvteTo.Vim.FileBackedVirtualDiskSpec VmdkCreateSpec { get; set; }
      public VsanVmdkIOLoadSpec VmdkIOSpec { get; set; }
      /// <summary>
      /// VmdkIOSpec and VmdkIOSpecSequence are separate members: each is converted only if
      /// non-null, and the array is converted element by element.
      /// </summary>
      public VsanVmdkIOLoadSpec[] VmdkIOSpecSequence { get; set; }
      public long? StepDurationSec { get; set; }
   }

   public class VsanVsanClusterPcapGroup : EvteTo.Vim.DynamicData
   {
   }

   public class VsanVsanClusterPcapResult : EvteTo.Vim.DynamicData
   {
      /// <summary>
      /// Pkts is a string array copied element by element, and the strings themselves are not
      /// changed.
      /// </summary>
      public string[] Pkts { get; set; }
      public VsanVsanClusterPcapGroup[] Groups { get; set; }
      public string[] Issues { get; set; }
      public VsanVsanPcapResult[] HostResults { get; set; }
   }

   public class VsanVsanPcapResult : EvteTo.Vim.DynamicData
   {
   }
}
