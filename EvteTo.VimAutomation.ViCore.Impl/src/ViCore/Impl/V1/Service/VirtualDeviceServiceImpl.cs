/*
 * Wraps vSphere device reconfiguration for virtual machines: listing, creating, editing and
 * removing virtual devices, and turning raw device objects into typed interop objects.
 * Device-changing calls follow the same pattern: check the connection, build
 * VirtualDeviceConfigSpec entries, send them in one ReconfigVM_Task, then wrap the returned task
 * reference through the client's task service with a task-info provider. Removal groups the
 * requested devices by owning VM so that each VM gets a single reconfiguration. Per-device
 * failures are reported through the error service and skipped rather than ending the whole
 * request. Attaching a content library ISO is the exception: it goes through the CIS image service
 * and returns a client-side task.
 */
#region Using directives

using System;
using System.Collections.Generic;
using EvteTo.Vim;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Interop.V1.VirtualDevice;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
using ViInterop = EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Impl.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Impl.V1.VirtualDevice;
using EvteTo.VimAutomation.ViCore.Impl.V1.Task;
using EvteTo.VimAutomation.ViCore.Impl.V1.Host.Networking;
using ViType = EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Impl.Util;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.Sdk.Util10.Task;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Interop.V1.Task;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using VimException = EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.VimException;
using EvteTo.VimAutomation.ViCore.Util10;
using EvteTo.VimAutomation.ViCore.Util10.Task;
using System.IO.Compression;
using evteto.vcenter.iso;
using EvteTo.VimAutomation.Cis.Core.Interop.V1.Service;
using EvteTo.VimAutomation.Cis.Core.Interop.V1;
using ViErrorCategory = EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory;
using Restricted = EvteTo.VimAutomation.ViCore.Impl.V1.VirtualDevice;
using ViNet = EvteTo.Vim;
using TaskInterop = EvteTo.VimAutomation.ViCore.Interop.V1.Task.TaskInterop;
using EvteTo.VimAutomation.ViCore.Impl;
using EvteTo.VimAutomation.Sdk.Util10.ErrorHandling;
using System.Linq;
using ExceptionHelper = EvteTo.VimAutomation.Sdk.Util10.ErrorHandling.ExceptionHelper;
using ClientSideTaskImpl = EvteTo.VimAutomation.ViCore.Util10.Task.ClientSideTaskImpl;

#endregion

namespace EvteTo.VimAutomation.ViCore.Impl.V1.Service
{
   // Declared inside the namespace: at file level the namespace of the same name would be found first.
   using Types = EvteTo.VimAutomation.ViCore.Types.V1.VirtualDevice;
   public partial class VirtualDeviceServiceImpl : ViInterop.Service.VirtualDeviceService
   {
      #region Constants

      /// <summary>
      /// Format pattern with one {0} placeholder that a String.Format-style call fills in.
      /// </summary>
      private const string HARDDISK_GUEST_RESIZE_FILENAME = "Scripts\\GuestDiskExpansion_{0}";

      #endregion

      /// <summary>
      /// Static, so every instance of the service shares this one lock object.
      /// </summary>
      private static object guestResizeLock = new object();

      /// <summary>
      /// Set once by the constructor. Connectivity checks, managed object lookups, task creation
      /// and error conversion in the instance methods all go through this client.
      /// </summary>
      private readonly VimClient _client;

      /// <summary>
      /// Static and filled by InitializeTypeMappings from the static constructor, so it is ready
      /// before any instance method runs.
      /// </summary>
      private static Dictionary<Types.PersistencePolicy, string> _mappingPersistencePolicyToDiskMode;

      #region Constructor

      /// <summary>
      /// The runtime runs this once, before the type is first used, so the mapping table is built a
      /// single time for the whole process.
      /// </summary>
      static VirtualDeviceServiceImpl()
      {
         InitializeTypeMappings();
      }

