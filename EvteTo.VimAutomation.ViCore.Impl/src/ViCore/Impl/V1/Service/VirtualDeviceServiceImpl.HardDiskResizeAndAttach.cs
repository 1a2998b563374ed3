/*
 * Changes the size, persistence or controller of a hard disk already attached to a VM, and can
 * optionally grow the partition inside a guest by running a script. UpdateAttachedVirtualHardDisk
 * first validates the request, then puts every device change into one ReconfigVM call, reloads the
 * disk and, if asked, hands off to ResizeHardDiskInGuest. ResizeHardDiskInGuest runs inside a lock
 * shared by the class. It uses either the disk's own VM or a powered-off helper VM to which
 * UpdateHelperVMforGuestResize and AttachHardDisk attach the disk. It then powers that VM on,
 * waits for tools, picks a script by guest id or family, runs it, and in a finally block detaches
 * the disk and powers the VM back off. CreateHardDiskFromFile separately builds a disk object from
 * a datastore file.
 */
namespace EvteTo.VimAutomation.ViCore.Impl.V1.Service
{
   using System;
   using System.Collections.Generic;
   using System.IO;
   using System.Reflection;
   using System.Security;
   using System.Threading;
   using System.Threading.Tasks;

   using EvteTo.VimAutomation.ViCore.Interop.V1;
   using EvteTo.VimAutomation.ViCore.Interop.V1.Datastore;
   using EvteTo.VimAutomation.ViCore.Interop.V1.DatastoreManagement;
   using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
   using EvteTo.VimAutomation.ViCore.Interop.V1.Service;
   using EvteTo.VimAutomation.ViCore.Interop.V1.VirtualDevice;
   using EvteTo.VimAutomation.ViCore.Interop.V1.Vm;
   using EvteTo.VimAutomation.ViCore.Impl.V1.PersistentState;
   using EvteTo.VimAutomation.ViCore.Impl.V1.PersistentState.FileInfo;
   using EvteTo.VimAutomation.ViCore.Impl.V1.PersistentState.Raw;
   using EvteTo.VimAutomation.ViCore.Impl.V1.Util;
   using EvteTo.VimAutomation.ViCore.Interop.V1.Service.OperationInfo;
   using EvteTo.VimAutomation.ViCore.Types.V1;
   using EvteTo.VimAutomation.ViCore.Types.V1.VirtualDevice;
   using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
   using EvteTo.VimAutomation.ViCore.Types.V1.Service;
   using EvteTo.VimAutomation.Sdk.Interop.V1;
   using EvteTo.VimAutomation.Sdk.Types.V1;
   using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
   using EvteTo.VimAutomation.ViCore.Util;
   using EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling;
   using EvteTo.VimAutomation.ViCore.Util10;
   using EvteTo.VimAutomation.Sdk.Util10.ErrorHandling;
   using ViCore.Impl.WSTrust;
   using VimApi = EvteTo.Vim;

   using Task = Interop.V1.Task;
   using EvteTo.VimAutomation.ViCore.Impl.V1.Inventory;
   using EvteTo.VimAutomation.ViCore.Impl.V1.DatastoreManagement;
   using EvteTo.VimAutomation.ViCore.Impl.V1.Vm;
   using EvteTo.VimAutomation.ViCore.Impl.V1.Cis.SdkcInterop.V1.Model;
   using EvteTo.VimAutomation.ViCore.Impl.V1.VirtualDevice;
   using ExceptionHelper = EvteTo.VimAutomation.Sdk.Util10.ErrorHandling.ExceptionHelper;

   public partial class VirtualDeviceServiceImpl : VirtualDeviceService
   {
      #region Privates
      /// <summary>
      /// Asks the datastore service for disk files matching fileName and converts them to disk
      /// objects; the result is the first converted disk, or null when nothing matches.
      /// </summary>
      private HardDiskInterop CreateHardDiskFromFile(string datastoreId, string fileName)
      {
         List<DatastoreVMDiskFileImpl> diskFileList = _client.DatastoreService.GetDatastoreVMDiskFile(datastoreId, fileName, true, false);
         HardDiskInterop hardDisk = null;

         // A null or empty result list leaves hardDisk null, so callers must handle a null return.
         if (diskFileList != null && diskFileList.Count > 0)
         {
            // Only the first converted disk is returned; any further matches are dropped.
            hardDisk = CreateVirtualHardDiskFromVmDiskFile(diskFileList.ToArray())[0];
         }

         return hardDisk;
      }

