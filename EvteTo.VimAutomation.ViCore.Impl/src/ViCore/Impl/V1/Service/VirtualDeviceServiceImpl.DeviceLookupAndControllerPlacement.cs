#region Using directives

using System;
using System.Collections.Generic;
using System.Linq;
using System.Management.Automation;
using EvteTo.Vim;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Interop.V1.VirtualDevice;
using EvteTo.VimAutomation.ViCore.Impl.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Impl.V1.VirtualDevice;
using EvteTo.VimAutomation.ViCore.Impl.V1.Host.Networking;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.Sdk.Util10.ErrorHandling;
using ViErrorCategory = EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory;
using ViError = EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.ViError;
using ViInterop = EvteTo.VimAutomation.ViCore.Interop.V1;

#endregion

namespace EvteTo.VimAutomation.ViCore.Impl.V1.Service
{
   using Types = EvteTo.VimAutomation.ViCore.Types.V1.VirtualDevice;

   /// <summary>
   /// Device lookup and controller placement helpers shared by the device cmdlets.
   /// </summary>
   public partial class VirtualDeviceServiceImpl
   {
      #region Disk mode mapping

      /// <summary>
      /// Fills the table between the persistence policies and the VIM disk mode names.
      /// </summary>
      private static void InitializeTypeMappings()
      {
         _mappingPersistencePolicyToDiskMode = new Dictionary<Types.PersistencePolicy, string>();
         _mappingPersistencePolicyToDiskMode.Add(Types.PersistencePolicy.Persistent, "persistent");
         _mappingPersistencePolicyToDiskMode.Add(Types.PersistencePolicy.NonPersistent, "nonpersistent");
         _mappingPersistencePolicyToDiskMode.Add(Types.PersistencePolicy.Undoable, "undoable");
         _mappingPersistencePolicyToDiskMode.Add(Types.PersistencePolicy.IndependentPersistent, "independent_persistent");
         _mappingPersistencePolicyToDiskMode.Add(Types.PersistencePolicy.IndependentNonPersistent, "independent_nonpersistent");
      }

      /// <summary>
      /// Returns the persistence policy of a VIM disk mode, or null for a mode that has none.
      /// </summary>
      internal static Types.PersistencePolicy? ConvertDiskModeToPersistencePolicy(string diskMode)
      {
         foreach (KeyValuePair<Types.PersistencePolicy, string> pair in _mappingPersistencePolicyToDiskMode)
         {
            if (string.Equals(pair.Value, diskMode, StringComparison.OrdinalIgnoreCase))
            {
               return pair.Key;
            }
         }
         return null;
      }

      /// <summary>
      /// Returns the VIM disk mode of a persistence policy; Default (and any unmapped value) gives
      /// "persistent".
      /// </summary>
      internal static string ConvertPersistencePolicyToDiskMode(Types.PersistencePolicy persistence)
      {
         string diskMode;
         if (_mappingPersistencePolicyToDiskMode.TryGetValue(persistence, out diskMode))
         {
            return diskMode;
         }
         return _mappingPersistencePolicyToDiskMode[Types.PersistencePolicy.Persistent];
      }

      internal static string ConvertPersistencePolicyToDiskMode(Types.PersistencePolicy? persistence)
      {
         return ConvertPersistencePolicyToDiskMode(persistence ?? Types.PersistencePolicy.Persistent);
      }

      #endregion

      #region Device lookup

      /// <summary>
      /// Gets the devices of type T of the given parents (virtual machines, templates, snapshots).
      /// Devices can also be addressed by their distinguished names; name and id filters narrow the
      /// result.
      /// </summary>
      public IEnumerable<T> GetVirtualDevice<T>(IEnumerable<string> parentUidList,
                                                IEnumerable<string> dnFilterList = null,
                                                string[] nameFilter = null,
                                                string[] idFilterList = null)
         where T : VirtualDeviceInterop
      {
         return GetVirtualDeviceCore(typeof(T), parentUidList, dnFilterList, nameFilter, idFilterList).Cast<T>();
      }