      public VirtualDeviceServiceImpl(VimClient client)
      {
         _client = client;
      }

      #endregion Constructor

      #region Getters

      /// <summary>
      /// Chooses the interop wrapper by the runtime type of the raw device. Disks split on backing:
      /// RawDiskVer2 or RawDiskMappingVer1 backings become RawHardDiskImpl and every other disk
      /// backing becomes FlatHardDiskImpl. Only network adapters receive dvPortgroupList. A device
      /// outside these six kinds, such as an IDE or USB controller, falls through every branch, and
      /// the method returns null, so callers must handle null.
      /// </summary>
      internal static ViInterop.VirtualDevice.VirtualDeviceInterop
         CreateVirtualDevice(ViNet.VirtualDevice device, string parentId,
                             Dictionary<string, DistributedPortGroupImpl> dvPortgroupList,
                             VimClient client)
      {
         ViInterop.VirtualDevice.VirtualDeviceInterop result = null;

         if (device is VirtualDisk)
         {
            VirtualDisk disk = (VirtualDisk)device;
            if ((disk.Backing is VirtualDiskRawDiskVer2BackingInfo) ||
                (disk.Backing is VirtualDiskRawDiskMappingVer1BackingInfo))
            {
               result = new Restricted.RawHardDiskImpl(disk, parentId, client);
            }
            else
            {
               result = new Restricted.FlatHardDiskImpl(disk, parentId, client);
            }
         }
         else if (device is VirtualEthernetCard)
         {
            result = new NetworkAdapterImpl((VirtualEthernetCard)device, dvPortgroupList, parentId, client);

         }
         else if (device is VirtualUSB)
         {
            result = new Restricted.UsbDeviceImpl((VirtualUSB)device, parentId, client);
         }
         else if (device is VirtualCdrom)
         {
            result = new Restricted.CDDriveImpl((VirtualCdrom)device, parentId, client);
         }
         else if (device is VirtualFloppy)
         {
            result = new Restricted.FloppyDriveImpl((VirtualFloppy)device, parentId, client);
         }
         else if (device is VirtualSCSIController)
         {
            result = new Restricted.ScsiControllerImpl((VirtualSCSIController)device, parentId, client);
         }

         return result;
      }

      /// <summary>
      /// Covers the same six device kinds as CreateVirtualDevice and returns null for any other
      /// device. A VirtualDisk gives "HardDisk" whether its backing is raw or flat.
      /// </summary>
      internal static string GetVirtualDeviceDnName(ViNet.VirtualDevice device)
      {
         string result = null;
         if (device is VirtualDisk)
         {
            result = "HardDisk";
         }
         else if (device is VirtualEthernetCard)
         {
            result = "NetworkAdapter";
         }
         else if (device is VirtualUSB)
         {
            result = "UsbDevice";
         }
         else if (device is VirtualCdrom)
         {
            result = "CDDrive";
         }
         else if (device is VirtualFloppy)
         {
            result = "FloppyDrive";
         }
         else if (device is VirtualSCSIController)
         {
            result = "ScsiController";
         }

         return result;
      }

      #endregion Getters

      #region RemoveVirtualDevice

      /// <summary>
      /// Removes a virtual device from VM.
      /// </summary>
      /// <param name="deviceList">list of devices that should be removed</param>
      /// <param name="isRequestedAsync">is removal should be run asynchronously</param>
      /// <returns>list of running tasks (empty list of removal already done)</returns>
      public List<TaskInterop> RemoveVirtualDevice(IList<VirtualDeviceInterop> deviceList,
                                                   bool isRequestedAsync)
      {
         // Passes destroyDevice as false, so the devices are detached but their backing files stay
         // on the datastore.
         return RemoveVirtualDevice(deviceList, false, isRequestedAsync);
      }