      /// <summary>
      /// Validates first, then reconfigures the parent VM, then refreshes the disk object, and
      /// resizes in the guest last, so the guest sees the new capacity. A guest-resize failure is
      /// reported as a minor error rather than thrown, so the refreshed disk is still returned.
      /// </summary>
      private HardDiskInterop UpdateAttachedVirtualHardDisk(HardDiskInterop hardDisk, long? sizeKB, PersistencePolicy? persistence, VirtualMachineInterop helperVM, string partition, string hostUserName, SecureString hostPassword, string guestUserName, SecureString guestPassword, int toolsWaitSeconds, ScsiControllerInterop scsiController, bool resizeGuestDisk)
      {
         // Persistence rules are checked only when a new persistence is requested; a null value
         // skips both checks.
         if (persistence != null)
         {
            TryValidatePersistencePolicySupportForVm(hardDisk.ParentId, persistence.Value);
            TryValidateHardDiskPersistenceTransition(hardDisk, persistence.Value);
         }

         // For a Flat disk with no requested persistence, the current persistence is carried into
         // the edit spec. For other disk types it stays null.
         if ((persistence == null) && (hardDisk.DiskType == Types.V1.VirtualDevice.DiskType.Flat))
         {
            persistence = hardDisk.Persistence;
         }

         // The view starts with only its managed object reference; properties are filled in by the
         // later UpdateViewData calls.
         VimApi.VirtualMachine parentVm = new VimApi.VirtualMachine(_client.ConnectivityService.ViNetClient,
                                                                    InteropHelper.ConvertToMoRef(hardDisk.ParentId));
         if (sizeKB != null)
         {
            // The device list, runtime and name are loaded only when the size changes, because the
            // size check below reads them.
            try
            {
               // update the virtual machine view meta-data
               parentVm.UpdateViewData(new string[] { "Config.Hardware.Device", "Runtime", "Name" });
            }
            catch (Exception vmView_UpdateViewData_ex)
            {
               throw _client.ErrorService.ConvertRawServerException("Client20_VirtualDeviceServiceImpl_UpdateAttachedVirtualHardDisk_ViError", vmView_UpdateViewData_ex);
            }

            // Checks the requested size against the freshly loaded VM data before any change is
            // sent.
            TryValidateHardDiskNewSize(hardDisk, parentVm, sizeKB.Value);
         }

         // With a target controller the disk moves to its key and takes its first free unit
         // number. Without one, the disk keeps its current controller key and unit number.
         int hardDiskControllerKey = scsiController != null ? scsiController.Key : ((HardDiskImpl)hardDisk).ControllerKey;
         int hardDiskUnitNumber = scsiController != null ? GetFirstAvailableNodeNumberForController((VimApi.VirtualController)scsiController.ExtensionData, (VirtualMachineInterop)hardDisk.Parent) : ((HardDiskImpl)hardDisk).UnitNumber;

         List<VimApi.VirtualDeviceConfigSpec> deviceConfigSpec = new List<VimApi.VirtualDeviceConfigSpec>();
         // Passing the existing disk key makes this an edit of the current device, not an add.
         // When sizeKB is null the current CapacityKB is sent, so the size stays the same.
         deviceConfigSpec.Add(CreateDiskSpec(((HardDiskImpl)hardDisk).Key, hardDiskControllerKey, hardDiskUnitNumber, sizeKB != null ? sizeKB.Value : hardDisk.CapacityKB, persistence, hardDisk.DiskType, hardDisk.Filename, retainExtendedConfigSpecSettings: true, isFileOperation: true));

         // When the disk moves, its old SCSI controller is also removed if the disk was its only
         // device. Both changes go in the same reconfigure call.
         if (scsiController != null)
         {
            int oldControllerKey = ((HardDiskImpl)hardDisk).ControllerKey;
            int attachedDiskKey = ((HardDiskImpl)hardDisk).Key;

            // Config is still null here when sizeKB was null, because the earlier view load was
            // skipped.
            if (parentVm.Config == null)
            {
               try
               {
                  // update the virtual machine view meta-data with the information needed only
                  parentVm.UpdateViewData(new string[] { "Config.Hardware.Device" });
               }
               catch (Exception getConfig_ex)
               {
                  throw _client.ErrorService.ConvertRawServerException("Client20_VirtualDeviceServiceImpl_UpdateAttachedVirtualHardDisk_ViError", getConfig_ex);
               }
            }

            foreach (VimApi.VirtualDevice virtualDevice in parentVm.Config.Hardware.Device)
            {
               if (virtualDevice.Key == oldControllerKey && virtualDevice is VimApi.VirtualSCSIController)
               {
                  VimApi.VirtualSCSIController virtualSCSIController = (VimApi.VirtualSCSIController)virtualDevice;

                  // Device holds the keys of the devices on the controller. For example, a
                  // controller listing [2000] with disk key 2000 is removed, but one listing
                  // [2000, 2001] is kept.
                  if (virtualSCSIController.Device.Length == 1 && virtualSCSIController.Device[0] == attachedDiskKey)
                  {
                     VimApi.VirtualDeviceConfigSpec deviceConfigSpecDelete = new VimApi.VirtualDeviceConfigSpec();
                     deviceConfigSpecDelete.Operation = VimApi.VirtualDeviceConfigSpecOperation.remove;
                     deviceConfigSpecDelete.Device = virtualSCSIController;

                     deviceConfigSpec.Add(deviceConfigSpecDelete);
                  }
               }
            }
         }

         VimApi.VirtualMachineConfigSpec configSpec = new VimApi.VirtualMachineConfigSpec();
         configSpec.DeviceChange = deviceConfigSpec.ToArray();

         try
         {
            // All collected changes (disk edit plus any controller removal) are applied in this
            // single reconfigure call.
            parentVm.ReconfigVM(configSpec);
         }
         catch (Exception ex)
         {
            throw _client.ErrorService.ConvertRawServerException("Client20_VirtualDeviceServiceImpl_UpdateAttachedVirtualHardDisk_ViError", ex);
         }

         // Builds the distinguished id of the parent VM, used to reload its disks.
         string id = DistinguishedName.AppendRdn(hardDisk.GetClient().ConnectionId, "VirtualMachine", hardDisk.ParentId);

         // Update the passed in disk with the latest data only if the only change is attached controller and it is not the reparenting case.
         if (scsiController == null)
         {
            // The controller did not change, so the existing disk object can be refreshed in
            // place.
            hardDisk = RefreshVirtualHardDisk(id, hardDisk);
         }
         else
         {
            // After a move, the disk's controller and unit have changed, so it is found again by
            // its backing file name. If no disk matches, the previous object is kept.
            foreach (HardDiskInterop diskFromVM in GetVirtualHardDisk(new[] { id }, null, null, null, null, null, null, null))
            {
               if (diskFromVM.Filename == hardDisk.Filename)
               {
                  hardDisk = diskFromVM;
                  break;
               }
            }
         }

         if (resizeGuestDisk)
         {
            string errorId = ResizeHardDiskInGuest(hardDisk, parentVm, sizeKB, persistence, helperVM, partition, hostUserName, hostPassword, guestUserName, guestPassword, toolsWaitSeconds);
            // A non-empty error id from the script is turned into a minor-severity error and sent
            // to the error service instead of being thrown.
            if (!string.IsNullOrEmpty(errorId))
            {
               CoreServiceFactory.CoreService.ErrorService.ProcessError(new VimException(null, ErrorCategory.NotSpecified, errorId, VimExceptionSeverity.MinorError, null, null, null, hardDisk.GetClient().ConnectionId));
            }
         }

         return hardDisk;
      }

