/*
 * Declares the device operations on a virtual machine, reached through the VirtualDeviceService
 * property of VIAutomation: adding, attaching, copying, moving, reconfiguring and removing
 * passthrough devices, disks, SCSI controllers, CD and floppy drives and network adapters. Most
 * methods that change a VM return a TaskInterop and take an isRequestedAsync flag. The query
 * methods take a list of parent uids plus optional filter arrays and return enumerables of the
 * matching device interop types. Disk and adapter objects returned by the queries are the ones
 * passed back into the Set, Move, Copy and Remove calls.
 */
using System.Collections.Generic;
using EvteTo.Vim;
using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.ContentLibrary;
using EvteTo.VimAutomation.ViCore.Interop.V1.DatastoreManagement;
using EvteTo.VimAutomation.ViCore.Interop.V1.Host.Networking;
using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
using EvteTo.VimAutomation.ViCore.Interop.V1.VirtualDevice;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.Storage.VDisk;
using EvteTo.VimAutomation.ViCore.Types.V1.VirtualDevice;

namespace EvteTo.VimAutomation.ViCore.Interop.V1.Service
{
   public partial interface VirtualDeviceService
   {
      /// <summary>
      /// Returns the device itself rather than a TaskInterop, and takes no async flag.
      /// </summary>
      PassThroughDeviceInterop AddPassthroughDevice(VirtualMachineInterop vm, PassThroughDeviceInterop device);

      /// <summary>
      /// The caller picks the config-spec operation to apply to the device through the operation
      /// argument, instead of calling a dedicated add or remove method.
      /// </summary>
      PassThroughDeviceInterop AddRemovePassthroughDevice(VirtualMachineInterop vm, PassThroughDeviceInterop device, VirtualDeviceConfigSpecOperation operation);

      /// <summary>
      /// Overload for a distributed port group; it returns a TaskInterop but has no
      /// isRequestedAsync flag.
      /// </summary>
      TaskInterop AttachNetworkAdapter(DistributedPortGroupInterop distributedPortGroup, NetworkAdapterInterop nic);

      /// <summary>
      /// Same shape as VirtualPortGroupBaseInterop.AttachNetworkAdapter, but with the port group
      /// passed in as an argument.
      /// </summary>
      TaskInterop AttachNetworkAdapter(VirtualPortGroupInterop virtualPortGroup, NetworkAdapterInterop nic);

      /// <summary>
      /// Attaches virtual disk to virtual machine
      /// </summary>
      /// <param name="vm">Virtual machine that the disk should be attached</param>
      /// <param name="scsiController">Scsi controller that should be used for disk attaching</param>
      /// <param name="vDisk">Virtual disk that should be attached</param>
      /// <returns>Attached virtual hard disk</returns>
      HardDiskInterop AttachVDisk(VirtualMachineInterop vm, ScsiControllerInterop scsiController, VDisk vDisk);

      /// <summary>
      /// destinationDiskFormat is nullable, so a caller may pass no format.
      /// </summary>
      TaskInterop CopyVirtualHardDisk(HardDiskInterop hardDisk, string destinationPath, VirtualDiskStorageFormat? destinationDiskFormat, bool force, bool isRequestedAsync);

      /// <summary>
      /// Builds a device id string from a parent id and a device key, both given as strings.
      /// </summary>
      string GetDeviceId(string parentId, string deviceKey);

      /// <summary>
      /// Filters by location, name and id arrays and a nullable passthrough type, and returns an
      /// array rather than an enumerable.
      /// </summary>
      PassThroughDeviceInterop[] GetPassthroughDevice(VIObjectInterop location, string[] name, string[] id, PassthroughDeviceType? type);

      /// <summary>
      /// Positional order differs from the drive queries below: here idFilterList comes second, and
      /// a hardDiskList filter is added.
      /// </summary>
      IEnumerable<ScsiControllerInterop> GetScsiController(IEnumerable<string> parentUidList, string[] idFilterList, IEnumerable<HardDiskInterop> hardDiskList, IEnumerable<string> dnFilterList, string[] nameFilter);

