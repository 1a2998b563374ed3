// Generated from the call sites of the parts that use EvteTo.Vim (views, request types and data objects in the
// shape of CoreViews.cs, CoreRequests.cs and DynamicData.cs); the generator script is kept outside the repository.
using System;
using System.Xml.Serialization;

namespace EvteTo.Vim
{
   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class HostStorageDeviceInfo : DynamicData
   {
      /// <summary>
      /// The array is typed as the base HostHostBusAdapter, so its items may be any of the adapter
      /// subclasses below. Code reading FibreChannel or iSCSI fields must check the runtime type
      /// first.
      /// </summary>
      [XmlElement("hostBusAdapter")]
      public HostHostBusAdapter[] HostBusAdapter { get; set; }

      [XmlElement("scsiLun")]
      public ScsiLun[] ScsiLun { get; set; }

      /// <summary>
      /// ScsiTopology, MultipathInfo and PlugStoreTopology are three separate trees. No property in
      /// these classes links an entry in one tree to an entry in another.
      /// </summary>
      [XmlElement("scsiTopology")]
      public HostScsiTopology ScsiTopology { get; set; }

      [XmlElement("multipathInfo")]
      public HostMultipathInfo MultipathInfo { get; set; }

      [XmlElement("plugStoreTopology")]
      public HostPlugStoreTopology PlugStoreTopology { get; set; }

      /// <summary>
      /// SoftwareInternetScsiEnabled is non-nullable, so it is always written, as false unless set.
      /// </summary>
      [XmlElement("softwareInternetScsiEnabled")]
      public bool SoftwareInternetScsiEnabled { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class HostHostBusAdapter : DynamicData
   {
      [XmlElement("key")]
      public string Key { get; set; }

      [XmlElement("device")]
      public string Device { get; set; }

      /// <summary>
      /// Bus is a required int; an unset adapter reports bus 0.
      /// </summary>
      [XmlElement("bus")]
      public int Bus { get; set; }

      [XmlElement("status")]
      public string Status { get; set; }

      [XmlElement("model")]
      public string Model { get; set; }

      [XmlElement("driver")]
      public string Driver { get; set; }

      [XmlElement("pci")]
      public string Pci { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class HostBlockHba : HostHostBusAdapter
   {
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class HostParallelScsiHba : HostHostBusAdapter
   {
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class HostFibreChannelHba : HostHostBusAdapter
   {
      /// <summary>
      /// Both world wide names are 64-bit longs that XmlSerializer writes as decimal numbers. Any
      /// other display form has to be produced by the caller.
      /// </summary>
      [XmlElement("portWorldWideName")]
      public long PortWorldWideName { get; set; }

      [XmlElement("nodeWorldWideName")]
      public long NodeWorldWideName { get; set; }

      /// <summary>
      /// PortType is a non-nullable enum, so it is always written. An instance that never sets it
      /// sends "fabric", the first FibreChannelPortType member and the enum's zero value.
      /// </summary>
      [XmlElement("portType")]
      public FibreChannelPortType PortType { get; set; }

      /// <summary>
      /// Speed is a required long, written as 0 when unset.
      /// </summary>
      [XmlElement("speed")]
      public long Speed { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class HostFibreChannelOverEthernetHba : HostFibreChannelHba
   {
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class HostInternetScsiHba : HostHostBusAdapter
   {
      /// <summary>
      /// IsSoftwareBased is required and always written, as false unless set.
      /// </summary>
      [XmlElement("isSoftwareBased")]
      public bool IsSoftwareBased { get; set; }

      [XmlElement("authenticationCapabilities")]
      public HostInternetScsiHbaAuthenticationCapabilities AuthenticationCapabilities { get; set; }

      [XmlElement("authenticationProperties")]
      public HostInternetScsiHbaAuthenticationProperties AuthenticationProperties { get; set; }

      /// <summary>
      /// AdvancedOptions items are HostInternetScsiHbaParamValue. The same option type is reused by
      /// the send and static target classes below.
      /// </summary>
      [XmlElement("advancedOptions")]
      public HostInternetScsiHbaParamValue[] AdvancedOptions { get; set; }

      [XmlElement("iScsiName")]
      public string IScsiName { get; set; }

      [XmlElement("iScsiAlias")]
      public string IScsiAlias { get; set; }

      [XmlElement("configuredSendTarget")]
      public HostInternetScsiHbaSendTarget[] ConfiguredSendTarget { get; set; }

      [XmlElement("configuredStaticTarget")]
      public HostInternetScsiHbaStaticTarget[] ConfiguredStaticTarget { get; set; }

      /// <summary>
      /// MaxSpeedMb and CurrentSpeedMb are independent optional values. Either can be omitted
      /// through its *Specified flag while the other is still sent.
      /// </summary>
      [XmlElement("maxSpeedMb")]
      public int? MaxSpeedMb { get; set; }

      [XmlIgnore]
      public bool MaxSpeedMbSpecified { get { return MaxSpeedMb.HasValue; } set { } }

      [XmlElement("currentSpeedMb")]
      public int? CurrentSpeedMb { get; set; }

      [XmlIgnore]
      public bool CurrentSpeedMbSpecified { get { return CurrentSpeedMb.HasValue; } set { } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class HostInternetScsiHbaParamValue : OptionValue
   {
      /// <summary>
      /// IsInherited is added on top of whatever OptionValue serializes. XmlSerializer writes
      /// base-class members before derived ones, so "isInherited" comes after them.
      /// </summary>
      [XmlElement("isInherited")]
      public bool? IsInherited { get; set; }

      [XmlIgnore]
      public bool IsInheritedSpecified { get { return IsInherited.HasValue; } set { } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class HostInternetScsiHbaAuthenticationCapabilities : DynamicData
   {
      /// <summary>
      /// The four *AuthSettable flags are required and go out as false when unset. The three CHAP
      /// flags below are optional and are left out when null.
      /// </summary>
      [XmlElement("chapAuthSettable")]
      public bool ChapAuthSettable { get; set; }

      [XmlElement("krb5AuthSettable")]
      public bool Krb5AuthSettable { get; set; }

      [XmlElement("srpAuthSettable")]
      public bool SrpAuthSettable { get; set; }

      [XmlElement("spkmAuthSettable")]
      public bool SpkmAuthSettable { get; set; }

      [XmlElement("mutualChapSettable")]
      public bool? MutualChapSettable { get; set; }

      [XmlIgnore]
      public bool MutualChapSettableSpecified { get { return MutualChapSettable.HasValue; } set { } }

      [XmlElement("targetChapSettable")]
      public bool? TargetChapSettable { get; set; }

      [XmlIgnore]
      public bool TargetChapSettableSpecified { get { return TargetChapSettable.HasValue; } set { } }

      [XmlElement("targetMutualChapSettable")]
      public bool? TargetMutualChapSettable { get; set; }

      [XmlIgnore]
      public bool TargetMutualChapSettableSpecified { get { return TargetMutualChapSettable.HasValue; } set { } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class HostInternetScsiHbaAuthenticationProperties : DynamicData
   {
      [XmlElement("chapAuthEnabled")]
      public bool ChapAuthEnabled { get; set; }

      [XmlElement("chapName")]
      public string ChapName { get; set; }

      /// <summary>
      /// Like every string here, ChapSecret and MutualChapSecret are written as plain element text,
      /// so whatever value is assigned appears in the serialized XML.
      /// </summary>
      [XmlElement("chapSecret")]
      public string ChapSecret { get; set; }

      [XmlElement("chapAuthenticationType")]
      public string ChapAuthenticationType { get; set; }

      /// <summary>
      /// ChapInherited and MutualChapInherited are optional. Null omits them, which differs from
      /// sending false.
      /// </summary>
      [XmlElement("chapInherited")]
      public bool? ChapInherited { get; set; }

      [XmlIgnore]
      public bool ChapInheritedSpecified { get { return ChapInherited.HasValue; } set { } }

      [XmlElement("mutualChapName")]
      public string MutualChapName { get; set; }

      [XmlElement("mutualChapSecret")]
      public string MutualChapSecret { get; set; }

      [XmlElement("mutualChapAuthenticationType")]
      public string MutualChapAuthenticationType { get; set; }

      [XmlElement("mutualChapInherited")]
      public bool? MutualChapInherited { get; set; }

      [XmlIgnore]
      public bool MutualChapInheritedSpecified { get { return MutualChapInherited.HasValue; } set { } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class HostInternetScsiHbaSendTarget : DynamicData
   {
      [XmlElement("address")]
      public string Address { get; set; }

      /// <summary>
      /// Port is optional. Leaving it null writes no "port" element instead of writing 0.
      /// </summary>
      [XmlElement("port")]
      public int? Port { get; set; }

      [XmlIgnore]
      public bool PortSpecified { get { return Port.HasValue; } set { } }

      [XmlElement("authenticationProperties")]
      public HostInternetScsiHbaAuthenticationProperties AuthenticationProperties { get; set; }

      [XmlElement("advancedOptions")]
      public HostInternetScsiHbaParamValue[] AdvancedOptions { get; set; }

      [XmlElement("parent")]
      public string Parent { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class HostInternetScsiHbaStaticTarget : DynamicData
   {
      [XmlElement("address")]
      public string Address { get; set; }

      [XmlElement("port")]
      public int? Port { get; set; }

      [XmlIgnore]
      public bool PortSpecified { get { return Port.HasValue; } set { } }

      /// <summary>
      /// The static target has the same fields as the send target plus IScsiName. Code converting
      /// between the two must supply or drop that value.
      /// </summary>
      [XmlElement("iScsiName")]
      public string IScsiName { get; set; }

      [XmlElement("authenticationProperties")]
      public HostInternetScsiHbaAuthenticationProperties AuthenticationProperties { get; set; }

      [XmlElement("advancedOptions")]
      public HostInternetScsiHbaParamValue[] AdvancedOptions { get; set; }

      [XmlElement("parent")]
      public string Parent { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class HostInternetScsiHbaTargetSet : DynamicData
   {
      /// <summary>
      /// StaticTargets and SendTargets are two independent repeated lists in one object; either may
      /// be null.
      /// </summary>
      [XmlElement("staticTargets")]
      public HostInternetScsiHbaStaticTarget[] StaticTargets { get; set; }

      [XmlElement("sendTargets")]
      public HostInternetScsiHbaSendTarget[] SendTargets { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class ScsiLun : HostDevice
   {
      /// <summary>
      /// ScsiLun derives from HostDevice, which is declared further down; C# does not care about
      /// declaration order. On output, the inherited "deviceName" is written before "key".
      /// </summary>
      [XmlElement("key")]
      public string Key { get; set; }

      [XmlElement("uuid")]
      public string Uuid { get; set; }

      [XmlElement("descriptor")]
      public ScsiLunDescriptor[] Descriptor { get; set; }

      [XmlElement("canonicalName")]
      public string CanonicalName { get; set; }

      [XmlElement("displayName")]
      public string DisplayName { get; set; }

      /// <summary>
      /// LunType, Vendor, Model, Revision and SerialNumber are unparsed strings, so no format is
      /// checked here.
      /// </summary>
      [XmlElement("lunType")]
      public string LunType { get; set; }

      [XmlElement("vendor")]
      public string Vendor { get; set; }

      [XmlElement("model")]
      public string Model { get; set; }

      [XmlElement("revision")]
      public string Revision { get; set; }

      [XmlElement("serialNumber")]
      public string SerialNumber { get; set; }

      /// <summary>
      /// QueueDepth is optional; null omits the element rather than sending 0.
      /// </summary>
      [XmlElement("queueDepth")]
      public int? QueueDepth { get; set; }

      [XmlIgnore]
      public bool QueueDepthSpecified { get { return QueueDepth.HasValue; } set { } }

      /// <summary>
      /// ScsiLunCapabilities declares no members in this file, so Capabilities only signals whether
      /// that element is present.
      /// </summary>
      [XmlElement("capabilities")]
      public ScsiLunCapabilities Capabilities { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class HostDevice : DynamicData
   {
      [XmlElement("deviceName")]
      public string DeviceName { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class ScsiLunDescriptor : DynamicData
   {
      [XmlElement("id")]
      public string Id { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class ScsiLunCapabilities : DynamicData
   {
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class HostScsiDisk : ScsiLun
   {
      /// <summary>
      /// Only the HostScsiDisk subclass adds capacity, devicePath and ssd. A ScsiLun that is not a
      /// disk has none of these.
      /// </summary>
      [XmlElement("capacity")]
      public HostDiskDimensionsLba Capacity { get; set; }

      [XmlElement("devicePath")]
      public string DevicePath { get; set; }

      [XmlElement("ssd")]
      public bool? Ssd { get; set; }

      [XmlIgnore]
      public bool SsdSpecified { get { return Ssd.HasValue; } set { } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class HostDiskDimensionsLba : DynamicData
   {
      /// <summary>
      /// BlockSize is an int and Block is a long. In C#, multiplying them promotes the result to
      /// long, so the product does not overflow int.
      /// </summary>
      [XmlElement("blockSize")]
      public int BlockSize { get; set; }

      [XmlElement("block")]
      public long Block { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class HostScsiTopology : DynamicData
   {
      /// <summary>
      /// The topology nests adapter, then target, then lun. Each level repeats its own Key string
      /// and holds the next level as a repeated element.
      /// </summary>
      [XmlElement("adapter")]
      public HostScsiTopologyInterface[] Adapter { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class HostScsiTopologyInterface : DynamicData
   {
      [XmlElement("key")]
      public string Key { get; set; }

      [XmlElement("adapter")]
      public string Adapter { get; set; }

      [XmlElement("target")]
      public HostScsiTopologyTarget[] Target { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class HostScsiTopologyTarget : DynamicData
   {
      [XmlElement("key")]
      public string Key { get; set; }

      /// <summary>
      /// Target is a required int, so an unset target reports 0.
      /// </summary>
      [XmlElement("target")]
      public int Target { get; set; }

      [XmlElement("lun")]
      public HostScsiTopologyLun[] Lun { get; set; }

      /// <summary>
      /// Transport is typed as the member-less base HostTargetTransport. FibreChannel and iSCSI
      /// details are only in the subclasses below.
      /// </summary>
      [XmlElement("transport")]
      public HostTargetTransport Transport { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class HostScsiTopologyLun : DynamicData
   {
      [XmlElement("key")]
      public string Key { get; set; }

      [XmlElement("lun")]
      public int Lun { get; set; }

      /// <summary>
      /// This ScsiLun property is a string, not a ScsiLun object, despite sharing the class name;
      /// reading it yields text only.
      /// </summary>
      [XmlElement("scsiLun")]
      public string ScsiLun { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class HostTargetTransport : DynamicData
   {
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class HostParallelScsiTargetTransport : HostTargetTransport
   {
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class HostBlockAdapterTargetTransport : HostTargetTransport
   {
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class HostFibreChannelTargetTransport : HostTargetTransport
   {
      /// <summary>
      /// These are the same two long world wide names as on HostFibreChannelHba, but declared
      /// separately on the transport.
      /// </summary>
      [XmlElement("portWorldWideName")]
      public long PortWorldWideName { get; set; }

      [XmlElement("nodeWorldWideName")]
      public long NodeWorldWideName { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class HostInternetScsiTargetTransport : HostTargetTransport
   {
      [XmlElement("iScsiName")]
      public string IScsiName { get; set; }

      [XmlElement("iScsiAlias")]
      public string IScsiAlias { get; set; }

      /// <summary>
      /// Address is a repeated list, so one iSCSI transport can carry several addresses in array
      /// order.
      /// </summary>
      [XmlElement("address")]
      public string[] Address { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class HostMultipathInfo : DynamicData
   {
      [XmlElement("lun")]
      public HostMultipathInfoLogicalUnit[] Lun { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class HostMultipathInfoLogicalUnit : DynamicData
   {
      [XmlElement("key")]
      public string Key { get; set; }

      [XmlElement("id")]
      public string Id { get; set; }

      /// <summary>
      /// Lun here is a string, while HostScsiTopologyLun.Lun is an int; the two are not directly
      /// comparable.
      /// </summary>
      [XmlElement("lun")]
      public string Lun { get; set; }

      [XmlElement("path")]
      public HostMultipathInfoPath[] Path { get; set; }

      [XmlElement("policy")]
      public HostMultipathInfoLogicalUnitPolicy Policy { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class HostMultipathInfoPath : DynamicData
   {
      [XmlElement("key")]
      public string Key { get; set; }

      [XmlElement("name")]
      public string Name { get; set; }

      /// <summary>
      /// PathState and State are separate string elements. Both are kept as sent, with nothing
      /// mapping one to the other.
      /// </summary>
      [XmlElement("pathState")]
      public string PathState { get; set; }

      [XmlElement("state")]
      public string State { get; set; }

      [XmlElement("adapter")]
      public string Adapter { get; set; }

      [XmlElement("lun")]
      public string Lun { get; set; }

      [XmlElement("transport")]
      public HostTargetTransport Transport { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class HostMultipathInfoLogicalUnitPolicy : DynamicData
   {
      /// <summary>
      /// Policy is free text. HostMultipathInfoFixedLogicalUnitPolicy extends this type with a
      /// Prefer string, written after "policy".
      /// </summary>
      [XmlElement("policy")]
      public string Policy { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class HostMultipathInfoFixedLogicalUnitPolicy : HostMultipathInfoLogicalUnitPolicy
   {
      [XmlElement("prefer")]
      public string Prefer { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class HostPlugStoreTopology : DynamicData
   {
      /// <summary>
      /// The plug-store topology keeps four flat lists. Adapters and devices refer to paths through
      /// string arrays rather than nested objects.
      /// </summary>
      [XmlElement("adapter")]
      public HostPlugStoreTopologyAdapter[] Adapter { get; set; }

      [XmlElement("path")]
      public HostPlugStoreTopologyPath[] Path { get; set; }

      [XmlElement("target")]
      public HostPlugStoreTopologyTarget[] Target { get; set; }

      [XmlElement("device")]
      public HostPlugStoreTopologyDevice[] Device { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class HostPlugStoreTopologyAdapter : DynamicData
   {
      [XmlElement("key")]
      public string Key { get; set; }

      [XmlElement("adapter")]
      public string Adapter { get; set; }

      [XmlElement("path")]
      public string[] Path { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class HostPlugStoreTopologyPath : DynamicData
   {
      [XmlElement("key")]
      public string Key { get; set; }

      [XmlElement("name")]
      public string Name { get; set; }

      /// <summary>
      /// Channel, target and LUN numbers are each optional. A null number is omitted, which keeps
      /// it distinct from a real 0.
      /// </summary>
      [XmlElement("channelNumber")]
      public int? ChannelNumber { get; set; }

      [XmlIgnore]
      public bool ChannelNumberSpecified { get { return ChannelNumber.HasValue; } set { } }

      [XmlElement("targetNumber")]
      public int? TargetNumber { get; set; }

      [XmlIgnore]
      public bool TargetNumberSpecified { get { return TargetNumber.HasValue; } set { } }

      [XmlElement("lunNumber")]
      public int? LunNumber { get; set; }

      [XmlIgnore]
      public bool LunNumberSpecified { get { return LunNumber.HasValue; } set { } }

      [XmlElement("adapter")]
      public string Adapter { get; set; }

      [XmlElement("target")]
      public string Target { get; set; }

      [XmlElement("device")]
      public string Device { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class HostPlugStoreTopologyTarget : DynamicData
   {
      [XmlElement("key")]
      public string Key { get; set; }

      [XmlElement("transport")]
      public HostTargetTransport Transport { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class HostPlugStoreTopologyDevice : DynamicData
   {
      [XmlElement("key")]
      public string Key { get; set; }

      [XmlElement("lun")]
      public string Lun { get; set; }

      [XmlElement("path")]
      public string[] Path { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class HostFileSystemVolumeInfo : DynamicData
   {
      [XmlElement("mountInfo")]
      public HostFileSystemMountInfo[] MountInfo { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class HostFileSystemMountInfo : DynamicData
   {
      /// <summary>
      /// The element name "mountInfo" is used at two levels: the list in HostFileSystemVolumeInfo,
      /// and the HostMountInfo inside each list item.
      /// </summary>
      [XmlElement("mountInfo")]
      public HostMountInfo MountInfo { get; set; }

      [XmlElement("volume")]
      public HostFileSystemVolume Volume { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class HostMountInfo : DynamicData
   {
      [XmlElement("path")]
      public string Path { get; set; }

      [XmlElement("accessMode")]
      public string AccessMode { get; set; }

      /// <summary>
      /// Mounted and Accessible are optional bools, so "not reported" stays distinct from false.
      /// </summary>
      [XmlElement("mounted")]
      public bool? Mounted { get; set; }

      [XmlIgnore]
      public bool MountedSpecified { get { return Mounted.HasValue; } set { } }

      [XmlElement("accessible")]
      public bool? Accessible { get; set; }

      [XmlIgnore]
      public bool AccessibleSpecified { get { return Accessible.HasValue; } set { } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class HostFileSystemVolume : DynamicData
   {
      [XmlElement("type")]
      public string Type { get; set; }

      [XmlElement("name")]
      public string Name { get; set; }

      /// <summary>
      /// Capacity is a required long, so a volume always reports a number (0 if never set).
      /// </summary>
      [XmlElement("capacity")]
      public long Capacity { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class HostVmfsVolume : HostFileSystemVolume
   {
      /// <summary>
      /// BlockSizeMb is required while BlockSize is optional. When BlockSize is set, both elements
      /// are written side by side; otherwise only "blockSizeMb" appears.
      /// </summary>
      [XmlElement("blockSizeMb")]
      public int BlockSizeMb { get; set; }

      [XmlElement("blockSize")]
      public int? BlockSize { get; set; }

      [XmlIgnore]
      public bool BlockSizeSpecified { get { return BlockSize.HasValue; } set { } }

      [XmlElement("majorVersion")]
      public int MajorVersion { get; set; }

      [XmlElement("version")]
      public string Version { get; set; }

      [XmlElement("uuid")]
      public string Uuid { get; set; }

      [XmlElement("extent")]
      public HostScsiDiskPartition[] Extent { get; set; }

      /// <summary>
      /// Ssd and Local are optional flags on the VMFS volume and are left out when null.
      /// </summary>
      [XmlElement("ssd")]
      public bool? Ssd { get; set; }

      [XmlIgnore]
      public bool SsdSpecified { get { return Ssd.HasValue; } set { } }

      [XmlElement("local")]
      public bool? Local { get; set; }

      [XmlIgnore]
      public bool LocalSpecified { get { return Local.HasValue; } set { } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class HostNasVolume : HostFileSystemVolume
   {
      [XmlElement("remoteHost")]
      public string RemoteHost { get; set; }

      [XmlElement("remotePath")]
      public string RemotePath { get; set; }

      [XmlElement("userName")]
      public string UserName { get; set; }

      /// <summary>
      /// RemoteHostNames is a repeated list next to the single RemoteHost string. Both may be sent
      /// together.
      /// </summary>
      [XmlElement("remoteHostNames")]
      public string[] RemoteHostNames { get; set; }

      [XmlElement("securityType")]
      public string SecurityType { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class HostLocalFileSystemVolume : HostFileSystemVolume
   {
      [XmlElement("device")]
      public string Device { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class HostVmfsSpec : DynamicData
   {
      /// <summary>
      /// The spec takes one Extent, whereas HostVmfsVolume.Extent is an array.
      /// </summary>
      [XmlElement("extent")]
      public HostScsiDiskPartition Extent { get; set; }

      /// <summary>
      /// Here BlockSizeMb is optional, unlike the required field of the same name on
      /// HostVmfsVolume. Null omits it.
      /// </summary>
      [XmlElement("blockSizeMb")]
      public int? BlockSizeMb { get; set; }

      [XmlIgnore]
      public bool BlockSizeMbSpecified { get { return BlockSizeMb.HasValue; } set { } }

      /// <summary>
      /// MajorVersion is non-nullable, so every spec sends it, as 0 when unset.
      /// </summary>
      [XmlElement("majorVersion")]
      public int MajorVersion { get; set; }

      [XmlElement("volumeName")]
      public string VolumeName { get; set; }

      [XmlElement("blockSize")]
      public int? BlockSize { get; set; }

      [XmlIgnore]
      public bool BlockSizeSpecified { get { return BlockSize.HasValue; } set { } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class HostNasVolumeSpec : DynamicData
   {
      [XmlElement("remoteHost")]
      public string RemoteHost { get; set; }

      [XmlElement("remotePath")]
      public string RemotePath { get; set; }

      [XmlElement("localPath")]
      public string LocalPath { get; set; }

      [XmlElement("accessMode")]
      public string AccessMode { get; set; }

      [XmlElement("type")]
      public string Type { get; set; }

      [XmlElement("userName")]
      public string UserName { get; set; }

      /// <summary>
      /// Password is written as element text like the other strings in this spec.
      /// </summary>
      [XmlElement("password")]
      public string Password { get; set; }

      [XmlElement("remoteHostNames")]
      public string[] RemoteHostNames { get; set; }

      [XmlElement("securityType")]
      public string SecurityType { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class HostDiskPartitionInfo : DynamicData
   {
      [XmlElement("deviceName")]
      public string DeviceName { get; set; }

      [XmlElement("spec")]
      public HostDiskPartitionSpec Spec { get; set; }

      [XmlElement("layout")]
      public HostDiskPartitionLayout Layout { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class HostDiskPartitionSpec : DynamicData
   {
      [XmlElement("chs")]
      public HostDiskDimensionsChs Chs { get; set; }

      /// <summary>
      /// TotalSectors is optional, so a spec can give Chs geometry alone and leave "totalSectors"
      /// out.
      /// </summary>
      [XmlElement("totalSectors")]
      public long? TotalSectors { get; set; }

      [XmlIgnore]
      public bool TotalSectorsSpecified { get { return TotalSectors.HasValue; } set { } }

      [XmlElement("partition")]
      public HostDiskPartitionAttributes[] Partition { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class HostDiskDimensionsChs : DynamicData
   {
      /// <summary>
      /// Cylinder is a long while Head and Sector are ints, and all three are always written.
      /// </summary>
      [XmlElement("cylinder")]
      public long Cylinder { get; set; }

      [XmlElement("head")]
      public int Head { get; set; }

      [XmlElement("sector")]
      public int Sector { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class HostDiskPartitionAttributes : DynamicData
   {
      [XmlElement("partition")]
      public int Partition { get; set; }

      [XmlElement("startSector")]
      public long StartSector { get; set; }

      [XmlElement("endSector")]
      public long EndSector { get; set; }

      [XmlElement("type")]
      public string Type { get; set; }

      [XmlElement("guid")]
      public string Guid { get; set; }

      /// <summary>
      /// Logical is required and written as false unless set.
      /// </summary>
      [XmlElement("logical")]
      public bool Logical { get; set; }

      /// <summary>
      /// Attributes is an sbyte, so it holds -128 to 127. XmlSerializer reads it as a signed byte,
      /// so element text such as 200 cannot be stored and fails to parse.
      /// </summary>
      [XmlElement("attributes")]
      public sbyte Attributes { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class HostDiskPartitionLayout : DynamicData
   {
      [XmlElement("total")]
      public HostDiskDimensionsLba Total { get; set; }

      [XmlElement("partition")]
      public HostDiskPartitionBlockRange[] Partition { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class HostDiskPartitionBlockRange : DynamicData
   {
      /// <summary>
      /// Partition is optional here, unlike the required int of the same name in
      /// HostDiskPartitionAttributes. A block range without a number omits the element.
      /// </summary>
      [XmlElement("partition")]
      public int? Partition { get; set; }

      [XmlIgnore]
      public bool PartitionSpecified { get { return Partition.HasValue; } set { } }

      [XmlElement("type")]
      public string Type { get; set; }

      /// <summary>
      /// Start and End each carry their own HostDiskDimensionsLba, with its own block size and
      /// block count.
      /// </summary>
      [XmlElement("start")]
      public HostDiskDimensionsLba Start { get; set; }

      [XmlElement("end")]
      public HostDiskDimensionsLba End { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class VmfsDatastoreCreateSpec : VmfsDatastoreSpec
   {
      /// <summary>
      /// VmfsDatastoreCreateSpec inherits DiskUuid from VmfsDatastoreSpec, so "diskUuid" is written
      /// before partition, vmfs and extent.
      /// </summary>
      [XmlElement("partition")]
      public HostDiskPartitionSpec Partition { get; set; }

      [XmlElement("vmfs")]
      public HostVmfsSpec Vmfs { get; set; }

      [XmlElement("extent")]
      public HostScsiDiskPartition[] Extent { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class VmfsDatastoreSpec : DynamicData
   {
      [XmlElement("diskUuid")]
      public string DiskUuid { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class VmfsDatastoreOption : DynamicData
   {
      /// <summary>
      /// Info is typed as the base VmfsDatastoreBaseOption. The all-extent and single-extent
      /// subclasses add no members, so only their runtime type differs.
      /// </summary>
      [XmlElement("info")]
      public VmfsDatastoreBaseOption Info { get; set; }

      /// <summary>
      /// Spec is typed as the base VmfsDatastoreSpec, so it can hold a VmfsDatastoreCreateSpec.
      /// Code reading Partition or Vmfs must check the runtime type first.
      /// </summary>
      [XmlElement("spec")]
      public VmfsDatastoreSpec Spec { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class VmfsDatastoreBaseOption : DynamicData
   {
      [XmlElement("layout")]
      public HostDiskPartitionLayout Layout { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class VmfsDatastoreAllExtentOption : VmfsDatastoreSingleExtentOption
   {
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class VmfsDatastoreSingleExtentOption : VmfsDatastoreBaseOption
   {
   }

   /// <summary>
   /// Members are written by name, for example pointToPoint as "pointToPoint". Because fabric is
   /// the zero value, a non-nullable field of this type that is never set reads as fabric.
   /// </summary>
   [XmlType(Namespace = VimNamespace.Vim25)]
   public enum FibreChannelPortType
   {
      fabric,
      loop,
      pointToPoint,
      unknown,
   }

   /// <summary>
   /// Members serialize by their exact names. The Type strings on the partition classes above can
   /// carry the same text, for example HostDiskPartitionInfoType.vmkDiagnostic.ToString() gives
   /// "vmkDiagnostic".
   /// </summary>
   [XmlType(Namespace = VimNamespace.Vim25)]
   public enum HostDiskPartitionInfoType
   {
      none,
      vmfs,
      linuxNative,
      linuxSwap,
      extended,
      ntfs,
      vmkDiagnostic,
      vffs,
   }
}