      /// <summary>
      /// Returns the error id produced by running the resize script, or whatever
      /// RunScriptFileInGuest returns on success. The lock lets only one guest resize run at a time
      /// through this path.
      /// </summary>
      private string ResizeHardDiskInGuest(HardDiskInterop hardDisk, VimApi.VirtualMachine hardDiskVmView, long? sizeKB, PersistencePolicy? persistence, VirtualMachineInterop helperVM, string partition, string hostUserName, SecureString hostPassword, string guestUserName, SecureString guestPassword, int toolsWaitSeconds)
      {
         VimApi.VirtualMachine resizeDiskOnVmView;
         VimApi.VirtualDisk hardDiskObj = null;
         string resizeScei;

         VimApi.VimClient client = _client.ConnectivityService.ViNetClient;

         lock (guestResizeLock)
         {
            // the hard disk is attached to the helper VM which runs the resize script
            if (helperVM != null)
            {
               // On the helper path the disk's own VM must be powered off before its disk is
               // attached to the helper.
               SharedParameterHelper.VerifyVmPowerState(hardDiskVmView.Runtime.PowerState, PowerState.PoweredOff);
               resizeDiskOnVmView = UpdateHelperVMforGuestResize(helperVM, hardDisk, sizeKB, persistence, out hardDiskObj);
            }
            else
            {
               // the virtual machine already contains the hard disk that we need to expand
               resizeDiskOnVmView = hardDiskVmView;
               try
               {
                  // update the virtual machine view meta-data with the additional information we needed
                  if (resizeDiskOnVmView.Config == null)
                  {
                     // Name and Runtime are loaded too when Config is missing, because the power
                     // state and VM name are read later.
                     resizeDiskOnVmView.UpdateViewData(new string[] { "Guest", "Config.Hardware", "Name", "Runtime" });
                  }
                  else
                  {
                     resizeDiskOnVmView.UpdateViewData(new string[] { "Guest", "Config.Hardware" });
                  }
               }
               catch (Exception getConfigHardware_ex)
               {
                  throw _client.ErrorService.ConvertRawServerException("Client20_VirtualDeviceServiceImpl_ResizeVirtualHardDisk_ViError", getConfigHardware_ex);
               }

               // Finds the VM's VirtualDisk with the same device key as the disk being resized,
               // for the bus and unit lookup below.
               foreach (VimApi.VirtualDevice device in resizeDiskOnVmView.Config.Hardware.Device)
               {
                  if (device is VimApi.VirtualDisk && ((HardDiskImpl)hardDisk).Key == device.Key)
                  {
                     hardDiskObj = (VimApi.VirtualDisk)device;
                     break;
                  }
               }
            }

            // power on the VM to the invoke the resize script in the guest
            bool isGuestPoweredOff = resizeDiskOnVmView.Runtime.PowerState != VimApi.VirtualMachinePowerState.poweredOn;
            // The finally block runs even if power-on, the tools wait or the script fails, so the
            // helper is detached and a VM powered on here is shut down again.
            try
            {
               if (isGuestPoweredOff)
               {
                  try
                  {
                     // The VM is powered on only if it was not already running. The same flag
                     // decides the shutdown in finally, so a VM that was already on stays on.
                     resizeDiskOnVmView.PowerOnVM(null);

                     // update the virtual machine view meta-data with the additional information we needed
                     resizeDiskOnVmView.UpdateViewData(new string[] { "Guest", "Runtime" });
                  }
                  catch (Exception powerOnVM_ex)
                  {
                     throw _client.ErrorService.ConvertRawServerException("Client20_VirtualDeviceServiceImpl_ResizeVirtualHardDisk_ViError", powerOnVM_ex);
                  }

                  // Without tools installed in the guest the resize script cannot run.
                  if (resizeDiskOnVmView.Guest.ToolsStatus == VimApi.VirtualMachineToolsStatus.toolsNotInstalled)
                  {
                     // Tools being absent is final, so this fails at once instead of waiting.
                     throw ExceptionHelper.CreateClientSideException(
                        "Client20_VirtualDeviceServiceImpl_ResizeVirtualHardDisk_toolsNotInstalled",
                        ErrorCategory.InvalidArgument,
                        null,
                        null,
                        typeof(VimException),
                        ResourceHelper.ResourceService,
                        _client.ConnectionId,
                        hardDisk.Name,
                        hardDiskVmView.Name);
                  }

                  // The script can run only once tools are running and the guest has reported its
                  // guest id, which is needed to pick the script. This loop polls once per second
                  // until both hold or the tools wait time has passed (-1 waits without limit).
                  DateTime toolsWaitDeadline = DateTime.UtcNow.AddSeconds(toolsWaitSeconds);
                  while (resizeDiskOnVmView.Guest.ToolsStatus == VimApi.VirtualMachineToolsStatus.toolsNotRunning || string.IsNullOrEmpty(resizeDiskOnVmView.Guest.GuestId))
                  {
                     // The deadline is checked before each sleep. With toolsWaitSeconds 30 the
                     // loop gives up about 30 seconds after the deadline was set. With 0 it fails
                     // on the first pass if tools are not ready. With -1 the deadline lies in the
                     // past but is ignored, so the loop waits with no limit.
                     if (toolsWaitSeconds != -1 && DateTime.UtcNow >= toolsWaitDeadline)
                     {
                        throw _client.ErrorService.ConvertRawServerException("Client20_VirtualDeviceServiceImpl_ResizeVirtualHardDisk_ViError", new TimeoutException("The guest tools did not start within the given wait time."));
                     }
                     // Check once per second
                     Thread.Sleep(1000);
                     try
                     {
                        // update the virtual machine view meta-data with the additional information we needed
                        resizeDiskOnVmView.UpdateViewData(new String[] { "Guest" });
                     }
                     catch (Exception updateGuest_ex)
                     {
                        throw _client.ErrorService.ConvertRawServerException("Client20_VirtualDeviceServiceImpl_ResizeVirtualHardDisk_ViError", updateGuest_ex);
                     }
                  }
               }

               // The script is chosen from the guest id the VM reported, falling back to the guest
               // family.
               resizeScei = TryGetResizeScriptFileByGuestId(hardDisk.Name, hardDiskVmView.Name, HARDDISK_GUEST_RESIZE_FILENAME, resizeDiskOnVmView.Guest);

               int? unitNumber = hardDiskObj.UnitNumber;
               string guestVirtualDiskControllerType;
               // Gets the position of the disk's controller among the SCSI controllers and whether
               // that controller is SAS.
               int busNumber = GetVirtualDiskBusNumber(hardDiskObj, resizeDiskOnVmView.Config.Hardware.Device, out guestVirtualDiskControllerType);

               // The guest service takes the inventory VM object, so it is looked up by the id of
               // the VM the script runs on.
               VirtualMachineInterop resizeVm = _client.InventoryService.GetVmById(InteropHelper.ConvertToStringId(resizeDiskOnVmView.MoRef));
               // The script takes its arguments in this order: controller position, unit number,
               // partition, controller type.
               string errorId = _client.VmGuestService.RunScriptFileInGuest(resizeVm, resizeScei,
                  new String[] { busNumber.ToString(), unitNumber.ToString(), partition, guestVirtualDiskControllerType },
                  hostUserName, hostPassword, guestUserName, guestPassword, toolsWaitSeconds);

               return errorId;
            }
            finally
            {
               // The disk is detached from the helper before the shutdown below.
               if (helperVM != null)
               {
                  RemoveVirtualHarDisk(resizeDiskOnVmView, hardDiskObj);
               }
               
               if (isGuestPoweredOff)
               {
                  try
                  {
                     // ShutdownGuest only starts the guest shutdown. The full view reload and the
                     // poll below wait for power-off to finish.
                     resizeDiskOnVmView.ShutdownGuest();
                     resizeDiskOnVmView.UpdateViewData();
                  }
                  catch (Exception shutdownHelperVM_ex)
                  {
                     throw _client.ErrorService.ConvertRawServerException("Client20_VirtualDeviceServiceImpl_UpdateAttachedVirtualHardDisk_ViError", shutdownHelperVM_ex);
                  }

                  // Polls the power state once per second with no time limit until the VM reports
                  // poweredOff.
                  while (resizeDiskOnVmView.Runtime.PowerState != VimApi.VirtualMachinePowerState.poweredOff)
                  {
                     // there is no other way to synchronize the power operation other than waiting and polling
                     // Check once per second
                     Thread.Sleep(1000);
                     try
                     {
                        resizeDiskOnVmView.UpdateViewData(new String[] { "Runtime" });
                     }
                     catch (Exception updateRuntime_ex)
                     {
                        throw _client.ErrorService.ConvertRawServerException("Client20_VirtualDeviceServiceImpl_ResizeVirtualHardDisk_ViError", updateRuntime_ex);
                     }
                  }
               }
            }
         }
      }