      /// <summary>
      /// Gets the devices of the given interop type of the given parents as a list.
      /// </summary>
      public List<VirtualDeviceInterop> GetVirtualDeviceOfType(Type deviceType, IEnumerable<string> parentUidList,
                                                               string[] nameFilter, string[] idFilterList)
      {
         return GetVirtualDeviceCore(deviceType, parentUidList, null, nameFilter, idFilterList).ToList();
      }

      private IEnumerable<VirtualDeviceInterop> GetVirtualDeviceCore(Type deviceType, IEnumerable<string> parentUidList,
                                                                     IEnumerable<string> dnFilterList,
                                                                     string[] nameFilter, string[] idFilterList)
      {
         _client.ConnectivityService.TryVerifyIsConnected();

         // Parents are given by uid; the query needs their ids, which are the last RDN values.
         // A device dn names its parent in the RDN before its own.
         var uidParentIds = new List<string>();
         if (parentUidList != null)
         {
            foreach (string parentUid in parentUidList)
            {
               uidParentIds.Add(DistinguishedName.GetRdnValue(parentUid));
            }
         }
         var parentIdList = uidParentIds.Distinct().ToList();
         List<string> dnList = dnFilterList != null ? dnFilterList.ToList() : null;
         if (dnList != null)
         {
            foreach (string dn in dnList)
            {
               string parentId = DistinguishedName.GetRdnValue(DistinguishedName.GetParentDn(dn));
               if (!parentIdList.Contains(parentId))
               {
                  parentIdList.Add(parentId);
               }
            }
         }
         if (parentIdList.Count == 0)
         {
            yield break;
         }

         List<WildcardPattern> namePatterns = null;
         if (nameFilter != null && nameFilter.Length > 0)
         {
            namePatterns = nameFilter.Select(n => new WildcardPattern(n, WildcardOptions.IgnoreCase)).ToList();
         }

         // Port group data is needed only to resolve the networks of network adapters.
         bool retrieveDVPortgroupData = typeof(NetworkAdapterInterop).IsAssignableFrom(deviceType) ||
                                        deviceType.IsAssignableFrom(typeof(NetworkAdapterInterop));
         IEnumerable<ObjectContent> contents = _client.QueryService.GetVirtualDevice(parentIdList, retrieveDVPortgroupData);

         List<ObjectContent> deviceContents;
         Dictionary<string, DistributedPortGroupImpl> dvPortgroupList =
            _client.QueryService.GetDVPortgroupFromContent(contents, out deviceContents);

         foreach (ObjectContent content in deviceContents)
         {
            if (content.PropSet == null)
            {
               continue;
            }
            string parentId = content.Obj.ToString();
            foreach (DynamicProperty property in content.PropSet)
            {
               if (property.Name != "config.hardware.device")
               {
                  continue;
               }
               IEnumerable<EvteTo.Vim.VirtualDevice> deviceList = property.Val as IEnumerable<EvteTo.Vim.VirtualDevice>;
               if (deviceList == null)
               {
                  continue;
               }
               foreach (EvteTo.Vim.VirtualDevice vimDevice in deviceList)
               {
                  VirtualDeviceInterop device = CreateVirtualDevice(vimDevice, parentId, dvPortgroupList, _client);
                  if (device == null || !deviceType.IsInstanceOfType(device))
                  {
                     continue;
                  }
                  // Parents taken only from the dn list give just the devices the list names.
                  if (dnList != null && !uidParentIds.Contains(parentId) &&
                      !dnList.Any(dn => string.Equals(dn, device.Uid, StringComparison.OrdinalIgnoreCase)))
                  {
                     continue;
                  }
                  if (namePatterns != null && !namePatterns.Any(p => p.IsMatch(device.Name)))
                  {
                     continue;
                  }
                  if (idFilterList != null && idFilterList.Length > 0 &&
                      !idFilterList.Any(id => string.Equals(id, device.Id, StringComparison.OrdinalIgnoreCase)))
                  {
                     continue;
                  }
                  yield return device;
               }
            }
         }
      }

      /// <summary>
      /// Ids of the devices of type T the VM has now; used to find the device a task created.
      /// </summary>
      private List<string> GetExistingDeviceIds<T>(VirtualMachineInterop vm) where T : VirtualDeviceInterop
      {
         return GetVirtualDevice<T>(new[] { vm.Uid }).Select(device => device.Id).ToList();
      }

