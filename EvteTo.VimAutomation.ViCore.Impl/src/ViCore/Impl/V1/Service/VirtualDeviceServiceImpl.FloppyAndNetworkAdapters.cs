/*
 * Adds, lists and edits floppy drives and network adapters on virtual machines. Each New or Set
 * method builds a VirtualDeviceConfigSpec, wraps it in a VirtualMachineConfigSpec and calls
 * ReconfigVM_Task. It then turns the returned task reference into a TaskInterop through the task
 * service, with a task info provider that names the device being created or changed. Floppy image
 * checks split a datastore path into folder and file name and list that folder through the host's
 * datastore browser. Both public network adapter overloads call one internal method and differ
 * only in the delegate that builds the NIC spec.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Host.Networking;
using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Interop.V1.Service;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
using EvteTo.VimAutomation.ViCore.Interop.V1.Typemap;
using EvteTo.VimAutomation.ViCore.Interop.V1.VirtualDevice;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Types.V1.VirtualDevice;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using EvteTo.VimAutomation.Sdk.Util10.ErrorHandling;
using EvteTo.VimAutomation.Sdk.Util10.Task;
using EvteTo.Vim;
using VirtualMachine = EvteTo.Vim.VirtualMachine;
using VimException = EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.VimException;
using FileNotFound = EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling.FileNotFound;
using InvalidDatastorePath = EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling.InvalidDatastorePath;
using EvteTo.VimAutomation.ViCore.Interop.V1.DatastoreManagement;
using EvteTo.VimAutomation.ViCore.Types.V1.DatastoreManagement;
using EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling;
using EvteTo.VimAutomation.ViCore.Impl.V1.Task;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.ViCore.Impl.V1.VirtualDevice;
using EvteTo.VimAutomation.ViCore.Impl.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Impl.Resources;
using EvteTo.VimAutomation.ViCore.Types.V1.VirtualDevice.VirtualNetworking;
using EvteTo.VimAutomation.ViCore.Util10;
using ExceptionHelper = EvteTo.VimAutomation.Sdk.Util10.ErrorHandling.ExceptionHelper;

namespace EvteTo.VimAutomation.ViCore.Impl.V1.Service
{
   public partial class VirtualDeviceServiceImpl :
      VirtualDeviceService
   {

      /// <summary>
      /// Collects the CD-ROM device names reported by the VM's environment browser through
      /// QueryConfigTarget. The result is empty when the config target or its CdRom array is null.
      /// </summary>
      private List<string> GetValidCdromHostDeviceList(string vmId)
      {
         var result = new List<string>();

         // Only the environmentBrowser reference is read from the VM, then wrapped in a view bound
         // to the same connection client.
         var environmentBrowserMo = (ManagedObjectReference)_client.MoService.GetMoSingleProperty(vmId, "environmentBrowser");
         var environmentBrowser = new EnvironmentBrowser(_client.ConnectivityService.ViNetClient, environmentBrowserMo);

         ConfigTarget browserData;
         try
         {
            browserData = environmentBrowser.QueryConfigTarget(null);
         }
         catch (Exception rawServerException)
         {
            // Raw server faults are converted into the client's error type under a resource key,
            // so callers see one exception style.
            throw _client.ErrorService.ConvertRawServerException("Client20_VirtualDeviceServiceImpl_GetValidCdromHostDeviceList_ViError", rawServerException);
         }

         if (browserData != null && browserData.CdRom != null)
         {
            foreach (var cd in browserData.CdRom)
            {
               result.Add(cd.Name);
            }
         }

         return result;
      }

      /// <summary>
      /// Throws an invalid-argument error when hostDevice is not an exact, case-sensitive entry of
      /// the host device list. The message carries the VM name, the requested device and the valid
      /// names joined with ", ", such as "cdrom0, cdrom1".
      /// </summary>
      private void TryValidateCdromHostDevice(string vmId, string hostDevice)
      {
         var availableCdromHostDevs = GetValidCdromHostDeviceList(vmId);
         if (!availableCdromHostDevs.Contains(hostDevice))
         {
            // Only the name property is fetched, because it is needed just for the error message.
            var virtualMachineMo = _client.MoService.GetViNetView<VirtualMachine>(vmId, new[] { "name" });

            throw ExceptionHelper.CreateClientSideException("Client20_VirtualDeviceServiceImpl_TryValidateCdromHostDevice_InvalidHostDevice", ErrorCategory.InvalidArgument, hostDevice, null, typeof(VimException), ResourceHelper.ResourceService, _client.ConnectionId,
                               virtualMachineMo.Name, hostDevice, String.Join(", ",availableCdromHostDevs.ToArray()));
         }

      }

      public IEnumerable<FloppyDriveInterop> GetVirtualFloppyDrive(IEnumerable<string> parentUidList, IEnumerable<string> dnFilterList, string[] nameFilter, string[] idFilterList)
      {
         return GetVirtualDevice<FloppyDriveInterop>(parentUidList, dnFilterList, nameFilter, idFilterList);
      }

      /// <summary>
      /// Adds a floppy drive to a VM that must be powered off. The VM is re-read by id, so the
      /// power state check uses current data and not the caller's copy. The backing is chosen in
      /// this order: hostDevice, then floppyImagePath, then newFloppyImagePath, and otherwise a
      /// remote device backing with no media.
      /// </summary>
      public TaskInterop NewVirtualFloppyDrive(VirtualMachineInterop vm, string floppyImagePath, string newFloppyImagePath, string hostDevice, bool startConnected, bool isRequestedAsync)
      {
         _client.ConnectivityService.TryVerifyIsConnected();

         vm = _client.MoService.GetMoById<VirtualMachineInterop>(vm.Id, true);
         SharedParameterHelper.VerifyVmPowerState(vm.PowerState, PowerState.PoweredOff);

         VirtualFloppy floppy = new VirtualFloppy();
         floppy.Connectable = new VirtualDeviceConnectInfo();
         floppy.Connectable.StartConnected = startConnected;

         if (hostDevice != null)
         {
            VirtualFloppyDeviceBackingInfo backing = new VirtualFloppyDeviceBackingInfo();
            backing.DeviceName = hostDevice;
            floppy.Backing = backing;
         }
         else if (floppyImagePath != null)
         {
            VirtualFloppyImageBackingInfo backing = new VirtualFloppyImageBackingInfo();
            backing.FileName = floppyImagePath;
            floppy.Backing = backing;
         }
         else if (newFloppyImagePath != null)
         {
            VirtualFloppyImageBackingInfo backing = new VirtualFloppyImageBackingInfo();
            backing.FileName = newFloppyImagePath;
            floppy.Backing = backing;
         }
         else
         {
            VirtualFloppyRemoteDeviceBackingInfo backing = new VirtualFloppyRemoteDeviceBackingInfo();
            backing.DeviceName = "";
            floppy.Backing = backing;
            floppy.Connectable.StartConnected = false;
            floppy.Connectable.Connected = false;
         }

         // A negative key marks a device that does not exist yet in the reconfigure request; the
         // server assigns the real key.
         floppy.Key = -1;
         VirtualDeviceConfigSpec spec = new VirtualDeviceConfigSpec();
         spec.Operation = VirtualDeviceConfigSpecOperation.add;
         // Only newFloppyImagePath asks the server to create the image file. A floppyImagePath is
         // used as given.
         if (newFloppyImagePath != null)
         {
            spec.FileOperation = VirtualDeviceConfigSpecFileOperation.create;
         }
         spec.Device = floppy;

         VirtualMachineConfigSpec configSpec = new VirtualMachineConfigSpec();
         configSpec.DeviceChange = new VirtualDeviceConfigSpec[] { spec };
         VirtualController ideController;
         string ctrlName;

         // On API 6.0 and later the floppy is attached to the first available SIO controller, and
         // on older APIs to an IDE controller. ctrlName only feeds the no-free-controller error.
         if (_client.ConnectivityService.IsApiVersionSupported(6, 0)) {
             ideController = GetFirstAvailableControllerOfTypeFromVm<VirtualSIOController>(vm);
             ctrlName = typeof(VirtualSIOController).Name;
         } else
         {
             ideController = GetFirstAvailableControllerOfTypeFromVm<VirtualIDEController>(vm);
             ctrlName = typeof(VirtualIDEController).Name;
         }

         if (ideController != null)
         {
             // DeviceChange[0].Device is the floppy built above, so this sets its controller key.
             configSpec.DeviceChange[0].Device.ControllerKey = ideController.Key;
         }
         else
         {
             throw ExceptionHelper.CreateClientSideException("Client20_VmHostServiceImpl_NewVirtualFloppyDrive_NoFreeController", ErrorCategory.ResourceUnavailable, null, null, typeof(ViError), ResourceHelper.ResourceService, null, ctrlName);
         }

         // The floppy ids present before the reconfigure are captured now, so the creator task
         // info can tell the new drive apart from the old ones.
         var existingDeviceIds = GetExistingDeviceIds<FloppyDriveInterop>(vm);

         var taskInfoProvider = new CmdletTaskInfoProvider(a =>
            new VirtualDeviceCreatorTaskInfoImpl(CmdletTaskNameListViCore.NEW_FLOPPY_DRIVE, isRequestedAsync, existingDeviceIds, typeof(FloppyDriveInterop)));

         // The task is started and not awaited; isRequestedAsync only travels into the task info.
         var taskMoRef = new VirtualMachine(_client.ConnectivityService.ViNetClient, InteropHelper.ConvertToMoRef(vm.Id)).ReconfigVM_Task(configSpec);
         return _client.TaskService.GetTaskById(DistinguishedName.AppendRdn(_client.ConnectionId, "Task", InteropHelper.ConvertToStringId(taskMoRef)), taskInfoProvider);

      }

      /// <summary>
      /// Edits an existing floppy drive. A null nullable argument leaves that setting unchanged.
      /// The parent must be a VM that is not a template and not suspended. Unlike
      /// NewVirtualFloppyDrive, this method waits for the reconfigure task before returning.
      /// </summary>
      public TaskInterop SetVirtualFloppyDrive(FloppyDriveInterop floppy, string floppyImagePath, string hostDevice,
         bool? startConnected, bool? connected, bool? noMedia, bool isRequestedAsync)
      {
         _client.ConnectivityService.TryVerifyIsConnected();

         VirtualMachine virtualMachineMo = null;

         // When the parent id is not a VM reference, virtualMachineMo stays null and the next
         // check throws an invalid-operation error.
         if (InteropHelper.ConvertToMoRef(floppy.ParentId).Type.Equals(VirtualMachineImpl.ClassInfo.TypeName))
         {
            // Only the template flag, power state and host are fetched, since those are the only
            // VM properties read below.
            virtualMachineMo = _client.MoService.GetViNetView<VirtualMachine>(floppy.ParentId, new[] { "config.template", "runtime.powerState", "runtime.host" });
         }

         if (virtualMachineMo == null || virtualMachineMo.Config.Template)
         {
            throw ExceptionHelper.CreateClientSideException("Client20_VirtualDeviceServiceImpl_SetVirtualFloppyDrive_InvalidOperation", ErrorCategory.InvalidOperation, null, null,
                                                           typeof(ViError), ResourceHelper.ResourceService, _client.ConnectionId);
         }

         if (virtualMachineMo.Runtime.PowerState == VirtualMachinePowerState.suspended)
         {
            //NOTE: Suspended VMs are not supported yet
            throw new ViError("Client20_VmHostServiceImpl_SetVirtualFloppyDrive_InvalidVmPowerState", ErrorCategory.InvalidArgument,
                                  Strings.Client20_VmHostServiceImpl_SetVirtualFloppyDrive_InvalidVmPowerState, VimExceptionSeverity.SystemError,
                                  null, null, null, _client.ConnectionId);
         }

         VirtualDeviceConfigSpec[] floppySpec = new VirtualDeviceConfigSpec[1];
         VirtualDeviceConfigSpec vmSpec = new VirtualDeviceConfigSpec();
         vmSpec.Operation = VirtualDeviceConfigSpecOperation.edit;
         // The device's current config is the base of the edit spec, so fields not set below keep
         // their present values.
         var floppyDevice = (VirtualFloppy)((VirtualDeviceImpl)floppy).VimConfig;
         // Connectable can be null on the stored device; it is created so the flags below can be
         // assigned.
         if (floppyDevice.Connectable == null)
         {
            floppyDevice.Connectable = new VirtualDeviceConnectInfo();
         }

         if (startConnected != null)
         {
            floppyDevice.Connectable.StartConnected = (bool)startConnected;
         }

         if (connected != null)
         {
            // Changing the live connection state requires a powered-on VM. This check runs only
            // when connected is supplied.
            SharedParameterHelper.VerifyVmPowerState(virtualMachineMo.Runtime.PowerState, PowerState.PoweredOn);
            floppyDevice.Connectable.Connected = (bool)connected;
         }

         if (hostDevice != null)
         {
            VirtualFloppyDeviceBackingInfo backing = new VirtualFloppyDeviceBackingInfo();
            backing.DeviceName = hostDevice;
            floppyDevice.Backing = backing;
         }
         else if (floppyImagePath != null)
         {
            // An existing image is required, so its presence is checked on the datastores of the
            // VM's current host before the spec is built.
            AssertFileExists(InteropHelper.ConvertToStringId(virtualMachineMo.Runtime.Host), floppyImagePath);
            VirtualFloppyImageBackingInfo backing = new VirtualFloppyImageBackingInfo();
            backing.FileName = floppyImagePath;
            floppyDevice.Backing = backing;
         }
         else if (noMedia != null && (bool)noMedia == true)
         {
            VirtualFloppyRemoteDeviceBackingInfo backing = new VirtualFloppyRemoteDeviceBackingInfo();
            backing.DeviceName = "";
            floppyDevice.Backing = backing;
            floppyDevice.Connectable.StartConnected = false;
            floppyDevice.Connectable.Connected = false;
         }

         vmSpec.Device = floppyDevice;
         floppySpec[0] = vmSpec;

         VirtualMachineConfigSpec reconfigSpec = new VirtualMachineConfigSpec();
         reconfigSpec.DeviceChange = floppySpec;

         var taskInfoProvider = new CmdletTaskInfoProvider(a =>
            new VirtualDeviceSetterTaskInfoImpl(CmdletTaskNameListViCore.SET_FLOPPY_DRIVE, isRequestedAsync, floppy.Id, typeof(FloppyDriveInterop)));
         var task = virtualMachineMo.ReconfigVM_Task(reconfigSpec);
         var taskInterop = _client.TaskService.GetTaskById(DistinguishedName.AppendRdn(_client.ConnectionId, "Task", InteropHelper.ConvertToStringId(task)), taskInfoProvider);

         // Waits for completion with a no-op callback, so the drive change has finished when the
         // caller gets the task.
         _client.TaskService.WaitForTask(taskInterop, (res, result, screen) => { });
         return taskInterop;
      }

      /// <summary>
      /// Throws FileNotFound unless the file name appears in a listing of the path's folder, taken
      /// through the datastore browser of the given host. An empty folder path skips the listing
      /// and also throws.
      /// </summary>
      private void AssertFileExists(string vmHostId, string datastoreFilePath)
      {
         var folderPath = GetDatastoreFolderPath(datastoreFilePath);
         var fileName = GetDatastoreFileName(datastoreFilePath);

         var dsBrowserMo = (ManagedObjectReference)_client.MoService.GetMoSingleProperty(InteropHelper.ConvertToMoRef(vmHostId),
                                                                                        "datastoreBrowser");

         var fileFound = false;
         if (!string.IsNullOrEmpty(folderPath))
         {
            var fileList = _client.DatastoreService.GetDatastoreItemList(DistinguishedName.AppendRdn(_client.ConnectionId, "DatastoreBrowser", InteropHelper.ConvertToStringId(dsBrowserMo)),
                                                                         folderPath, false, null);
            foreach (var dsFile in fileList)
            {
               // The match is a suffix test on the full datastore path. For example, the name
               // boot.flp matches "[ds1] vm/boot.flp".
               if (dsFile.DatastoreFullPath.EndsWith(fileName))
               {
                  fileFound = true;
                  break;
               }
            }
         }

         if (!fileFound)
         {
            throw new FileNotFound(
               "Client20_VmHostServiceImpl_AssertFileExists_FileNotFound",
               ErrorCategory.ObjectNotFound,
               String.Format(Strings.Client20_VmHostServiceImpl_AssertFileExists_FileNotFound, datastoreFilePath),
               VimExceptionSeverity.SystemError,
               null,
               null,
               null,
               _client.ConnectionId,
               null,
               null,
               null);
         }
      }

      /// <summary>
      /// Returns everything before the last '/' or '\'. With no separator, it returns the bracketed
      /// datastore part, trimmed of spaces. For example, "[ds1] vm/boot.flp" gives "[ds1] vm", and
      /// "[ds1] boot.flp" gives "[ds1]". A path with neither a separator nor ']' throws
      /// InvalidDatastorePath.
      /// </summary>
      private String GetDatastoreFolderPath(String filePath)
      {
         char[] possibleDelimiters = { '/', '\\' };

         var lastSlashIndex = filePath.LastIndexOfAny(possibleDelimiters);
         string datastorePath;
         if (lastSlashIndex >= 0)
         {
            datastorePath = filePath.Substring(0, lastSlashIndex);
         }
         else
         {
            var endOfDatastoreNameIndex = filePath.IndexOf(']');
            if (endOfDatastoreNameIndex >= 0)
            {
               datastorePath = filePath.Substring(0, endOfDatastoreNameIndex + 1).Trim(new char[] { ' ' });
            }
            else
            {
               throw ExceptionHelper.CreateClientSideException("Client20_VmHostServiceImpl_GetDatastoreFolderPath_FileNotFound", ErrorCategory.InvalidArgument, null, null, typeof(InvalidDatastorePath), ResourceHelper.ResourceService, _client.ConnectionId);
            }
         }
         return datastorePath;
      }

      /// <summary>
      /// Mirrors GetDatastoreFolderPath and returns the part after the last separator, or after ']'
      /// trimmed of spaces. Both "[ds1] vm/boot.flp" and "[ds1] boot.flp" give "boot.flp", and a
      /// trailing separator gives an empty name.
      /// </summary>
      private String GetDatastoreFileName(String filePath)
      {
         char[] possibleDelimiters = { '/', '\\' };

         string filename;

         var lastSlashIndex = filePath.LastIndexOfAny(possibleDelimiters);
         if (lastSlashIndex >= 0)
         {
            filename = filePath.Substring(lastSlashIndex + 1);
         }
         else
         {
            var endOfDatastoreNameIndex = filePath.IndexOf(']');
            if (endOfDatastoreNameIndex >= 0)
            {
               filename = filePath.Substring(endOfDatastoreNameIndex + 1).Trim(new char[] { ' ' });
            }
            else
            {
               throw ExceptionHelper.CreateClientSideException("Client20_VmHostServiceImpl_GetDatastoreFileName_FileNotFound", ErrorCategory.InvalidArgument, null, null, typeof(InvalidDatastorePath), ResourceHelper.ResourceService, _client.ConnectionId);
            }
         }
         return filename;
      }

      public IEnumerable<NetworkAdapterInterop> GetVirtualNetworkAdapter(IEnumerable<string> parentUidList, IEnumerable<string> dnFilterList, string[] nameFilter, string[] idFilterList)
      {
         return GetVirtualDevice<NetworkAdapterInterop>(parentUidList, dnFilterList, nameFilter, idFilterList);
      }

      /// <summary>
      /// Distributed switch overload. The delegate captures the switch, network name and port key,
      /// and ignores the host id it receives.
      /// </summary>
      public TaskInterop NewVirtualNetworkAdapter(VirtualMachineInterop vm, string macAddress, DistributedSwitchInterop virtualSwitch, string networkName, string portKey, bool startConnected, bool wakeOnLan, VirtualNetworkAdapterType type, bool isRequestedAsync)
      {
         return NewVirtualNetworkAdapter(vm, macAddress, startConnected, wakeOnLan, type, isRequestedAsync,
            (vmHostId, targetConfig, adapterType) => CreateNicSpec(virtualSwitch, networkName, portKey, targetConfig, adapterType));
      }

      /// <summary>
      /// Port group overload. The NIC backing is resolved per call from the port group, the VM's
      /// host id and that host's config target.
      /// </summary>
      public TaskInterop NewVirtualNetworkAdapter(VirtualMachineInterop vm, string macAddress, VirtualPortGroupBaseInterop portgroup, bool startConnected, bool wakeOnLan, VirtualNetworkAdapterType type, bool isRequestedAsync)
      {
         return NewVirtualNetworkAdapter(vm, macAddress, startConnected, wakeOnLan, type, isRequestedAsync,
            (vmHostId, targetConfig, adapterType) => CreateNicSpec(adapterType, GetNicBacking(portgroup, vmHostId, targetConfig)));
      }

      /// <summary>
      /// Shared path for adding a network adapter. It reads the VM's config and power state,
      /// rejects unsupported states, and validates the adapter type against the guest OS. It then
      /// lets the delegate build the device spec, applies connection, Wake-on-LAN and MAC settings,
      /// and starts the reconfigure without waiting.
      /// </summary>
      internal TaskInterop NewVirtualNetworkAdapter(VirtualMachineInterop vm, string macAddress, bool startConnected, bool wakeOnLan,
         VirtualNetworkAdapterType type, bool isRequestedAsync, CreateNicSpecDelegate createNicSpec)
      {
         _client.ConnectivityService.TryVerifyIsConnected();

         var virtualMachineMo = new VirtualMachine(_client.ConnectivityService.ViNetClient, InteropHelper.ConvertToMoRef(vm.Id));
         try
         {
            virtualMachineMo.UpdateViewData(new[] { "config", "runtime.powerState" });
         }
         catch (Exception rawServerException)
         {
            throw _client.ErrorService.ConvertRawServerException("Client20_VirtualDeviceServiceImpl_NewVirtualNetworkAdapter_ViError", rawServerException);
         }

         // Runs before Config.Version and Config.GuestId are read below.
         AssertVmConfigAvailable(virtualMachineMo, vm.Name);

         bool poweredOn = virtualMachineMo.Runtime.PowerState == VirtualMachinePowerState.poweredOn;
         bool suspended = (virtualMachineMo.Runtime.PowerState == VirtualMachinePowerState.suspended);

         // The hardware version is read from the last two characters of Config.Version, so
         // "vmx-13" gives 13 and "vmx-07" gives 7. A failed TryParse sets the value to 0, not 1,
         // so a powered-on VM is then refused.
         int hardwareVersion = 1;
         Int32.TryParse(virtualMachineMo.Config.Version.Substring(virtualMachineMo.Config.Version.Length - 2), out hardwareVersion);
         // Suspended VMs are always refused. Powered-on VMs are refused below hardware version 7,
         // which means hot-adding a NIC needs version 7 or later.
         if (suspended || (poweredOn && hardwareVersion < 7))
         {
            throw ExceptionHelper.CreateClientSideException("Client20_VirtualDeviceServiceImpl_NewVirtualNetworkAdapter_VmNotPoweredOff", ErrorCategory.InvalidOperation, vm, null, typeof(ViError), ResourceHelper.ResourceService, vm.GetClient().ConnectionId,
                vm.Name, hardwareVersion);
         }

         // Both the config target and the config option come from the host the VM currently runs
         // on.
         var configTarget = _client.ComputeResourceService.TryGetViNetHostConfigTarget(vm.VMHostId);
         var hostConfigOption = _client.ComputeResourceService.TryGetHostConfigOption(vm.VMHostId);

         // The requested adapter type can be replaced by the validated type, which is then passed
         // to the delegate.
         type = TryValidateNetworkAdapterType(hostConfigOption.GuestOSDescriptor, virtualMachineMo.Config.GuestId, type);

         var nicSpec = createNicSpec.Invoke(vm.VMHostId, configTarget, type);

         // The delegate's spec must hold a VirtualEthernetCard, or this cast throws.
         var nic = (VirtualEthernetCard)nicSpec.Device;

         // Any Connectable set by the delegate is replaced, so only startConnected decides the
         // initial connection.
         nic.Connectable = new VirtualDeviceConnectInfo();
         nic.Connectable.StartConnected = startConnected;

         nic.WakeOnLanEnabled = wakeOnLan;

         // A null MAC address leaves address assignment to the server.
         if (macAddress != null)
         {
            SetEthernetCardStaticMacAddress(ref nic, macAddress);
         }

         VirtualMachineConfigSpec reconfigSpec = new VirtualMachineConfigSpec();
         reconfigSpec.DeviceChange = new VirtualDeviceConfigSpec[] { nicSpec };

         // The adapter ids present before the reconfigure are captured, so the creator task info
         // can identify the added NIC.
         var existingDeviceIds = GetExistingDeviceIds<NetworkAdapterInterop>(vm);
         ManagedObjectReference task;
         try
         {
            task = virtualMachineMo.ReconfigVM_Task(reconfigSpec);
         }
         catch (Exception rawServerException)
         {
            throw _client.ErrorService.ConvertRawServerException("Client20_VirtualDeviceServiceImpl_NewVirtualNetworkAdapter_ViError", rawServerException);
         }

         return _client.TaskService.GetTaskById
            (
               DistinguishedName.AppendRdn(_client.ConnectionId, "Task", InteropHelper.ConvertToStringId(task)),
               new CmdletTaskInfoProvider(a => new VirtualDeviceCreatorTaskInfoImpl(CmdletTaskNameListViCore.NEW_NETWORK_ADAPTER, isRequestedAsync, existingDeviceIds,
                                                            typeof(NetworkAdapterInterop)))
            );
      }
   }
}