      public string GetDeviceId(string parentId, string deviceKey)
      {
         // Delegates to VirtualDeviceImpl so that ids built here match the ids the device objects
         // report.
         return VirtualDeviceImpl.GetDeviceId(parentId, deviceKey);
      }

      /// <summary>
      /// Removes a virtual device from VM.
      /// </summary>
      /// <param name="deviceList">list of devices that should be removed</param>
      /// <param name="destroyDevice">should devices' backings be destroyed</param>
      /// <param name="isRequestedAsync">is removal should be run asynchronously</param>
      /// <returns>list of running tasks (empty list of removal already done)</returns>
      public List<TaskInterop> RemoveVirtualDevice(IList<VirtualDeviceInterop> deviceList, bool destroyDevice,
                                                   bool isRequestedAsync)
      {
         // Checked before any grouping work, so a lost connection fails the whole call instead of
         // failing once per device.
         _client.ConnectivityService.TryVerifyIsConnected();
         List<TaskInterop> result = new List<TaskInterop>();

         // Both maps use the same key: the device's server URI, then "-", then its parent id. For
         // server S and parent P the key is "S-P". This keeps VMs with equal ids on different
         // servers apart, and all devices of one VM end up in one list.
         Dictionary<string, VirtualMachineInterop> vmCache =
            new Dictionary<string, VirtualMachineInterop>();
         Dictionary<string, List<VirtualDeviceInterop>> listsOfDevicesPerVm =
            new Dictionary<string, List<VirtualDeviceInterop>>();

         // First pass: validate and group. When a device fails validation or its VM cannot be
         // fetched, the error is reported and only that device is dropped.
         foreach (VirtualDeviceInterop vDevice in deviceList)
         {
            {
               try
               {
                  string vmKey = vDevice.GetClient().ServerUri + "-" + vDevice.ParentId;
                  // Validation runs before the cache lookup, so a device whose owner is not a VM
                  // never causes a VM fetch.
                  TryValidateDeviceOwnerIsVm(vDevice);
                  if (!vmCache.ContainsKey(vmKey))
                  {
                     // Fetched once per key. Later devices of the same VM reuse the cached object.
                     vmCache[vmKey] = TryGetAssociatedVm(vDevice);
                  }

                  if (!listsOfDevicesPerVm.ContainsKey(vmKey))
                  {
                     listsOfDevicesPerVm[vmKey] = new List<VirtualDeviceInterop>();
                  }

                  listsOfDevicesPerVm[vmKey].Add(vDevice);
               }
               catch (VimException e)
               {
                  CoreServiceFactory.CoreService.ErrorService.ProcessError(e);
                  continue;
               }
            }
         }

         // Second pass: one reconfiguration per VM. A failure for one VM is reported and the
         // remaining VMs are still processed.
         foreach (string key in listsOfDevicesPerVm.Keys)
         {
            if (vmCache.ContainsKey(key))
            {
               try
               {
                  TaskInterop removeTask =
                     RemoveVirtualDeviceListFromVm(vmCache[key], listsOfDevicesPerVm[key],
                                                   destroyDevice, isRequestedAsync);
                  // A null task means every device for that VM was skipped, so nothing is added to
                  // the result.
                  if (removeTask != null)
                  {
                     result.Add(removeTask);
                  }
               }
               catch (VimException vimException)
               {
                  CoreServiceFactory.CoreService.ErrorService.ProcessError(vimException);
                  continue;
               }
               catch (Exception exception)
               {
                  // Any non-Vim exception is converted by the client's error service, using the
                  // resource key, into a VimException so it can be reported the same way as the
                  // other failures.
                  CoreServiceFactory.CoreService.ErrorService.ProcessError(
                     (VimException)_client.ErrorService.ConvertRawServerException(
                        "Client20_VirtualDeviceServiceImpl_RemoveVirtualDevice_ViError", exception));
                  continue;
               }
            }
         }

         return result;
      }