      /// <summary>
      /// The CD, floppy, network adapter and USB queries share this order: parent uids, dn filter,
      /// name filter, then id filter.
      /// </summary>
      IEnumerable<CDDriveInterop> GetVirtualCDDrive(IEnumerable<string> parentUidList, IEnumerable<string> dnFilterList, string[] nameFilter, string[] idFilterList);

      IEnumerable<FloppyDriveInterop> GetVirtualFloppyDrive(IEnumerable<string> parentUidList, IEnumerable<string> dnFilterList, string[] nameFilter, string[] idFilterList);

      /// <summary>
      /// Every filter after parentUidList defaults to null, so callers can name just the filters
      /// they need.
      /// </summary>
      IEnumerable<HardDiskInterop> GetVirtualHardDisk(IEnumerable<string> parentUidList, IEnumerable<string> dnFilterList = null, string[] idFilterList = null, IList<DatastoreInterop> datastore = null, IList<string> datastorePath = null, IList<DatastoreItemInterop> datastoreItem = null, IList<DiskType> diskTypeFilterList = null, string[] nameFilter = null);

      IEnumerable<NetworkAdapterInterop> GetVirtualNetworkAdapter(IEnumerable<string> parentUidList, IEnumerable<string> dnFilterList, string[] nameFilter, string[] idFilterList);

      IEnumerable<UsbDeviceInterop> GetVirtualUsbDevice(IEnumerable<string> parentUidList, IEnumerable<string> dnFilterList, string[] nameFilter, string[] idFilterList);

      TaskInterop MoveHardDisk(HardDiskInterop hardDisk, DatastoreInterop datastore, VirtualDiskStorageFormat? storageFormat, bool isRequestedAsync);

      /// <summary>
      /// The only method here that takes a MessageHelper. The hard disks in the list are passed
      /// together with the controller type and the bus sharing mode.
      /// </summary>
      TaskInterop NewScsiController(VirtualMachineInterop vm, List<HardDiskInterop> hardDiskList, ScsiControllerType type, ScsiBusSharingMode busSharingMode, bool isRequestedAsync, MessageHelper messageHelper);

      TaskInterop NewVirtualCDDrive(VirtualMachineInterop vm, string isoPath, string hostDevice, bool startConnected, bool isRequestedAsync);

      /// <summary>
      /// The content library overload names its flag shouldRunAsync and has no startConnected
      /// argument.
      /// </summary>
      TaskInterop NewVirtualCDDrive(VirtualMachineInterop vm, ContentLibraryItemInterop contentLibraryIso, bool shouldRunAsync);

      TaskInterop NewVirtualFloppyDrive(VirtualMachineInterop vm, string floppyImagePath, string newFloppyImagePath, string hostDevice, bool startConnected, bool isRequestedAsync);

      /// <summary>
      /// sizeKB counts kilobytes, so a 1 GiB disk is passed as 1024 × 1024 = 1048576.
      /// </summary>
      TaskInterop NewVirtualHardDisk(VirtualMachineInterop vm, StorageResourceInterop storage, long sizeKB, PersistencePolicy persistence, DiskType diskType, VirtualDiskStorageFormat? storageFormat, string deviceName, ScsiControllerInterop scsiController, bool isRequestedAsync, AdvancedOption[] options);

      /// <summary>
      /// Attaches an existing virtual disk, which resides on a specific datastore and disk path to a given VM.
      /// </summary>
      /// <returns>New virtual disk</returns>
      HardDiskInterop NewVirtualHardDisk(VirtualMachineInterop vm, string diskPath, PersistencePolicy persistence, ScsiControllerInterop scsiController, bool isRequestedAsync);

