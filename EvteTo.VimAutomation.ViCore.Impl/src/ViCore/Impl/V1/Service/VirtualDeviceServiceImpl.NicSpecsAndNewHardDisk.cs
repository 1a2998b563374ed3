/*
 * Builds device-change specs for new virtual network adapters, resolves adapter types against a
 * guest OS descriptor, and adds, finds and attaches virtual hard disks for a VM. The three NIC
 * builders differ only in the backing they create: a standard network, a distributed port group,
 * or one distributed port. Each then hands that backing to CreateNicSpec, which picks the card
 * class and marks the card as a new device. New disks are added through a VirtualMachineConfigSpec
 * that may also carry a new controller. The spec is applied by a direct VM reconfigure or, for a
 * datastore cluster, by applying a storage DRS recommendation, and the server task is wrapped by
 * the task service. Most methods report errors through the shared error service; AttachVDisk
 * instead converts server errors and throws them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Management.Automation;
using System.Net.Http;
using EvteTo.Vim;

using EvteTo.VimAutomation.Common;
using EvteTo.VimAutomation.ViCore.Impl.V1.Task;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using VimException = EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Util10.Formatters;
using EvteTo.VimAutomation.Sdk.Util10.ErrorHandling;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.Sdk.Util10.Task;
using EvteTo.VimAutomation.Sdk.Util10Ps.Formatters;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.Sdk.Types.V1.Tasks;

using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
using EvteTo.VimAutomation.ViCore.Types.V1.Storage.VDisk;
using EvteTo.VimAutomation.ViCore.Impl.V1.Utils;
using EvteTo.VimAutomation.ViCore.Interop.V1.Service;
using EvteTo.VimAutomation.ViCore.Impl.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Impl.V1.VirtualDevice;
using EvteTo.VimAutomation.ViCore.Interop.Cis.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Interop.V1.DatastoreManagement;
using EvteTo.VimAutomation.ViCore.Interop.V1.VirtualDevice;
using EvteTo.VimAutomation.ViCore.Util10;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.DatastoreManagement;
using EvteTo.VimAutomation.ViCore.Types.V1.VirtualDevice;
using EvteTo.VimAutomation.ViCore.Util10.Storage.VDisk;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;
using ExceptionHelper = EvteTo.VimAutomation.Sdk.Util10.ErrorHandling.ExceptionHelper;

using VERIFY = EvteTo.VimAutomation.Common.InternalTrace;

namespace EvteTo.VimAutomation.ViCore.Impl.V1.Service
{
   // Declared inside the namespace: at file level the namespace of the same name would be found first.
   using Task = EvteTo.Vim.Task;
   public partial class VirtualDeviceServiceImpl : VirtualDeviceService
   {
      #region Private members

      /// <summary>
      /// Builds an add operation for one new Ethernet card on the given backing. Any adapter type
      /// not named in the switch, Unknown included, falls back to a Vmxnet card.
      /// </summary>
      private static VirtualDeviceConfigSpec CreateNicSpec(
         VirtualNetworkAdapterType adapterType,
         VirtualDeviceBackingInfo nicBacking)
      {
         // The value -1 marks the card as a device added by this spec, not as the key of a device
         // the VM already has.
         const int newDeviceKey = -1;

         var nicSpec = new VirtualDeviceConfigSpec();
         VirtualEthernetCard nic;

         switch (adapterType)
         {
            case (VirtualNetworkAdapterType.Vmxnet):
               nic = new VirtualVmxnet();
               break;

            case (VirtualNetworkAdapterType.Vmxnet2):
               nic = new VirtualVmxnet2();
               break;

            case (VirtualNetworkAdapterType.Vmxnet3):
               nic = new VirtualVmxnet3();
               break;

            case (VirtualNetworkAdapterType.PCNet32):
               nic = new VirtualPCNet32();
               break;

            case (VirtualNetworkAdapterType.E1000):
               nic = new VirtualE1000();
               break;

            case (VirtualNetworkAdapterType.E1000e):
               nic = new VirtualE1000e();
               break;

            // Example: VirtualNetworkAdapterType.Unknown reaches this branch and yields a
            // VirtualVmxnet card.
            default:
               nic = new VirtualVmxnet();
               break;
         }

         // "generated" leaves the MAC address to the server; SetEthernetCardStaticMacAddress
         // replaces this with "Manual" plus an explicit address.
         nic.AddressType = "generated";
         nic.Backing = nicBacking;
         // The card is connected immediately and again each time the VM powers on.
         nic.Connectable = new VirtualDeviceConnectInfo
         {
            Connected = true,
            StartConnected = true
         };
         nic.Key = newDeviceKey;

         // Operation is a nullable enum, so the add value is cast before it is assigned.
         nicSpec.Operation = (VirtualDeviceConfigSpecOperation?)VirtualDeviceConfigSpecOperation.add;
         nicSpec.Device = nic;

         return nicSpec;
      }

      /// <summary>
      /// Standard-network backing: points at the network object and uses the summary's name as the
      /// device name.
      /// </summary>
      private static VirtualDeviceConfigSpec CreateNicSpecByNetworkSummary(NetworkSummary netSummary, VirtualNetworkAdapterType adapterType)
      {
         var nicBacking = new VirtualEthernetCardNetworkBackingInfo()
         {
            Network = netSummary.Network,
            DeviceName = netSummary.Name
         };

         return CreateNicSpec(adapterType, nicBacking);
      }

      /// <summary>
      /// Distributed port-group backing: names the switch by UUID and the group by key, and leaves
      /// the port key unset, unlike CreateNicSpecByDVPortKey.
      /// </summary>
      private static VirtualDeviceConfigSpec CreateNicSpecByDVPortGroup(DistributedVirtualPortgroupInfo dvPortgroupInfo, VirtualNetworkAdapterType adapterType)
      {
         var nicBacking = new VirtualEthernetCardDistributedVirtualPortBackingInfo()
         {
            Port = new DistributedVirtualSwitchPortConnection()
            {
               PortgroupKey = dvPortgroupInfo.PortgroupKey,
               SwitchUuid = dvPortgroupInfo.SwitchUuid
            }
         };

         return CreateNicSpec(adapterType, nicBacking);
      }

      /// <summary>
      /// Pins the card to one specific distributed port, taking the switch UUID, group key and port
      /// key from the port object.
      /// </summary>
      private static VirtualDeviceConfigSpec CreateNicSpecByDVPortKey(DistributedVirtualPort dvPort, VirtualNetworkAdapterType adapterType)
      {
         var nicBacking = new VirtualEthernetCardDistributedVirtualPortBackingInfo()
         {
            Port = new DistributedVirtualSwitchPortConnection()
            {
               SwitchUuid = dvPort.DvsUuid,
               PortgroupKey = dvPort.PortgroupKey,
               PortKey = dvPort.Key
            }
         };

         return CreateNicSpec(adapterType, nicBacking);
      }

      /// <summary>
      /// The address goes to SharedParameterHelper.TryValidateStaticMacAddress before either
      /// property on the card is written.
      /// </summary>
      private static void SetEthernetCardStaticMacAddress(ref VirtualEthernetCard ethernetCard, String macAddress)
      {
         SharedParameterHelper.TryValidateStaticMacAddress(macAddress);

         ethernetCard.MacAddress = macAddress;
         ethernetCard.AddressType = "Manual";
      }
      
      /// <summary>
      /// Returns the adapter type to use for a guest ID. The descriptor is matched by Id, ignoring
      /// case. Unknown asks for the guest's recommended type. Any other requested type must appear
      /// among the guest's supported cards, or an InvalidArgument error is thrown. If the
      /// descriptor has no supported-card list, the requested type is returned unchecked. Example:
      /// supported {VirtualE1000, VirtualVmxnet3} and Vmxnet3 requested: E1000 is recorded, then
      /// Vmxnet3 matches and is returned.
      /// </summary>
      private VirtualNetworkAdapterType TryValidateNetworkAdapterType(GuestOsDescriptor[] guestOsDescriptorList, String guestId, VirtualNetworkAdapterType adapterType)
      {
         VirtualNetworkAdapterType networkAdapterType = adapterType;

         GuestOsDescriptor guestOsInfo = null;

         // The first descriptor whose Id matches is used and the search stops there.
         foreach (var guestOsDescriptor in guestOsDescriptorList)
         {
            if (guestOsDescriptor.Id.Equals(guestId, StringComparison.OrdinalIgnoreCase))
            {
               guestOsInfo = guestOsDescriptor;
               break;
            }
         }

         if (adapterType == VirtualNetworkAdapterType.Unknown)
         {
            networkAdapterType = TryGetNetworkAdapterType(guestOsInfo);
         }
         else if (guestOsInfo.SupportedEthernetCard != null)
         {
            var isSupported = false;

            // The loop breaks on a match, so this list is only read when nothing matched, and in
            // that case it holds every supported type for the message.
            var supportedAdapters = new List<String>();

            foreach (var supportedDevice in guestOsInfo.SupportedEthernetCard)
            {
               // API names that GetNetworkAdapterTypeByApiType does not know become Unknown here
               // and can never equal the requested type.
               var supportedAdapter = GetNetworkAdapterTypeByApiType(supportedDevice);

               supportedAdapters.Add(supportedAdapter.ToString());

               if (supportedAdapter == adapterType)
               {
                  isSupported = true;
                  break;
               }
            }

            if (!isSupported)
            {
               // Message arguments are the requested type, the guest ID and the comma-separated
               // supported types.
               throw ExceptionHelper.CreateClientSideException("Client20_VirtualDeviceServiceImpl_TryValidateNetworkAdapterType_NotSupported",
                  VimException.ErrorCategory.InvalidArgument, null, null, typeof(VimException.ViError), ResourceHelper.ResourceService, _client.ConnectionId, adapterType, guestId, String.Join(", ", supportedAdapters.ToArray()));
            }
         }

         return networkAdapterType;
      }

      /// <summary>
      /// Prefers the guest's recommended card and falls back to the first supported entry when the
      /// recommendation is null or empty. If neither exists, the null name reaches the default
      /// branch of the mapping and Unknown is returned.
      /// </summary>
      internal static VirtualNetworkAdapterType TryGetNetworkAdapterType(GuestOsDescriptor guestOsInfo)
      {
         String nicType = guestOsInfo.RecommendedEthernetCard;

         if (String.IsNullOrEmpty(nicType) && guestOsInfo.SupportedEthernetCard != null && guestOsInfo.SupportedEthernetCard.Length != 0)
         {
            nicType = guestOsInfo.SupportedEthernetCard[0];
         }

         return GetNetworkAdapterTypeByApiType(nicType);
      }
      
      /// <summary>
      /// Maps server card class names to the enum by exact, case-sensitive comparison. Anything
      /// else, null included, gives Unknown. Together with the switch in CreateNicSpec this gives a
      /// round trip for all six known types.
      /// </summary>
      private static VirtualNetworkAdapterType GetNetworkAdapterTypeByApiType(String ethernetCardType)
      {
         VirtualNetworkAdapterType networkAdapterType;

         switch (ethernetCardType)
         {
            case "VirtualE1000":
                  networkAdapterType = VirtualNetworkAdapterType.E1000;
               break;

            case "VirtualPCNet32":
                  networkAdapterType = VirtualNetworkAdapterType.PCNet32;
               break;

            case "VirtualVmxnet":
                  networkAdapterType = VirtualNetworkAdapterType.Vmxnet;
               break;

            case "VirtualVmxnet2":
                  networkAdapterType = VirtualNetworkAdapterType.Vmxnet2;
               break;

            case "VirtualVmxnet3":
                  networkAdapterType = VirtualNetworkAdapterType.Vmxnet3;
               break;

            case "VirtualE1000e":
                  networkAdapterType = VirtualNetworkAdapterType.E1000e;
               break;

            default:
                  networkAdapterType = VirtualNetworkAdapterType.Unknown;
               break;
         }

         return networkAdapterType;
      }

      /// <summary>
      /// Derives the enum from the runtime class of an existing card; a card of any other class
      /// stays Unknown.
      /// </summary>
      internal static VirtualNetworkAdapterType GetNetworkAdapterType(VirtualEthernetCard nic)
      {
         VirtualNetworkAdapterType nicType = VirtualNetworkAdapterType.Unknown;

         if (nic is VirtualE1000)
         {
            nicType = VirtualNetworkAdapterType.E1000;
         }
         else if (nic is VirtualPCNet32)
         {
            nicType = VirtualNetworkAdapterType.PCNet32;
         }
         else if (nic is VirtualVmxnet3)
         {
            nicType = VirtualNetworkAdapterType.Vmxnet3;
         }
         else if (nic is VirtualVmxnet2)
         {
            nicType = VirtualNetworkAdapterType.Vmxnet2;
         }
         else if (nic is VirtualVmxnet)
         {
            nicType = VirtualNetworkAdapterType.Vmxnet;
         }
         else if (nic is VirtualE1000e)
         {
            nicType = VirtualNetworkAdapterType.E1000e;
         }

         return nicType;
      }

      #endregion

      #region VirtualDeviceService Members

      #region Hard disk storage methods

      #region Get hard disk methods

      /// <summary>
      /// Keeps the disks whose ParentId equals vmId by ordinal string comparison. Each other disk
      /// is passed to ProcessError with its Id and the VM id and is left out of the result. A null
      /// or empty list gives an empty array.
      /// </summary>
      public HardDiskInterop[] VerifyHardDiskOwner(String vmId, IList<HardDiskInterop> diskList)
      {
         var hardDiskList = new List<HardDiskInterop>();

         if (diskList != null && diskList.Count > 0)
         {
            foreach (var disk in diskList)
            {
               if (disk.ParentId == vmId)
               {
                  hardDiskList.Add(disk);
               }
               else
               {
                  var exception = ExceptionHelper.CreateClientSideException(
                     "Client20_VirtualDeviceServiceImpl_CheckHardDiskOwner",
                     VimException.ErrorCategory.InvalidArgument, null, null, typeof(VimException.VimException),
                     ResourceHelper.ResourceService, null,
                     disk.Id, vmId);

                  CoreServiceFactory.CoreService.ErrorService.ProcessError(exception);
               }
            }
         }

         return hardDiskList.ToArray();
      }

      /// <summary>
      /// Lazy iterator: nothing is queried until the caller enumerates. It yields from up to three
      /// sources in order: datastore plus path, datastore items, then parent or DN lookup. Each
      /// non-null argument adds its results, with no de-duplication. The first two sources filter
      /// by type, name and id together; the third passes name and id to GetVirtualDevice and
      /// filters only by disk type afterwards.
      /// </summary>
      public IEnumerable<HardDiskInterop> GetVirtualHardDisk(IEnumerable<String> parentUidList, IEnumerable<String> dnFilterList, String[] idFilterList, IList<DatastoreInterop> datastore, IList<String> datastorePath,
                                                             IList<DatastoreItemInterop> datastoreItem, IList<DiskType> diskTypeFilterList, String[] nameFilter)
      {
         IEnumerable<HardDiskInterop> hardDisks;

         if (datastore != null)
         {
            hardDisks = GetVirtualHardDisk(datastore, datastorePath);
            hardDisks = FilterVirtualHardDiskList(hardDisks, diskTypeFilterList, nameFilter, idFilterList);
            foreach (var disk in hardDisks)
            {
               yield return disk;
            }
         }

         if (datastoreItem != null)
         {
            hardDisks = GetVirtualHardDisk(datastoreItem);
            hardDisks = FilterVirtualHardDiskList(hardDisks, diskTypeFilterList, nameFilter, idFilterList);
            foreach (var disk in hardDisks)
            {
               yield return disk;
            }
         }

         if (parentUidList != null || dnFilterList != null)
         {
            hardDisks = GetVirtualDevice<HardDiskInterop>(parentUidList, dnFilterList, nameFilter, idFilterList);
            hardDisks = FilterVirtualHardDiskListByDiskType(hardDisks, diskTypeFilterList);
            foreach (var disk in hardDisks)
            {
               yield return disk;
            }
         }
      }

      #endregion

      #region New hard disk methods
      /// <summary>
      /// Creates a new disk, adding a controller when needed, and returns the server task wrapped
      /// for tracking. Any failure is passed to ProcessError, and the method then returns null
      /// unless ProcessError itself throws.
      /// </summary>
      public TaskInterop NewVirtualHardDisk(VirtualMachineInterop vm, StorageResourceInterop storage, long sizeKB,
                                                 PersistencePolicy persistence, DiskType diskType, VirtualDiskStorageFormat? storageFormat,
                                                 String deviceName, EvteTo.VimAutomation.ViCore.Interop.V1.VirtualDevice.ScsiControllerInterop scsiController, Boolean isRequestedAsync,
                                                 AdvancedOption[] options)
      {
         TaskInterop task = null;

         try
         {
            _client.ConnectivityService.TryVerifyIsConnected();

            // Advanced options or a datastore cluster target require server API 5.0 or later.
            if (!CommonUtil.IsEmpty(options) || storage is DatastoreCluster)
            {
               _client.ConnectivityService.TryValidateApiVersionSupported(5, 0);
            }

            TryValidatePersistencePolicySupportForVm(vm.Id, persistence);

            var controllerKey = 0;
            var nodeNumber = 0;
            VirtualDeviceConfigSpec controllerSpec;
            // With a given controller, its key is used and the disk goes to the first free node on
            // it; no controller spec is added because the controller already exists.
            if (scsiController != null)
            {
               controllerKey = scsiController.Key;

               // Creation of HardDisk with Key Param, but no controller config
               controllerSpec = null;

               // The cast expects the interop object to be a ScsiControllerImpl whose VimConfig is
               // a VirtualSCSIController.
               var controller = (VirtualSCSIController)((ScsiControllerImpl)scsiController).VimConfig;

               nodeNumber = GetFirstAvailableNodeNumberForController(controller, vm);
            }
            else
            {
               // Also creates a Controller if none exists on the VM
               controllerKey = GetNewHardDiskControllerKey(vm, out nodeNumber, out controllerSpec);
            }

            var configSpecList = new List<VirtualDeviceConfigSpec>();
            // The controller spec, when present, is placed before the disk spec, so the new
            // controller is listed ahead of the disk that refers to its key.
            if (controllerSpec != null)
            {
               configSpecList.Add(controllerSpec);
            }

            // A given storage is passed as the volume name produced by
            // FormattingHelper.GetVolumeName from its name; without storage that argument is null.
            configSpecList.Add(CreateDiskSpec(null, controllerKey, nodeNumber, sizeKB, persistence, diskType, storage != null ? FormattingHelper.GetVolumeName(storage.Name) : null, storageFormat, null, deviceName, null, null, null, false, false));
            
            var spec = new VirtualMachineConfigSpec { DeviceChange = configSpecList.ToArray() };

            // Existing disk ids are captured before the reconfigure is issued, so they describe
            // the VM without the new disk; they go to the task info with the device type and VM
            // Uid.
            var existingDeviceIds = GetExistingDeviceIds<HardDiskInterop>(vm);

            // The callback receives the server task and builds task info named NEW_HARD_DISK that
            // carries the async flag.
            var taskInfoProvider = new CmdletTaskInfoProvider(vimTask =>
            {
               return new VirtualDeviceCreatorTaskInfoImpl(CmdletTaskNameListViCore.NEW_HARD_DISK,
                  isRequestedAsync, existingDeviceIds, typeof(HardDiskInterop), vm.Uid);
            });

            // ReconfigVM_Task
            Vim.VirtualMachine vmView = new Vim.VirtualMachine(_client.ConnectivityService.ViNetClient, InteropHelper.ConvertToMoRef(vm.Id));
            // Name and Config are loaded; Name feeds the storage placement request in
            // GenerateAndApplySdrsRecommendation.
            vmView.UpdateViewData("Name", "Config");
            Vim.ManagedObjectReference reconfigTask;
            // A datastore cluster goes through storage DRS placement; any other storage is handled
            // by a direct ReconfigVM_Task with the same spec.
            if (storage is DatastoreCluster)
            {
               reconfigTask = GenerateAndApplySdrsRecommendation(vm, options, storage, spec, vmView, storageFormat);
            }
            else
            {
               reconfigTask = vmView.ReconfigVM_Task(spec);
            }
            // The task id is a distinguished name under the connection id, so TaskService can
            // resolve it on this connection.
            var taskId = DistinguishedName.AppendRdn(_client.ConnectionId, "Task", InteropHelper.ConvertToStringId(reconfigTask));
            task = _client.TaskService.GetTaskById(taskId, taskInfoProvider);
         }
         catch (VimException.VimException ve)
         {
            CoreServiceFactory.CoreService.ErrorService.ProcessError(ve);
         }
         catch (Exception e)
         {
            CoreServiceFactory.CoreService.ErrorService.ProcessError(
               _client.ErrorService.ConvertRawServerException("Client20_VirtualDeviceServiceImpl_NewVirtualHardDisk_ReconfigError", e));
         }

         return task;
      }

      /// <summary>
      /// Asks the storage resource manager where to place the reconfigured VM's disks inside the
      /// datastore cluster and applies the result. The placement spec is of type "reconfigure" and
      /// carries the full config spec and a pod selection built from its devices and new disk keys.
      /// An empty recommendation list goes to ThrowStorageDrsException. Otherwise only the first
      /// recommendation is applied, and that apply task becomes the task the caller tracks.
      /// </summary>
      private ManagedObjectReference GenerateAndApplySdrsRecommendation(VirtualMachineInterop vm, AdvancedOption[] options, StorageResourceInterop storage, VirtualMachineConfigSpec vmConfig, Vim.VirtualMachine vmView, VirtualDiskStorageFormat? diskStorageFormat)
      {
         var podSelectionSpec = new StorageDrsPodSelectionSpec();
         podSelectionSpec.InitialVmConfig = VmServiceImpl.ExtractVmPodConfigForPlacement(InteropHelper.ConvertToMoRef(storage.Id), 
            CommonUtil.ConvertToList(options), vmView.Name, 
            VmServiceImpl.GetDevices(vmConfig), VmServiceImpl.GetNewDiskKeys(vmConfig),
            true, null, diskStorageFormat);

         var placementSpec = new StoragePlacementSpec();
         placementSpec.Type = "reconfigure";
         placementSpec.Vm = InteropHelper.ConvertToMoRef(vm.Id);
         placementSpec.ConfigSpec = vmConfig;
         placementSpec.PodSelectionSpec = podSelectionSpec;
         
         var storageProxy = new Vim.StorageResourceManager(_client.ConnectivityService.ViNetClient, _client.ConnectivityService.ViNetClient.ServiceContent.StorageResourceManager);
         var recommendation = storageProxy.RecommendDatastores(placementSpec);
         if (CommonUtil.IsEmpty(recommendation.Recommendations))
         {
            VmServiceImpl.ThrowStorageDrsException(recommendation);
         }

         // Only the first recommendation's key is applied; any later ones are ignored.
         return storageProxy.ApplyStorageDrsRecommendation_Task(new[] { recommendation.Recommendations[0].Key });
      }

      /// <summary>
      /// Attaches an existing virtual disk, which resides on a specific datastore and disk path to a given VM.
      /// </summary>
      /// <returns>New virtual disk</returns>
      public HardDiskInterop NewVirtualHardDisk(VirtualMachineInterop vm, String diskPath,
                                                PersistencePolicy persistence, EvteTo.VimAutomation.ViCore.Interop.V1.VirtualDevice.ScsiControllerInterop scsiController, Boolean isRequestedAsync)
      {
         // Attaches an existing disk by datastore path. An invalid path, or no datacenter or
         // datastore found, is reported as DatastoreNotFound. A path matching anything but exactly
         // one disk is reported as DiskPathUnavailable. In every error case the result is null
         // unless ProcessError throws.
         HardDiskInterop returnedHardDisk = null;
         DatastoreInterop itemDatastore = null;

         if (DatastorePathHelper.IsDatastorePathValid(diskPath))
         {
            // Only the VM's first datacenter is searched, and only the first datastore returned
            // for the name taken from the path is used.
            var datacentersInfo = _client.InventoryService.GetDatacenterByVm(vm.Id);
            if (datacentersInfo != null && datacentersInfo.Length != 0)
            {
               var dcInterop = DatacenterImpl.Create(datacentersInfo[0].Obj, _client, MoGetterHelper.ExtractProperties(datacentersInfo[0].PropSet), null);
               var datastoreName = DatastoreServiceImpl.GetDatastoreNameByPath(diskPath);
               var datastores = _client.StorageService.GetDatastore(new[] {dcInterop}, new[] {datastoreName}, null, false);
               if (datastores != null && datastores.Length != 0)
               {
                  itemDatastore = datastores[0];
               }
            }
         }

         if (itemDatastore != null)
         {
            // CollectStreamToList forces the lazy GetVirtualHardDisk iterator so the matches can
            // be counted.
            var disks = GetVirtualHardDisk(new List<DatastoreInterop> {itemDatastore}, new List<string> {diskPath})
               .CollectStreamToList();

            if (disks != null && disks.Count == 1)
            {
               // The existing disk's own capacity is passed as the size, so attaching does not
               // resize it.
               var hardDisk = AttachHardDisk(disks[0], vm, disks[0].CapacityKB, persistence, scsiController);

               if (hardDisk != null)
               {
                  // The returned device is wrapped as an interop hard disk whose parent is the VM.
                  returnedHardDisk = (HardDiskInterop) CreateVirtualDevice(hardDisk, vm.Id, null, _client);
               }
            }
            else
            {
               CoreServiceFactory.CoreService.ErrorService.ProcessError(
                  ExceptionHelper.CreateClientSideException(
                     "Client20_VirtualDeviceServiceImpl_NewVirtualHardDisk_DiskPathUnavailable",
                     VimException.ErrorCategory.InvalidArgument, null, null, typeof(VimException.VimException),
                     ResourceHelper.ResourceService, null,
                     diskPath));
            }
         }
         else
         {
            CoreServiceFactory.CoreService.ErrorService.ProcessError(
               ExceptionHelper.CreateClientSideException(
                  "Client20_VirtualDeviceServiceImpl_NewVirtualHardDisk_DatastoreNotFound",
                  VimException.ErrorCategory.NotFound, null, null, typeof(VimException.VimException),
                  ResourceHelper.ResourceService, null));
         }

         return returnedHardDisk;
      }

      /// <summary>
      /// Enumerates the VM's disks by its Uid and returns the first whose Filename equals the
      /// VDisk's by exact, case-sensitive comparison; null if none matches.
      /// </summary>
      private HardDiskInterop FindVirtualHardHardDisk(VirtualMachineInterop vm, VDisk vDisk)
      {
         return GetVirtualHardDisk(new []{vm.Uid}, null, null, null, null, null, null, null)
            .FirstOrDefault(disk => disk.Filename.Equals(vDisk.Filename));
      }
      #endregion

      /// <summary>
      /// Attaches virtual disk to virtual machine
      /// </summary>
      /// <param name="vm">Virtual machine that the disk should be attached</param>
      /// <param name="scsiController">Scsi controller that should be used for disk attaching</param>
      /// <param name="vDisk">Virtual disk that should be attached</param>
      /// <returns>Attached virtual hard disk</returns>
      public HardDiskInterop AttachVDisk(VirtualMachineInterop vm, ScsiControllerInterop scsiController, VDisk vDisk)
      {
         // The result stays null when the disk is attached but no VM disk has a matching filename
         // afterwards.
         HardDiskInterop attachedDisk = null;

         var vmView = new Vim.VirtualMachine(_client.ConnectivityService.ViNetClient, InteropHelper.ConvertToMoRef(vm.Id));
         // This cast runs outside the try block, so a failure here is not converted by
         // ConvertRawServerException.
         var vStorageObject = (Vim.VStorageObject)vDisk.ExtensionData;
         
         try
         {
            // Attaches by storage object id and datastore reference; without a controller its key
            // is passed as null.
            vmView.AttachDisk(vStorageObject.Config.Id, ((Vim.Datastore)vDisk.Datastore.ExtensionData).MoRef, scsiController?.Key, null);
            // The disk is found again by filename, reading the VM's disks after the attach call.
            attachedDisk = FindVirtualHardHardDisk(vm, vDisk);
         }
         catch (Exception ex)
         {  
            // Failures from the attach call and from the follow-up lookup are converted and
            // thrown, not passed to ProcessError.
            throw _client.ErrorService.ConvertRawServerException(
               "Client20_VirtualDeviceServiceImpl_AttachHardDisk_ViError", ex);
         }
         return attachedDisk;
      }
      #endregion

      #endregion
   }
}