      /// <summary>
      /// Builds every removal spec for one VM into one VirtualMachineConfigSpec, so the devices,
      /// plus any controllers left empty, go in a single reconfiguration. Returns null when no spec
      /// was built.
      /// </summary>
      private TaskInterop RemoveVirtualDeviceListFromVm(VirtualMachineInterop vm, List<VirtualDeviceInterop> deviceList,
                                                        bool destroyDevice, bool isRequestedAsync)
      {
         TaskInterop result = null;
         List<VirtualDeviceConfigSpec> changeSpecList = new List<VirtualDeviceConfigSpec>();
         // The VM must be powered off unless every device is a USB device or a hard disk. A list
         // holding a disk and a CD drive therefore needs power-off. An empty list passes
         // TrueForAll and skips the check.
         if (!deviceList.TrueForAll((VirtualDeviceInterop device) => device is UsbDeviceInterop || device is HardDiskInterop))
         {
            SharedParameterHelper.VerifyVmPowerState(vm.PowerState, ViType.Inventory.PowerState.PoweredOff);
         }
         foreach (VirtualDeviceInterop device in deviceList)
         {
            {
               try
               {
                  // A device that no longer exists is reported and skipped. The other devices in
                  // the list are still queued.
                  TryValidateDeviceExists(device);

                  // For a disk on a powered-off VM, its SCSI controller is also removed when that
                  // disk is the controller's only device. On a powered-on VM the controller is
                  // always kept. The check reads the controller's device array as loaded from the
                  // VM. If two disks that together fill a controller are removed in one call,
                  // Length is 2 and the controller stays.
                  if (device is HardDiskInterop && vm.PowerState == ViType.Inventory.PowerState.PoweredOff)
                  {
                     IEnumerable<VirtualSCSIController> controllerList =
                        GetVmDevicesOfType<VirtualSCSIController>(vm);

                     VirtualDeviceImpl restrictedDevice = (VirtualDeviceImpl)device;

                     foreach (VirtualSCSIController controller in controllerList)
                     {
                        if (controller.Key == restrictedDevice.ControllerKey)
                        {
                           if ((controller.Device.Length == 1) && (controller.Device[0] == restrictedDevice.Key))
                           {
                              // remove controller
                              VirtualDeviceConfigSpec controllerChangeSpec = new VirtualDeviceConfigSpec();
                              controllerChangeSpec.Operation = VirtualDeviceConfigSpecOperation.remove;
                              controllerChangeSpec.Device = controller;
                              changeSpecList.Add(controllerChangeSpec);
                           }
                           // Controller keys are unique within a VM, so the search stops at the
                           // first key match whether or not a controller spec was added.
                           break;
                        }
                     }
                  }

                  // USB devices use the same last-device rule for their controller, but with no
                  // power-state condition.
                  if (device is UsbDeviceInterop)
                  {
                     IEnumerable<VirtualUSBController> controllerList =
                        GetVmDevicesOfType<VirtualUSBController>(vm);

                     VirtualDeviceImpl restrictedDevice = (VirtualDeviceImpl)device;

                     foreach (VirtualUSBController controller in controllerList)
                     {
                        if (controller.Key == restrictedDevice.ControllerKey)
                        {
                           if ((controller.Device.Length == 1) && (controller.Device[0] == restrictedDevice.Key))
                           {
                              // remove controller
                              VirtualDeviceConfigSpec controllerChangeSpec = new VirtualDeviceConfigSpec();
                              controllerChangeSpec.Operation = VirtualDeviceConfigSpecOperation.remove;
                              controllerChangeSpec.Device = controller;
                              changeSpecList.Add(controllerChangeSpec);
                           }
                           break;
                        }
                     }
                     // USB devices get their own remove spec without any file operation. Their
                     // controller is also queued, but only when it becomes empty.
                     VirtualDeviceConfigSpec usbDeviceConfig = new VirtualDeviceConfigSpec();
                     usbDeviceConfig.Operation = VirtualDeviceConfigSpecOperation.remove;
                     usbDeviceConfig.Device = restrictedDevice.VimConfig;
                     changeSpecList.Add(usbDeviceConfig);
                     // Skips the generic spec below, so destroyDevice never adds a file operation
                     // for a USB device.
                     continue;
                  }

                  VirtualDeviceConfigSpec vDeviceConfig = new VirtualDeviceConfigSpec();
                  vDeviceConfig.Operation = VirtualDeviceConfigSpecOperation.remove;
                  vDeviceConfig.Device = ((VirtualDeviceImpl)device).VimConfig;
                  // With destroy the server also deletes the device's backing files, such as a
                  // disk's virtual disk file. Without it only the device entry is removed.
                  if (destroyDevice)
                  {
                     vDeviceConfig.FileOperation =
                        VirtualDeviceConfigSpecFileOperation.destroy;

                  }

                  changeSpecList.Add(vDeviceConfig);
               }
               catch (VimException vimException)
               {
                  CoreServiceFactory.CoreService.ErrorService.ProcessError(vimException);
               }
            }
         }

         // Nothing queued means no reconfiguration is sent and the method returns null.
         if (changeSpecList.Count > 0)
         {
            VirtualMachineConfigSpec vmSpec = new VirtualMachineConfigSpec();
            vmSpec.DeviceChange = changeSpecList.ToArray();
            CmdletTaskInfoProvider taskInfoProvider = new CmdletTaskInfoProvider(task => new VirtualDeviceDestroyerTaskInfoImpl(CmdletTaskNameListViCore.REMOVE_VIRTUAL_DEVICE, isRequestedAsync));
            // A fresh VirtualMachine view is built from the VM's id. ReconfigVM_Task returns a
            // task reference rather than waiting for the change to finish.
            var wsManagedObjRef = new ViNet.VirtualMachine(_client.ConnectivityService.ViNetClient,
               InteropHelper.ConvertToMoRef(vm.Id)).ReconfigVM_Task(vmSpec);

            // The task id is a distinguished name: the connection id with a "Task" RDN holding the
            // task reference's string id appended. GetTaskById resolves it with the removal
            // task-info provider.
            string taskId = DistinguishedName.AppendRdn(_client.ConnectionId,
               "Task", InteropHelper.ConvertToStringId(wsManagedObjRef));
            result = _client.TaskService.GetTaskById(taskId, taskInfoProvider);
            // Wait for the task to finish so that all devices in deviceList are removed from cache.
            _client.TaskService.WaitForTask(result, delegate (EvteTo.VimAutomation.Sdk.Interop.V1.Task.TaskInterop interop, object o, bool @screen) { });
         }

         return result;
      }