      /// <summary>
      /// Names the target by distributed switch, network name and port key, where the next overload
      /// takes a port group object.
      /// </summary>
      TaskInterop NewVirtualNetworkAdapter(VirtualMachineInterop vm, string macAddress, DistributedSwitchInterop virtualSwitch, string networkName, string portKey, bool startConnected, bool wakeOnLan, VirtualNetworkAdapterType type, bool isRequestedAsync);

      TaskInterop NewVirtualNetworkAdapter(VirtualMachineInterop vm, string macAddress, VirtualPortGroupBaseInterop portgroup, bool startConnected, bool wakeOnLan, VirtualNetworkAdapterType type, bool isRequestedAsync);

      /// <summary>
      /// Returns nothing, unlike AddPassthroughDevice, so the caller gets neither a device nor a
      /// task back.
      /// </summary>
      void RemovePassthroughDevice(PassThroughDeviceInterop device);

      /// <summary>
      /// Removes a virtual device from VM.
      /// </summary>
      /// <param name="deviceList">list of devices that should be removed</param>
      /// <param name="isRequestedAsync">is removal should be run asynchronously</param>
      /// <returns>list of running tasks (empty list of removal already done)</returns>
      List<TaskInterop> RemoveVirtualDevice(IList<VirtualDeviceInterop> deviceList, bool isRequestedAsync);

      /// <summary>
      /// Removes a virtual device from VM.
      /// </summary>
      /// <param name="deviceList">list of devices that should be removed</param>
      /// <param name="destroyDevice">should devices' backings be destroyed</param>
      /// <param name="isRequestedAsync">is removal should be run asynchronously</param>
      /// <returns>list of running tasks (empty list of removal already done)</returns>
      List<TaskInterop> RemoveVirtualDevice(IList<VirtualDeviceInterop> deviceList, bool destroyDevice, bool isRequestedAsync);

      /// <summary>
      /// type and busSharingMode are nullable here, while NewScsiController requires both.
      /// </summary>
      TaskInterop SetScsiController(ScsiControllerInterop scsiController, ScsiControllerType? type, ScsiBusSharingMode? busSharingMode, bool isRequestedAsync);

      /// <summary>
      /// connected and noMedia appear only on the Set methods; startConnected turns nullable here.
      /// </summary>
      TaskInterop SetVirtualCDDrive(CDDriveInterop cd, string isoPath, string hostDevice, bool? startConnected, bool? connected, bool? noMedia, bool isRequestedAsync);

      TaskInterop SetVirtualFloppyDrive(FloppyDriveInterop floppy, string floppyImagePath, string hostDevice, bool? startConnected, bool? connected, bool? noMedia, bool isRequestedAsync);

      /// <summary>
      /// The host and guest credential pairs and toolsWaitSeconds have the same shape as in
      /// VmGuestService.RunScriptInGuest, and the passwords travel as SecureString.
      /// </summary>
      TaskInterop SetVirtualHardDisk(HardDiskInterop hardDisk, long? sizeKB, PersistencePolicy? persistence, VirtualMachineInterop helperVM, string partition, string hostUserName, System.Security.SecureString hostPassword, string guestUserName, System.Security.SecureString guestPassword, int toolsWaitSeconds, bool inflate, DatastoreInterop datastore, VirtualDiskStorageFormat? storageFormat, ScsiControllerInterop scsiController, bool zeroOut, bool resizeGuestPartition, bool isRequestedAsync);

      /// <summary> Set configuration of network adapter.</summary>
      TaskInterop SetVirtualNetworkAdapter(NetworkAdapterInterop nic, string macAddress, DistributedSwitchInterop virtualSwitch, string networkName, string portKey, bool? startConnected, bool? connected, bool? wakeOnLan, VirtualNetworkAdapterType? type, bool isRequestedAsync);

      /// <summary>
      /// Takes a VM id and a disk list, and returns an array of hard disks.
      /// </summary>
      HardDiskInterop[] VerifyHardDiskOwner(string vmId, IList<HardDiskInterop> diskList);
   }
}
