/*
 * Lists, attaches and detaches passthrough devices (PCI and SCSI) for hosts and virtual machines,
 * and lists SCSI controllers narrowed by a set of hard disks. A host's devices are built from its
 * config target and from a PCI passthrough query, and kept in a dictionary keyed by PCI id or SCSI
 * name. A VM's attached devices are found by looking up each device's backing id or name in its
 * host's dictionary and stamping a clone with the VM id and device key. Add and remove both build
 * one device config spec and send it in a single VM reconfigure; after an add, the new device key
 * is found by comparing the device list from before and after.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using VimException = EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.VimException;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.Sdk.Util10.ErrorHandling;
using EvteTo.VimAutomation.Sdk.Util10Ps;
using EvteTo.VimAutomation.ViCore.Impl.V1.VirtualDevice;
using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Interop.V1.Service;
using EvteTo.Vim;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.VirtualDevice;
using EvteTo.VimAutomation.ViCore.Types;
using EvteTo.VimAutomation.ViCore.Types.V1.VirtualDevice;
using EvteTo.VimAutomation.ViCore.Util10;
using EvteTo.VimAutomation.ViCore.Util10Ps;
using ExceptionHelper = EvteTo.VimAutomation.Sdk.Util10.ErrorHandling.ExceptionHelper;

namespace EvteTo.VimAutomation.ViCore.Impl.V1.Service
{
   public partial class VirtualDeviceServiceImpl : VirtualDeviceService
   {
      #region Passthrough Device Public methods

      /// <summary>
      /// The location type picks the source: a host gives every passthrough device it offers, a VM
      /// or template gives only the devices attached to it, and any other location leaves the list
      /// empty. Filters then run in order (type, name, id), each narrowing the list left by the one
      /// before.
      /// </summary>
      public PassThroughDeviceInterop[] GetPassthroughDevice(VIObjectInterop location, string[] name, string[] id,
         PassthroughDeviceType? type)
      {
         var passThroughDeviceList = new List<PassThroughDeviceInterop>();

         if (location is VMHostInterop)
         {
            // Only the dictionary values are needed here; its keys (PCI id or SCSI name) serve
            // lookups in GetPassthroughDeviceFromVM.
            passThroughDeviceList.AddRange(new List<PassThroughDeviceInterop>(GetPassthroughDeviceFromHost(location.Id).Values));
         }
         else if (location is VirtualMachineInterop || location is TemplateInterop)
         {
            passThroughDeviceList.AddRange(GetPassthroughDeviceFromVM(location.Id));
         }

         // A null type skips type filtering.
         if (type != null)
         {
            passThroughDeviceList = FilterPassThroughDeviceByType(passThroughDeviceList, type.Value);
         }

         if (name != null)
         {
            // A null name array skips this step, so all names pass.
            passThroughDeviceList = new List<PassThroughDeviceInterop>(EvteTo.VimAutomation.ViCore.Util10Ps.CommonUtil.FilterStream(passThroughDeviceList, "Name", name, true));
         }

         // An id array that IsEmpty reports as empty skips id filtering.
         if (!EvteTo.VimAutomation.Sdk.Util10.CommonUtil.IsEmpty(id))
         {
            var wildcardMatchers = EvteTo.VimAutomation.Sdk.Util10Ps.CommonUtil.CreateMatcher(id);
            var filteredPassThroughDeviceList = new List<PassThroughDeviceInterop>();

            foreach (var passThroughDevice in passThroughDeviceList)
            {
               // A device is kept if any id matcher fits its Uid, or else its Key as text; a
               // device with Key 4000 is kept by an id matching "4000" even when its Uid does not
               // match.
               if (EvteTo.VimAutomation.Sdk.Util10Ps.CommonUtil.MatchAny(wildcardMatchers, passThroughDevice.Uid) == false)
               {
                  if (EvteTo.VimAutomation.Sdk.Util10Ps.CommonUtil.MatchAny(wildcardMatchers, passThroughDevice.Key.ToString()) == false)
                  {
                     continue;
                  }
               }

               filteredPassThroughDeviceList.Add(passThroughDevice);
            }
            // The existing list is refilled with the kept devices.
            passThroughDeviceList.Clear();
            passThroughDeviceList.AddRange(filteredPassThroughDeviceList);
         }

         return passThroughDeviceList.ToArray();
      }

      /// <summary>
      /// Returns the device built by AddRemovePassthroughDevice, with its new Key and the VM id
      /// set.
      /// </summary>
      public PassThroughDeviceInterop AddPassthroughDevice(VirtualMachineInterop vm, PassThroughDeviceInterop device)
      {
         return AddRemovePassthroughDevice(vm, device, VirtualDeviceConfigSpecOperation.add);
      }

      public void RemovePassthroughDevice(PassThroughDeviceInterop device)
      {
         // No VM is needed: on remove the target VM id is read from device.VMId, and vm is only
         // read on the add path.
         AddRemovePassthroughDevice(null, device, VirtualDeviceConfigSpecOperation.remove);
      }

      public PassThroughDeviceInterop AddRemovePassthroughDevice(VirtualMachineInterop vm, PassThroughDeviceInterop device, 
         VirtualDeviceConfigSpecOperation operation)
      {
         PassThroughDeviceImpl pathThroughDevice = null;
         var deviceConfigSpecList = new List<VirtualDeviceConfigSpec>();
         // On add the target is the given VM; on remove it is the VM the device already belongs
         // to, so a device to remove must carry its VMId.
         var vmId = (operation == VirtualDeviceConfigSpecOperation.add) ? vm.Id : device.VMId; 
         var viNetVm = new VirtualMachine(_client.ConnectivityService.ViNetClient, InteropHelper.ConvertToMoRef(vmId));

         // Only adding a PCI device is limited; the count comes from a fresh read of the VM's
         // devices, and the throw happens before any reconfigure is sent.
         if (operation == VirtualDeviceConfigSpecOperation.add && device is PciPassthroughDevice)
         {
            // verify max PCIDevice allowed
            viNetVm.UpdateViewData("config.hardware.device");
            int pciDeviceCount = 0;
            foreach (EvteTo.Vim.VirtualDevice viHardwareDevice in viNetVm.Config.Hardware.Device)
            {
               // only Virtual Pci Passthrought object will be querried from device spec list
               if (viHardwareDevice is VirtualPCIPassthrough)
               {
                  pciDeviceCount++;
               }
            }
            // if pci passthrough device count has reached 2, then throw an error
            // max pci passthrought devices is 2
            if (pciDeviceCount >= 2)
            {
               // The VM id is passed as the message argument of the client-side error.
               throw ExceptionHelper.CreateClientSideException("Client20_VirtualDeviceServiceImpl_AddRemovePassthroughDevice_ReachedMaxPciDeviceCount",
                  EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory.InvalidOperation, null, null, typeof(VimException), ResourceHelper.ResourceService,
                  _client.ConnectionId, new object[] { vmId });
            }
         }

         // The same spec object serves both add and remove; only its Operation differs.
         var deviceConfigSpec = new VirtualDeviceConfigSpec {Operation = operation};
         // Convert the PassthroughDeviceImpl to VirtualDevice
         if (device is PciPassthroughDevice)
         {
            // The cast needs the PciPassthroughDeviceImpl implementation; another implementation
            // of the interface would raise InvalidCastException here.
            var pciDevice = (PciPassthroughDeviceImpl)device;
            deviceConfigSpec.Device = PciPassthroughDeviceToApiType(pciDevice);
            // The returned device comes from this Clone; Key and VMId are later set on it, not on
            // the device passed in.
            pathThroughDevice = pciDevice.Clone();
         }
         else if (device is ScsiPassthroughDevice)
         {
            var scsiDevice = (ScsiPassthroughDeviceImpl)device;
            var unitNumber = 0;
            int controllerKey;
            if (operation == VirtualDeviceConfigSpecOperation.add)
            {
               VirtualDeviceConfigSpec controllerConfigSpec;
               // On add a controller key and free unit number are chosen on the VM; if an extra
               // controller spec is returned it is placed in the list ahead of the device spec, so
               // both go in the same reconfigure.
               controllerKey = GetNewHardDiskControllerKey(vm, out unitNumber, out controllerConfigSpec);
               if (controllerConfigSpec != null)
               {
                  deviceConfigSpecList.Add(controllerConfigSpec);
               }
            }
            else
            {
               // On remove the controller key and unit number stored on the device, set when it
               // was read from the VM, identify the attached device.
               unitNumber = scsiDevice.UnitNumber;
               controllerKey = scsiDevice.ControllerKey;
            }

            deviceConfigSpec.Device = SCSIPassthroughDeviceToApiType(scsiDevice, controllerKey, unitNumber);
            pathThroughDevice = scsiDevice.Clone();
            ((ScsiPassthroughDeviceImpl)pathThroughDevice).UnitNumber = unitNumber;
            ((ScsiPassthroughDeviceImpl) pathThroughDevice).ControllerKey = controllerKey;
         }

         // Snapshot of device keys before the reconfigure, used to spot the newly added device; it
         // stays empty on remove.
         var deviceList = new EvteTo.Vim.VirtualDevice[]{};
         if (operation == VirtualDeviceConfigSpecOperation.add)
         {
            viNetVm.UpdateViewData("config.hardware.device");
            deviceList = viNetVm.Config.Hardware.Device;
         }
         var reconfigSpec = new VirtualMachineConfigSpec();
         // The device spec is appended last, after any controller spec added above.
         deviceConfigSpecList.Add(deviceConfigSpec);
         reconfigSpec.DeviceChange = deviceConfigSpecList.ToArray();
         // A single reconfigure applies every spec in the list.
         viNetVm.ReconfigVM(reconfigSpec);

         // The first device whose key is absent from the snapshot and which is not a
         // VirtualLsiLogicController is taken as the new one; e.g. keys before {1000, 2000}, after
         // {1000, 1001 (LSI Logic controller), 2000, 2001}, gives Key 2001.
         if (operation == VirtualDeviceConfigSpecOperation.add)
         {
            viNetVm.UpdateViewData("config.hardware.device");
            foreach (var updatedDevice in viNetVm.Config.Hardware.Device)
            {
               var isFound = false;
               foreach (var previousDevice in deviceList)
               {
                  if (updatedDevice.Key == previousDevice.Key)
                  {
                     isFound = true;
                     break;
                  }
               }

               if (!isFound && !(updatedDevice is VirtualLsiLogicController))
               {
                  ((PassThroughDeviceImpl)pathThroughDevice).Key = updatedDevice.Key;
                  break;
               }
            }
         }
         // VMId is stamped for both operations; on remove it equals the device's existing VMId.
         pathThroughDevice.VMId = vmId;
         return pathThroughDevice;
      }

      /// <summary>
      /// Maps a PCI passthrough device to the API type; a device with no Key gets -100 as its key,
      /// and DeviceId is written as lowercase hex, e.g. 4347 becomes "10fb". The device starts
      /// connected, is connected now and cannot be toggled by the guest.
      /// </summary>
      private static VirtualPCIPassthrough PciPassthroughDeviceToApiType(PciPassthroughDeviceImpl pciDevice)
      {
         return new VirtualPCIPassthrough
         {
            /*
             Key = -100                             Could be a Key value except 0, -1
            */
            Key = pciDevice.Key ?? -100,
            Backing =
               new VirtualPCIPassthroughDeviceBackingInfo
               {
                  Id = pciDevice.Id,
                  SystemId = pciDevice.SystemId,
                  DeviceId = pciDevice.DeviceId.ToString("x"),
                  VendorId = (short)pciDevice.VendorId,
                  DeviceName = pciDevice.Name
               },
            Connectable = new VirtualDeviceConnectInfo
            {
               StartConnected = true,
               AllowGuestControl = false,
               Connected = true
            }
         };
      }

      /// <summary>
      /// Maps a SCSI passthrough device to the API type; the host device is named in the backing by
      /// DeviceName alone, and the controller key and unit number come from the caller, not from
      /// the device.
      /// </summary>
      private static VirtualSCSIPassthrough SCSIPassthroughDeviceToApiType(ScsiPassthroughDeviceInterop scsiDevice,
         int controllerKey, int unitNumber)
      {
         return new VirtualSCSIPassthrough
         {
            /*
             1. If Device is inrconfigured VM, controllerKey and unitNumebr must be set
             2. Key = -100                          Could be a Key value except 0, -1
            */
            Key = scsiDevice.Key ?? -100,
            Backing = new VirtualSCSIPassthroughDeviceBackingInfo
            {
               DeviceName = scsiDevice.Name
            },
            Connectable = new VirtualDeviceConnectInfo
            {
               StartConnected = true,
               AllowGuestControl = false,
               Connected = true
            },
            ControllerKey = controllerKey,
            UnitNumber = unitNumber
         };
      }

      /// <summary>
      /// Keeps only SCSI devices for scsi and only PCI devices for pci; any other type value yields
      /// an empty list.
      /// </summary>
      private static List<PassThroughDeviceInterop> FilterPassThroughDeviceByType(IEnumerable<PassThroughDeviceInterop> passThroughDeviceList, PassthroughDeviceType type)
      {
         var filteredPtDeviceList = new List<PassThroughDeviceInterop>();
         foreach (var passThroughDevice in passThroughDeviceList)
         {
            if (type == PassthroughDeviceType.scsi)
            {
               if (passThroughDevice is ScsiPassthroughDeviceInterop)
               {
                  filteredPtDeviceList.Add(passThroughDevice);
               }
            }
            else if (type == PassthroughDeviceType.pci && passThroughDevice is PciPassthroughDeviceInterop)
            {
               filteredPtDeviceList.Add(passThroughDevice);
            }
         }
         return filteredPtDeviceList;
      }

      /// <summary>
      /// Reads the VM's devices and its host, builds the host's passthrough dictionary, and matches
      /// each attached PCI passthrough by backing Id and each SCSI passthrough by backing
      /// DeviceName; other device types are ignored. If the host dictionary has no entry for a
      /// backing, the indexer throws KeyNotFoundException.
      /// </summary>
      private PassThroughDeviceInterop[] GetPassthroughDeviceFromVM(string vmId)
      {
         var viNetVm = new VirtualMachine(_client.ConnectivityService.ViNetClient, InteropHelper.ConvertToMoRef(vmId));
         // Both properties are fetched in one update because the host is needed to build the
         // lookup dictionary.
         viNetVm.UpdateViewData("config.hardware.device", "runtime.host");
         var vmHostId = InteropHelper.ConvertToStringId(viNetVm.Runtime.Host);
         var viHostPassThroughDevicesList = GetPassthroughDeviceFromHost(vmHostId);

         var result = new List<PassThroughDeviceInterop>();
         foreach (var viDevice in viNetVm.Config.Hardware.Device)
         {
            if (viDevice is VirtualPCIPassthrough)
            {
               var pciDeviceId = ((VirtualPCIPassthroughDeviceBackingInfo)viDevice.Backing).Id;
               // The host entry is cloned so the VM-specific VMId and Key are set on a separate
               // object.
               var pciDevice= ((PciPassthroughDeviceImpl)viHostPassThroughDevicesList[pciDeviceId]).Clone();
               pciDevice.VMId = vmId;
               pciDevice.Key = viDevice.Key;
               result.Add(pciDevice);
            }
            else if (viDevice is VirtualSCSIPassthrough)
            {
               var scsiName = ((VirtualSCSIPassthroughDeviceBackingInfo)viDevice.Backing).DeviceName;
               var scsiDevice = ((ScsiPassthroughDeviceImpl)viHostPassThroughDevicesList[scsiName]).Clone();
               // ControllerKey and UnitNumber are nullable in the API; a null leaves the clone's
               // value unchanged.
               if (viDevice.ControllerKey != null)
               {
                  scsiDevice.ControllerKey = (int)viDevice.ControllerKey;
               }
               if (viDevice.UnitNumber != null)
               {
                  scsiDevice.UnitNumber = (int)viDevice.UnitNumber;
               }

               scsiDevice.VMId = vmId;
               scsiDevice.Key = viDevice.Key;
               result.Add(scsiDevice);
            }
         }
         return result.ToArray();
      }

      /// <summary>
      /// Starts from the config target devices, then adds passthrough-capable PCI devices from the
      /// host query that are not already present, so on a shared PCI id the config target entry is
      /// kept.
      /// </summary>
      private Dictionary<string, PassThroughDeviceInterop> GetPassthroughDeviceFromHost(string vmHostId)
      {
         var result = new Dictionary<string, PassThroughDeviceInterop>();
         result = GetVMHostPassthroughDevice(vmHostId);

         HostPciPassthruInfo[] pciPassthruInfoList;
         Dictionary<string, HostPciDevice> hostPciDeviceList;

         // The query fills both outputs: passthrough state per device and PCI device details keyed
         // by the same id.
         _client.QueryService.GetVMHostPciPasstrhroughInfo(InteropHelper.ConvertToMoRef(vmHostId),
            out pciPassthruInfoList, out hostPciDeviceList);

         GetPciPassthroughDevice(pciPassthruInfoList, hostPciDeviceList, vmHostId, ref result);

         return result;
      }

      private void GetPciPassthroughDevice(IEnumerable<HostPciPassthruInfo> pciPassthruInfoList, 
         IDictionary<string, HostPciDevice> hostPciDeviceList,
         string hostId,
         ref Dictionary<string, PassThroughDeviceInterop> result)
      {
         if (pciPassthruInfoList != null)
         {
            foreach (var pciPassthruInfo in pciPassthruInfoList)
            {
               // A capable device absent from the dictionary is looked up by the same id in
               // hostPciDeviceList, and the indexer throws if that id is missing there.
               if (pciPassthruInfo.PassthruCapable && !result.ContainsKey(pciPassthruInfo.Id))
               {
                  var pciDevice = hostPciDeviceList[pciPassthruInfo.Id];
                  // These entries carry no SystemId, unlike the config target entries.
                  var pciPassthroughInfo = new VirtualMachinePciPassthroughInfo {PciDevice = pciDevice, SystemId = null};
                  result.Add(pciDevice.Id,
                     new PciPassthroughDeviceImpl(pciDevice.Id, pciDevice.DeviceName, pciDevice.VendorName,
                     pciDevice.DeviceId, pciDevice.VendorId, pciDevice.ClassId, pciDevice.Bus,pciDevice.Slot, pciDevice.Function, 
                     PciPassthroughDeviceStateFromApiType(pciPassthruInfo), null,
                  null, hostId, null, _client, pciPassthroughInfo));
               }
            }
         }
      }

      /// <summary>
      /// Active takes precedence over enabled: active gives active, enabled but not active gives
      /// configured, neither gives available.
      /// </summary>
      private static PciPassthroughDeviceState PciPassthroughDeviceStateFromApiType(HostPciPassthruInfo info)
      {
         var state = PciPassthroughDeviceState.available;
         if (info.PassthruActive)
            state = PciPassthroughDeviceState.active;
         else if (info.PassthruEnabled)
            state = PciPassthroughDeviceState.configured;
         return state;
      }

      /// <summary>
      /// Builds entries from the host config target: SCSI devices keyed by Name, PCI devices keyed
      /// by PciDevice.Id and always given the active state. Dictionary.Add throws on a duplicate
      /// key, so names and ids must be unique across both lists.
      /// </summary>
      private Dictionary<string, PassThroughDeviceInterop> GetVMHostPassthroughDevice(string vmHostId)
      {
         var result = new Dictionary<string, PassThroughDeviceInterop>();
         /*
         For per VM case, in which case host and vm is not available, The vm case may have
         including some host's pci device attached to vm, in this case return the host and vm
         scsi and pci devices both
         */

         var configTarget = _client.ComputeResourceService.TryGetViNetHostConfigTarget(vmHostId);

         // A null SCSI or PCI list on the config target is skipped.
         if (configTarget.ScsiPassthrough != null)
         {
            foreach (var scsiPassthroughInfo in configTarget.ScsiPassthrough)
            {
               result.Add(scsiPassthroughInfo.Name,
                  new ScsiPassthroughDeviceImpl(scsiPassthroughInfo.Name, scsiPassthroughInfo.Vendor,
                     scsiPassthroughInfo.PhysicalUnitNumber, null, scsiPassthroughInfo.ScsiClass, null, 
                     vmHostId, null, _client, scsiPassthroughInfo));
            }
         }

         if (configTarget.PciPassthrough != null)
         {
            foreach (var pciPassthroughInfo in configTarget.PciPassthrough)
            {
               result.Add(pciPassthroughInfo.PciDevice.Id,
                  new PciPassthroughDeviceImpl(pciPassthroughInfo.PciDevice.Id, pciPassthroughInfo.PciDevice.DeviceName,
                  pciPassthroughInfo.PciDevice.VendorName, pciPassthroughInfo.PciDevice.DeviceId, pciPassthroughInfo.PciDevice.VendorId,
                  pciPassthroughInfo.PciDevice.ClassId, pciPassthroughInfo.PciDevice.Bus, pciPassthroughInfo.PciDevice.Slot, 
                  pciPassthroughInfo.PciDevice.Function, PciPassthroughDeviceState.active, pciPassthroughInfo.SystemId, 
                  null, vmHostId, null, _client, pciPassthroughInfo));
            }
         }

         return result;
      }
      #endregion

      /// <summary>
      /// As an iterator, nothing here runs until enumeration starts, so disk verification and the
      /// device lookup happen on the first MoveNext, not at the call. hardDiskList is enumerated
      /// several times, once in VerifyDisksExist, once for the emptiness test and once per
      /// controller.
      /// </summary>
      public IEnumerable<ScsiControllerInterop> GetScsiController(IEnumerable<string> parentUidList, string[] idFilterList, IEnumerable<HardDiskInterop> hardDiskList, 
         IEnumerable<string> dnFilterList, string[] nameFilter)
      {
         VerifyDisksExist(hardDiskList);

         var result = GetVirtualDevice<ScsiControllerInterop>(parentUidList, dnFilterList, nameFilter, idFilterList);

         if (hardDiskList != null)
         {
            // only continue with the if statement below if hardDiskList is not empty
            var isEmpty = true;
            // Emptiness is tested by trying to read one element, since an IEnumerable has no
            // Count.
            foreach (var hardDisk in hardDiskList)
            {
               isEmpty = false;
               break;
            }

            if (!isEmpty)
            {
               var filteredResult = new List<ScsiControllerInterop>();
               foreach (var controller in result)
               {
                  // Prevent duplicate results for multiple hard disks in the same controller
                  if (filteredResult.Contains(controller))
                     continue;

                  // E.g. disks on VM A with ControllerKey 1000; controllers A:1000, A:1001 and
                  // B:1000 give A:1000 (key matches) and B:1000 (no disk on B), while A:1001 is
                  // dropped.
                  var matchedParent = false;
                  var matchedController = false;
                  foreach (var hardDisk in hardDiskList)
                  {
                     if (controller.ParentId == hardDisk.ParentId)
                     {
                        matchedParent = true;
                        // The cast needs the HardDiskImpl implementation to read ControllerKey.
                        if (controller.Key == ((HardDiskImpl) hardDisk).ControllerKey)
                        {
                           matchedController = true;
                           break;
                        }
                     }
                  }

                  if (!matchedParent || matchedController) // return controller in any of the two cases:
                  {
                     // 1. controller with key equal to disk.ControllerKey is found (matchedParent && matchedController)
                     // 2. hardDiskList doesn't contain disk in parent of current controller (!matchedParent)

                     yield return controller;
                  }
               }

               // Ends the iterator so the unfiltered loop below never runs when a non-empty disk
               // list was given.
               yield break;
            }
         }

         // HardDiskList is null or empty, return results from GetVirtualDevice calls
         foreach (var p in result)
            yield return p;
      }

      #region Utility methods

      /// <summary>
      /// For each disk, reads its VM's current device list and reports an error through
      /// ErrorService.ProcessError when no device has the disk's key; a disk whose VM or device
      /// list cannot be read is skipped. A null list does nothing.
      /// </summary>
      private void VerifyDisksExist(IEnumerable<HardDiskInterop> hardDiskList)
      {
         if (hardDiskList == null)
         {
            return;
         }

         foreach (var disk in hardDiskList)
         {
            var virtualMachine = _client.MoService.GetViNetView<VirtualMachine>(disk.ParentId, "config.hardware.device");
            if (virtualMachine == null || virtualMachine.Config == null || virtualMachine.Config.Hardware == null || virtualMachine.Config.Hardware.Device == null)
            {
               continue;
            }

            // The disk is identified by the key in its VimConfig, compared with the keys of the
            // VM's current devices.
            var diskKey = ((HardDiskImpl) disk).VimConfig.Key;
            var diskExists = Array.Exists(virtualMachine.Config.Hardware.Device, device => device.Key == diskKey);

            if (!diskExists)
            {
               // The disk was deleted concurrently. Report an error
               var vimException = new VimException("Client20_VirtualDeviceServiceImpl_ValidateDisks_HardDiskDoesntExist", EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory.ObjectNotFound,
                  string.Format(EvteTo.VimAutomation.ViCore.Impl.Resources.Strings.Client20_VirtualDeviceServiceImpl_ValidateDisks_HardDiskDoesntExist,
                  disk.Uid, disk.CapacityKB),
                  VimExceptionSeverity.Error, null, null, null, _client.ConnectionId);

               // The error is handed to the error service here, not thrown directly, so whether
               // the loop goes on to the next disk depends on what ProcessError does.
               CoreServiceFactory.CoreService.ErrorService.ProcessError(vimException);
            }
         }
      }

      #endregion
   }
}