      #endregion RemoveVirtualDevice

      #region Other methods

      /// <summary>
      /// Config can be null while the VM's configuration is unavailable. The error uses the
      /// ResourceBusy category and passes vmName as the message argument.
      /// </summary>
      public static void AssertVmConfigAvailable(ViNet.VirtualMachine vmMO, string vmName)
      {
         if (vmMO.Config == null)
         {
            throw ExceptionHelper.CreateClientSideException("Client20_VirtualDeviceServiceImpl_NewVirtualNetworkAdapter_VmConfigNotAvailable", ViErrorCategory.ResourceBusy, vmMO, null, typeof(ViError), ResourceHelper.ResourceService, null, vmName);
         }
      }

      #endregion

      #region Get-UsbDevice

      public IEnumerable<UsbDeviceInterop> GetVirtualUsbDevice(IEnumerable<string> parentUidList,
                                                               IEnumerable<string> dnFilterList, string[] nameFilter,
                                                               string[] idFilterList)
      {
         // Delegates to the generic GetVirtualDevice with the same parent, DN, name and id
         // filters, typed to USB devices.
         return GetVirtualDevice<UsbDeviceInterop>(parentUidList, dnFilterList, nameFilter, idFilterList);
      }
      #endregion

      #region Get-CDDrive

      public IEnumerable<CDDriveInterop> GetVirtualCDDrive(IEnumerable<string> parentUidList,
                                                           IEnumerable<string> dnFilterList, string[] nameFilter,
                                                           string[] idFilterList)
      {
         // Same generic lookup as the USB variant, typed to CD drives.
         return GetVirtualDevice<CDDriveInterop>(parentUidList, dnFilterList, nameFilter, idFilterList);
      }

