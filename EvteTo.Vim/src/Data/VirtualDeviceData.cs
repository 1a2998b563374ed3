// Generated from the call sites of the parts that use EvteTo.Vim (views, request types and data objects in the
// shape of CoreViews.cs, CoreRequests.cs and DynamicData.cs); the generator script is kept outside the repository.
using System;
using System.Xml.Serialization;

namespace EvteTo.Vim
{
   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class VirtualDeviceConfigSpec : DynamicData
   {
      /// <summary>
      /// A spec with Operation left null writes no operation element.
      /// VirtualDeviceConfigSpecOperation.edit is written as "edit".
      /// </summary>
      [XmlElement("operation")]
      public VirtualDeviceConfigSpecOperation? Operation { get; set; }

      [XmlIgnore]
      public bool OperationSpecified { get { return Operation.HasValue; } set { } }

      /// <summary>
      /// Follows the same pattern: when left null, no fileOperation element is written.
      /// </summary>
      [XmlElement("fileOperation")]
      public VirtualDeviceConfigSpecFileOperation? FileOperation { get; set; }

      [XmlIgnore]
      public bool FileOperationSpecified { get { return FileOperation.HasValue; } set { } }

      /// <summary>
      /// It is declared as the base VirtualDevice, so a disk, card or controller subclass may be
      /// stored here. Readers must test its runtime type.
      /// </summary>
      [XmlElement("device")]
      public VirtualDevice Device { get; set; }

      [XmlElement("profile")]
      public VirtualMachineProfileSpec[] Profile { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class VirtualDevice : DynamicData
   {
      /// <summary>
      /// This is a plain int and is always written, so a device built without setting Key sends key
      /// 0. A missing element also reads back as 0.
      /// </summary>
      [XmlElement("key")]
      public int Key { get; set; }

      [XmlElement("deviceInfo")]
      public Description DeviceInfo { get; set; }

      /// <summary>
      /// This holds the base backing type. The concrete subclass stored here (file, device, remote,
      /// pipe, URI or network backing) decides which extra elements appear.
      /// </summary>
      [XmlElement("backing")]
      public VirtualDeviceBackingInfo Backing { get; set; }

      [XmlElement("connectable")]
      public VirtualDeviceConnectInfo Connectable { get; set; }

      [XmlElement("slotInfo")]
      public VirtualDeviceBusSlotInfo SlotInfo { get; set; }

      /// <summary>
      /// Unlike Key, this is nullable with a flag, so null leaves controllerKey out entirely
      /// instead of sending 0.
      /// </summary>
      [XmlElement("controllerKey")]
      public int? ControllerKey { get; set; }

      [XmlIgnore]
      public bool ControllerKeySpecified { get { return ControllerKey.HasValue; } set { } }

      /// <summary>
      /// As with ControllerKey, null omits unitNumber, while 0 is written as 0.
      /// </summary>
      [XmlElement("unitNumber")]
      public int? UnitNumber { get; set; }

      [XmlIgnore]
      public bool UnitNumberSpecified { get { return UnitNumber.HasValue; } set { } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class VirtualDeviceBusSlotInfo : DynamicData
   {
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class Description : DynamicData
   {
      [XmlElement("label")]
      public string Label { get; set; }

      [XmlElement("summary")]
      public string Summary { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class ElementDescription : Description
   {
      /// <summary>
      /// ElementDescription adds only Key to Label and Summary. OptionDef further down extends it
      /// again.
      /// </summary>
      [XmlElement("key")]
      public string Key { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class VirtualDeviceConnectInfo : DynamicData
   {
      [XmlElement("migrateConnect")]
      public string MigrateConnect { get; set; }

      /// <summary>
      /// The three bools below are plain values. They are always written and read as false when
      /// their element is missing.
      /// </summary>
      [XmlElement("startConnected")]
      public bool StartConnected { get; set; }

      [XmlElement("allowGuestControl")]
      public bool AllowGuestControl { get; set; }

      [XmlElement("connected")]
      public bool Connected { get; set; }

      [XmlElement("status")]
      public string Status { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class VirtualDeviceBackingInfo : DynamicData
   {
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class VirtualDeviceFileBackingInfo : VirtualDeviceBackingInfo
   {
      /// <summary>
      /// FileName and Datastore are inherited by every file-based backing declared below, including
      /// the disk, ISO and floppy image backings.
      /// </summary>
      [XmlElement("fileName")]
      public string FileName { get; set; }

      [XmlElement("datastore")]
      public ManagedObjectReference Datastore { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class VirtualDeviceDeviceBackingInfo : VirtualDeviceBackingInfo
   {
      /// <summary>
      /// VirtualDeviceDeviceBackingInfo and VirtualDeviceRemoteDeviceBackingInfo each declare their
      /// own DeviceName but are siblings. Reading the name through a cast to one of them misses the
      /// other kind.
      /// </summary>
      [XmlElement("deviceName")]
      public string DeviceName { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class VirtualDeviceRemoteDeviceBackingInfo : VirtualDeviceBackingInfo
   {
      [XmlElement("deviceName")]
      public string DeviceName { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class VirtualDevicePipeBackingInfo : VirtualDeviceBackingInfo
   {
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class VirtualDeviceURIBackingInfo : VirtualDeviceBackingInfo
   {
      [XmlElement("direction")]
      public string Direction { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class VirtualController : VirtualDevice
   {
      /// <summary>
      /// Among the controller subclasses below, only VirtualSCSIController adds members. Four
      /// classes derive from VirtualSCSIController, and VirtualAHCIController derives from
      /// VirtualSATAController. VirtualNVMEController sits directly under VirtualController, so a
      /// test for VirtualSCSIController does not match it.
      /// </summary>
      [XmlElement("busNumber")]
      public int BusNumber { get; set; }

      /// <summary>
      /// This int array is written as repeated device elements, one per value. It shares its
      /// element name with VirtualDeviceConfigSpec.Device but not its type.
      /// </summary>
      [XmlElement("device")]
      public int[] Device { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class VirtualIDEController : VirtualController
   {
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class VirtualPCIController : VirtualController
   {
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class VirtualSIOController : VirtualController
   {
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class VirtualPS2Controller : VirtualController
   {
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class VirtualUSBController : VirtualController
   {
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class VirtualUSBXHCIController : VirtualController
   {
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class VirtualSCSIController : VirtualController
   {
      /// <summary>
      /// HotAddRemove is nullable with a flag, but SharedBus below is not. SharedBus is therefore
      /// always written, and a controller built without setting it sends noSharing.
      /// </summary>
      [XmlElement("hotAddRemove")]
      public bool? HotAddRemove { get; set; }

      [XmlIgnore]
      public bool HotAddRemoveSpecified { get { return HotAddRemove.HasValue; } set { } }

      [XmlElement("sharedBus")]
      public VirtualSCSISharing SharedBus { get; set; }

      /// <summary>
      /// This is nullable here, but it is a plain int in VirtualSCSIControllerOption.
      /// </summary>
      [XmlElement("scsiCtlrUnitNumber")]
      public int? ScsiCtlrUnitNumber { get; set; }

      [XmlIgnore]
      public bool ScsiCtlrUnitNumberSpecified { get { return ScsiCtlrUnitNumber.HasValue; } set { } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class VirtualBusLogicController : VirtualSCSIController
   {
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class VirtualLsiLogicController : VirtualSCSIController
   {
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class VirtualLsiLogicSASController : VirtualSCSIController
   {
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class ParaVirtualSCSIController : VirtualSCSIController
   {
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class VirtualNVMEController : VirtualController
   {
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class VirtualAHCIController : VirtualSATAController
   {
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class VirtualSATAController : VirtualController
   {
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class VirtualDisk : VirtualDevice
   {
      /// <summary>
      /// This is a long, so values above int's limit of 2,147,483,647 fit; a count of 4,294,967,296
      /// is representable here. It is always written, so a new disk with no capacity set sends 0.
      /// </summary>
      [XmlElement("capacityInKB")]
      public long CapacityInKB { get; set; }

      [XmlElement("shares")]
      public SharesInfo Shares { get; set; }

      [XmlElement("storageIOAllocation")]
      public StorageIOAllocationInfo StorageIOAllocation { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class StorageIOAllocationInfo : DynamicData
   {
      /// <summary>
      /// Limit is a long? and Reservation is an int?, each with its own flag, so either can be left
      /// out independently.
      /// </summary>
      [XmlElement("limit")]
      public long? Limit { get; set; }

      [XmlIgnore]
      public bool LimitSpecified { get { return Limit.HasValue; } set { } }

      [XmlElement("shares")]
      public SharesInfo Shares { get; set; }

      [XmlElement("reservation")]
      public int? Reservation { get; set; }

      [XmlIgnore]
      public bool ReservationSpecified { get { return Reservation.HasValue; } set { } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class VirtualDiskFlatVer1BackingInfo : VirtualDeviceFileBackingInfo
   {
      [XmlElement("diskMode")]
      public string DiskMode { get; set; }

      /// <summary>
      /// Split and WriteThrough are nullable with flags, so unset values are not sent. DiskMode is
      /// a string and is omitted only when null.
      /// </summary>
      [XmlElement("split")]
      public bool? Split { get; set; }

      [XmlIgnore]
      public bool SplitSpecified { get { return Split.HasValue; } set { } }

      [XmlElement("writeThrough")]
      public bool? WriteThrough { get; set; }

      [XmlIgnore]
      public bool WriteThroughSpecified { get { return WriteThrough.HasValue; } set { } }

      /// <summary>
      /// Parent has the same type as this class, so a chain nests one parent element per level.
      /// Walk Parent until it is null to reach the end of the chain.
      /// </summary>
      [XmlElement("parent")]
      public VirtualDiskFlatVer1BackingInfo Parent { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class VirtualDiskFlatVer2BackingInfo : VirtualDeviceFileBackingInfo
   {
      [XmlElement("diskMode")]
      public string DiskMode { get; set; }

      [XmlElement("split")]
      public bool? Split { get; set; }

      [XmlIgnore]
      public bool SplitSpecified { get { return Split.HasValue; } set { } }

      [XmlElement("writeThrough")]
      public bool? WriteThrough { get; set; }

      [XmlIgnore]
      public bool WriteThroughSpecified { get { return WriteThrough.HasValue; } set { } }

      /// <summary>
      /// ThinProvisioned and EagerlyScrub are independent nullables, and setting one neither sets
      /// nor clears the other.
      /// </summary>
      [XmlElement("thinProvisioned")]
      public bool? ThinProvisioned { get; set; }

      [XmlIgnore]
      public bool ThinProvisionedSpecified { get { return ThinProvisioned.HasValue; } set { } }

      [XmlElement("eagerlyScrub")]
      public bool? EagerlyScrub { get; set; }

      [XmlIgnore]
      public bool EagerlyScrubSpecified { get { return EagerlyScrub.HasValue; } set { } }

      [XmlElement("uuid")]
      public string Uuid { get; set; }

      /// <summary>
      /// Like the Ver1 parent, this is recursive: each level is a further nested parent element.
      /// </summary>
      [XmlElement("parent")]
      public VirtualDiskFlatVer2BackingInfo Parent { get; set; }

      [XmlElement("deltaDiskFormat")]
      public string DeltaDiskFormat { get; set; }

      [XmlElement("deltaDiskFormatVariant")]
      public string DeltaDiskFormatVariant { get; set; }

      [XmlElement("sharing")]
      public string Sharing { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class VirtualDiskSparseVer1BackingInfo : VirtualDeviceFileBackingInfo
   {
      [XmlElement("diskMode")]
      public string DiskMode { get; set; }

      [XmlElement("split")]
      public bool? Split { get; set; }

      [XmlIgnore]
      public bool SplitSpecified { get { return Split.HasValue; } set { } }

      [XmlElement("writeThrough")]
      public bool? WriteThrough { get; set; }

      [XmlIgnore]
      public bool WriteThroughSpecified { get { return WriteThrough.HasValue; } set { } }

      [XmlElement("parent")]
      public VirtualDiskSparseVer1BackingInfo Parent { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class VirtualDiskSparseVer2BackingInfo : VirtualDeviceFileBackingInfo
   {
      /// <summary>
      /// Unlike the flat and sparse Ver1 backings, this one has no Split member.
      /// </summary>
      [XmlElement("diskMode")]
      public string DiskMode { get; set; }

      [XmlElement("writeThrough")]
      public bool? WriteThrough { get; set; }

      [XmlIgnore]
      public bool WriteThroughSpecified { get { return WriteThrough.HasValue; } set { } }

      [XmlElement("uuid")]
      public string Uuid { get; set; }

      [XmlElement("parent")]
      public VirtualDiskSparseVer2BackingInfo Parent { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class VirtualDiskRawDiskMappingVer1BackingInfo : VirtualDeviceFileBackingInfo
   {
      /// <summary>
      /// It declares its own DeviceName even though its base is the file backing, so it carries
      /// FileName and Datastore as well.
      /// </summary>
      [XmlElement("lunUuid")]
      public string LunUuid { get; set; }

      [XmlElement("deviceName")]
      public string DeviceName { get; set; }

      /// <summary>
      /// This is plain text. VirtualDiskCompatibilityMode.physicalMode.ToString() gives
      /// "physicalMode", a member name of an enum at the end of this file.
      /// </summary>
      [XmlElement("compatibilityMode")]
      public string CompatibilityMode { get; set; }

      [XmlElement("diskMode")]
      public string DiskMode { get; set; }

      [XmlElement("uuid")]
      public string Uuid { get; set; }

      [XmlElement("parent")]
      public VirtualDiskRawDiskMappingVer1BackingInfo Parent { get; set; }

      [XmlElement("sharing")]
      public string Sharing { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class VirtualDiskRawDiskVer2BackingInfo : VirtualDeviceDeviceBackingInfo
   {
      /// <summary>
      /// This class derives from the device backing rather than the file backing, so it has
      /// DeviceName but no FileName or Datastore.
      /// </summary>
      [XmlElement("descriptorFileName")]
      public string DescriptorFileName { get; set; }

      [XmlElement("uuid")]
      public string Uuid { get; set; }

      [XmlElement("sharing")]
      public string Sharing { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class VirtualDiskSpec : DynamicData
   {
      /// <summary>
      /// Both fields are free text. VirtualDiskType.thin.ToString() gives "thin" and
      /// VirtualDiskAdapterType.lsiLogic gives "lsiLogic", matching member names of the enums
      /// below.
      /// </summary>
      [XmlElement("diskType")]
      public string DiskType { get; set; }

      [XmlElement("adapterType")]
      public string AdapterType { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class FileBackedVirtualDiskSpec : VirtualDiskSpec
   {
      /// <summary>
      /// The element name capacityKb differs in case from VirtualDisk's capacityInKB, so the two
      /// are not interchangeable when building XML by hand. As a plain long, it is always written.
      /// </summary>
      [XmlElement("capacityKb")]
      public long CapacityKb { get; set; }

      [XmlElement("profile")]
      public VirtualMachineProfileSpec[] Profile { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class DeviceBackedVirtualDiskSpec : VirtualDiskSpec
   {
      [XmlElement("device")]
      public string Device { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class VirtualDiskConfigSpec : VirtualDeviceConfigSpec
   {
      /// <summary>
      /// This class adds only MigrateCache. Null leaves that element out, and all inherited
      /// device-spec members still apply.
      /// </summary>
      [XmlElement("migrateCache")]
      public bool? MigrateCache { get; set; }

      [XmlIgnore]
      public bool MigrateCacheSpecified { get { return MigrateCache.HasValue; } set { } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class VirtualCdrom : VirtualDevice
   {
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class VirtualCdromIsoBackingInfo : VirtualDeviceFileBackingInfo
   {
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class VirtualCdromAtapiBackingInfo : VirtualDeviceDeviceBackingInfo
   {
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class VirtualCdromRemoteAtapiBackingInfo : VirtualDeviceRemoteDeviceBackingInfo
   {
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class VirtualCdromRemotePassthroughBackingInfo : VirtualDeviceRemoteDeviceBackingInfo
   {
      /// <summary>
      /// This is a plain bool, always written and false when absent.
      /// VirtualCdromPassthroughBackingInfo repeats it under a different base.
      /// </summary>
      [XmlElement("exclusive")]
      public bool Exclusive { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class VirtualCdromPassthroughBackingInfo : VirtualDeviceDeviceBackingInfo
   {
      [XmlElement("exclusive")]
      public bool Exclusive { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class VirtualFloppy : VirtualDevice
   {
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class VirtualFloppyImageBackingInfo : VirtualDeviceFileBackingInfo
   {
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class VirtualFloppyDeviceBackingInfo : VirtualDeviceDeviceBackingInfo
   {
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class VirtualFloppyRemoteDeviceBackingInfo : VirtualDeviceRemoteDeviceBackingInfo
   {
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class VirtualEthernetCard : VirtualDevice
   {
      /// <summary>
      /// The card subclasses below add no members. VirtualVmxnet2 and VirtualVmxnet3 derive from
      /// VirtualVmxnet, and VirtualVmxnet3Vrdma derives from VirtualVmxnet3. A type test for a base
      /// also matches its subclasses, so the most derived case must come first.
      /// </summary>
      [XmlElement("addressType")]
      public string AddressType { get; set; }

      [XmlElement("macAddress")]
      public string MacAddress { get; set; }

      /// <summary>
      /// This is nullable with a flag, so a card built without choosing a value sends no
      /// wakeOnLanEnabled element.
      /// </summary>
      [XmlElement("wakeOnLanEnabled")]
      public bool? WakeOnLanEnabled { get; set; }

      [XmlIgnore]
      public bool WakeOnLanEnabledSpecified { get { return WakeOnLanEnabled.HasValue; } set { } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class VirtualE1000 : VirtualEthernetCard
   {
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class VirtualE1000e : VirtualEthernetCard
   {
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class VirtualPCNet32 : VirtualEthernetCard
   {
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class VirtualVmxnet : VirtualEthernetCard
   {
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class VirtualVmxnet2 : VirtualVmxnet
   {
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class VirtualVmxnet3 : VirtualVmxnet
   {
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class VirtualVmxnet3Vrdma : VirtualVmxnet3
   {
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class VirtualSriovEthernetCard : VirtualEthernetCard
   {
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class VirtualEthernetCardNetworkBackingInfo : VirtualDeviceDeviceBackingInfo
   {
      /// <summary>
      /// This class derives from the device backing, so DeviceName is also available. The
      /// distributed-port and opaque network backings below derive directly from the base and lack
      /// it.
      /// </summary>
      [XmlElement("network")]
      public ManagedObjectReference Network { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class VirtualEthernetCardDistributedVirtualPortBackingInfo : VirtualDeviceBackingInfo
   {
      [XmlElement("port")]
      public DistributedVirtualSwitchPortConnection Port { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class VirtualEthernetCardOpaqueNetworkBackingInfo : VirtualDeviceBackingInfo
   {
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class DistributedVirtualSwitchPortConnection : DynamicData
   {
      [XmlElement("switchUuid")]
      public string SwitchUuid { get; set; }

      [XmlElement("portgroupKey")]
      public string PortgroupKey { get; set; }

      [XmlElement("portKey")]
      public string PortKey { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class VirtualPCIPassthrough : VirtualDevice
   {
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class VirtualPCIPassthroughDeviceBackingInfo : VirtualDeviceDeviceBackingInfo
   {
      [XmlElement("id")]
      public string Id { get; set; }

      [XmlElement("deviceId")]
      public string DeviceId { get; set; }

      [XmlElement("systemId")]
      public string SystemId { get; set; }

      /// <summary>
      /// A short holds -32768 to 32767, and element text outside that range fails to deserialize.
      /// </summary>
      [XmlElement("vendorId")]
      public short VendorId { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class VirtualSCSIPassthrough : VirtualDevice
   {
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class VirtualSCSIPassthroughDeviceBackingInfo : VirtualDeviceDeviceBackingInfo
   {
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class VirtualUSB : VirtualDevice
   {
      /// <summary>
      /// This plain bool is separate from the Connectable.Connected inherited from VirtualDevice;
      /// the two are set and written independently.
      /// </summary>
      [XmlElement("connected")]
      public bool Connected { get; set; }

      [XmlElement("vendor")]
      public int? Vendor { get; set; }

      [XmlIgnore]
      public bool VendorSpecified { get { return Vendor.HasValue; } set { } }

      [XmlElement("product")]
      public int? Product { get; set; }

      [XmlIgnore]
      public bool ProductSpecified { get { return Product.HasValue; } set { } }

      /// <summary>
      /// Each string becomes its own family element, and a null array writes none; Speed works the
      /// same way.
      /// </summary>
      [XmlElement("family")]
      public string[] Family { get; set; }

      [XmlElement("speed")]
      public string[] Speed { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class VirtualUSBUSBBackingInfo : VirtualDeviceDeviceBackingInfo
   {
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class VirtualUSBRemoteHostBackingInfo : VirtualDeviceDeviceBackingInfo
   {
      [XmlElement("hostname")]
      public string Hostname { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class VirtualDeviceOption : DynamicData
   {
      [XmlElement("type")]
      public string Type { get; set; }

      [XmlElement("controllerType")]
      public string ControllerType { get; set; }

      /// <summary>
      /// This is declared with the base option type, so items can be file backing options such as
      /// the flat or sparse Ver2 options below.
      /// </summary>
      [XmlElement("backingOption")]
      public VirtualDeviceBackingOption[] BackingOption { get; set; }

      [XmlElement("deprecated")]
      public bool Deprecated { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class VirtualDeviceBackingOption : DynamicData
   {
      [XmlElement("type")]
      public string Type { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class VirtualDeviceFileBackingOption : VirtualDeviceBackingOption
   {
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class VirtualDiskOption : VirtualDeviceOption
   {
      /// <summary>
      /// This is a LongOption range object, while VirtualDisk.CapacityInKB is a plain long.
      /// </summary>
      [XmlElement("capacityInKB")]
      public LongOption CapacityInKB { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class VirtualControllerOption : VirtualDeviceOption
   {
      [XmlElement("devices")]
      public IntOption Devices { get; set; }

      [XmlElement("supportedDevice")]
      public string[] SupportedDevice { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class VirtualSCSIControllerOption : VirtualControllerOption
   {
      [XmlElement("sharing")]
      public VirtualSCSISharing[] Sharing { get; set; }

      [XmlElement("hotAddRemove")]
      public BoolOption HotAddRemove { get; set; }

      /// <summary>
      /// This is a plain int, unlike the nullable ScsiCtlrUnitNumber on VirtualSCSIController.
      /// </summary>
      [XmlElement("scsiCtlrUnitNumber")]
      public int ScsiCtlrUnitNumber { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class VirtualDiskFlatVer2BackingOption : VirtualDeviceFileBackingOption
   {
      /// <summary>
      /// DiskMode, Split and WriteThrough are option objects, while Growable, HotGrowable and Uuid
      /// are plain bools written on every serialization.
      /// </summary>
      [XmlElement("diskMode")]
      public ChoiceOption DiskMode { get; set; }

      [XmlElement("split")]
      public BoolOption Split { get; set; }

      [XmlElement("writeThrough")]
      public BoolOption WriteThrough { get; set; }

      [XmlElement("growable")]
      public bool Growable { get; set; }

      [XmlElement("hotGrowable")]
      public bool HotGrowable { get; set; }

      [XmlElement("uuid")]
      public bool Uuid { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class VirtualDiskSparseVer2BackingOption : VirtualDeviceFileBackingOption
   {
      [XmlElement("writeThrough")]
      public BoolOption WriteThrough { get; set; }

      [XmlElement("growable")]
      public bool Growable { get; set; }

      [XmlElement("hotGrowable")]
      public bool HotGrowable { get; set; }

      [XmlElement("uuid")]
      public bool Uuid { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class OptionType : DynamicData
   {
      /// <summary>
      /// Every option type below inherits this flag, and null leaves valueIsReadonly out.
      /// </summary>
      [XmlElement("valueIsReadonly")]
      public bool? ValueIsReadonly { get; set; }

      [XmlIgnore]
      public bool ValueIsReadonlySpecified { get { return ValueIsReadonly.HasValue; } set { } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class BoolOption : OptionType
   {
      [XmlElement("supported")]
      public bool Supported { get; set; }

      [XmlElement("defaultValue")]
      public bool DefaultValue { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class IntOption : OptionType
   {
      /// <summary>
      /// Min, Max and DefaultValue are plain ints, so each is always written and a missing element
      /// reads as 0. An IntOption read with min 1, max 16 and no defaultValue element reports
      /// DefaultValue 0, which is outside that range.
      /// </summary>
      [XmlElement("min")]
      public int Min { get; set; }

      [XmlElement("max")]
      public int Max { get; set; }

      [XmlElement("defaultValue")]
      public int DefaultValue { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class LongOption : OptionType
   {
      [XmlElement("min")]
      public long Min { get; set; }

      [XmlElement("max")]
      public long Max { get; set; }

      [XmlElement("defaultValue")]
      public long DefaultValue { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class FloatOption : OptionType
   {
      /// <summary>
      /// These are float values. Text such as 1.5 is read with XmlSerializer's invariant number
      /// rules, not the current culture.
      /// </summary>
      [XmlElement("min")]
      public float Min { get; set; }

      [XmlElement("max")]
      public float Max { get; set; }

      [XmlElement("defaultValue")]
      public float DefaultValue { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class StringOption : OptionType
   {
      [XmlElement("defaultValue")]
      public string DefaultValue { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class ChoiceOption : OptionType
   {
      /// <summary>
      /// The array keeps document order, so ChoiceInfo[i] is the i-th choiceInfo element read.
      /// </summary>
      [XmlElement("choiceInfo")]
      public ElementDescription[] ChoiceInfo { get; set; }

      /// <summary>
      /// This is nullable with a flag: null omits defaultIndex, whereas 0 is written.
      /// </summary>
      [XmlElement("defaultIndex")]
      public int? DefaultIndex { get; set; }

      [XmlIgnore]
      public bool DefaultIndexSpecified { get { return DefaultIndex.HasValue; } set { } }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class OptionDef : ElementDescription
   {
      /// <summary>
      /// OptionDef carries Label, Summary and Key from its bases plus this OptionType, which can
      /// hold any subclass such as IntOption or ChoiceOption.
      /// </summary>
      [XmlElement("optionType")]
      public OptionType OptionType { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class OptionValue : DynamicData
   {
      [XmlElement("key")]
      public string Key { get; set; }

      /// <summary>
      /// This is typed as object, so the runtime type of what was read decides what callers get. By
      /// contrast, KeyValue.Value below is always a string or null.
      /// </summary>
      [XmlElement("value")]
      public object Value { get; set; }
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public partial class KeyValue : DynamicData
   {
      [XmlElement("key")]
      public string Key { get; set; }

      [XmlElement("value")]
      public string Value { get; set; }
   }

   /// <summary>
   /// XmlSerializer writes these members by name as add, remove and edit; their numeric values 0, 1
   /// and 2 are not what appears in the XML.
   /// </summary>
   [XmlType(Namespace = VimNamespace.Vim25)]
   public enum VirtualDeviceConfigSpecOperation
   {
      add,
      remove,
      edit,
   }

   /// <summary>
   /// create is 0, so default(VirtualDeviceConfigSpecFileOperation) is create. The nullable
   /// FileOperation property means an unset spec sends nothing rather than that default.
   /// </summary>
   [XmlType(Namespace = VimNamespace.Vim25)]
   public enum VirtualDeviceConfigSpecFileOperation
   {
      create,
      destroy,
      replace,
   }

   /// <summary>
   /// noSharing is 0, which is the value a VirtualSCSIController.SharedBus has when never set or
   /// when its element is missing.
   /// </summary>
   [XmlType(Namespace = VimNamespace.Vim25)]
   public enum VirtualSCSISharing
   {
      noSharing,
      virtualSharing,
      physicalSharing,
   }

   [XmlType(Namespace = VimNamespace.Vim25)]
   public enum VirtualDiskCompatibilityMode
   {
      virtualMode,
      physicalMode,
   }

   /// <summary>
   /// Names are the text written, such as busLogic with its capital L kept. An XML value differing
   /// only in case would not match on read.
   /// </summary>
   [XmlType(Namespace = VimNamespace.Vim25)]
   public enum VirtualDiskAdapterType
   {
      ide,
      busLogic,
      lsiLogic,
   }

   /// <summary>
   /// The thirteen members are numbered 0 through 12 in declaration order, so thick is 12.
   /// Inserting a member shifts later numbers but not their XML names.
   /// </summary>
   [XmlType(Namespace = VimNamespace.Vim25)]
   public enum VirtualDiskType
   {
      preallocated,
      thin,
      seSparse,
      rdm,
      rdmp,
      raw,
      delta,
      sparse2Gb,
      thick2Gb,
      eagerZeroedThick,
      sparseMonolithic,
      flatMonolithic,
      thick,
   }
}