      /// <summary>
      /// Loads the helper VM's view, requires it to be powered off, attaches the disk to it and
      /// returns the view with a reloaded device list. The attached VirtualDisk is returned through
      /// virtualDisk so the caller can run the script against it and detach it later.
      /// </summary>
      private VimApi.VirtualMachine UpdateHelperVMforGuestResize(VirtualMachineInterop helperVM, HardDiskInterop hardDisk, long? sizeKB, PersistencePolicy? persistence, out VimApi.VirtualDisk virtualDisk)
      {
         VimApi.VirtualMachine helperVmView = new VimApi.VirtualMachine(_client.ConnectivityService.ViNetClient, InteropHelper.ConvertToMoRef(helperVM.Id));

         // update the virtual machine view meta-data with the additional information we needed
         try
         {
            helperVmView.UpdateViewData(new string[] { "Guest", "Config.Hardware", "Name", "Runtime" });
         }
         catch (Exception vmView_UpdateViewData_ex)
         {
            throw _client.ErrorService.ConvertRawServerException("Client20_VirtualDeviceServiceImpl_ResizeVirtualHardDisk_ViError", vmView_UpdateViewData_ex);
         }

         // The helper must be powered off before the disk is attached.
         SharedParameterHelper.VerifyVmPowerState(helperVmView.Runtime.PowerState, PowerState.PoweredOff);

         string datastorePath;
         string vmFolderPath;
         // The datastore path parsed from the disk file name is used only in the error message
         // below.
         DatastorePathHelper.ParseDatastorePath(hardDisk.Filename, out datastorePath, out vmFolderPath);

         try
         {
            // A null controller makes AttachHardDisk pick or create one itself.
            virtualDisk = AttachHardDisk(hardDisk, helperVM, sizeKB, persistence, null);
         }
         catch (VimException exception)
         {
            // Only VimException is wrapped, adding the disk, helper VM and datastore names. Other
            // exception types pass through unchanged.
            throw ExceptionHelper.CreateServerWrapperException(
               "Client20_VirtualDeviceServiceImpl_ResizeVirtualHardDisk_AttachHardDiskError",
               ErrorCategory.InvalidArgument,
               null,
               exception,
               typeof(VimException),
               ResourceHelper.ResourceService,
               _client.ConnectionId,
               hardDisk.Name,
               helperVM.Name,
               datastorePath);
         }

         // The device list is reloaded so it includes any controller added by the attach.
         try
         {
            helperVmView.UpdateViewData(new string[] { "Config.Hardware" });
         }
         catch (Exception vmView_UpdateViewData_ex)
         {
            throw _client.ErrorService.ConvertRawServerException("Client20_VirtualDeviceServiceImpl_ResizeVirtualHardDisk_ViError", vmView_UpdateViewData_ex);
         }

         return helperVmView;
      }