      #endregion

      #region New-CDDrive

      /// <summary>
      /// Adds a CD drive to a powered-off VM. Backings are tried in order: a host device, then an
      /// ISO path, then an empty remote passthrough backing when neither is given.
      /// </summary>
      public TaskInterop NewVirtualCDDrive(VirtualMachineInterop vm, string isoPath, string hostDevice, bool startConnected, bool isRequestedAsync)
      {
         _client.ConnectivityService.TryVerifyIsConnected();

         // Reloads the VM (the true argument) so the power-state check and controller search use
         // current data rather than a possibly stale object passed in.
         vm = _client.MoService.GetMoById<VirtualMachineInterop>(vm.Id, true);
         SharedParameterHelper.VerifyVmPowerState(vm.PowerState, ViType.Inventory.PowerState.PoweredOff);

         VirtualCdrom specCd = new VirtualCdrom();
         specCd.Connectable = new VirtualDeviceConnectInfo();
         // Guest control is always allowed on a new drive. Only startConnected comes from the
         // caller.
         specCd.Connectable.AllowGuestControl = true;
         specCd.Connectable.StartConnected = startConnected;
         if (hostDevice != null)
         {
            // The host device name is validated against the VM before it is used as an ATAPI
            // backing.
            TryValidateCdromHostDevice(vm.Id, hostDevice);
            VirtualCdromAtapiBackingInfo backing = new VirtualCdromAtapiBackingInfo();
            backing.DeviceName = hostDevice;
            specCd.Backing = backing;
         }
         else if (isoPath != null)
         {
            VirtualCdromIsoBackingInfo backing = new VirtualCdromIsoBackingInfo();
            backing.FileName = isoPath;
            specCd.Backing = backing;
         }
         else
         {
            VirtualCdromRemotePassthroughBackingInfo backing = new VirtualCdromRemotePassthroughBackingInfo();
            // Exclusive with an empty device name gives a drive with no media. The no-media path
            // in SetVirtualCDDrive uses a non-exclusive backing instead.
            backing.Exclusive = true;
            backing.DeviceName = "";
            specCd.Backing = backing;
         }

         // A negative key marks the device as new in the spec, and the server assigns the real
         // key.
         specCd.Key = -1;

         VirtualDeviceConfigSpec specCD = new VirtualDeviceConfigSpec();
         specCD.Operation = VirtualDeviceConfigSpecOperation.add;
         specCD.Device = specCd;

         VirtualMachineConfigSpec vmConfig = new VirtualMachineConfigSpec();
         vmConfig.DeviceChange = new VirtualDeviceConfigSpec[] { specCD };

         // CD drives attach to an IDE controller. If no IDE controller has room, the call fails
         // with ResourceUnavailable before anything is sent to the server.
         VirtualIDEController freeController = GetFirstAvailableControllerOfTypeFromVm<VirtualIDEController>(vm);
         if (freeController != null)
         {
            // DeviceChange[0].Device is the same specCd object built above, so this sets the new
            // drive's controller.
            vmConfig.DeviceChange[0].Device.ControllerKey = freeController.Key;
         }
         else
         {
            throw ExceptionHelper.CreateClientSideException("Client20_VmHostServiceImpl_NewVirtualCDDrive_NoFreeIdeController", ViErrorCategory.ResourceUnavailable, null, null, typeof(ViError), ResourceHelper.ResourceService, null);
         }

         // Device ids are captured before the reconfiguration so the task info can later tell
         // which CD drive is new.
         List<string> existingDeviceIds = GetExistingDeviceIds<CDDriveInterop>(vm);
         CmdletTaskInfoProvider taskInfoProvider = new CmdletTaskInfoProvider(task => new VirtualDeviceCreatorTaskInfoImpl(CmdletTaskNameListViCore.NEW_CD_DRIVE, isRequestedAsync, existingDeviceIds, typeof(CDDriveInterop)));
         var wsManagedObjRef = new ViNet.VirtualMachine(_client.ConnectivityService.ViNetClient,
            InteropHelper.ConvertToMoRef(vm.Id)).ReconfigVM_Task(vmConfig);
         return _client.TaskService.GetTaskById(DistinguishedName.AppendRdn(_client.ConnectionId,
            "Task", InteropHelper.ConvertToStringId(wsManagedObjRef)), taskInfoProvider);
      }