      /// <summary>
      /// Reads the VM's current device list and returns the raw VIM devices of type T.
      /// </summary>
      private IEnumerable<T> GetVmDevicesOfType<T>(VirtualMachineInterop vm) where T : EvteTo.Vim.VirtualDevice
      {
         var vmView = _client.MoService.GetViNetView<VirtualMachine>(vm.Id, new[] { "config.hardware.device" });
         if (vmView == null || vmView.Config == null || vmView.Config.Hardware == null ||
             vmView.Config.Hardware.Device == null)
         {
            return new List<T>();
         }
         return vmView.Config.Hardware.Device.OfType<T>().ToList();
      }

      #endregion

      #region Validation

      /// <summary>
      /// Returns the virtual machine the device belongs to. Devices of templates and datastore
      /// files have no such VM and are refused.
      /// </summary>
      internal static VirtualMachineInterop TryGetAssociatedVm(VirtualDeviceInterop device)
      {
         TryValidateDeviceOwnerIsVm(device);
         VimClient client = (VimClient)device.GetClient();
         return client.MoService.GetMoById<VirtualMachineInterop>(((VirtualDeviceImpl)device).ParentId, true);
      }

      /// <summary>
      /// Throws when the device's parent is not a virtual machine: a datastore (a disk read from a
      /// file) or a template.
      /// </summary>
      private static void TryValidateDeviceOwnerIsVm(VirtualDeviceInterop device)
      {
         VimClient client = (VimClient)device.GetClient();
         string parentId = ((VirtualDeviceImpl)device).ParentId;
         ManagedObjectReference parentMoRef = InteropHelper.ConvertToMoRef(parentId);
         if (parentMoRef.Type != VirtualMachineImpl.ClassInfo.TypeName)
         {
            throw ExceptionHelper.CreateClientSideException(
               "Client20_VirtualDeviceServiceImpl_TryValidateDeviceOwnerIsVm_IsDatastore",
               ViErrorCategory.InvalidArgument, device, null, typeof(ViError),
               ResourceHelper.ResourceService, client.ConnectionId);
         }
         var vmView = client.MoService.GetViNetView<VirtualMachine>(parentId, new[] { "config.template" });
         if (vmView != null && vmView.Config != null && vmView.Config.Template)
         {
            throw ExceptionHelper.CreateClientSideException(
               "Client20_VirtualDeviceServiceImpl_TryValidateDeviceOwnerIsVm_IsTemplate",
               ViErrorCategory.InvalidArgument, device, null, typeof(ViError),
               ResourceHelper.ResourceService, client.ConnectionId);
         }
      }

      /// <summary>
      /// Throws when the device is no longer on its virtual machine.
      /// </summary>
      private void TryValidateDeviceExists(VirtualDeviceInterop device)
      {
         var vmView = _client.MoService.GetViNetView<VirtualMachine>(((VirtualDeviceImpl)device).ParentId,
                                                                      new[] { "config.hardware.device" });
         int key = ((VirtualDeviceImpl)device).Key;
         if (vmView == null || vmView.Config == null || vmView.Config.Hardware == null ||
             vmView.Config.Hardware.Device == null || !vmView.Config.Hardware.Device.Any(d => d.Key == key))
         {
            throw ExceptionHelper.CreateClientSideException(
               "Client20_VirtualDeviceServiceImpl_TryValidateDeviceExists_DeviceDoesNotExist",
               ViErrorCategory.ObjectNotFound, device, null, typeof(ViError),
               ResourceHelper.ResourceService, _client.ConnectionId);
         }
      }

      #endregion

      #region Controllers

      /// <summary>
      /// The number of controllers of a kind a VM can hold.
      /// </summary>
      private static int GetMaxControllersOfTypePerVm(Type controllerType)
      {
         if (typeof(VirtualSCSIController).IsAssignableFrom(controllerType) ||
             typeof(VirtualSATAController).IsAssignableFrom(controllerType))
         {
            return 4;
         }
         if (typeof(VirtualIDEController).IsAssignableFrom(controllerType))
         {
            return 2;
         }
         // USB, SIO and other controllers: one per VM.
         return 1;
      }

