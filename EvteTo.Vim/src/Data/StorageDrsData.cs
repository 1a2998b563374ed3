// Generated from the call sites of the parts that use EvteTo.Vim (views, request types and data objects in the
// shape of CoreViews.cs, CoreRequests.cs and DynamicData.cs); the generator script is kept outside the repository.
using System;
using System.Xml.Serialization;

namespace EvteTo.Vim
{
   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class PodStorageDrsEntry : DynamicData
   {
      [XmlElement("storageDrsConfig")]
      public StorageDrsConfigInfo StorageDrsConfig { get; set; }

      /// <summary>
      /// XmlElement on an array writes each item as its own repeated recommendation element, with
      /// no wrapper. A null or empty array writes nothing, and reading no such element leaves null,
      /// not an empty array.
      /// </summary>
      [XmlElement("recommendation")]
      public ClusterRecommendation[] Recommendation { get; set; }

      /// <summary>
      /// This is an array here, while StoragePlacementResult.DrsFault is a single object under the
      /// same element name.
      /// </summary>
      [XmlElement("drsFault")]
      public ClusterDrsFaults[] DrsFault { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class ClusterDrsFaults : DynamicData
   {
      [XmlElement("reason")]
      public string Reason { get; set; }

      /// <summary>
      /// Each item pairs one VM reference with its own array of faults.
      /// </summary>
      [XmlElement("faultsByVm")]
      public ClusterDrsFaultsFaultsByVm[] FaultsByVm { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class ClusterDrsFaultsFaultsByVm : DynamicData
   {
      [XmlElement("vm")]
      public ManagedObjectReference Vm { get; set; }

      [XmlElement("fault")]
      public LocalizedMethodFault[] Fault { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class StorageDrsConfigInfo : DynamicData
   {
      [XmlElement("podConfig")]
      public StorageDrsPodConfigInfo PodConfig { get; set; }

      [XmlElement("vmConfig")]
      public StorageDrsVmConfigInfo[] VmConfig { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class StorageDrsPodConfigInfo : DynamicData
   {
      /// <summary>
      /// This is a plain bool, unlike the nullable Enabled in StorageDrsPodConfigSpec. It is always
      /// written, and a missing element reads as false.
      /// </summary>
      [XmlElement("enabled")]
      public bool Enabled { get; set; }

      [XmlElement("ioLoadBalanceEnabled")]
      public bool IoLoadBalanceEnabled { get; set; }

      /// <summary>
      /// This is plain text with no check on its value.
      /// StorageDrsPodConfigInfoBehavior.automated.ToString() yields "automated", which is one way
      /// to fill it from the enum below.
      /// </summary>
      [XmlElement("defaultVmBehavior")]
      public string DefaultVmBehavior { get; set; }

      [XmlElement("defaultIntraVmAffinity")]
      public bool? DefaultIntraVmAffinity { get; set; }

      /// <summary>
      /// XmlSerializer asks this flag before writing DefaultIntraVmAffinity, so a null value omits
      /// the element. The setter discards what the serializer assigns on read, because the flag is
      /// derived from HasValue. Every nullable value-type property in this file has the same
      /// pairing.
      /// </summary>
      [XmlIgnore]
      public bool DefaultIntraVmAffinitySpecified { get { return DefaultIntraVmAffinity.HasValue; } set { } }

      [XmlElement("spaceLoadBalanceConfig")]
      public StorageDrsSpaceLoadBalanceConfig SpaceLoadBalanceConfig { get; set; }

      [XmlElement("ioLoadBalanceConfig")]
      public StorageDrsIoLoadBalanceConfig IoLoadBalanceConfig { get; set; }

      [XmlElement("rule")]
      public ClusterRuleInfo[] Rule { get; set; }

      [XmlElement("option")]
      public OptionValue[] Option { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class StorageDrsSpaceLoadBalanceConfig : DynamicData
   {
      /// <summary>
      /// Setting 80 writes a spaceUtilizationThreshold element with text 80, and leaving it null
      /// writes none.
      /// </summary>
      [XmlElement("spaceUtilizationThreshold")]
      public int? SpaceUtilizationThreshold { get; set; }

      [XmlIgnore]
      public bool SpaceUtilizationThresholdSpecified { get { return SpaceUtilizationThreshold.HasValue; } set { } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class StorageDrsIoLoadBalanceConfig : DynamicData
   {
      [XmlElement("ioLatencyThreshold")]
      public int? IoLatencyThreshold { get; set; }

      [XmlIgnore]
      public bool IoLatencyThresholdSpecified { get { return IoLatencyThreshold.HasValue; } set { } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class StorageDrsVmConfigInfo : DynamicData
   {
      [XmlElement("vm")]
      public ManagedObjectReference Vm { get; set; }

      /// <summary>
      /// This is nullable, though the pod-level Enabled is a plain bool, so per-VM settings can
      /// leave the element out entirely.
      /// </summary>
      [XmlElement("enabled")]
      public bool? Enabled { get; set; }

      [XmlIgnore]
      public bool EnabledSpecified { get { return Enabled.HasValue; } set { } }

      [XmlElement("behavior")]
      public string Behavior { get; set; }

      [XmlElement("intraVmAffinity")]
      public bool? IntraVmAffinity { get; set; }

      [XmlIgnore]
      public bool IntraVmAffinitySpecified { get { return IntraVmAffinity.HasValue; } set { } }

      /// <summary>
      /// It is typed as the concrete VirtualDiskAntiAffinityRuleSpec, so it carries that class's
      /// DiskId array along with whatever ClusterRuleInfo members it inherits.
      /// </summary>
      [XmlElement("intraVmAntiAffinity")]
      public VirtualDiskAntiAffinityRuleSpec IntraVmAntiAffinity { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class VirtualDiskAntiAffinityRuleSpec : ClusterRuleInfo
   {
      /// <summary>
      /// Each number becomes its own diskId element. For example, DiskId = {2000, 2001} writes two
      /// elements in that order.
      /// </summary>
      [XmlElement("diskId")]
      public int[] DiskId { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class VirtualDiskRuleSpec : ClusterRuleInfo
   {
      /// <summary>
      /// This class has the same shape as VirtualDiskAntiAffinityRuleSpec, and the two differ only
      /// by type. Code that needs DiskId must test for each class separately.
      /// </summary>
      [XmlElement("diskId")]
      public int[] DiskId { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class StorageDrsConfigSpec : DynamicData
   {
      [XmlElement("podConfigSpec")]
      public StorageDrsPodConfigSpec PodConfigSpec { get; set; }

      [XmlElement("vmConfigSpec")]
      public StorageDrsVmConfigSpec[] VmConfigSpec { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class StorageDrsPodConfigSpec : DynamicData
   {
      /// <summary>
      /// Every member of this spec is nullable or a reference. A spec that sets only Enabled
      /// therefore writes just that one element.
      /// </summary>
      [XmlElement("enabled")]
      public bool? Enabled { get; set; }

      [XmlIgnore]
      public bool EnabledSpecified { get { return Enabled.HasValue; } set { } }

      [XmlElement("ioLoadBalanceEnabled")]
      public bool? IoLoadBalanceEnabled { get; set; }

      [XmlIgnore]
      public bool IoLoadBalanceEnabledSpecified { get { return IoLoadBalanceEnabled.HasValue; } set { } }

      [XmlElement("defaultVmBehavior")]
      public string DefaultVmBehavior { get; set; }

      [XmlElement("defaultIntraVmAffinity")]
      public bool? DefaultIntraVmAffinity { get; set; }

      [XmlIgnore]
      public bool DefaultIntraVmAffinitySpecified { get { return DefaultIntraVmAffinity.HasValue; } set { } }

      [XmlElement("spaceLoadBalanceConfig")]
      public StorageDrsSpaceLoadBalanceConfig SpaceLoadBalanceConfig { get; set; }

      [XmlElement("ioLoadBalanceConfig")]
      public StorageDrsIoLoadBalanceConfig IoLoadBalanceConfig { get; set; }

      /// <summary>
      /// The items are StorageDrsPodConfigSpec_Rule, which declares no members of its own, rather
      /// than ClusterRuleInfo as in StorageDrsPodConfigInfo.Rule.
      /// </summary>
      [XmlElement("rule")]
      public StorageDrsPodConfigSpec_Rule[] Rule { get; set; }

      /// <summary>
      /// Each item derives from ArrayUpdateSpec and wraps a single OptionValue, unlike the plain
      /// OptionValue items of StorageDrsPodConfigInfo.Option.
      /// </summary>
      [XmlElement("option")]
      public StorageDrsOptionSpec[] Option { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class StorageDrsPodConfigSpec_Rule : DynamicData
   {
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class StorageDrsOptionSpec : ArrayUpdateSpec
   {
      [XmlElement("option")]
      public OptionValue Option { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class StorageDrsVmConfigSpec : ArrayUpdateSpec
   {
      /// <summary>
      /// This wraps a whole StorageDrsVmConfigInfo, so that class's nullable-with-flag rules decide
      /// which of its elements get written.
      /// </summary>
      [XmlElement("info")]
      public StorageDrsVmConfigInfo Info { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class StoragePlacementSpec : DynamicData
   {
      /// <summary>
      /// This is free text. StoragePlacementSpecPlacementType.clone.ToString() gives "clone", which
      /// matches a member name of the enum below.
      /// </summary>
      [XmlElement("type")]
      public string Type { get; set; }

      /// <summary>
      /// This is a nullable enum paired with the flag below. Null leaves priority out, and a set
      /// value is written as its member name.
      /// </summary>
      [XmlElement("priority")]
      public VirtualMachineMovePriority? Priority { get; set; }

      [XmlIgnore]
      public bool PrioritySpecified { get { return Priority.HasValue; } set { } }

      [XmlElement("vm")]
      public ManagedObjectReference Vm { get; set; }

      [XmlElement("podSelectionSpec")]
      public StorageDrsPodSelectionSpec PodSelectionSpec { get; set; }

      /// <summary>
      /// CloneSpec, ConfigSpec and RelocateSpec are independent references. Any combination can be
      /// set, and each one left null is omitted.
      /// </summary>
      [XmlElement("cloneSpec")]
      public VirtualMachineCloneSpec CloneSpec { get; set; }

      [XmlElement("cloneName")]
      public string CloneName { get; set; }

      [XmlElement("configSpec")]
      public VirtualMachineConfigSpec ConfigSpec { get; set; }

      [XmlElement("relocateSpec")]
      public VirtualMachineRelocateSpec RelocateSpec { get; set; }

      [XmlElement("resourcePool")]
      public ManagedObjectReference ResourcePool { get; set; }

      [XmlElement("host")]
      public ManagedObjectReference Host { get; set; }

      [XmlElement("folder")]
      public ManagedObjectReference Folder { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class StorageDrsPodSelectionSpec : DynamicData
   {
      [XmlElement("initialVmConfig")]
      public VmPodConfigForPlacement[] InitialVmConfig { get; set; }

      [XmlElement("storagePod")]
      public ManagedObjectReference StoragePod { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class VmPodConfigForPlacement : DynamicData
   {
      [XmlElement("storagePod")]
      public ManagedObjectReference StoragePod { get; set; }

      [XmlElement("disk")]
      public PodDiskLocator[] Disk { get; set; }

      [XmlElement("vmConfig")]
      public StorageDrsVmConfigInfo VmConfig { get; set; }

      [XmlElement("interVmRule")]
      public ClusterRuleInfo[] InterVmRule { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class PodDiskLocator : DynamicData
   {
      /// <summary>
      /// This is a plain int, so every PodDiskLocator writes a diskId, even when it is left at 0.
      /// </summary>
      [XmlElement("diskId")]
      public int DiskId { get; set; }

      [XmlElement("diskMoveType")]
      public string DiskMoveType { get; set; }

      /// <summary>
      /// It is declared as the base backing type, so any backing subclass may be stored here.
      /// Readers must test the runtime type.
      /// </summary>
      [XmlElement("diskBackingInfo")]
      public VirtualDeviceBackingInfo DiskBackingInfo { get; set; }

      [XmlElement("profile")]
      public VirtualMachineProfileSpec[] Profile { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class StoragePlacementResult : DynamicData
   {
      /// <summary>
      /// Recommendations is an array while DrsFault is a single object. Task is a separate
      /// reference and is null when its element is absent.
      /// </summary>
      [XmlElement("recommendations")]
      public ClusterRecommendation[] Recommendations { get; set; }

      [XmlElement("drsFault")]
      public ClusterDrsFaults DrsFault { get; set; }

      [XmlElement("task")]
      public ManagedObjectReference Task { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class ApplyStorageRecommendationResult : DynamicData
   {
      [XmlElement("vm")]
      public ManagedObjectReference Vm { get; set; }
   }

   /// <summary>
   /// No XmlEnum attribute renames these members, so their names are the XML text; for example,
   /// manual is written as "manual". Their numeric values are 0 and 1.
   /// </summary>
   [XmlType(Namespace = VimNamespace.Vim25)]
   public enum StorageDrsPodConfigInfoBehavior
   {
      manual,
      automated,
   }

   /// <summary>
   /// Members are numbered in order from 0, so clone is 3. Reordering members changes those numbers
   /// but not the names XmlSerializer writes.
   /// </summary>
   [XmlType(Namespace = VimNamespace.Vim25)]
   public enum StoragePlacementSpecPlacementType
   {
      create,
      reconfigure,
      relocate,
      clone,
   }
}