      /// <summary>
      /// Attaches a content library ISO by mounting it through the CIS image service rather than a
      /// VM reconfiguration.
      /// </summary>
      public TaskInterop NewVirtualCDDrive(VirtualMachineInterop vm, ViInterop.ContentLibrary.ContentLibraryItemInterop contentLibraryIso, bool shouldRunAsync)
      {
         if (vm == null)
         {
            throw new ArgumentNullException("vm");
         }
         if (contentLibraryIso == null)
         {
            throw new ArgumentNullException("contentLibraryIso");
         }

         _client.ConnectivityService.TryVerifyIsConnected();

         // The mount goes over the CIS client obtained for "https", and failures are converted by
         // that client's invocation handler, not by the VIM error service.
         CisClient client = _client.CisService.GetCisClient("https");
         try
         {
            // Mount takes the library item id and the VM's managed object reference value and
            // returns the key of the CD device it attached.
            string deviceKey = ((CisConnectionServiceBase)client.ConnectionService).GetService<Image>()
                                 .Mount(contentLibraryIso.Id, InteropHelper.ConvertToMoRef(vm.Id).Value);
            // The new device id combines the VM id with the returned device key, in the same form
            // as other device ids.
            string newDeviceId = GetDeviceId(vm.Id, deviceKey);
            // The mount has already finished by the time this runs. The client-side task only
            // supplies a completion callback that looks up the new drive by the VM's uid and the
            // new device id.
            return ClientSideTaskImpl.Run((string)null, (TaskInterop)null, null,
               new TaskCompletedCallback((clientSideTask, callbackData) =>
                  this.GetVirtualCDDrive(new[] { vm.Uid }, null, null, new[] { newDeviceId })));
         }
         catch (Exception ex)
         {
            throw client.Components.InvocationHandler.ConvertServerException(
               ex, "VirtualDeviceServiceImpl.NewVirtualCDDrive.FromContentLibraryIso");
         }
      }

      #endregion

      #region SetVirtualCDDrive

