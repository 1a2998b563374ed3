namespace EvteTo.VimAutomation.ViCore.Impl.V1.Service
{
   using System;
   using System.Collections.Generic;
   using EvteTo.Vim;
   using EvteTo.VimAutomation.ViCore.Impl.V1.Inventory;
   using EvteTo.VimAutomation.ViCore.Impl.V1.Task;
   using EvteTo.VimAutomation.ViCore.Impl.V1.VirtualDevice;
   using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
   using EvteTo.VimAutomation.ViCore.Interop.V1.Service;
   using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
   using EvteTo.VimAutomation.ViCore.Interop.V1.VirtualDevice;
   using EvteTo.VimAutomation.ViCore.Types.V1.VirtualDevice;
   using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
   using EvteTo.VimAutomation.ViCore.Util10;
   using EvteTo.VimAutomation.Sdk.Util10;
   using EvteTo.VimAutomation.Sdk.Types.V1;
   using EvteTo.VimAutomation.Sdk.Util10.ErrorHandling;
   using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
   using ExceptionHelper = EvteTo.VimAutomation.Sdk.Util10.ErrorHandling.ExceptionHelper;
   using VimException = EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.VimException;
   using VirtualDevice = EvteTo.VimAutomation.ViCore.Types.V1.VirtualDevice.VirtualDevice;

   public partial class VirtualDeviceServiceImpl : VirtualDeviceService
   {
      #region VirtualDeviceService implementation

      public TaskInterop NewScsiController(VirtualMachineInterop vm, List<HardDiskInterop> hardDiskList, ScsiControllerType type, ScsiBusSharingMode busSharingMode, bool isRequestedAsync, MessageHelper messageHelper)
      {
         _client.ConnectivityService.TryVerifyIsConnected();

         if (hardDiskList == null || hardDiskList.Count < 1)
         {
            throw ExceptionHelper.CreateClientSideException("Client20_VirtualDeviceServiceImpl_NewScsiController_NoHardDisks",
                                                            ErrorCategory.InvalidArgument, null, null, typeof(ViError),
                                                            ResourceHelper.ResourceService, _client.ConnectionId);
         }

         var vmView = _client.MoService.GetViNetView<VirtualMachine>(vm.Id, new[]
                                                   {
                                                      "config.hardware.device",
                                                      "config.template",
                                                      "runtime.powerState",
                                                      "guest.guestId"
                                                   }
            );

         if (vmView == null)
         {
            throw ExceptionHelper.CreateClientSideException("Client20_VirtualDeviceServiceImpl_NewScsiController_InvalidOperation",
                                                            ErrorCategory.InvalidOperation, null, null, typeof(ViError),
                                                            ResourceHelper.ResourceService, _client.ConnectionId);
         }

         SharedParameterHelper.VerifyVmPowerState(vmView.Runtime.PowerState, EvteTo.VimAutomation.ViCore.Types.V1.Inventory.PowerState.PoweredOff);

         //Filter out disks that dont exist on the virtual machine, and report for each to the user
         FilterNonexistingDisksAndReportErrorForEach(hardDiskList, messageHelper, vmView);

         // No disks, so no request to be created, return null.
         if (hardDiskList.Count < 1)
         {
            return null;
         }

         var guestOs = vmView.Guest != null ? vmView.Guest.GuestId : null;
         VirtualSCSISharing? virtualSciSharing = ScsiControllerImpl.ConvertScsiBusSharingModeToApi(busSharingMode);

         // Create the controller
         VirtualSCSIController scsiController = (type == ScsiControllerType.Default)
                                                   ? CreateScsiControllerOfDefaultType(vm, guestOs)
                                                   : CreateScsiControllerOfType(type);

         // A negative key marks a device that is new in this reconfigure spec. The disk edits
         // below refer to this key, so it must be set before the loop that copies it into each
         // disk's ControllerKey.
         scsiController.Key = -100;
         scsiController.ControllerKey = 100; // Assign a default value
         // ConvertScsiBusSharingModeToApi returns a nullable value, and .Value throws
         // InvalidOperationException when it is null. SetScsiController checks HasValue before
         // using the value, but this path does not.
         scsiController.SharedBus = virtualSciSharing.Value;

         var configSpecs = new List<VirtualDeviceConfigSpec>();

         // Create the new disk configs. These include key references to the new controller.
         foreach (var hardDisk in hardDiskList)
         {
            var deviceConfigSpec = new VirtualDeviceConfigSpec();
            deviceConfigSpec.Operation = VirtualDeviceConfigSpecOperation.edit;
            // VimConfig is assigned as the device of this edit spec, and changing its
            // ControllerKey on the next line writes into that same object.
            deviceConfigSpec.Device = ((VirtualDeviceImpl)hardDisk).VimConfig;
            deviceConfigSpec.Device.ControllerKey = scsiController.Key;
            configSpecs.Add(deviceConfigSpec);
         }

         // We try to find scsi controllers already existing on the vm to 
         // calculate the busNumber and the unitNumber for the new controller.
         int existingScsiControllersCount = 0;
         List<int> busNumbers = new List<int>();
         List<int> unitNumbers = new List<int>();
         List<string> existingControllerIds = new List<string>();

         // Find and collect info about the existing scsi controllers.
         foreach (var device in vmView.Config.Hardware.Device)
         {
            if (device is VirtualSCSIController)
            {
               var scsiControllerView = (VirtualSCSIController) device;

               // Correct scsi controller view by removing disks that are part of the creation spec.
               // This is to avoid reassigning disks to the new scsi controller. Reconfigure VM spec
               // that will be created can specify changes for a device with a key that already exists.
               int controlledDisksInCreationSpecCount = 0;
               foreach (var disk in hardDiskList)
               {
                  var diskImpl = (HardDiskImpl)disk;
                  if (CommonUtil.HasValue(scsiControllerView.Device) && 
                     Array.Exists(scsiControllerView.Device, key => key == diskImpl.Key))
                  {
                     controlledDisksInCreationSpecCount++;
                  }
               }

               // If device key is missing this means the controller is empty.
               if (CommonUtil.IsEmpty(scsiControllerView.Device) ||
                  controlledDisksInCreationSpecCount == scsiControllerView.Device.Length)
               {
                  // When a scsi controller is recreated, the disks attached to the old controller would
                  // cause an error stating that the given controller key changes for a device with a key that already exists.
                  var scsiControllerEditSpec = new VirtualDeviceConfigSpec();
                  scsiControllerEditSpec.Operation = VirtualDeviceConfigSpecOperation.remove;
                  scsiControllerEditSpec.Device = device;
                  configSpecs.Add(scsiControllerEditSpec);
                  // continue keeps a removed controller out of existingScsiControllersCount, so it
                  // does not count toward the per-VM limit.
                  continue;
               }

               var scsiControllerImpl = new ScsiControllerImpl(scsiControllerView, vm.Id, _client);
               existingScsiControllersCount++;
               busNumbers.Add(scsiControllerView.BusNumber);
               existingControllerIds.Add(scsiControllerImpl.Id);

               if (scsiControllerView.UnitNumber.HasValue)
               {
                  unitNumbers.Add(scsiControllerView.UnitNumber.Value);
               }
            }
         }

         // Get the max count of the scsi controllers allowed per vm.
         int maxScsiControllersCount = GetMaxControllersOfTypePerVm(typeof(VirtualSCSIController));

         // Verify that the new controller has correct bus number.
         if (existingScsiControllersCount >= maxScsiControllersCount)
         {
            throw ExceptionHelper.CreateClientSideException("Client20_VirtualDeviceServiceImpl_NewScsiController_MaxControllerCountReached",
                                                            ErrorCategory.ResourceUnavailable, null, null, typeof(ViError),
                                                            ResourceHelper.ResourceService, null, vm.Name, maxScsiControllersCount);
         }

         // Assign a proper bus number, since it is required.
         for (int i = 0; i < maxScsiControllersCount; i++)
         {
            // If here is no controller with that bus number the current one takes it.
            if (!busNumbers.Contains(i))
            {
               scsiController.BusNumber = i;
               break;
            }
         }

         // Verify that the new controller has correct unit number.
         for (int i = 1; i <= maxScsiControllersCount; i++)
         {
            // If here is no controller with that unit number the current one takes it.
            if (!unitNumbers.Contains(i))
            {
               scsiController.UnitNumber = i;
               break;
            }
         }

         // Configure the controller.
         var controllerConfigSpec = new VirtualDeviceConfigSpec();
         controllerConfigSpec.Operation = VirtualDeviceConfigSpecOperation.add;
         controllerConfigSpec.Device = scsiController;
         configSpecs.Add(controllerConfigSpec);

         var vmConfigSpec = new VirtualMachineConfigSpec();
         vmConfigSpec.DeviceChange = configSpecs.ToArray();

         ManagedObjectReference taskReference;
         try
         {
            taskReference = vmView.ReconfigVM_Task(vmConfigSpec);
         }
         catch (Exception ex)
         {
            throw _client.ErrorService.ConvertRawServerException("Client20_VirtualDeviceServiceImpl_SetScsiController_ViError", ex);
         }

         // The task info receives the ids of the controllers that existed before the change, which
         // lets the creator task tell them apart from the newly added controller.
         return _client.TaskService.GetTaskById(
            DistinguishedName.AppendRdn(_client.ConnectionId, "Task", InteropHelper.ConvertToStringId(taskReference)),
            t =>
            new VirtualDeviceCreatorTaskInfoImpl(
               CmdletTaskNameListViCore.NEW_SCSI_CONTROLLER,
               isRequestedAsync,
               existingControllerIds,
               typeof(ScsiControllerInterop)));
      }

      /// <summary>
      /// Filter out disks that dont exist on the virtual machine, and report for each to the user
      /// </summary>
      private void FilterNonexistingDisksAndReportErrorForEach(List<HardDiskInterop> hardDiskList, 
         MessageHelper messageHelper, VirtualMachine vmView)
      {
         // With no messageHelper, nothing is filtered, so disks that are not on the VM go on to
         // the reconfigure request.
         if (hardDiskList == null || messageHelper == null)
         {
            return;
         }

         // The loop walks backwards so that RemoveAt(i) does not shift the entries still to be
         // visited. The caller's list is modified in place.
         for (var i = hardDiskList.Count - 1; i >= 0; i--)
         {
            var disk = hardDiskList[i];
            // If the VM view has no device list, no disk is treated as missing.
            if (vmView != null &&
               vmView.Config != null &&
               vmView.Config.Hardware != null &&
               vmView.Config.Hardware.Device != null)
            {
               // Get disk's key
               var diskKey = ((HardDiskImpl)disk).VimConfig.Key;

               // Determine if disk exists in VM's hardware.
               var exists = Array.Exists(vmView.Config.Hardware.Device, device => device.Key == diskKey);


               if (!exists)
               {
                  #region Exception requiered for filtering non-existing hard disks 

                  var exception = new VimException("Client20_VirtualDeviceServiceImpl_FilterUexistingDisksAndReportErrors_HardDiskDoesntExist",
                     ErrorCategory.ObjectNotFound,
                     String.Format(EvteTo.VimAutomation.ViCore.Impl.Resources.Strings.Client20_VirtualDeviceServiceImpl_ValidateDisks_HardDiskDoesntExist,
                        disk.Uid,
                        disk.CapacityKB),
                        VimExceptionSeverity.Terminating,
                        null,
                        null,
                        null,
                        _client.ConnectionId);

                  #endregion

                  messageHelper.WriteNonTerminatingError(exception);
                  hardDiskList.RemoveAt(i);
               }
            }
         }
      }

      public TaskInterop SetScsiController(ScsiControllerInterop scsiController, ScsiControllerType? type, ScsiBusSharingMode? busSharingMode, bool isRequestedAsync)
      {
         _client.ConnectivityService.TryVerifyIsConnected();

         VirtualMachine vmView = null;
         if (InteropHelper.ConvertToMoRef(((VirtualDevice)scsiController).ParentId).Type.Equals(VirtualMachineImpl.ClassInfo.TypeName))
         {
            vmView = _client.MoService.GetViNetView<VirtualMachine>(((VirtualDevice) scsiController).ParentId, new[]
            {
               "config.hardware.device",
               "config.template",
               "runtime.powerState",
               "guest.guestId"
            });
         }

         // A template, or a parent that is not a virtual machine, leaves vmView null or marked as
         // a template, and both cases are rejected before any reconfigure.
         if (vmView == null || vmView.Config.Template)
         {
            throw ExceptionHelper.CreateClientSideException("Client20_VirtualDeviceServiceImpl_SetScsiController_InvalidOperation",
                                                            ErrorCategory.InvalidOperation, null, null, typeof(ViError),
                                                            ResourceHelper.ResourceService, _client.ConnectionId);
         }

         // Assert the controller still exists on the virtual machine, given the concurrent nature of multiple Api users.
         AssertControllerStillExists(scsiController, vmView);

         SharedParameterHelper.VerifyVmPowerState(vmView.Runtime.PowerState, EvteTo.VimAutomation.ViCore.Types.V1.Inventory.PowerState.PoweredOff);

         var configSpecs = new List<VirtualDeviceConfigSpec>();
         var newController = (VirtualSCSIController)((VirtualDeviceImpl)scsiController).VimConfig;

         // If the bus sharing mode is provided then it should be set to the scsi controller.
         if (busSharingMode.HasValue)
         {
            var virtualSciSharing = ScsiControllerImpl.ConvertScsiBusSharingModeToApi(busSharingMode.Value);
            if (virtualSciSharing.HasValue)
            {
               newController.SharedBus = virtualSciSharing.Value;
            }
         }

         // If the requested controller type is provided then a change in the controller type is required.
         if (type.HasValue)
         {
            var guestOsId = vmView.Guest != null ? vmView.Guest.GuestId : null;
            // Changing the type means removing this controller and adding a new one. The new
            // controller copies the old one's bus, unit, sharing and backing, so it takes the same
            // slot within the same reconfigure.
            var newControllerVmView = ((type == ScsiControllerType.Default) 
               ? CreateScsiControllerOfDefaultType((VirtualMachineInterop)((VirtualDevice)scsiController).Parent, guestOsId) 
               : CreateScsiControllerOfType(type.Value));

            // Disks moved by the edits below point to this temporary key, so it must be assigned
            // before the loop that sets their ControllerKey.
            newControllerVmView.Key = -100; // Assign a default value. The same value that is used in NewScsiController API.
            newControllerVmView.Backing = newController.Backing;
            newControllerVmView.BusNumber = newController.BusNumber;
            newControllerVmView.Connectable = newController.Connectable;
            newControllerVmView.ControllerKey = newController.ControllerKey;
            newControllerVmView.DeviceInfo = newController.DeviceInfo;
            newControllerVmView.HotAddRemove = newController.HotAddRemove;
            newControllerVmView.SharedBus = newController.SharedBus;
            newControllerVmView.UnitNumber = newController.UnitNumber;

            var deviceConfigSpec = new VirtualDeviceConfigSpec();
            deviceConfigSpec.Operation = VirtualDeviceConfigSpecOperation.remove;
            deviceConfigSpec.Device = newController;
            configSpecs.Add(deviceConfigSpec);

            // The disks associated with the removed controller have to be
            // attached to the new controller.
            if (CommonUtil.HasValue(newController.Device))
            foreach (var key in newController.Device)
            {
               var device = Array.Find(vmView.Config.Hardware.Device, virtualDevice => virtualDevice.Key == key);
               if (device != null)
               {
                  var controllerKeySpec = new VirtualDeviceConfigSpec();
                  controllerKeySpec.Operation = VirtualDeviceConfigSpecOperation.edit;
                  controllerKeySpec.Device = device;
                  // This changes ControllerKey on the device object taken from vmView.
                  controllerKeySpec.Device.ControllerKey = newControllerVmView.Key;
                  configSpecs.Add(controllerKeySpec);
               }
            }

            var controllerConfigSpec = new VirtualDeviceConfigSpec();
            controllerConfigSpec.Operation = VirtualDeviceConfigSpecOperation.add;
            controllerConfigSpec.Device = newControllerVmView;            
            configSpecs.Add(controllerConfigSpec);
         }
         else
         {
            // When no type is given, only the sharing mode may have changed, so a single edit spec
            // for the existing controller is enough.
            var scsiControllerSpec = new VirtualDeviceConfigSpec();
            scsiControllerSpec.Operation = VirtualDeviceConfigSpecOperation.edit;
            scsiControllerSpec.Device = newController;
            configSpecs.Add(scsiControllerSpec);
         }

         var vmConfigSpec = new VirtualMachineConfigSpec();
         vmConfigSpec.DeviceChange = configSpecs.ToArray();

         ManagedObjectReference taskReference;
         try
         {
            taskReference = vmView.ReconfigVM_Task(vmConfigSpec);
         }
         catch (Exception ex)
         {
            throw _client.ErrorService.ConvertRawServerException("Client20_VirtualDeviceServiceImpl_SetScsiController_ViError", ex);
         }

         return _client.TaskService.GetTaskById(
            DistinguishedName.AppendRdn(_client.ConnectionId, "Task", InteropHelper.ConvertToStringId(taskReference)),
            t => 
            new VirtualDeviceSetterTaskInfoImpl(
               CmdletTaskNameListViCore.SET_SCSI_CONTROLLER,               
               isRequestedAsync, ((VIObject)scsiController).Id, 
               typeof(ScsiControllerInterop)));
      }

      private void AssertControllerStillExists(ScsiControllerInterop controller, VirtualMachine vmView)
      {          
         // As in the disk filter, a missing device list skips the check rather than failing.
         if (vmView != null &&
            vmView.Config != null &&
            vmView.Config.Hardware != null &&
            vmView.Config.Hardware.Device != null)
         {
            // Get controller key
            var diskKey = controller.Key;

            // Determine if controller exists in VM's hardware.
            var exists = Array.Exists(vmView.Config.Hardware.Device, device => device.Key == diskKey);

            if (!exists)
            {
               #region Exception required for non-existing scsi controller

               var exception = new VimException("Client20_VirtualDeviceServiceImpl_AssertControllerStillExists_ScsiControllerDoesntExist",
                  ErrorCategory.ObjectNotFound,
                  String.Format(EvteTo.VimAutomation.ViCore.Impl.Resources.Strings.Client20_VirtualDeviceServiceImpl_AssertControllerStillExists_ScsiControllerDoesntExist, controller.Uid),
                     VimExceptionSeverity.Terminating,
                     null,
                     null,
                     null,
                     _client.ConnectionId);

               #endregion

               throw exception;
            }
         }
      }

      // This method creates scsi controller type by the recommended/supported controller for the vm's guest os.
      // If the guest os info is missing default type (VirtualLsiLogicController) is constructed.
      private VirtualSCSIController CreateScsiControllerOfDefaultType(VirtualMachineInterop vm, string guestOsId)
      {
         var guestOsInfo = _client.VmService.GetVmGuestOsDescriptor(vm, guestOsId);
         return CreateScsiControllerByGuestOs(guestOsInfo);
      }

      private VirtualSCSIController CreateScsiControllerOfType(ScsiControllerType type)
      {
         VirtualSCSIController newScsiController = null;
         switch (type)
         {
            case ScsiControllerType.ParaVirtual:
               newScsiController = new ParaVirtualSCSIController();
               break;
            case ScsiControllerType.VirtualBusLogic:
               newScsiController = new VirtualBusLogicController();
               break;
            case ScsiControllerType.VirtualLsiLogic:
               newScsiController = new VirtualLsiLogicController();
               break;
            case ScsiControllerType.VirtualLsiLogicSAS:
               newScsiController = new VirtualLsiLogicSASController();
               break;
            // ScsiControllerType.Default is not handled here. Callers send Default to
            // CreateScsiControllerOfDefaultType instead.
            default:
               throw ExceptionHelper.CreateClientSideException("Client20_VirtualDeviceServiceImpl_CreateScsiControllerOfType_UnsupportedType",
                                                               ErrorCategory.InvalidArgument, null, null, typeof(ViError),
                                                               ResourceHelper.ResourceService, _client.ConnectionId, type);
         }

         return newScsiController;
      }

      /// <summary>
      /// Method that creates scsi controller by given GuestOsDescriptor
      /// If the given descriptor is null or without recommended or supported controller the default controller will be used
      /// by the creation method        
      /// </summary>
      /// <param name="guestOsInfo">GuestOsDescriptor given by other methods in vmService</param>
      internal static VirtualSCSIController CreateScsiControllerByGuestOs(GuestOsDescriptor guestOsInfo)
      {
         VirtualSCSIController newScsiController = null;

         // A recommended controller takes precedence. Otherwise the first supported SCSI type in
         // the list is used, and any other value, null or empty, falls back to
         // VirtualLsiLogicController.
         string controllerType = guestOsInfo != null ? guestOsInfo.RecommendedSCSIController : null;
         
         if (string.IsNullOrEmpty(controllerType) && guestOsInfo != null && guestOsInfo.SupportedDiskControllerList != null)
         {            
            foreach (string disk in guestOsInfo.SupportedDiskControllerList)
            {
               if (disk == "VirtualBusLogicController" || disk == "ParaVirtualSCSIController" || disk == "VirtualLsiLogicController" || disk == "VirtualLsiLogicSASController")
               {
                  controllerType = disk;               
                  break;
               }
            }
         }

         switch (controllerType)
         {
            case "VirtualLsiLogicSASController":
               newScsiController = new VirtualLsiLogicSASController();
               break;
            case "VirtualLsiLogicController":
               newScsiController = new VirtualLsiLogicController();
               break;
            case "ParaVirtualSCSIController":
               newScsiController = new ParaVirtualSCSIController();
               break;
            case "VirtualBusLogicController":
               newScsiController = new VirtualBusLogicController();
               break;
            default:
               newScsiController = new VirtualLsiLogicController();
               
               break;
         }

         return newScsiController;
      }
      #endregion // VirtualDeviceServiceImpl implementation

      internal delegate VirtualDeviceConfigSpec CreateNicSpecDelegate(string vmHostId,
                                                            ConfigTarget configTarget,
                                                            VirtualNetworkAdapterType adapterType);
   }
}