      /// <summary>
      /// Returns the disk controller's position among the VM's SCSI controllers ordered by bus
      /// number, not the raw bus number. Also reports through controllerType whether that
      /// controller is SCSI or SAS.
      /// </summary>
      private static int GetVirtualDiskBusNumber(VimApi.VirtualDisk virtualDisk,
                                                 VimApi.VirtualDevice[] vmDeviceList,
                                                 out string controllerType)
      {
         List<int> controllerBuses = new List<int>();

         int virtualDiskControllerBus = 0;
         // Stays "SCSI" unless the disk's controller is an LSI Logic SAS controller. A disk not on
         // any SCSI controller also keeps "SCSI".
         controllerType = "SCSI";

         foreach (VimApi.VirtualDevice device in vmDeviceList)
         {
            if (device is VimApi.VirtualSCSIController)
            {
               controllerBuses.Add(((VimApi.VirtualSCSIController)device).BusNumber);

               if (virtualDisk.ControllerKey == device.Key)
               {
                  virtualDiskControllerBus = ((VimApi.VirtualSCSIController)device).BusNumber;

                  // This is the only SAS Controller subtype defined in the public API
                  if (device is VimApi.VirtualLsiLogicSASController)
                  {
                     controllerType = "SAS";
                  }
               }
            }
         }

         // The busNumber values of the SCSI controllers may not range from 0 to NumControllers - 1
         // => we need to enumerate them
         controllerBuses.Sort();
         // For controllers on buses 0, 2 and 3 with the disk on bus 2, the sorted list is [0, 2,
         // 3] and the result is 1. If the disk is on no SCSI controller the search is for 0, which
         // gives -1 when no controller uses bus 0.
         virtualDiskControllerBus = controllerBuses.IndexOf(virtualDiskControllerBus);

         return virtualDiskControllerBus;
      }