      /// <summary>
      /// Nullable arguments change only the settings they carry, and a null leaves that setting
      /// unchanged.
      /// </summary>
      public TaskInterop SetVirtualCDDrive(CDDriveInterop cd, string isoPath, string hostDevice,
         bool? startConnected, bool? connected, bool? noMedia, bool isRequestedAsync)
      {
         _client.ConnectivityService.TryVerifyIsConnected();
         ViNet.VirtualMachine vmMO = null;
         // The parent must be a virtual machine. For any other parent type vmMO stays null and the
         // InvalidOperation error below is thrown.
         if (InteropHelper.ConvertToMoRef(cd.ParentId).Type.Equals(VirtualMachineImpl.ClassInfo.TypeName))
         {
            // Only config.template and runtime.powerState are loaded, which is all this method
            // reads from the view.
            vmMO = _client.MoService.GetViNetView<ViNet.VirtualMachine>(cd.ParentId, new string[] { "config.template", "runtime.powerState" });
         }
         // Templates cannot be edited this way, so they get the same InvalidOperation error as a
         // non-VM parent.
         if ((vmMO == null) || (vmMO.Config.Template))
         {
            throw ExceptionHelper.CreateClientSideException("Client20_VirtualDeviceServiceImpl_SetVirtualCDDrive_InvalidOperation", ViErrorCategory.InvalidOperation, null, null, typeof(ViError), ResourceHelper.ResourceService, _client.ConnectionId);
         }

         VirtualDeviceConfigSpec[] specCD = new VirtualDeviceConfigSpec[1];

         VirtualDeviceConfigSpec specDevice = new VirtualDeviceConfigSpec();
         specDevice.Operation = VirtualDeviceConfigSpecOperation.edit;

         // The edit spec sends this same VimConfig object back, carrying the device's current
         // settings plus the changes applied below.
         VirtualCdrom vimCDDrive = (VirtualCdrom)((VirtualDeviceImpl)cd).VimConfig;
         if (vimCDDrive.Connectable == null)
         {
            vimCDDrive.Connectable = new VirtualDeviceConnectInfo();
         }

         if (startConnected.HasValue)
         {
            vimCDDrive.Connectable.StartConnected = (bool)startConnected;
         }

         if (connected.HasValue)
         {
            // Connecting or disconnecting a drive requires a powered-on VM. This check is skipped
            // when connected is null.
            SharedParameterHelper.VerifyVmPowerState(vmMO.Runtime.PowerState, ViType.Inventory.PowerState.PoweredOn);
            vimCDDrive.Connectable.Connected = (bool)connected;
         }

         // The backing is chosen in order: host device, then ISO path, then noMedia. When none is
         // given, the current backing is kept.
         if (hostDevice != null)
         {
            TryValidateCdromHostDevice(cd.ParentId, hostDevice);
            VirtualCdromAtapiBackingInfo backing = new VirtualCdromAtapiBackingInfo();
            backing.DeviceName = hostDevice;
            vimCDDrive.Backing = backing;
         }
         else if (isoPath != null)
         {
            VirtualCdromIsoBackingInfo backing = new VirtualCdromIsoBackingInfo();
            backing.FileName = isoPath;
            vimCDDrive.Backing = backing;
         }
         else if (noMedia.HasValue && noMedia.Value)
         {
            // No media is a non-exclusive passthrough with an empty device name. Both connect
            // flags are forced to false, which overrides any startConnected or connected value set
            // earlier.
            VirtualCdromRemotePassthroughBackingInfo backing = new VirtualCdromRemotePassthroughBackingInfo();
            backing.Exclusive = false;
            backing.DeviceName = "";
            vimCDDrive.Backing = backing;
            vimCDDrive.Connectable.StartConnected = false;
            vimCDDrive.Connectable.Connected = false;
         }

         specDevice.Device = vimCDDrive;
         specCD[0] = specDevice;

         VirtualMachineConfigSpec vmConfig = new VirtualMachineConfigSpec();
         vmConfig.DeviceChange = specCD;
         CmdletTaskInfoProvider taskInfoProvider = new CmdletTaskInfoProvider(task => new VirtualDeviceSetterTaskInfoImpl(CmdletTaskNameListViCore.SET_CD_DRIVE, isRequestedAsync, cd.Id, typeof(CDDriveInterop)));
         // Reconfigures through the vmMO view loaded above. The setter task info is given cd.Id so
         // the task can be tied to this drive.
         var wsManagedObjRef = vmMO.ReconfigVM_Task(vmConfig);
         return _client.TaskService.GetTaskById(DistinguishedName.AppendRdn(_client.ConnectionId,
            "Task", InteropHelper.ConvertToStringId(wsManagedObjRef)), taskInfoProvider);
      }

      #endregion
   }
}
