// Generated from the call sites of the parts that use EvteTo.Vim (views, request types and data objects in the
// shape of CoreViews.cs, CoreRequests.cs and DynamicData.cs); the generator script is kept outside the repository.
using System;
using System.Xml.Serialization;

namespace EvteTo.Vim
{
   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class VirtualMachineConfigSpec : DynamicData
   {
      [XmlElement("name")]
      public string Name { get; set; }

      [XmlElement("version")]
      public string Version { get; set; }

      [XmlElement("uuid")]
      public string Uuid { get; set; }

      [XmlElement("instanceUuid")]
      public string InstanceUuid { get; set; }

      [XmlElement("guestId")]
      public string GuestId { get; set; }

      [XmlElement("alternateGuestName")]
      public string AlternateGuestName { get; set; }

      [XmlElement("annotation")]
      public string Annotation { get; set; }

      [XmlElement("files")]
      public VirtualMachineFileInfo Files { get; set; }

      [XmlElement("tools")]
      public ToolsConfigInfo Tools { get; set; }

      [XmlElement("flags")]
      public VirtualMachineFlagInfo Flags { get; set; }

      /// <summary>
      /// NumCPUs pairs a nullable value with NumCPUsSpecified, the XmlSerializer "Specified"
      /// convention: when the getter returns false the element is left out instead of being written
      /// as xsi:nil. For example, NumCPUs = 4 makes NumCPUsSpecified true and writes a numCPUs
      /// element with 4, while null writes nothing, so the element is sent only when set.
      /// </summary>
      [XmlElement("numCPUs")]
      public int? NumCPUs { get; set; }

      /// <summary>
      /// The setter is empty on purpose. On reading, XmlSerializer assigns the value and then sets
      /// the Specified flag to true. The flag is dropped because the getter recomputes it from
      /// HasValue, so it cannot drift from the value. Every other Specified property here follows
      /// the same shape.
      /// </summary>
      [XmlIgnore]
      public bool NumCPUsSpecified { get { return NumCPUs.HasValue; } set { } }

      /// <summary>
      /// Nothing in the class checks NumCoresPerSocket against NumCPUs. A spec with NumCPUs = 4 and
      /// NumCoresPerSocket = 3 is serialized exactly as given.
      /// </summary>
      [XmlElement("numCoresPerSocket")]
      public int? NumCoresPerSocket { get; set; }

      [XmlIgnore]
      public bool NumCoresPerSocketSpecified { get { return NumCoresPerSocket.HasValue; } set { } }

      /// <summary>
      /// MemoryMB is a long here but an int in VirtualHardware and an int? in
      /// VirtualMachineConfigSummary. Copying between them needs an explicit cast, and a value
      /// above int.MaxValue (2147483647) does not fit the int properties.
      /// </summary>
      [XmlElement("memoryMB")]
      public long? MemoryMB { get; set; }

      [XmlIgnore]
      public bool MemoryMBSpecified { get { return MemoryMB.HasValue; } set { } }

      /// <summary>
      /// A nullable bool has three outcomes on the wire. Null omits the element, false writes false
      /// and true writes true. The "leave unchanged" case is therefore null, not false.
      /// </summary>
      [XmlElement("memoryHotAddEnabled")]
      public bool? MemoryHotAddEnabled { get; set; }

      [XmlIgnore]
      public bool MemoryHotAddEnabledSpecified { get { return MemoryHotAddEnabled.HasValue; } set { } }

      [XmlElement("cpuHotAddEnabled")]
      public bool? CpuHotAddEnabled { get; set; }

      [XmlIgnore]
      public bool CpuHotAddEnabledSpecified { get { return CpuHotAddEnabled.HasValue; } set { } }

      /// <summary>
      /// With XmlElement on an array, each item is written as its own deviceChange element directly
      /// under the spec, with no wrapper element. A null array writes no deviceChange elements at
      /// all, and so does an empty one.
      /// </summary>
      [XmlElement("deviceChange")]
      public VirtualDeviceConfigSpec[] DeviceChange { get; set; }

      [XmlElement("cpuAllocation")]
      public ResourceAllocationInfo CpuAllocation { get; set; }

      [XmlElement("memoryAllocation")]
      public ResourceAllocationInfo MemoryAllocation { get; set; }

      [XmlElement("cpuAffinity")]
      public VirtualMachineAffinityInfo CpuAffinity { get; set; }

      /// <summary>
      /// ExtraConfig flattens the same way: three OptionValue items become three sibling
      /// extraConfig elements, and their order in the array is kept.
      /// </summary>
      [XmlElement("extraConfig")]
      public OptionValue[] ExtraConfig { get; set; }

      /// <summary>
      /// SwapPlacement is plain text. The serializer passes any string through unchanged and does
      /// not check it against a fixed set of values.
      /// </summary>
      [XmlElement("swapPlacement")]
      public string SwapPlacement { get; set; }

      /// <summary>
      /// VmProfile is declared with the base type VirtualMachineProfileSpec, so its items can be
      /// instances of either VirtualMachineDefinedProfileSpec or VirtualMachineEmptyProfileSpec.
      /// </summary>
      [XmlElement("vmProfile")]
      public VirtualMachineProfileSpec[] VmProfile { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class VirtualMachineConfigInfo : DynamicData
   {
      /// <summary>
      /// Modified is a non-nullable DateTime with no Specified flag, so it is always written. An
      /// instance that was never assigned sends DateTime.MinValue, and a reply that omits the
      /// element leaves that same default.
      /// </summary>
      [XmlElement("modified")]
      public DateTime Modified { get; set; }

      [XmlElement("name")]
      public string Name { get; set; }

      [XmlElement("guestFullName")]
      public string GuestFullName { get; set; }

      [XmlElement("version")]
      public string Version { get; set; }

      [XmlElement("uuid")]
      public string Uuid { get; set; }

      [XmlElement("instanceUuid")]
      public string InstanceUuid { get; set; }

      /// <summary>
      /// Template is a plain bool and is always serialized, as false when unset. A missing element
      /// on read also yields false, so an absent value cannot be told apart from a real false.
      /// </summary>
      [XmlElement("template")]
      public bool Template { get; set; }

      [XmlElement("guestId")]
      public string GuestId { get; set; }

      [XmlElement("alternateGuestName")]
      public string AlternateGuestName { get; set; }

      [XmlElement("annotation")]
      public string Annotation { get; set; }

      [XmlElement("files")]
      public VirtualMachineFileInfo Files { get; set; }

      [XmlElement("tools")]
      public ToolsConfigInfo Tools { get; set; }

      [XmlElement("flags")]
      public VirtualMachineFlagInfo Flags { get; set; }

      /// <summary>
      /// Hardware is the only place in this class that carries the device list and CPU and memory
      /// counts. VirtualMachineConfigSpec has no matching Hardware member and sets those values
      /// through NumCPUs, MemoryMB and DeviceChange instead.
      /// </summary>
      [XmlElement("hardware")]
      public VirtualHardware Hardware { get; set; }

      [XmlElement("cpuAllocation")]
      public ResourceAllocationInfo CpuAllocation { get; set; }

      [XmlElement("memoryAllocation")]
      public ResourceAllocationInfo MemoryAllocation { get; set; }

      [XmlElement("cpuAffinity")]
      public VirtualMachineAffinityInfo CpuAffinity { get; set; }

      [XmlElement("extraConfig")]
      public OptionValue[] ExtraConfig { get; set; }

      [XmlElement("swapPlacement")]
      public string SwapPlacement { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class VirtualHardware : DynamicData
   {
      /// <summary>
      /// NumCPU and MemoryMB are non-nullable ints, so they are always written. A reply that lacks
      /// either element reads as 0, unlike the nullable NumCoresPerSocket beside them.
      /// </summary>
      [XmlElement("numCPU")]
      public int NumCPU { get; set; }

      [XmlElement("numCoresPerSocket")]
      public int? NumCoresPerSocket { get; set; }

      [XmlIgnore]
      public bool NumCoresPerSocketSpecified { get { return NumCoresPerSocket.HasValue; } set { } }

      [XmlElement("memoryMB")]
      public int MemoryMB { get; set; }

      /// <summary>
      /// Device holds the base type VirtualDevice. Each entry is written as a separate device
      /// element, and a null array writes none.
      /// </summary>
      [XmlElement("device")]
      public VirtualDevice[] Device { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class VirtualMachineFileInfo : DynamicData
   {
      /// <summary>
      /// Both paths are plain strings copied as-is. Nothing here parses or validates their format.
      /// </summary>
      [XmlElement("vmPathName")]
      public string VmPathName { get; set; }

      [XmlElement("snapshotDirectory")]
      public string SnapshotDirectory { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class ToolsConfigInfo : DynamicData
   {
      /// <summary>
      /// ToolsVersion is an int? here but a string in GuestInfo. The two properties serialize the
      /// same element name with different CLR types and cannot be assigned to each other directly.
      /// </summary>
      [XmlElement("toolsVersion")]
      public int? ToolsVersion { get; set; }

      [XmlIgnore]
      public bool ToolsVersionSpecified { get { return ToolsVersion.HasValue; } set { } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class VirtualMachineFlagInfo : DynamicData
   {
      /// <summary>
      /// EnableLogging uses the nullable-with-Specified pattern, while HtSharing is a plain string
      /// that is omitted only when null.
      /// </summary>
      [XmlElement("enableLogging")]
      public bool? EnableLogging { get; set; }

      [XmlIgnore]
      public bool EnableLoggingSpecified { get { return EnableLogging.HasValue; } set { } }

      [XmlElement("htSharing")]
      public string HtSharing { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class VirtualMachineAffinityInfo : DynamicData
   {
      /// <summary>
      /// Each int in AffinitySet becomes its own affinitySet element. For example, the array {0, 2}
      /// writes two sibling elements holding 0 and 2, and an empty array writes none.
      /// </summary>
      [XmlElement("affinitySet")]
      public int[] AffinitySet { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class ResourceAllocationInfo : DynamicData
   {
      /// <summary>
      /// ResourceAllocationInfo is reused for both CpuAllocation and MemoryAllocation in
      /// VirtualMachineConfigSpec, VirtualMachineConfigInfo and ResourceConfigSpec. Any change to
      /// it affects all six places. Reservation, ExpandableReservation, Limit and OverheadLimit are
      /// each sent only when they have a value.
      /// </summary>
      [XmlElement("reservation")]
      public long? Reservation { get; set; }

      [XmlIgnore]
      public bool ReservationSpecified { get { return Reservation.HasValue; } set { } }

      [XmlElement("expandableReservation")]
      public bool? ExpandableReservation { get; set; }

      [XmlIgnore]
      public bool ExpandableReservationSpecified { get { return ExpandableReservation.HasValue; } set { } }

      [XmlElement("limit")]
      public long? Limit { get; set; }

      [XmlIgnore]
      public bool LimitSpecified { get { return Limit.HasValue; } set { } }

      /// <summary>
      /// Shares is a reference, so null omits the whole shares block. Once it is present, both of
      /// its inner fields are always written.
      /// </summary>
      [XmlElement("shares")]
      public SharesInfo Shares { get; set; }

      [XmlElement("overheadLimit")]
      public long? OverheadLimit { get; set; }

      [XmlIgnore]
      public bool OverheadLimitSpecified { get { return OverheadLimit.HasValue; } set { } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class SharesInfo : DynamicData
   {
      /// <summary>
      /// Shares is a non-nullable int that is always serialized. A SharesInfo created without
      /// setting it sends 0.
      /// </summary>
      [XmlElement("shares")]
      public int Shares { get; set; }

      /// <summary>
      /// Level is a non-nullable enum written by member name. Its default is the first member, low,
      /// so a SharesInfo whose Level was never assigned sends "low" rather than nothing.
      /// </summary>
      [XmlElement("level")]
      public SharesLevel Level { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class ResourceConfigSpec : DynamicData
   {
      /// <summary>
      /// Entity, CpuAllocation and MemoryAllocation are all references. Any of them left null is
      /// omitted from the XML.
      /// </summary>
      [XmlElement("entity")]
      public ManagedObjectReference Entity { get; set; }

      [XmlElement("cpuAllocation")]
      public ResourceAllocationInfo CpuAllocation { get; set; }

      [XmlElement("memoryAllocation")]
      public ResourceAllocationInfo MemoryAllocation { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class VirtualMachineProfileSpec : DynamicData
   {
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class VirtualMachineDefinedProfileSpec : VirtualMachineProfileSpec
   {
      /// <summary>
      /// VirtualMachineDefinedProfileSpec adds its three members to the otherwise empty
      /// VirtualMachineProfileSpec base. ProfileId is plain text and is omitted when null.
      /// </summary>
      [XmlElement("profileId")]
      public string ProfileId { get; set; }

      [XmlElement("replicationSpec")]
      public ReplicationSpec ReplicationSpec { get; set; }

      /// <summary>
      /// ProfileData nests a VirtualMachineProfileRawData whose two strings are written verbatim.
      /// ObjectData is not encoded or parsed here beyond normal XML escaping.
      /// </summary>
      [XmlElement("profileData")]
      public VirtualMachineProfileRawData ProfileData { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class VirtualMachineEmptyProfileSpec : VirtualMachineProfileSpec
   {
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class VirtualMachineProfileRawData : DynamicData
   {
      /// <summary>
      /// Both members are plain strings, and each is omitted when null.
      /// </summary>
      [XmlElement("extensionKey")]
      public string ExtensionKey { get; set; }

      [XmlElement("objectData")]
      public string ObjectData { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class ReplicationSpec : DynamicData
   {
      /// <summary>
      /// ReplicationSpec wraps a single ReplicationGroupId, which in turn holds a FaultDomainId and
      /// a DeviceGroupId. Each of those carries one string Id, so setting a full group takes four
      /// nested objects.
      /// </summary>
      [XmlElement("replicationGroupId")]
      public ReplicationGroupId ReplicationGroupId { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class ReplicationGroupId : DynamicData
   {
      [XmlElement("faultDomainId")]
      public FaultDomainId FaultDomainId { get; set; }

      [XmlElement("deviceGroupId")]
      public DeviceGroupId DeviceGroupId { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class FaultDomainId : DynamicData
   {
      [XmlElement("id")]
      public string Id { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class DeviceGroupId : DynamicData
   {
      [XmlElement("id")]
      public string Id { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class VirtualMachineRuntimeInfo : DynamicData
   {
      /// <summary>
      /// Device is a flattened array of VirtualMachineDeviceRuntimeInfo, written one device element
      /// per entry.
      /// </summary>
      [XmlElement("device")]
      public VirtualMachineDeviceRuntimeInfo[] Device { get; set; }

      [XmlElement("host")]
      public ManagedObjectReference Host { get; set; }

      /// <summary>
      /// ConnectionState is a non-nullable enum, so it is always written. It defaults to connected,
      /// the first member, when never assigned.
      /// </summary>
      [XmlElement("connectionState")]
      public VirtualMachineConnectionState ConnectionState { get; set; }

      /// <summary>
      /// PowerState defaults to poweredOff, the first enum member, both for a new instance and for
      /// a reply that omits the element.
      /// </summary>
      [XmlElement("powerState")]
      public VirtualMachinePowerState PowerState { get; set; }

      /// <summary>
      /// Question stays null unless the XML contains a question element, so callers must check it
      /// for null before reading Id, Text or Message.
      /// </summary>
      [XmlElement("question")]
      public VirtualMachineQuestionInfo Question { get; set; }

      /// <summary>
      /// MemoryOverhead is a long? that is sent only when it has a value.
      /// </summary>
      [XmlElement("memoryOverhead")]
      public long? MemoryOverhead { get; set; }

      [XmlIgnore]
      public bool MemoryOverheadSpecified { get { return MemoryOverhead.HasValue; } set { } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class VirtualMachineDeviceRuntimeInfo : DynamicData
   {
      /// <summary>
      /// Key is a non-nullable int and is always written.
      /// </summary>
      [XmlElement("key")]
      public int Key { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class VirtualMachineQuestionInfo : DynamicData
   {
      [XmlElement("id")]
      public string Id { get; set; }

      [XmlElement("text")]
      public string Text { get; set; }

      /// <summary>
      /// Choice is a single ChoiceOption, not an array. Message is a flattened array of
      /// VirtualMachineMessage.
      /// </summary>
      [XmlElement("choice")]
      public ChoiceOption Choice { get; set; }

      [XmlElement("message")]
      public VirtualMachineMessage[] Message { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class VirtualMachineMessage : DynamicData
   {
      [XmlElement("id")]
      public string Id { get; set; }

      /// <summary>
      /// Argument is an object array. Each entry is written as an argument element that carries its
      /// runtime type through xsi:type, so its items may mix types.
      /// </summary>
      [XmlElement("argument")]
      public object[] Argument { get; set; }

      [XmlElement("text")]
      public string Text { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class GuestInfo : DynamicData
   {
      /// <summary>
      /// ToolsStatus is a nullable enum with a Specified flag. Null omits the element, while a
      /// value such as toolsOk is written by its member name.
      /// </summary>
      [XmlElement("toolsStatus")]
      public VirtualMachineToolsStatus? ToolsStatus { get; set; }

      [XmlIgnore]
      public bool ToolsStatusSpecified { get { return ToolsStatus.HasValue; } set { } }

      /// <summary>
      /// ToolsVersionStatus and ToolsVersionStatus2 are strings, although
      /// VirtualMachineToolsVersionStatus exists below. As strings they accept any text on read,
      /// where an enum property would fail on an unknown name. Compare them against enum values
      /// with ToString().
      /// </summary>
      [XmlElement("toolsVersionStatus")]
      public string ToolsVersionStatus { get; set; }

      [XmlElement("toolsVersionStatus2")]
      public string ToolsVersionStatus2 { get; set; }

      /// <summary>
      /// ToolsRunningStatus is likewise a string rather than VirtualMachineToolsRunningStatus, so a
      /// value such as guestToolsRunning arrives as text.
      /// </summary>
      [XmlElement("toolsRunningStatus")]
      public string ToolsRunningStatus { get; set; }

      /// <summary>
      /// ToolsVersion is a string here but an int? in ToolsConfigInfo. Moving a value between them
      /// requires parsing or formatting.
      /// </summary>
      [XmlElement("toolsVersion")]
      public string ToolsVersion { get; set; }

      [XmlElement("guestId")]
      public string GuestId { get; set; }

      [XmlElement("guestFamily")]
      public string GuestFamily { get; set; }

      [XmlElement("guestFullName")]
      public string GuestFullName { get; set; }

      [XmlElement("hostName")]
      public string HostName { get; set; }

      /// <summary>
      /// IpAddress is a single string here, whereas GuestNicInfo.IpAddress is a string array. A NIC
      /// with two addresses appears as two ipAddress elements inside its net element.
      /// </summary>
      [XmlElement("ipAddress")]
      public string IpAddress { get; set; }

      [XmlElement("net")]
      public GuestNicInfo[] Net { get; set; }

      [XmlElement("disk")]
      public GuestDiskInfo[] Disk { get; set; }

      [XmlElement("screen")]
      public GuestScreenInfo Screen { get; set; }

      [XmlElement("guestState")]
      public string GuestState { get; set; }

      /// <summary>
      /// GuestOperationsReady follows the nullable-with-Specified pattern.
      /// </summary>
      [XmlElement("guestOperationsReady")]
      public bool? GuestOperationsReady { get; set; }

      [XmlIgnore]
      public bool GuestOperationsReadySpecified { get { return GuestOperationsReady.HasValue; } set { } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class GuestNicInfo : DynamicData
   {
      [XmlElement("network")]
      public string Network { get; set; }

      /// <summary>
      /// Each address in the array becomes a separate ipAddress element. A null or empty array
      /// writes none.
      /// </summary>
      [XmlElement("ipAddress")]
      public string[] IpAddress { get; set; }

      [XmlElement("macAddress")]
      public string MacAddress { get; set; }

      /// <summary>
      /// Connected and DeviceConfigId are non-nullable, so they are always written and read as
      /// false and 0 when the element is absent.
      /// </summary>
      [XmlElement("connected")]
      public bool Connected { get; set; }

      [XmlElement("deviceConfigId")]
      public int DeviceConfigId { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class GuestDiskInfo : DynamicData
   {
      [XmlElement("diskPath")]
      public string DiskPath { get; set; }

      /// <summary>
      /// Capacity and FreeSpace are each sent only when set. Nothing in the class checks that
      /// FreeSpace does not exceed Capacity.
      /// </summary>
      [XmlElement("capacity")]
      public long? Capacity { get; set; }

      [XmlIgnore]
      public bool CapacitySpecified { get { return Capacity.HasValue; } set { } }

      [XmlElement("freeSpace")]
      public long? FreeSpace { get; set; }

      [XmlIgnore]
      public bool FreeSpaceSpecified { get { return FreeSpace.HasValue; } set { } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class GuestScreenInfo : DynamicData
   {
      /// <summary>
      /// Width and Height are non-nullable ints. A GuestScreenInfo that is present always carries
      /// both, with 0 as the default.
      /// </summary>
      [XmlElement("width")]
      public int Width { get; set; }

      [XmlElement("height")]
      public int Height { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class VirtualMachineSnapshotInfo : DynamicData
   {
      [XmlElement("currentSnapshot")]
      public ManagedObjectReference CurrentSnapshot { get; set; }

      /// <summary>
      /// RootSnapshotList holds the top level of a snapshot tree. Each VirtualMachineSnapshotTree
      /// nests its children in ChildSnapshotList, so a full walk must recurse.
      /// </summary>
      [XmlElement("rootSnapshotList")]
      public VirtualMachineSnapshotTree[] RootSnapshotList { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class VirtualMachineSnapshotTree : DynamicData
   {
      [XmlElement("snapshot")]
      public ManagedObjectReference Snapshot { get; set; }

      [XmlElement("vm")]
      public ManagedObjectReference Vm { get; set; }

      [XmlElement("name")]
      public string Name { get; set; }

      [XmlElement("description")]
      public string Description { get; set; }

      /// <summary>
      /// Id is an int? and is sent only when set.
      /// </summary>
      [XmlElement("id")]
      public int? Id { get; set; }

      [XmlIgnore]
      public bool IdSpecified { get { return Id.HasValue; } set { } }

      /// <summary>
      /// CreateTime is a non-nullable DateTime, so it is always written and is DateTime.MinValue if
      /// unset.
      /// </summary>
      [XmlElement("createTime")]
      public DateTime CreateTime { get; set; }

      /// <summary>
      /// State reuses VirtualMachinePowerState and defaults to poweredOff.
      /// </summary>
      [XmlElement("state")]
      public VirtualMachinePowerState State { get; set; }

      [XmlElement("quiesced")]
      public bool Quiesced { get; set; }

      /// <summary>
      /// ChildSnapshotList makes the tree recursive. For example, a root with one child that itself
      /// has one child nests two levels deep. A leaf has a null ChildSnapshotList rather than an
      /// empty one unless a caller assigns one, so traversal code must handle null.
      /// </summary>
      [XmlElement("childSnapshotList")]
      public VirtualMachineSnapshotTree[] ChildSnapshotList { get; set; }

      [XmlElement("replaySupported")]
      public bool? ReplaySupported { get; set; }

      [XmlIgnore]
      public bool ReplaySupportedSpecified { get { return ReplaySupported.HasValue; } set { } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class VirtualMachineFileLayout : DynamicData
   {
      /// <summary>
      /// LogFile is a flattened string array, one logFile element per path.
      /// </summary>
      [XmlElement("logFile")]
      public string[] LogFile { get; set; }

      [XmlElement("disk")]
      public VirtualMachineFileLayoutDiskLayout[] Disk { get; set; }

      [XmlElement("snapshot")]
      public VirtualMachineFileLayoutSnapshotLayout[] Snapshot { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class VirtualMachineFileLayoutDiskLayout : DynamicData
   {
      [XmlElement("key")]
      public int Key { get; set; }

      [XmlElement("diskFile")]
      public string[] DiskFile { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class VirtualMachineFileLayoutSnapshotLayout : DynamicData
   {
      /// <summary>
      /// Key here is a ManagedObjectReference, while the disk layout types key on an int. Code that
      /// matches entries across layouts must account for the different types.
      /// </summary>
      [XmlElement("key")]
      public ManagedObjectReference Key { get; set; }

      [XmlElement("snapshotFile")]
      public string[] SnapshotFile { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class VirtualMachineFileLayoutEx : DynamicData
   {
      /// <summary>
      /// File, Disk and Snapshot are flattened arrays. Timestamp is a non-nullable DateTime that is
      /// always written.
      /// </summary>
      [XmlElement("file")]
      public VirtualMachineFileLayoutExFileInfo[] File { get; set; }

      [XmlElement("disk")]
      public VirtualMachineFileLayoutExDiskLayout[] Disk { get; set; }

      [XmlElement("snapshot")]
      public VirtualMachineFileLayoutExSnapshotLayout[] Snapshot { get; set; }

      [XmlElement("timestamp")]
      public DateTime Timestamp { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class VirtualMachineFileLayoutExFileInfo : DynamicData
   {
      [XmlElement("key")]
      public int Key { get; set; }

      [XmlElement("name")]
      public string Name { get; set; }

      /// <summary>
      /// Type is a string, although VirtualMachineFileLayoutExFileType lists names such as
      /// diskDescriptor. Because it is text, an unlisted value still reads without error. Compare
      /// it through the enum's ToString().
      /// </summary>
      [XmlElement("type")]
      public string Type { get; set; }

      /// <summary>
      /// Size is a non-nullable long, so it reads as 0 when the element is absent.
      /// </summary>
      [XmlElement("size")]
      public long Size { get; set; }

      /// <summary>
      /// Accessible is sent only when set.
      /// </summary>
      [XmlElement("accessible")]
      public bool? Accessible { get; set; }

      [XmlIgnore]
      public bool AccessibleSpecified { get { return Accessible.HasValue; } set { } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class VirtualMachineFileLayoutExDiskLayout : DynamicData
   {
      [XmlElement("key")]
      public int Key { get; set; }

      /// <summary>
      /// Chain is a flattened array of VirtualMachineFileLayoutExDiskUnit, and each unit holds its
      /// own flattened FileKey int array.
      /// </summary>
      [XmlElement("chain")]
      public VirtualMachineFileLayoutExDiskUnit[] Chain { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class VirtualMachineFileLayoutExDiskUnit : DynamicData
   {
      [XmlElement("fileKey")]
      public int[] FileKey { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class VirtualMachineFileLayoutExSnapshotLayout : DynamicData
   {
      [XmlElement("key")]
      public ManagedObjectReference Key { get; set; }

      /// <summary>
      /// DataKey is a non-nullable int and is always written. Disk repeats the
      /// VirtualMachineFileLayoutExDiskLayout type used in the top-level Disk array.
      /// </summary>
      [XmlElement("dataKey")]
      public int DataKey { get; set; }

      [XmlElement("disk")]
      public VirtualMachineFileLayoutExDiskLayout[] Disk { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class VirtualMachineStorageInfo : DynamicData
   {
      /// <summary>
      /// Timestamp is the only member shown for VirtualMachineStorageInfo.
      /// </summary>
      [XmlElement("timestamp")]
      public DateTime Timestamp { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class VirtualMachineStorageSummary : DynamicData
   {
      /// <summary>
      /// Committed and Uncommitted are non-nullable longs, so both are always written and default
      /// to 0.
      /// </summary>
      [XmlElement("committed")]
      public long Committed { get; set; }

      [XmlElement("uncommitted")]
      public long Uncommitted { get; set; }

      [XmlElement("timestamp")]
      public DateTime Timestamp { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class VirtualMachineSummary : DynamicData
   {
      /// <summary>
      /// VirtualMachineSummary groups six nested references. Any that are null are omitted, and a
      /// reply that lacks one leaves it null.
      /// </summary>
      [XmlElement("vm")]
      public ManagedObjectReference Vm { get; set; }

      [XmlElement("runtime")]
      public VirtualMachineRuntimeInfo Runtime { get; set; }

      [XmlElement("guest")]
      public VirtualMachineGuestSummary Guest { get; set; }

      [XmlElement("config")]
      public VirtualMachineConfigSummary Config { get; set; }

      [XmlElement("storage")]
      public VirtualMachineStorageSummary Storage { get; set; }

      [XmlElement("quickStats")]
      public VirtualMachineQuickStats QuickStats { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class VirtualMachineGuestSummary : DynamicData
   {
      [XmlElement("guestId")]
      public string GuestId { get; set; }

      [XmlElement("guestFullName")]
      public string GuestFullName { get; set; }

      /// <summary>
      /// ToolsStatus repeats the nullable-enum pattern from GuestInfo. The other tools fields here
      /// are strings, as they are there.
      /// </summary>
      [XmlElement("toolsStatus")]
      public VirtualMachineToolsStatus? ToolsStatus { get; set; }

      [XmlIgnore]
      public bool ToolsStatusSpecified { get { return ToolsStatus.HasValue; } set { } }

      [XmlElement("toolsVersionStatus")]
      public string ToolsVersionStatus { get; set; }

      [XmlElement("toolsVersionStatus2")]
      public string ToolsVersionStatus2 { get; set; }

      [XmlElement("toolsRunningStatus")]
      public string ToolsRunningStatus { get; set; }

      [XmlElement("hostName")]
      public string HostName { get; set; }

      [XmlElement("ipAddress")]
      public string IpAddress { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class VirtualMachineConfigSummary : DynamicData
   {
      [XmlElement("name")]
      public string Name { get; set; }

      [XmlElement("template")]
      public bool Template { get; set; }

      [XmlElement("vmPathName")]
      public string VmPathName { get; set; }

      /// <summary>
      /// MemorySizeMB, CpuReservation and NumCpu are int? values, each sent only when set. Unlike
      /// VirtualMachineConfigInfo, a summary can omit them.
      /// </summary>
      [XmlElement("memorySizeMB")]
      public int? MemorySizeMB { get; set; }

      [XmlIgnore]
      public bool MemorySizeMBSpecified { get { return MemorySizeMB.HasValue; } set { } }

      [XmlElement("cpuReservation")]
      public int? CpuReservation { get; set; }

      [XmlIgnore]
      public bool CpuReservationSpecified { get { return CpuReservation.HasValue; } set { } }

      /// <summary>
      /// The element name numCpu differs in case from numCPUs in VirtualMachineConfigSpec and
      /// numCPU in VirtualHardware. Each property is bound to its own exact name, so these are not
      /// interchangeable.
      /// </summary>
      [XmlElement("numCpu")]
      public int? NumCpu { get; set; }

      [XmlIgnore]
      public bool NumCpuSpecified { get { return NumCpu.HasValue; } set { } }

      [XmlElement("uuid")]
      public string Uuid { get; set; }

      [XmlElement("instanceUuid")]
      public string InstanceUuid { get; set; }

      [XmlElement("guestId")]
      public string GuestId { get; set; }

      [XmlElement("guestFullName")]
      public string GuestFullName { get; set; }

      [XmlElement("annotation")]
      public string Annotation { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class VirtualMachineQuickStats : DynamicData
   {
      [XmlElement("overallCpuUsage")]
      public int? OverallCpuUsage { get; set; }

      [XmlIgnore]
      public bool OverallCpuUsageSpecified { get { return OverallCpuUsage.HasValue; } set { } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class VirtualMachineCapability : DynamicData
   {
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class VirtualMachineCloneSpec : DynamicData
   {
      /// <summary>
      /// Location is the nested VirtualMachineRelocateSpec, and Config reuses
      /// VirtualMachineConfigSpec with all its optional-field rules.
      /// </summary>
      [XmlElement("location")]
      public VirtualMachineRelocateSpec Location { get; set; }

      /// <summary>
      /// Template and PowerOn are plain bools and are always written, as false unless set. Only
      /// Memory in this class is optional.
      /// </summary>
      [XmlElement("template")]
      public bool Template { get; set; }

      [XmlElement("config")]
      public VirtualMachineConfigSpec Config { get; set; }

      [XmlElement("customization")]
      public CustomizationSpec Customization { get; set; }

      [XmlElement("powerOn")]
      public bool PowerOn { get; set; }

      [XmlElement("snapshot")]
      public ManagedObjectReference Snapshot { get; set; }

      /// <summary>
      /// Memory follows the nullable-with-Specified pattern, so null omits it entirely.
      /// </summary>
      [XmlElement("memory")]
      public bool? Memory { get; set; }

      [XmlIgnore]
      public bool MemorySpecified { get { return Memory.HasValue; } set { } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class VirtualMachineRelocateSpec : DynamicData
   {
      /// <summary>
      /// Service, Folder, Datastore, Pool and Host are references, and each is omitted when null.
      /// </summary>
      [XmlElement("service")]
      public ServiceLocator Service { get; set; }

      [XmlElement("folder")]
      public ManagedObjectReference Folder { get; set; }

      [XmlElement("datastore")]
      public ManagedObjectReference Datastore { get; set; }

      /// <summary>
      /// DiskMoveType is a string. Names from VirtualMachineRelocateDiskMoveOptions can be passed
      /// through ToString(), and any other text is sent unchanged.
      /// </summary>
      [XmlElement("diskMoveType")]
      public string DiskMoveType { get; set; }

      [XmlElement("pool")]
      public ManagedObjectReference Pool { get; set; }

      [XmlElement("host")]
      public ManagedObjectReference Host { get; set; }

      [XmlElement("disk")]
      public VirtualMachineRelocateSpecDiskLocator[] Disk { get; set; }

      /// <summary>
      /// Transform is a nullable enum. For example, VirtualMachineRelocateTransformation.sparse
      /// writes "sparse", while null omits the element.
      /// </summary>
      [XmlElement("transform")]
      public VirtualMachineRelocateTransformation? Transform { get; set; }

      [XmlIgnore]
      public bool TransformSpecified { get { return Transform.HasValue; } set { } }

      [XmlElement("deviceChange")]
      public VirtualDeviceConfigSpec[] DeviceChange { get; set; }

      [XmlElement("profile")]
      public VirtualMachineProfileSpec[] Profile { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class VirtualMachineRelocateSpecDiskLocator : DynamicData
   {
      /// <summary>
      /// DiskId is a non-nullable int and is always written, as 0 unless set.
      /// </summary>
      [XmlElement("diskId")]
      public int DiskId { get; set; }

      [XmlElement("datastore")]
      public ManagedObjectReference Datastore { get; set; }

      [XmlElement("diskMoveType")]
      public string DiskMoveType { get; set; }

      /// <summary>
      /// DiskBackingInfo holds the base type VirtualDeviceBackingInfo. Profile is a flattened array
      /// of profile specs, as in VirtualMachineRelocateSpec.
      /// </summary>
      [XmlElement("diskBackingInfo")]
      public VirtualDeviceBackingInfo DiskBackingInfo { get; set; }

      [XmlElement("profile")]
      public VirtualMachineProfileSpec[] Profile { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class ServiceLocator : DynamicData
   {
      [XmlElement("instanceUuid")]
      public string InstanceUuid { get; set; }

      [XmlElement("url")]
      public string Url { get; set; }

      /// <summary>
      /// Credential is declared as the base ServiceLocatorCredential, so it can hold a
      /// ServiceLocatorNamePassword or a ServiceLocatorSAMLCredential.
      /// </summary>
      [XmlElement("credential")]
      public ServiceLocatorCredential Credential { get; set; }

      [XmlElement("sslThumbprint")]
      public string SslThumbprint { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class ServiceLocatorCredential : DynamicData
   {
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class ServiceLocatorNamePassword : ServiceLocatorCredential
   {
      /// <summary>
      /// Username and Password are written as plain element text like every other string here.
      /// </summary>
      [XmlElement("username")]
      public string Username { get; set; }

      [XmlElement("password")]
      public string Password { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class ServiceLocatorSAMLCredential : ServiceLocatorCredential
   {
      /// <summary>
      /// Token is a single string and is omitted when null.
      /// </summary>
      [XmlElement("token")]
      public string Token { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class VirtualMachineConfigOption : DynamicData
   {
      [XmlElement("version")]
      public string Version { get; set; }

      [XmlElement("description")]
      public string Description { get; set; }

      /// <summary>
      /// GuestOSDescriptor and DefaultDevice are flattened arrays, and HardwareOptions is a single
      /// nested object.
      /// </summary>
      [XmlElement("guestOSDescriptor")]
      public GuestOsDescriptor[] GuestOSDescriptor { get; set; }

      [XmlElement("hardwareOptions")]
      public VirtualHardwareOption HardwareOptions { get; set; }

      [XmlElement("defaultDevice")]
      public VirtualDevice[] DefaultDevice { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class VirtualHardwareOption : DynamicData
   {
      [XmlElement("virtualDeviceOption")]
      public VirtualDeviceOption[] VirtualDeviceOption { get; set; }

      /// <summary>
      /// NumCPU is a flattened int array here, written one numCPU element per value.
      /// NumCoresPerSocket is a single IntOption object.
      /// </summary>
      [XmlElement("numCPU")]
      public int[] NumCPU { get; set; }

      [XmlElement("numCoresPerSocket")]
      public IntOption NumCoresPerSocket { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class GuestOsDescriptor : DynamicData
   {
      [XmlElement("id")]
      public string Id { get; set; }

      [XmlElement("family")]
      public string Family { get; set; }

      [XmlElement("fullName")]
      public string FullName { get; set; }

      /// <summary>
      /// SupportedDiskControllerList and SupportedEthernetCard are flattened string arrays. The two
      /// Recommended members are single strings.
      /// </summary>
      [XmlElement("supportedDiskControllerList")]
      public string[] SupportedDiskControllerList { get; set; }

      [XmlElement("recommendedSCSIController")]
      public string RecommendedSCSIController { get; set; }

      [XmlElement("supportedEthernetCard")]
      public string[] SupportedEthernetCard { get; set; }

      [XmlElement("recommendedEthernetCard")]
      public string RecommendedEthernetCard { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class ConfigTarget : DynamicData
   {
      /// <summary>
      /// NumCpus and NumCpuCores are non-nullable ints and are always written. The remaining
      /// members are flattened arrays that are omitted when null.
      /// </summary>
      [XmlElement("numCpus")]
      public int NumCpus { get; set; }

      [XmlElement("numCpuCores")]
      public int NumCpuCores { get; set; }

      [XmlElement("datastore")]
      public VirtualMachineDatastoreInfo[] Datastore { get; set; }

      [XmlElement("network")]
      public VirtualMachineNetworkInfo[] Network { get; set; }

      [XmlElement("distributedVirtualPortgroup")]
      public DistributedVirtualPortgroupInfo[] DistributedVirtualPortgroup { get; set; }

      [XmlElement("distributedVirtualSwitch")]
      public DistributedVirtualSwitchInfo[] DistributedVirtualSwitch { get; set; }

      [XmlElement("cdRom")]
      public VirtualMachineCdromInfo[] CdRom { get; set; }

      [XmlElement("scsiPassthrough")]
      public VirtualMachineScsiPassthroughInfo[] ScsiPassthrough { get; set; }

      [XmlElement("pciPassthrough")]
      public VirtualMachinePciPassthroughInfo[] PciPassthrough { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class VirtualMachineTargetInfo : DynamicData
   {
      /// <summary>
      /// Name is declared on VirtualMachineTargetInfo and is inherited by the datastore, network,
      /// CD-ROM, SCSI and PCI target types below.
      /// </summary>
      [XmlElement("name")]
      public string Name { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class VirtualMachineDatastoreInfo : VirtualMachineTargetInfo
   {
      /// <summary>
      /// Datastore and Capability are references, and Mode is plain text.
      /// </summary>
      [XmlElement("datastore")]
      public DatastoreSummary Datastore { get; set; }

      [XmlElement("capability")]
      public DatastoreCapability Capability { get; set; }

      [XmlElement("mode")]
      public string Mode { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class VirtualMachineNetworkInfo : VirtualMachineTargetInfo
   {
      [XmlElement("network")]
      public NetworkSummary Network { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class VirtualMachineCdromInfo : VirtualMachineTargetInfo
   {
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class VirtualMachineScsiPassthroughInfo : VirtualMachineTargetInfo
   {
      [XmlElement("scsiClass")]
      public string ScsiClass { get; set; }

      [XmlElement("vendor")]
      public string Vendor { get; set; }

      /// <summary>
      /// PhysicalUnitNumber is a non-nullable int that is always written.
      /// </summary>
      [XmlElement("physicalUnitNumber")]
      public int PhysicalUnitNumber { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class VirtualMachinePciPassthroughInfo : VirtualMachineTargetInfo
   {
      /// <summary>
      /// PciDevice is a reference and SystemId is plain text.
      /// </summary>
      [XmlElement("pciDevice")]
      public HostPciDevice PciDevice { get; set; }

      [XmlElement("systemId")]
      public string SystemId { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class DistributedVirtualPortgroupInfo : DynamicData
   {
      [XmlElement("switchName")]
      public string SwitchName { get; set; }

      [XmlElement("switchUuid")]
      public string SwitchUuid { get; set; }

      [XmlElement("portgroupName")]
      public string PortgroupName { get; set; }

      [XmlElement("portgroupKey")]
      public string PortgroupKey { get; set; }

      /// <summary>
      /// PortgroupType is a string. DistributedVirtualPortgroupPortgroupType names such as
      /// ephemeral are passed as text, and nothing here checks them.
      /// </summary>
      [XmlElement("portgroupType")]
      public string PortgroupType { get; set; }

      /// <summary>
      /// UplinkPortgroup is a plain bool, always written and false by default.
      /// </summary>
      [XmlElement("uplinkPortgroup")]
      public bool UplinkPortgroup { get; set; }

      [XmlElement("portgroup")]
      public ManagedObjectReference Portgroup { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class DistributedVirtualSwitchInfo : DynamicData
   {
      [XmlElement("switchName")]
      public string SwitchName { get; set; }

      [XmlElement("switchUuid")]
      public string SwitchUuid { get; set; }

      [XmlElement("distributedVirtualSwitch")]
      public ManagedObjectReference DistributedVirtualSwitch { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class VirtualMachineImportSpec : ImportSpec
   {
      /// <summary>
      /// VirtualMachineImportSpec derives from ImportSpec and carries a VirtualMachineConfigSpec
      /// under configSpec.
      /// </summary>
      [XmlElement("configSpec")]
      public VirtualMachineConfigSpec ConfigSpec { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class ImportSpec : DynamicData
   {
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class VirtualAppImportSpec : ImportSpec
   {
      /// <summary>
      /// VirtualAppImportSpec also derives from ImportSpec. Its Child array holds base ImportSpec
      /// items, so it can nest either VM or vApp import specs to any depth.
      /// </summary>
      [XmlElement("name")]
      public string Name { get; set; }

      [XmlElement("vAppConfigSpec")]
      public VAppConfigSpec VAppConfigSpec { get; set; }

      [XmlElement("child")]
      public ImportSpec[] Child { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class VAppConfigSpec : DynamicData
   {
      /// <summary>
      /// Annotation is the only member shown for VAppConfigSpec.
      /// </summary>
      [XmlElement("annotation")]
      public string Annotation { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class VirtualAppSummary : ResourcePoolSummary
   {
      /// <summary>
      /// VirtualAppSummary extends ResourcePoolSummary with VAppState as plain text.
      /// </summary>
      [XmlElement("vAppState")]
      public string VAppState { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class VAppCloneSpec : DynamicData
   {
      /// <summary>
      /// Location, Host and VmFolder are references, and each is omitted when null.
      /// </summary>
      [XmlElement("location")]
      public ManagedObjectReference Location { get; set; }

      [XmlElement("host")]
      public ManagedObjectReference Host { get; set; }

      [XmlElement("vmFolder")]
      public ManagedObjectReference VmFolder { get; set; }

      /// <summary>
      /// NetworkMapping, Property and ResourceMapping are flattened arrays, written one element per
      /// entry.
      /// </summary>
      [XmlElement("networkMapping")]
      public VAppCloneSpecNetworkMappingPair[] NetworkMapping { get; set; }

      [XmlElement("property")]
      public KeyValue[] Property { get; set; }

      [XmlElement("resourceMapping")]
      public VAppCloneSpecResourceMap[] ResourceMapping { get; set; }

      /// <summary>
      /// Provisioning is plain text and is not validated here.
      /// </summary>
      [XmlElement("provisioning")]
      public string Provisioning { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class VAppCloneSpecNetworkMappingPair : DynamicData
   {
      [XmlElement("source")]
      public ManagedObjectReference Source { get; set; }

      [XmlElement("destination")]
      public ManagedObjectReference Destination { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class VAppCloneSpecResourceMap : DynamicData
   {
      [XmlElement("source")]
      public ManagedObjectReference Source { get; set; }

      [XmlElement("parent")]
      public ManagedObjectReference Parent { get; set; }

      [XmlElement("location")]
      public ManagedObjectReference Location { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class ID : DynamicData
   {
      /// <summary>
      /// ID wraps a single string Id. BaseConfigInfo refers to it through its own Id property.
      /// </summary>
      [XmlElement("id")]
      public string Id { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class VStorageObject : DynamicData
   {
      /// <summary>
      /// Config is a VStorageObjectConfigInfo, which adds nothing to BaseConfigInfo in the code
      /// shown.
      /// </summary>
      [XmlElement("config")]
      public VStorageObjectConfigInfo Config { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class BaseConfigInfo : DynamicData
   {
      /// <summary>
      /// Id is the ID wrapper rather than a raw string, so it serializes as a nested id element
      /// that contains another id element.
      /// </summary>
      [XmlElement("id")]
      public ID Id { get; set; }

      [XmlElement("name")]
      public string Name { get; set; }

      /// <summary>
      /// CreateTime is a non-nullable DateTime that is always written.
      /// </summary>
      [XmlElement("createTime")]
      public DateTime CreateTime { get; set; }

      /// <summary>
      /// Backing holds the base BaseConfigInfoBackingInfo, whose only member here is a Datastore
      /// reference.
      /// </summary>
      [XmlElement("backing")]
      public BaseConfigInfoBackingInfo Backing { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class BaseConfigInfoBackingInfo : DynamicData
   {
      [XmlElement("datastore")]
      public ManagedObjectReference Datastore { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class VStorageObjectConfigInfo : BaseConfigInfo
   {
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class VslmTagEntry : DynamicData
   {
      /// <summary>
      /// TagName and ParentCategoryName are both plain strings.
      /// </summary>
      [XmlElement("tagName")]
      public string TagName { get; set; }

      [XmlElement("parentCategoryName")]
      public string ParentCategoryName { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class FileTransferInformation : DynamicData
   {
      /// <summary>
      /// Attributes holds the base GuestFileAttributes, so it can carry either the POSIX or the
      /// Windows subclass.
      /// </summary>
      [XmlElement("attributes")]
      public GuestFileAttributes Attributes { get; set; }

      /// <summary>
      /// Size is a non-nullable long that is always written.
      /// </summary>
      [XmlElement("size")]
      public long Size { get; set; }

      [XmlElement("url")]
      public string Url { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class GuestAuthentication : DynamicData
   {
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class NamePasswordAuthentication : GuestAuthentication
   {
      /// <summary>
      /// NamePasswordAuthentication, SSPIAuthentication and SAMLTokenAuthentication each derive
      /// from the empty GuestAuthentication base.
      /// </summary>
      [XmlElement("username")]
      public string Username { get; set; }

      [XmlElement("password")]
      public string Password { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class SSPIAuthentication : GuestAuthentication
   {
      /// <summary>
      /// SspiToken is a single string and is omitted when null.
      /// </summary>
      [XmlElement("sspiToken")]
      public string SspiToken { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class SAMLTokenAuthentication : GuestAuthentication
   {
      /// <summary>
      /// Token and Username are both plain strings.
      /// </summary>
      [XmlElement("token")]
      public string Token { get; set; }

      [XmlElement("username")]
      public string Username { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class GuestFileAttributes : DynamicData
   {
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class GuestPosixFileAttributes : GuestFileAttributes
   {
      /// <summary>
      /// GroupId and Permissions are sent only when set.
      /// </summary>
      [XmlElement("groupId")]
      public int? GroupId { get; set; }

      [XmlIgnore]
      public bool GroupIdSpecified { get { return GroupId.HasValue; } set { } }

      /// <summary>
      /// Permissions is a long?, and no bit layout is checked or applied in this type.
      /// </summary>
      [XmlElement("permissions")]
      public long? Permissions { get; set; }

      [XmlIgnore]
      public bool PermissionsSpecified { get { return Permissions.HasValue; } set { } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class GuestWindowsFileAttributes : GuestFileAttributes
   {
      /// <summary>
      /// Hidden, ReadOnly and CreateTime each use the nullable-with-Specified pattern. A Windows
      /// attributes object with all three null writes an empty element.
      /// </summary>
      [XmlElement("hidden")]
      public bool? Hidden { get; set; }

      [XmlIgnore]
      public bool HiddenSpecified { get { return Hidden.HasValue; } set { } }

      [XmlElement("readOnly")]
      public bool? ReadOnly { get; set; }

      [XmlIgnore]
      public bool ReadOnlySpecified { get { return ReadOnly.HasValue; } set { } }

      /// <summary>
      /// CreateTime is a DateTime? here but a non-nullable DateTime in BaseConfigInfo and
      /// VirtualMachineSnapshotTree.
      /// </summary>
      [XmlElement("createTime")]
      public DateTime? CreateTime { get; set; }

      [XmlIgnore]
      public bool CreateTimeSpecified { get { return CreateTime.HasValue; } set { } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class GuestFileInfo : DynamicData
   {
      [XmlElement("path")]
      public string Path { get; set; }

      /// <summary>
      /// Type is a string rather than GuestFileType, so an unlisted type name still reads as text.
      /// </summary>
      [XmlElement("type")]
      public string Type { get; set; }

      /// <summary>
      /// Size is a non-nullable long that is always written.
      /// </summary>
      [XmlElement("size")]
      public long Size { get; set; }

      [XmlElement("attributes")]
      public GuestFileAttributes Attributes { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class GuestListFileInfo : DynamicData
   {
      /// <summary>
      /// Files is a flattened array. Remaining is a non-nullable int that reads as 0 when absent.
      /// </summary>
      [XmlElement("files")]
      public GuestFileInfo[] Files { get; set; }

      [XmlElement("remaining")]
      public int Remaining { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class GuestProgramSpec : DynamicData
   {
      /// <summary>
      /// ProgramPath and Arguments are single strings. Arguments is passed as one string, not as an
      /// array.
      /// </summary>
      [XmlElement("programPath")]
      public string ProgramPath { get; set; }

      [XmlElement("arguments")]
      public string Arguments { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class GuestWindowsProgramSpec : GuestProgramSpec
   {
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class GuestProcessInfo : DynamicData
   {
      [XmlElement("name")]
      public string Name { get; set; }

      /// <summary>
      /// Pid is a long, so it holds any value an int would and more.
      /// </summary>
      [XmlElement("pid")]
      public long Pid { get; set; }

      [XmlElement("owner")]
      public string Owner { get; set; }

      /// <summary>
      /// StartTime is a non-nullable DateTime that is always written.
      /// </summary>
      [XmlElement("startTime")]
      public DateTime StartTime { get; set; }

      /// <summary>
      /// EndTime and ExitCode are nullable, so a reply that omits them leaves them null rather than
      /// zero.
      /// </summary>
      [XmlElement("endTime")]
      public DateTime? EndTime { get; set; }

      [XmlIgnore]
      public bool EndTimeSpecified { get { return EndTime.HasValue; } set { } }

      [XmlElement("exitCode")]
      public int? ExitCode { get; set; }

      [XmlIgnore]
      public bool ExitCodeSpecified { get { return ExitCode.HasValue; } set { } }
   }

   /// <summary>
   /// XmlSerializer writes enum members by name, so each member name is the exact text on the wire.
   /// Renaming a member changes that text, and reading an unlisted name fails.
   /// </summary>
   [XmlType(Namespace = VimNamespace.Vim25)]
   public enum SharesLevel
   {
      /// <summary>
      /// As the first member, low has value 0 and is the default of any unassigned SharesLevel, as
      /// in SharesInfo.Level.
      /// </summary>
      low,
      normal,
      high,
      custom,
   }

   /// <summary>
   /// VirtualMachineConnectionState backs VirtualMachineRuntimeInfo.ConnectionState.
   /// </summary>
   [XmlType(Namespace = VimNamespace.Vim25)]
   public enum VirtualMachineConnectionState
   {
      /// <summary>
      /// As the first member, connected is the value 0 default.
      /// </summary>
      connected,
      disconnected,
      orphaned,
      inaccessible,
      invalid,
   }

   /// <summary>
   /// VirtualMachinePowerState is used both for runtime power state and for snapshot state.
   /// </summary>
   [XmlType(Namespace = VimNamespace.Vim25)]
   public enum VirtualMachinePowerState
   {
      /// <summary>
      /// As the first member, poweredOff is the default for both PowerState and
      /// VirtualMachineSnapshotTree.State.
      /// </summary>
      poweredOff,
      poweredOn,
      suspended,
   }

   /// <summary>
   /// These names are written verbatim whenever this enum is serialized.
   /// </summary>
   [XmlType(Namespace = VimNamespace.Vim25)]
   public enum VirtualMachineMovePriority
   {
      lowPriority,
      highPriority,
      defaultPriority,
   }

   /// <summary>
   /// VirtualMachineToolsStatus backs the nullable ToolsStatus properties. When those are null, no
   /// value is written at all.
   /// </summary>
   [XmlType(Namespace = VimNamespace.Vim25)]
   public enum VirtualMachineToolsStatus
   {
      /// <summary>
      /// This first member is the value 0, but the ToolsStatus properties that use it are nullable,
      /// so an unset status is sent as nothing rather than as this member.
      /// </summary>
      toolsNotInstalled,
      toolsNotRunning,
      toolsOld,
      toolsOk,
   }

   /// <summary>
   /// No property shown is typed with this enum. The matching ToolsRunningStatus fields are
   /// strings, so this enum serves as a list of names to compare against.
   /// </summary>
   [XmlType(Namespace = VimNamespace.Vim25)]
   public enum VirtualMachineToolsRunningStatus
   {
      guestToolsNotRunning,
      guestToolsRunning,
      guestToolsExecutingScripts,
   }

   /// <summary>
   /// The ToolsVersionStatus and ToolsVersionStatus2 fields are strings, so these names are matched
   /// as text.
   /// </summary>
   [XmlType(Namespace = VimNamespace.Vim25)]
   public enum VirtualMachineToolsVersionStatus
   {
      guestToolsNotInstalled,
      guestToolsNeedUpgrade,
      guestToolsCurrent,
      guestToolsUnmanaged,
      guestToolsTooOld,
      guestToolsSupportedOld,
      guestToolsSupportedNew,
      guestToolsTooNew,
      guestToolsBlacklisted,
   }

   /// <summary>
   /// Member names here include underscores and digits exactly as they appear on the wire. The
   /// GuestId properties are strings, so text outside this list still reads.
   /// </summary>
   [XmlType(Namespace = VimNamespace.Vim25)]
   public enum VirtualMachineGuestOsIdentifier
   {
      otherGuest,
      otherGuest64,
      windows7Guest,
      windows7_64Guest,
      windows8Guest,
      windows8_64Guest,
      windows9Guest,
      windows9_64Guest,
      windows9Server64Guest,
      /// <summary>
      /// The underscores are part of the name and must be kept when comparing against GuestId text.
      /// </summary>
      windows2019srv_64Guest,
      rhel6Guest,
      rhel6_64Guest,
      rhel7_64Guest,
      rhel8_64Guest,
      centos64Guest,
      ubuntuGuest,
      ubuntu64Guest,
      debian10_64Guest,
      otherLinuxGuest,
      otherLinux64Guest,
      other3xLinux64Guest,
      other4xLinux64Guest,
   }

   /// <summary>
   /// This enum lists file type names for comparison with VirtualMachineFileLayoutExFileInfo.Type,
   /// which is a string.
   /// </summary>
   [XmlType(Namespace = VimNamespace.Vim25)]
   public enum VirtualMachineFileLayoutExFileType
   {
      config,
      extendedConfig,
      diskDescriptor,
      diskExtent,
      digestDescriptor,
      digestExtent,
      diskReplicationState,
      log,
      stat,
      namespaceData,
      nvram,
      snapshotData,
      snapshotMemory,
      snapshotList,
      snapshotManifestList,
      suspend,
      suspendMemory,
      swap,
      uwswap,
      core,
      screenshot,
      ftMetadata,
      guestCustomization,
   }

   /// <summary>
   /// These names are written verbatim, so changing the case of any of them would change the wire
   /// text.
   /// </summary>
   [XmlType(Namespace = VimNamespace.Vim25)]
   public enum ManagedEntityStatus
   {
      gray,
      green,
      yellow,
      red,
   }

   /// <summary>
   /// VirtualMachineRelocateTransformation backs the nullable VirtualMachineRelocateSpec.Transform.
   /// </summary>
   [XmlType(Namespace = VimNamespace.Vim25)]
   public enum VirtualMachineRelocateTransformation
   {
      flat,
      sparse,
   }

   /// <summary>
   /// DiskMoveType properties are strings, and these names are the text to pass into them.
   /// </summary>
   [XmlType(Namespace = VimNamespace.Vim25)]
   public enum VirtualMachineRelocateDiskMoveOptions
   {
      moveAllDiskBackingsAndAllowSharing,
      moveAllDiskBackingsAndDisallowSharing,
      moveChildMostDiskBacking,
      createNewChildDiskBacking,
      moveAllDiskBackingsAndConsolidate,
   }

   /// <summary>
   /// PortgroupType is a string, so these names are compared as text.
   /// </summary>
   [XmlType(Namespace = VimNamespace.Vim25)]
   public enum DistributedVirtualPortgroupPortgroupType
   {
      earlyBinding,
      lateBinding,
      ephemeral,
   }

   /// <summary>
   /// These names are serialized verbatim wherever this enum is used.
   /// </summary>
   [XmlType(Namespace = VimNamespace.Vim25)]
   public enum VAppIPAssignmentInfoIpAllocationPolicy
   {
      dhcpPolicy,
      transientPolicy,
      fixedPolicy,
      fixedAllocatedPolicy,
   }

   /// <summary>
   /// GuestFileInfo.Type is a string, so these names are compared against it as text.
   /// </summary>
   [XmlType(Namespace = VimNamespace.Vim25)]
   public enum GuestFileType
   {
      /// <summary>
      /// As the first member, file is the value 0 default of an unassigned GuestFileType.
      /// </summary>
      file,
      directory,
      symlink,
   }
}