      /// <summary>
      /// Looks next to this assembly for the resize script, first by formatting scriptNameMask with
      /// the guest id and then with the guest family. For a Windows family the extension is
      /// replaced with .bat. Throws a FileNotFound error with the last path tried if neither file
      /// exists.
      /// </summary>
      private string TryGetResizeScriptFileByGuestId(string hardDiskName, string vmName, string scriptNameMask, VimApi.GuestInfo vmGuestInfo)
      {
         string resizeScriptDir = Path.GetDirectoryName(GetType().Assembly.Location);

         string resizeScei = Path.Combine(resizeScriptDir, String.Format(scriptNameMask, vmGuestInfo.GuestId));

         if (vmGuestInfo.GuestFamily.ToLower() == "windowsguest")
         {
            resizeScei = Path.ChangeExtension(resizeScei, ".bat");
         }

         if (!File.Exists(resizeScei))
         {
            // Falls back to the family-based name only when the guest-id-based file does not
            // exist.
            resizeScei = Path.Combine(resizeScriptDir, String.Format(scriptNameMask, vmGuestInfo.GuestFamily));

            if (vmGuestInfo.GuestFamily.ToLower() == "windowsguest")
            {
               resizeScei = Path.ChangeExtension(resizeScei, ".bat");
            }
         }
      
         if ( !File.Exists(resizeScei))
         {
            throw ExceptionHelper.CreateClientSideException(
               "Client20_VirtualDeviceServiceImpl_TryGetResizeScriptFileByGuestId_FileNotFound",
               ErrorCategory.InvalidArgument,
               null,
               null,
               typeof(ViCore.Types.V1.ErrorHandling.FileNotFound),
               ResourceHelper.ResourceService,
               _client.ConnectionId,
               hardDiskName,
               vmName,
               resizeScei);
         }

         return resizeScei;
      }