      /// <summary>
      /// The number of device nodes a controller has, including the one a SCSI controller takes
      /// for itself.
      /// </summary>
      private static int GetMaxNodesPerController(VirtualController controller)
      {
         if (controller is VirtualSCSIController)
         {
            return 16;
         }
         if (controller is VirtualSATAController)
         {
            return 30;
         }
         // IDE: master and slave; SIO: two floppy drives.
         return 2;
      }

      /// <summary>
      /// First free node (unit number) on the controller, or -1 when the controller is full.
      /// </summary>
      private int GetFirstAvailableNodeNumberForController(VirtualController controller, VirtualMachineInterop vm)
      {
         var usedNodes = new HashSet<int>();
         foreach (EvteTo.Vim.VirtualDevice device in GetVmDevicesOfType<EvteTo.Vim.VirtualDevice>(vm))
         {
            if (device.ControllerKey == controller.Key && device.UnitNumber.HasValue)
            {
               usedNodes.Add(device.UnitNumber.Value);
            }
         }
         // A SCSI controller occupies its own unit number (7 unless set otherwise).
         var scsiController = controller as VirtualSCSIController;
         if (scsiController != null)
         {
            usedNodes.Add(scsiController.ScsiCtlrUnitNumber ?? 7);
         }
         int maxNodes = GetMaxNodesPerController(controller);
         for (int node = 0; node < maxNodes; node++)
         {
            if (!usedNodes.Contains(node))
            {
               return node;
            }
         }
         return -1;
      }

      /// <summary>
      /// First controller of type T of the VM that has a free node, or null when there is none.
      /// </summary>
      private T GetFirstAvailableControllerOfTypeFromVm<T>(VirtualMachineInterop vm) where T : VirtualController
      {
         foreach (T controller in GetVmDevicesOfType<T>(vm))
         {
            if (GetFirstAvailableNodeNumberForController(controller, vm) >= 0)
            {
               return controller;
            }
         }
         return null;
      }

      /// <summary>
      /// Returns the key of the SCSI controller a new hard disk goes to and the disk's unit number.
      /// When every SCSI controller is full (or the VM has none) a new controller is specified in
      /// controllerSpec, which must be added before the disk in the same reconfigure call.
      /// </summary>
      private int GetNewHardDiskControllerKey(VirtualMachineInterop vm, out int unitNumber,
                                              out VirtualDeviceConfigSpec controllerSpec)
      {
         controllerSpec = null;
         var controllers = GetVmDevicesOfType<VirtualSCSIController>(vm).ToList();
         foreach (VirtualSCSIController controller in controllers)
         {
            unitNumber = GetFirstAvailableNodeNumberForController(controller, vm);
            if (unitNumber >= 0)
            {
               return controller.Key;
            }
         }

         int maxScsiControllersCount = GetMaxControllersOfTypePerVm(typeof(VirtualSCSIController));
         if (controllers.Count >= maxScsiControllersCount)
         {
            throw ExceptionHelper.CreateClientSideException("Client20_VirtualDeviceServiceImpl_NewScsiController_MaxControllerCountReached",
                                                            ViErrorCategory.ResourceUnavailable, null, null, typeof(ViError),
                                                            ResourceHelper.ResourceService, null, vm.Name, maxScsiControllersCount);
         }

         var vmView = _client.MoService.GetViNetView<VirtualMachine>(vm.Id, new[] { "guest.guestId" });
         string guestOs = vmView != null && vmView.Guest != null ? vmView.Guest.GuestId : null;
         VirtualSCSIController newController = CreateScsiControllerOfDefaultType(vm, guestOs);
         // A negative key marks the controller as new; the disk refers to it by this key.
         newController.Key = -100;
         newController.SharedBus = VirtualSCSISharing.noSharing;
         var busNumbers = new HashSet<int>(controllers.Select(c => c.BusNumber));
         for (int bus = 0; bus < maxScsiControllersCount; bus++)
         {
            if (!busNumbers.Contains(bus))
            {
               newController.BusNumber = bus;
               break;
            }
         }

         controllerSpec = new VirtualDeviceConfigSpec();
         controllerSpec.Operation = VirtualDeviceConfigSpecOperation.add;
         controllerSpec.Device = newController;
         unitNumber = 0;
         return newController.Key;
      }

      #endregion
   }
}