      /// <summary>
      /// Removes the given disk device from the VM in one reconfigure call. No file operation is
      /// set, so only the device entry is removed from the VM.
      /// </summary>
      private void RemoveVirtualHarDisk(VimApi.VirtualMachine vmView, VimApi.VirtualDisk virtualDisk)
      {
         VimApi.VirtualDeviceConfigSpec deviceConfigSpec = new VimApi.VirtualDeviceConfigSpec();
         deviceConfigSpec.Operation = VimApi.VirtualDeviceConfigSpecOperation.remove;
         deviceConfigSpec.Device = virtualDisk;

         VimApi.VirtualMachineConfigSpec configSpec = new VimApi.VirtualMachineConfigSpec();
         configSpec.DeviceChange = new VimApi.VirtualDeviceConfigSpec[1] { deviceConfigSpec };
         try
         {
            vmView.ReconfigVM(configSpec);
         }
         catch (Exception ex)
         {
            throw _client.ErrorService.ConvertRawServerException("Client20_VirtualDeviceServiceImpl_AttachHardDisk_ViError", ex);
         }
      }

      /// <summary>
      /// Adds the disk's existing backing file to vm as a new device and returns the VirtualDisk
      /// that backs that file, or null if none is found after the reconfigure. With a controller,
      /// the disk goes to its first free unit. Without one, GetNewHardDiskControllerKey supplies
      /// the key and unit and may also supply a spec for a new controller.
      /// </summary>
      private VimApi.VirtualDisk AttachHardDisk(HardDiskInterop hardDisk, VirtualMachineInterop vm, long? sizeKB, PersistencePolicy? persistence, ScsiControllerInterop scsiController)
      {
         List<VimApi.VirtualDeviceConfigSpec> deviceConfigSpec = new List<VimApi.VirtualDeviceConfigSpec>();
         int hardDiskControllerKey;
         int hardDiskUnitNumber;
         VimApi.VirtualDeviceConfigSpec deviceConfigSpecSCSI;

         if (scsiController != null)
         {
            hardDiskControllerKey = scsiController.Key;
            deviceConfigSpecSCSI = null;
            hardDiskUnitNumber = GetFirstAvailableNodeNumberForController((VimApi.VirtualSCSIController)((ScsiControllerImpl)scsiController).VimConfig, vm);
         }
         else
         {
            // deviceConfigSpecSCSI is non-null only when a new controller must be created for the
            // disk.
            hardDiskControllerKey = GetNewHardDiskControllerKey(vm, out hardDiskUnitNumber, out deviceConfigSpecSCSI);
         }

         // The controller spec goes ahead of the disk spec in the change list, so the disk's
         // controller key points to a device in the same request.
         if (deviceConfigSpecSCSI != null)
         {
            deviceConfigSpec.Add(deviceConfigSpecSCSI);
         }

         // A null key adds a new device. Size falls back to CapacityKB and persistence falls back
         // to the disk's current value.
         VimApi.VirtualDeviceConfigSpec diskSpec = CreateDiskSpec(null, hardDiskControllerKey, hardDiskUnitNumber, sizeKB != null ? sizeKB.Value : hardDisk.CapacityKB, persistence ?? hardDisk.Persistence, hardDisk.DiskType, hardDisk.Filename, retainExtendedConfigSpecSettings: true);
         deviceConfigSpec.Add(diskSpec);

         VimApi.VirtualMachineConfigSpec configSpec = new VimApi.VirtualMachineConfigSpec();
         configSpec.DeviceChange = deviceConfigSpec.ToArray();

         VimApi.VirtualMachine attachToVmView = new VimApi.VirtualMachine(_client.ConnectivityService.ViNetClient, InteropHelper.ConvertToMoRef(vm.Id));
         try
         {
            attachToVmView.ReconfigVM(configSpec);
         }
         catch (Exception ex)
         {
            throw _client.ErrorService.ConvertRawServerException("Client20_VirtualDeviceServiceImpl_AttachHardDisk_ViError", ex);
         }
         
         // The device list is reloaded so the new disk and the key the server gave it can be read.
         attachToVmView.UpdateViewData(new string[] { "config.hardware.device" });

         VimApi.VirtualDisk virtualDisk = null;
         foreach (VimApi.VirtualDevice virtualDevice in attachToVmView.Config.Hardware.Device)
         {
            // The new device is matched by backing file name, since its key is not known until the
            // server assigns it.
            if ((virtualDevice is VimApi.VirtualDisk) && (virtualDevice.Backing is VimApi.VirtualDeviceFileBackingInfo) && ((VimApi.VirtualDeviceFileBackingInfo)virtualDevice.Backing).FileName == hardDisk.Filename)
            {
               virtualDisk = (VimApi.VirtualDisk)virtualDevice;
               break;
            }
         }

         return virtualDisk;
      }
      #endregion Privates
   }
}
