/*
 * Moves virtual machines and templates between folders, hosts, clusters, resource pools and
 * datastores, including moves to another server connection. The public MoveVmIn* methods decide
 * whether a move needs only a folder or resource pool change or a full relocation. A full
 * relocation goes through RelocateVm, which reads the VM's power state, datastores, disks and
 * network cards. It then builds a VirtualMachineRelocateSpec and starts either RelocateVM_Task or
 * a Storage DRS placement. Server tasks are wrapped in client-side tasks, so the result the caller
 * sees is the VM read again after the operation. CheckMoveVmParameters and
 * ValidateMoveVmAdvancedOptions reject bad parameter combinations before any server call is made.
 */
using InvalidArgument = EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling.InvalidArgument;
using System;
using System.Collections.Generic;
using System.Linq;
using EvteTo.Vim;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.DatastoreManagement;
using EvteTo.VimAutomation.ViCore.Interop.V1.Host.Networking;
using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Interop.V1.Service;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
using EvteTo.VimAutomation.ViCore.Interop.V1.VirtualDevice;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.DatastoreManagement;
using EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling;
using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Types.V1.VirtualDevice;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Interop.V1.Task;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using VimException = EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.VimException;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.Sdk.Util10.ErrorHandling;
using EvteTo.VimAutomation.Sdk.Util10.Task;
using EvteTo.VimAutomation.ViCore.Impl.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Impl.Resources;
using ResourceHelper = EvteTo.VimAutomation.ViCore.Impl.ResourceHelper;
using EvteTo.VimAutomation.ViCore.Util10.Task;
using ClientSideTaskImpl = EvteTo.VimAutomation.ViCore.Util10.Task.ClientSideTaskImpl;
using TaskInterop = EvteTo.VimAutomation.ViCore.Interop.V1.Task.TaskInterop;
using VirtualMachine = EvteTo.Vim.VirtualMachine;
using Folder = EvteTo.Vim.Folder;
using ResourcePool = EvteTo.Vim.ResourcePool;
using ViCoreExceptionHelper = EvteTo.VimAutomation.ViCore.Util10.ExceptionHelper;

namespace EvteTo.VimAutomation.ViCore.Impl.V1.Service.Vm
{
   // Declared inside the namespace: otherwise the namespace Impl.V1.VirtualDevice is found first.
   using VirtualDevice = EvteTo.Vim.VirtualDevice;
   /// <summary>
   /// Holds one connection and runs every move against it, except where a destination object's own
   /// connection is used explicitly for lookups on another server.
   /// </summary>
   internal class VmRelocationHelper
   {
      /// <summary>
      /// Connection used to build managed objects, start and look up tasks, convert errors and
      /// clear the cache. RelocateVm compares the VM's client with the host's client to detect a
      /// cross-server move, so for same-server moves this should be the connection that owns the
      /// VM.
      /// </summary>
      private readonly VimClient _client;

      public VmRelocationHelper(VimClient client)
      {
         _client = client;
      }

      /// <summary>
      /// Returns a task for one relocation. The task's result converter re-reads the moved VM: by
      /// id on this connection for same-server moves, and by name under the destination host on the
      /// destination connection for cross-server moves. If storageResource is a datastore cluster,
      /// Storage DRS picks the datastore and the call goes through RelocateVmThroughSdrs; otherwise
      /// RelocateVM_Task is called directly with the built spec.
      /// </summary>
      public TaskInterop RelocateVm(
         VIObjectInterop objectToMove, VMHostInterop host, StorageResourceInterop storageResource, VIContainerInterop pool, VirtualDiskStorageFormat? diskStorageFormat, CmdletTaskName cmdletTaskName, bool isRequestedAsync, List<AdvancedOption> advancedOptions, VMotionPriority? priority, List<NetworkAdapterInterop> networkAdapters, List<VirtualPortGroupBaseInterop> portGroups, FolderContainerInterop inventoryLocation = null)
      {
         ManagedObjectReference[] vmDatastoreIdList;
         PowerState powerState;
         List<VirtualDisk> hardDisks;
         List<VirtualEthernetCard> networkCards;
         // A single property fetch supplies all four values, which later feed the cold-migration
         // datastore choice, the per-disk backing info and the network card edits.
         GetVmExtendedInfo(objectToMove, out vmDatastoreIdList, out powerState, out hardDisks, out networkCards);

         ManagedObjectReference datastoreRef = null;
         // For a datastore cluster, datastoreRef stays null so that the spec carries no datastore
         // and Storage DRS chooses one.
         if (!(storageResource is DatastoreClusterInterop))
         {
            if (storageResource is DatastoreInterop) datastoreRef = ((DatastoreInterop)storageResource).Id.ConvertToMoRef();

            // Determine target datastore if not explicitly specified by the objectToMove.
            if (powerState != PowerState.PoweredOn && datastoreRef == null)
            {
               datastoreRef = SelectTargetDatastoreForColdMigration(host, vmDatastoreIdList);
            }
         }

         bool suppressVFlashCacheMigration = false;
         if (advancedOptions != null)
         {
            // Only an option equal to NoMigration turns on suppression; a null list leaves cache
            // migration untouched.
            suppressVFlashCacheMigration = advancedOptions.Contains(EvteTo.VimAutomation.ViCore.Types.V1.VM.VFlashCacheMigrationOption.NoMigration);
         }

         // Per-disk backing info is only built for a direct datastore or no datastore, never for a
         // datastore cluster, where placement decides the disks' locations.
         var createWithBackingInfo = !(storageResource is DatastoreClusterInterop);
         // A null host always means a same-server move; otherwise the move is cross-server when
         // the VM and the host belong to different client objects.
         var isxVcMigration = host != null && objectToMove.GetClient() != host.GetClient();
         VimClient destinationClient = null;
         if (isxVcMigration)
         {
            // Kept for the result converter, which must look up the moved VM on the server it ends
            // up on.
            destinationClient = (VimClient)host.GetClient();
         }

         // Created outside the try block, so errors while building the spec are not converted with
         // the relocate error id below.
         VirtualMachineRelocateSpec relocateSpec = CreateVirtualMachineRelocateSpec(host, pool,
                                             diskStorageFormat, datastoreRef, hardDisks, suppressVFlashCacheMigration,
                                             createWithBackingInfo, networkAdapters, portGroups,
                                             networkCards, isxVcMigration, inventoryLocation);

         TaskInterop task;
         try
         {
            // The VM object is built on this helper's connection from the moved object's id, so it
            // refers to the source copy of the VM.
            var vimVm = new VirtualMachine(_client.ConnectivityService.ViNetClient, ((VIObject)objectToMove).Id.ConvertToMoRef());

            ManagedObjectReference taskRef;
            if (storageResource is DatastoreClusterInterop)
            {
               // Loads the VM's view data, because RelocateVmThroughSdrs reads vimVm.Name and
               // vimVm.Config, which must be populated first.
               vimVm.UpdateViewData();
               taskRef = RelocateVmThroughSdrs(vimVm, relocateSpec, (DatastoreClusterInterop)storageResource, advancedOptions, diskStorageFormat);
            }
            else
            {
               // A null priority is passed as null, leaving the server default; otherwise Standard
               // and High are mapped by VMotionPriorityToApiEnum.
               taskRef = vimVm.RelocateVM_Task(relocateSpec, priority == null ? (VirtualMachineMovePriority?)null : VMotionPriorityToApiEnum(priority.Value));
            }

            // The lambda runs only when the task result is converted. In the cross-server case the
            // source id is not used, because the object is looked up by name and host on the
            // destination connection; FirstOrDefault yields null when no VM matches.
            var taskInfo = new ResultConvertingCmdletTaskInfoImpl(cmdletTaskName, isRequestedAsync,
               (t, ti) =>
               {
                  VIObjectInterop vi = null;
                  if (!isxVcMigration)
                  {
                     vi = _client.MoService.GetMoById(objectToMove.Id, false);
                  }
                  else
                  {
                     vi = destinationClient.InventoryService.GetVMStream(new[] {objectToMove.Name}, new List<VIObjectInterop> {host}, true, null).FirstOrDefault();
                  }
                  return vi;
               });

            // The server task reference is converted to a "Task" uid, so that the task service can
            // track it with the converting task info attached.
            task = _client.TaskService.GetTaskById(_client.MoService.MoRefToUid(taskRef, "Task"), taskInfo);
         }
         catch (Exception ex)
         {
            // Any exception from building the VM object, the Storage DRS path or the relocate call
            // is rethrown as a converted server error with this id.
            throw _client.ErrorService.ConvertRawServerException("Client20_VMServiceImpl_RelocateVM_ViError", ex);
         }

         return task;
      }

      /// <summary>
      /// Maps Standard to defaultPriority and High to highPriority. Any other value keeps the
      /// initial defaultPriority.
      /// </summary>
      public VirtualMachineMovePriority VMotionPriorityToApiEnum(VMotionPriority value)
      {
         var result = VirtualMachineMovePriority.defaultPriority;
         switch (value)
         {
            case VMotionPriority.Standard:
               result = VirtualMachineMovePriority.defaultPriority;
               break;
            case VMotionPriority.High:
               result = VirtualMachineMovePriority.highPriority;
               break;
         }
         return result;
      }

      /// <summary>
      /// Builds the relocate spec from the target host, pool, datastore and folder. It adds a
      /// service locator for cross-server moves, per-disk backing info, cache-migration suppression
      /// edits and network card edits, then puts all device edits into DeviceChange only when there
      /// is at least one.
      /// </summary>
      private VirtualMachineRelocateSpec CreateVirtualMachineRelocateSpec(
         VMHostInterop host, VIContainerInterop pool, VirtualDiskStorageFormat? diskStorageFormat, ManagedObjectReference datastoreRef, List<VirtualDisk> hardDisks, bool suppressVFlashCacheMigration, bool createRelocateSpecWithBackingInfo,
         List<NetworkAdapterInterop> networkAdapters, List<VirtualPortGroupBaseInterop> portGroups, List<VirtualEthernetCard> vmVirtualEthernetCards,
         bool isxVcMigration, FolderContainerInterop inventoryLocation = null)
      {
         ManagedObjectReference folderMoRef = null;
         // A datacenter is not itself a VM folder, so its VM folder is used instead. Any other
         // folder container is used directly, and a null inventoryLocation leaves Folder null,
         // which leaves the folder unchanged.
         if (inventoryLocation is DatacenterInterop) folderMoRef = ((DatacenterInterop)inventoryLocation).GetVmFolder().Id.ConvertToMoRef();
         else if (inventoryLocation != null) folderMoRef = inventoryLocation.Id.ConvertToMoRef();

         var relocateSpec = new VirtualMachineRelocateSpec
         {
            Host = host != null ? host.Id.ConvertToMoRef() : null,
            Pool = pool != null ? pool.Id.ConvertToMoRef() : null,
            Datastore = datastoreRef,
            Folder = folderMoRef
         };

         // A vApp pool reference is retyped to the resource pool type name, so the server receives
         // it as a resource pool reference.
         if ((relocateSpec.Pool != null) && (pool is Types.V1.Inventory.VApp)) relocateSpec.Pool.Type = ResourcePoolImpl.ClassInfo.TypeName;

         // A service locator is added only when a host is given. When MoveVmInResourcePool builds
         // a spec for placement with a null host, no locator is set, even though isxVcMigration is
         // true.
         if (isxVcMigration && host != null)
         {
            var destClient = (VimClient)host.GetClient();
            relocateSpec.Service = CreateServiceLocator(destClient);
         }

         if (createRelocateSpecWithBackingInfo)
         {
            // Receives the target datastore (which may be null) and the disk format, and fills
            // disk backing details on relocateSpec for the listed disks.
            VirtualDeviceServiceImpl.CreateRelocateSpecWithBackingInfo(datastoreRef, diskStorageFormat, relocateSpec, hardDisks);
         }

         var deviceChangeSet = new List<VirtualDeviceConfigSpec>();

         // Cache-migration suppression is only sent to servers that support API 5.5 or later. On
         // older servers the NoMigration option has no effect here.
         if (_client.ConnectivityService.IsApiVersionSupported(5, 5))
         {
            if (suppressVFlashCacheMigration)
            {
               for (var i = 0; i < hardDisks.Count; i++)
               {
                  // check for null, this can happen for VMs with multiple EvteTo passthru disks
                  if ((hardDisks[i] != null))
                  {
                     // One edit per disk, identified only by its Key, with MigrateCache false, so
                     // that each disk is relocated without its cache.
                     deviceChangeSet.Add(new VirtualDiskConfigSpec
                        {
                           FileOperation = VirtualDeviceConfigSpecFileOperation.replace,
                           Operation = VirtualDeviceConfigSpecOperation.edit,
                           MigrateCache = false,
                           Device = new VirtualDisk
                              {
                                 Key = hardDisks[i].Key,
                              }
                        });
                  }
               }
            }
         }
         // Network card edits are only produced when at least one port group was given. The
         // workaround flag is set when the server lacks API 6.6 support.
         if (portGroups.HasValue())
         {
            deviceChangeSet.AddRange(GetNetworkCardChangeSpecs(networkAdapters, portGroups, vmVirtualEthernetCards, !_client.ConnectivityService.IsApiVersionSupported(6, 6)));
         }
         // When nothing was added, DeviceChange stays null rather than being set to an empty
         // array.
         if (deviceChangeSet.HasValue()) relocateSpec.DeviceChange = deviceChangeSet.ToArray();

         return relocateSpec;
      }

      /// <summary>
      /// Builds the credentials and endpoint of the destination server from its client: the
      /// username and password from its config, its instance UUID, an https URL built from the
      /// configured server name and port, and its SSL thumbprint.
      /// </summary>
      private ServiceLocator CreateServiceLocator(VimClient destClient)
      {
         var serviceLocator = new ServiceLocator();
         var locatorNamePassword = new ServiceLocatorNamePassword{
            Username = destClient.Config.Username,
            Password = destClient.Config.Password,
         };

         serviceLocator.Credential = locatorNamePassword;
         serviceLocator.InstanceUuid = destClient.ConnectivityService.InstanceUuid;
         serviceLocator.Url = new UriBuilder("https", destClient.Config.Server, destClient.Config.Port).Uri.ToString();
         serviceLocator.SslThumbprint = destClient.ConnectivityService.SslThumbPrint;
         return serviceLocator;
      }

      /// <summary>
      /// Pairs VM network cards with target port groups and returns one edit spec per card. With no
      /// adapters listed, every card of the VM is moved. Otherwise only the cards whose MAC address
      /// matches a listed adapter are moved, and port groups are paired by the adapter's position
      /// in the list. A single port group is shared by all moved cards. Cards whose target is
      /// neither a standard nor a distributed port group keep their current backing.
      /// </summary>
      internal static List<VirtualDeviceConfigSpec> GetNetworkCardChangeSpecs(List<NetworkAdapterInterop> networkAdapters,
         List<VirtualPortGroupBaseInterop> portGroups, List<VirtualEthernetCard> vmVirtualEthernetCards, bool startConnectedSerializationWorkaround)
      {
         var configSpecs = new List<VirtualDeviceConfigSpec>();
         var networkCardsToDetach = new List<VirtualEthernetCard>();
         var targetPortGroups = new List<VirtualPortGroupBaseInterop>();
         var portgroupIndex = 0;

         if (networkAdapters.IsEmpty())
         {
            // No adapters were named, so every VM card is moved and the port group list is used as
            // given.
            networkCardsToDetach = vmVirtualEthernetCards;
            targetPortGroups = portGroups;
         }
         else
         {
            // Find cards to move.
            foreach (var networkAdapter in networkAdapters)
            {
               // Matching is by MAC address, and Find returns the first card with an equal
               // address, or null when the adapter is not on this VM.
               var card = vmVirtualEthernetCards.Find(c => c.MacAddress == networkAdapter.MacAddress);
               if (card != null)
               {
                  networkCardsToDetach.Add(card);
                  if (portGroups.Count > 1)
                  {
                     // With several port groups, the group at the adapter's own position is taken.
                     // This keeps adapter i paired with port group i even after earlier adapters
                     // were skipped.
                     targetPortGroups.Add(portGroups[portgroupIndex]);
                  }
                  else
                  {
                     // If only one port group, then all of the adapters need to use that
                     // port group.
                     targetPortGroups = portGroups;
                  }
               }
               // The index advances for unmatched adapters too. For example, with adapters A, B,
               // C, port groups P1, P2, P3 and B not on the VM, the result is A to P1 and C to P3.
               portgroupIndex++;
            }
         }

         // need to auto connect each network adapter's attached port group
         portgroupIndex = 0;
         foreach (var card in networkCardsToDetach)
         {
            // create network card change spec
            var deviceChange = new VirtualDeviceConfigSpec();
            deviceChange.Operation = VirtualDeviceConfigSpecOperation.edit;

            // With more than one target, card i uses target i. With exactly one, every card uses
            // it; in the A, C example above, the second loop gives A to P1 and C to P3.
            var targetPg = (targetPortGroups.Count > 1) ? targetPortGroups[portgroupIndex] : targetPortGroups[0];
            if(targetPg is VirtualPortGroupInterop)
            {
               // A standard port group is attached by its network name.
               card.Backing = new VirtualEthernetCardNetworkBackingInfo
               {
                  DeviceName = targetPg.Name,
               };
            }
            else if (targetPg.Uid.GetRdnKey() == "DistributedPortgroup")
            {
               // A distributed port group, recognised by the "DistributedPortgroup" key in its
               // uid, is attached by its port group key and its switch's UUID.
               card.Backing = new VirtualEthernetCardDistributedVirtualPortBackingInfo
               {
                  Port = new DistributedVirtualSwitchPortConnection
                  {
                     PortgroupKey = ((Types.V1.Host.Networking.VirtualPortGroupBase) targetPg).Key,
                     SwitchUuid = ((Types.V1.Host.Networking.VirtualPortGroupBase) targetPg).VirtualSwitch.Key
                  },
               };
            }

            // The card read from the VM is edited in place and sent whole, so only its backing
            // (and possibly MigrateConnect) differs from its current state.
            deviceChange.Device = card;

            if (startConnectedSerializationWorkaround && card.Connectable != null)
            {
               // Applies only when the caller asks for it, which CreateVirtualMachineRelocateSpec
               // does for servers without API 6.6 support, and only for cards that have connect
               // info.
               card.Connectable.MigrateConnect = null;
            }

            configSpecs.Add(deviceChange);
            portgroupIndex++;
         }
         return configSpecs;
      }

      /// <summary>
      /// Storage DRS specific relocate VM.
      /// </summary>
      private ManagedObjectReference RelocateVmThroughSdrs(VirtualMachine vimVm, VirtualMachineRelocateSpec relocateSpec, DatastoreClusterInterop pod,
                                                    List<AdvancedOption> advancedOptions, VirtualDiskStorageFormat? diskStorageFormat)
      {
         // Loads the datastore cluster's view data, which is needed to read its Storage DRS
         // configuration below.
         var vimDatastoreCluster = new StoragePod(_client.ConnectivityService.ViNetClient, pod.Id.ConvertToMoRef());
         vimDatastoreCluster.UpdateViewData();

         // A missing entry, config or pod config at any level counts as Storage DRS being
         // disabled, just as an explicit Enabled false does.
         if ((vimDatastoreCluster.PodStorageDrsEntry == null) ||
             (vimDatastoreCluster.PodStorageDrsEntry.StorageDrsConfig == null) ||
             (vimDatastoreCluster.PodStorageDrsEntry.StorageDrsConfig.PodConfig == null) ||
             (!vimDatastoreCluster.PodStorageDrsEntry.StorageDrsConfig.PodConfig.Enabled))
         {
            // The error carries the cluster's name and the cluster object, so the caller can
            // report which cluster has Storage DRS off.
            throw new SdrsDisabledOnDatastoreClusterException("ViCore_VMRelocationHelper_RelocateVmThroughSdrs_SdrsDisabledOnDatastoreCluster", string.Format(Strings.ViCore_VMRelocationHelper_RelocateVmThroughSdrs_SdrsDisabledOnDatastoreCluster, pod.Name), pod, _client.ConnectionId);
         }

         var podSelection = new StorageDrsPodSelectionSpec();
         // set API pod 
         podSelection.StoragePod = vimDatastoreCluster.MoRef;
         // set pod config options used for placement decision 
         podSelection.InitialVmConfig = VmServiceImpl.ExtractVmPodConfigForPlacementSimple(vimDatastoreCluster.MoRef, advancedOptions, vimVm.Name, VmServiceImpl.GetDevices(vimVm.Config), diskStorageFormat);

         var sdrsSpec = new StoragePlacementSpec
         {
            Type = StoragePlacementSpecPlacementType.relocate.ToString(),
            Vm = vimVm.MoRef,
            RelocateSpec = relocateSpec,
            PodSelectionSpec = podSelection,
            Priority = VirtualMachineMovePriority.defaultPriority,
         };

         // The storage resource manager comes from the session's service content rather than from
         // the datastore cluster.
         var storageResourceManager = new StorageResourceManager(_client.ConnectivityService.ViNetClient, _client.ConnectivityService.ViNetClient.ServiceContent.StorageResourceManager);

         ManagedObjectReference taskRef;
         try
         {
            // Asks the server for datastore recommendations for this relocation. No task is
            // started until a recommendation is applied.
            var placementResult = storageResourceManager.RecommendDatastores(sdrsSpec);
            if (placementResult.Recommendations.IsEmpty())
            {
               // With no recommendations, the placement result is handed to
               // ThrowStorageDrsException to build the error.
               VmServiceImpl.ThrowStorageDrsException(placementResult);
            }

            // There is only 1 recommendation.
            taskRef = storageResourceManager.ApplyStorageDrsRecommendation_Task(new[] { placementResult.Recommendations[0].Key });
         }
         catch (Exception ex)
         {
            // Any failure while asking for or applying a recommendation, including the exception
            // thrown for an empty result, is rethrown as a converted server error with this id.
            throw _client.ErrorService.ConvertRawServerException("Client20_VmServiceImpl_RelocateVmThroughSdrs_ViError", ex);
         }
         return taskRef;
      }

      /// <summary>
      /// Chooses a datastore for moving a VM that is not powered on. It returns null when the
      /// target host already sees every VM datastore, the first datastore common to both when only
      /// some are shared, and otherwise the host's first datastore. For example, a VM on two
      /// datastores gives null if two are shared, the shared one if one is shared, and the host's
      /// first datastore if none are shared or the VM's list is null.
      /// </summary>
      private ManagedObjectReference SelectTargetDatastoreForColdMigration(VMHostInterop host, ManagedObjectReference[] vmDatastoreIdList)
      {
         var objectDesc = new Dictionary<string, Dictionary<string, ApiVersion>>(1);
         objectDesc.Add("HostSystem", new Dictionary<string, ApiVersion>());
         // Only the host's "datastore" property is requested, so the first property of the first
         // result is that list.
         objectDesc["HostSystem"].Add("datastore", ApiVersion.ApiUnset);

         // Reads the host on this helper's connection and casts the single returned property value
         // to the host's datastore references.
         var stagedHostDatastoreList = (ManagedObjectReference[])_client.QueryService.RetrieveContent(objectDesc, ((VIObjectInterop)host).CreateSingleElementList(), true, false).CollectStreamToArray()[0].PropSet[0].Val;
         ManagedObjectReference target = stagedHostDatastoreList[0];

         if (vmDatastoreIdList != null)
         {
            // Datastores are compared by both type and value, because reference objects are not
            // compared by identity here.
            var commonDatastoreIdList = vmDatastoreIdList.Section(stagedHostDatastoreList, (x, y) => (x.Type == y.Type) && (x.Value == y.Value));
            if (commonDatastoreIdList.Length == vmDatastoreIdList.Length)
            {
               target = null; // VM datastores already available on target host
            }
            else if (commonDatastoreIdList.Length > 0)
            {
               target = commonDatastoreIdList[0];
            }
         }
         return target;
      }

      /// <summary>
      /// Fetches the power state, datastore list and device list of the VM in one call and splits
      /// them into the four out values.
      /// </summary>
      private void GetVmExtendedInfo(VIObjectInterop vm, out ManagedObjectReference[] vmDatastoreIdList, out PowerState powerState, out List<VirtualDisk> hardDisks, out List<VirtualEthernetCard> networkCards)
      {
         var result = _client.MoService.GetMoPropertyList(((VIObject) vm).Id.ConvertToMoRef(),
            VirtualMachineImpl.ClassInfo.TypeName, new[] { "runtime.powerState", "datastore", "config.hardware.device" });

         // The server's power state enum is converted to the public enum by member name.
         powerState = ((VirtualMachinePowerState)Array.Find(result[0].PropSet, obj => obj.Name == "runtime.powerState").Val).ConvertEnumNameBased<PowerState>();
         vmDatastoreIdList = (ManagedObjectReference[])Array.Find(result[0].PropSet, (obj) => obj.Name == "datastore").Val;
         // Disk and network card extraction both scan the same fetched result; the device list is
         // not fetched twice.
         hardDisks = VirtualDeviceServiceImpl.GetVirtualDisks(result);
         networkCards = ExtractVirtualNetworkCards(result);
      }

      /// <summary>
      /// Collects every ethernet card found in any property whose value is a virtual device array.
      /// Objects with no properties are skipped, and an empty list is returned when no card is
      /// found.
      /// </summary>
      private static List<VirtualEthernetCard> ExtractVirtualNetworkCards(ObjectContent[] vmContent)
      {
         var networkCards = new List<VirtualEthernetCard>();
         foreach (ObjectContent element in vmContent)
         {
            if ((element.PropSet != null) && (element.PropSet.Length > 0))
            {
               foreach (DynamicProperty prop in element.PropSet)
               {
                  if (prop.Val is VirtualDevice[])
                  {
                     foreach (VirtualDevice virtualDevice in (VirtualDevice[])prop.Val)
                     {
                        if (virtualDevice is VirtualEthernetCard)
                        {
                           networkCards.Add((VirtualEthernetCard)virtualDevice);
                        }
                     }
                  }
               }
            }
         }

         return networkCards;
      }

      /// <summary>
      /// Moves a VM or template into a folder, then moves its storage if a datastore was given.
      /// Storage errors are recorded as non-terminating on the client-side task, so the folder move
      /// result is still returned.
      /// </summary>
      public TaskInterop MoveVmInDatacenterOrFolder(VIObjectInterop objectToMove, VIContainerInterop uiDestination,
                                         StorageResourceInterop destinationStorage, VirtualDiskStorageFormat? diskStorageFormat, CmdletTaskName cmdletTaskName, bool isRequestedAsync,
                                         List<AdvancedOption> advancedOptions, VMotionPriority? priority)
      {
         // The requested container is turned into the folder the server expects, for example a
         // datacenter's VM folder, before the move starts.
         var adjustedDestination = _client.InventoryService.GetAdjustedMoveDestination(typeof(Impl.V1.Inventory.VirtualMachineImpl), objectToMove, uiDestination);
         TaskInterop moveTask = MoveIntoFolder(objectToMove, adjustedDestination, cmdletTaskName, isRequestedAsync);

         // The lambda runs after the folder move task, so the storage relocation starts only once
         // the object is in its new folder.
         return ClientSideTaskImpl.Run(null, moveTask, null, (task, taskResult) =>
            {
               MoveVmStorage(objectToMove, destinationStorage, task, diskStorageFormat, cmdletTaskName, isRequestedAsync, advancedOptions, priority);

               // Because we moved VM into a folder, invalidate all cached VM objects.
               _client.MoCacheService.ClearCache();

               // The object is read again by its type so that a template comes back as a template
               // rather than as a VM.
               return (objectToMove is Types.V1.Inventory.VirtualMachine)
                  ? (VIObject)_client.MoService.GetMoById<VirtualMachineInterop>(objectToMove.Id, true)
                  : (VIObject)_client.MoService.GetMoById<TemplateInterop>(objectToMove.Id, true);
            });
      }

      /// <summary>
      /// Moves a VM to the host passed as uiDestination, which is cast to a host and must be one.
      /// The adjusted destination is computed on the destination's own connection, so it also works
      /// for cross-server moves.
      /// </summary>
      public TaskInterop MoveVmInHost(VirtualMachineInterop vmToMove, VIContainerInterop uiDestination, StorageResourceInterop destinationStorage,
                           VirtualDiskStorageFormat? diskStorageFormat, CmdletTaskName cmdletTaskName, bool isRequestedAsync, List<AdvancedOption> advancedOptions, VMotionPriority? priority, List<NetworkAdapterInterop> networkAdapter,
                           List<VirtualPortGroupBaseInterop> portGroup, FolderContainerInterop inventoryLocation = null)
      {
         VIContainerInterop uiAdjustedDestination = ((VimClient)uiDestination.GetClient()).InventoryService.GetAdjustedMoveDestination(typeof(Impl.V1.Inventory.VirtualMachineImpl), vmToMove, uiDestination);
         VMHostInterop hostDestination = (VMHostInterop)uiDestination;
         if (vmToMove.GetClient() == uiDestination.GetClient())
         {
            // On the same server, the host's nearest parent cluster is found to tell whether the
            // VM already runs in that cluster.
            var parentCluster = ((InventoryItemImpl)uiDestination).GetNearestParentOfType<ClusterInterop>("ClusterComputeResource");

            if ((parentCluster != null) && (parentCluster.Id == ((VirtualMachineImpl)vmToMove).ParentClusterId))
            {
               // When the VM already runs in the host's cluster, no resource pool change is
               // requested, so the VM keeps its current pool while it changes host.
               uiAdjustedDestination = null;
            }     
         }

         return MoveVmIntoResourcePoolOrEquivalent(vmToMove, hostDestination, destinationStorage, uiAdjustedDestination, diskStorageFormat, cmdletTaskName, isRequestedAsync, advancedOptions, priority, networkAdapter, portGroup, inventoryLocation);
      }

      /// <summary>
      /// Moves a VM into a resource pool or vApp. A destination inside a cluster must be in the
      /// VM's own cluster on the same server, or in a DRS cluster on another server. A destination
      /// under a standalone host other than the VM's current host triggers a relocation. Every
      /// other case moves the pool, then the folder, then the storage inside a client-side task.
      /// </summary>
      public TaskInterop MoveVmInResourcePool(VirtualMachineInterop vm, VIContainerInterop destination, StorageResourceInterop destinationStorage,
                                   VirtualDiskStorageFormat? diskStorageFormat, CmdletTaskName cmdletTaskName, bool isRequestedAsync, List<AdvancedOption> advancedOptions, VMotionPriority? priority, List<NetworkAdapterInterop> networkAdapter,
                                   List<VirtualPortGroupBaseInterop> portGroup, FolderContainerInterop inventoryLocation = null)
      {
         ClusterInterop destinationCluster = ContainerGetter<ClusterInterop>.GetMoParentByType(destination);

         if (destinationCluster != null)
         {
            if (destination.GetClient() == vm.GetClient())
            {
               List<ClusterInterop> vmCluster;
               // Errors from the cluster lookup are raised under a scope whose terminating type is
               // Exception.
               using (new ErrorCallbackScope(new StandardErrorCallback().SetTerminatingType(typeof(Exception))))
               {
                  vmCluster = vm.GetClient().InventoryService.GetCluster(null, null, null, true, null, new[] { vm });
               }

               // A VM that is in no cluster cannot be moved into a pool owned by a cluster, and a
               // VM in a different cluster is rejected below with the same error id.
               if (vmCluster.Count == 0)
               {
                  throw ExceptionHelper.CreateClientSideException("Client20_VmHostServiceImpl_MoveVm_ResourcePoolOwnedByCluster",
                     ErrorCategory.InvalidArgument, destination, null, typeof(VimException), ResourceHelper.ResourceService, _client.ConnectionId);
               }

               ClusterInterop hostCluster = vmCluster[0];

               if (destinationCluster.Id != hostCluster.Id)
               {
                  throw ExceptionHelper.CreateClientSideException("Client20_VmHostServiceImpl_MoveVm_ResourcePoolOwnedByCluster",
                     ErrorCategory.InvalidArgument, destination, null, typeof(VimException), ResourceHelper.ResourceService, _client.ConnectionId);
               }
            }
            else
            {
               // XVC
               ManagedObjectReference[] vmDatastoreIdList;
               PowerState powerState;
               List<VirtualDisk> hardDisks;
               List<VirtualEthernetCard> networkCards;
               // The device lists are needed to build the relocate spec that the destination
               // cluster uses for placement.
               GetVmExtendedInfo(vm, out vmDatastoreIdList, out powerState, out hardDisks, out networkCards);

               // Cross-server moves into a cluster resource pool need DRS, because the destination
               // host is chosen by the cluster's placement. destinationStorage must be non-null
               // here; CheckMoveVmParameters rejects cross-server moves without a datastore.
               if (destinationCluster.DrsEnabled)
               {
                  // The spec has a null host, so it carries no service locator. It only feeds
                  // placement, and the actual move below builds a new spec through RelocateVm with
                  // the chosen host.
                  VirtualMachineRelocateSpec xVcRelocateSpec = CreateVirtualMachineRelocateSpec(null, destination, diskStorageFormat,
                                        destinationStorage.Id.ConvertToMoRef(), hardDisks, advancedOptions != null &&
advancedOptions.Contains(EvteTo.VimAutomation.ViCore.Types.V1.VM.VFlashCacheMigrationOption.NoMigration),
                                        !(destinationStorage is DatastoreClusterInterop), networkAdapter, portGroup, networkCards, true, inventoryLocation);

                  VirtualMachineConfigInfo vmConfigInfo = ((VirtualMachine)vm.ExtensionData).Config;

                  // Placement sees the VM's current version, allocations, CPU and memory sizes,
                  // files and swap placement, together with the planned network card edits.
                  var configSpec = new VirtualMachineConfigSpec
                  {
                     Version = vmConfigInfo.Version,
                     CpuAllocation = vmConfigInfo.CpuAllocation,
                     MemoryAllocation = vmConfigInfo.MemoryAllocation,
                     NumCPUs = vm.NumCpu,
                     MemoryMB = (long)vm.MemoryMB,
                     Files = vmConfigInfo.Files,
                     SwapPlacement = vmConfigInfo.SwapPlacement,
                     DeviceChange = xVcRelocateSpec.DeviceChange
                  };

                  var placeSpec = new PlacementSpec
                  {
                     Vm = ((VIObject)vm).Id.ConvertToMoRef(),
                     Key = vm.Uid,
                     PlacementType = PlacementSpecPlacementType.relocate.ToString(),
                     ConfigSpec = configSpec,
                     RelocateSpec = xVcRelocateSpec
                  };

                  // The destination cluster's own managed object runs the placement, so the call
                  // goes to the destination server.
                  var xVcRelocateResult = ((ClusterComputeResource)destinationCluster.ExtensionData).PlaceVm(placeSpec);
                  // The target host is taken from the first action of the first recommendation.
                  ManagedObjectReference xVcTargetMoRef = ((PlacementAction)xVcRelocateResult.Recommendations[0].Action[0]).TargetHost;
                  // The host is read on the destination cluster's connection, so its client
                  // differs from the VM's and RelocateVm treats the move as cross-server.
                  VMHostInterop hostDestination = destinationCluster.GetClient().MoService.GetMoById<VMHostInterop>(xVcTargetMoRef.ConvertToStringId(), true);

                  return RelocateVm(vm, hostDestination, destinationStorage, destination, diskStorageFormat, cmdletTaskName, isRequestedAsync, advancedOptions, priority, networkAdapter, portGroup, inventoryLocation);
               }
               else
               {
                  NotSupportedException ex = new NotSupportedException("Migrating a VM to a resource pool in non-DRS enabled cluster is not supported.");
                  throw ex;
               }
            }
         }

         // Reached for same-server cluster pools that passed the check above and for pools that
         // are not in a cluster; here the destination's parent host is looked up.
         VMHostInterop destinationHost = ContainerGetter<VMHostInterop>.GetMoParentByType(destination);
         if (destinationHost != null)
         {
            List<VMHostInterop> vmHost;
            using (new ErrorCallbackScope(new StandardErrorCallback().SetTerminatingType(typeof(Exception))))
            {
               vmHost = vm.GetClient().InventoryService.GetVMHost(null, null, null, true, null, null, null, vm.CreateSingleElementList());
            }

            // A relocation is only started when exactly one current host is found and it differs
            // from the destination's host.
            if (vmHost.Count == 1)
            {
               VMHostInterop hostVmHost = vmHost[0];
               if (destinationHost.Uid != hostVmHost.Uid)
               {
                  // Migrate to a host in the same DC.
                  // Route the call to the Vm Host Blade.
                  TaskInterop relocateVmTask = RelocateVm(vm, destinationHost, destinationStorage, destination, diskStorageFormat, cmdletTaskName, isRequestedAsync,
                                                          advancedOptions, priority, networkAdapter, portGroup, inventoryLocation);

                  // Use client side task to wait for the task service to finish doing its business; 
                  // we want the result of this cmdlet to be available after the operation has succeeded.
                  return ClientSideTaskImpl.Run(null, relocateVmTask, null, (task, taskResult) =>
                  {
                     // Returns the result that RelocateVm's converter produces, which is the VM
                     // read again after the relocation succeeded.
                     return ((ResultConvertingCmdletTaskInfoImpl)relocateVmTask.CmdletTaskInfo).ConvertResultOnSuccess(relocateVmTask, null);
                  });
               }
            }
         }

         // Covers pools on the VM's own host, pools in the VM's own cluster, and cases where no
         // single current host is found. The move is then a resource pool change rather than a
         // relocation.
         return ClientSideTaskImpl.Run((string)null, (string)null, (task, taskResult) =>
         {
            MoveIntoResourcePool(vm, destination);
            if (inventoryLocation != null)
            {
               // The folder is adjusted for the VM's actual type before the folder move is
               // started.
               VIContainerInterop adjustedInventoryLocation = _client.InventoryService.GetAdjustedMoveDestination(vm.GetType(), vm, inventoryLocation);
               MoveIntoFolder(vm, adjustedInventoryLocation, CmdletTaskNameListViCore.MOVE_VM, false);
            }
            // Runs after the pool and folder moves; storage errors are recorded on this task
            // without ending it.
            MoveVmStorage(vm, destinationStorage, task, diskStorageFormat, cmdletTaskName, isRequestedAsync, advancedOptions, priority);
            return _client.MoService.GetMoById<VirtualMachineInterop>(vm.Id, true);
         });
      }

      /// <summary>
      /// Moves a VM into a cluster. Within its current cluster this is a pool change, or a
      /// storage-only relocation when a datastore is given. Into another cluster the move is
      /// allowed only when DRS is enabled, the VM is powered on and no datastore is given. Any
      /// other case is rejected.
      /// </summary>
      public TaskInterop MoveVmInCluster(VirtualMachineInterop vm, ClusterInterop destination,
                                   StorageResourceInterop destinationStorage, VirtualDiskStorageFormat? diskStorageFormat, CmdletTaskName cmdletTaskName, bool isRequestedAsync,
                                   List<AdvancedOption> advancedOptions, VMotionPriority? priority, List<NetworkAdapterInterop> networkAdapter,
                                   List<VirtualPortGroupBaseInterop> portGroup, FolderContainerInterop inventoryLocation = null)
      {
         // The cluster is turned into the container the server expects as the VM's new pool.
         var adjustedDestination = _client.InventoryService.GetAdjustedMoveDestination(typeof(Impl.V1.Inventory.VirtualMachineImpl), vm, destination);

         List<ClusterInterop> vmCluster;
         using (new ErrorCallbackScope(new StandardErrorCallback().SetTerminatingType(typeof(Exception))))
         {
            vmCluster = vm.GetClient().InventoryService.GetCluster(null, null, null, true, null, new[] { vm });
         }
         // Exactly one cluster identifies the current cluster; none or several leave it null, so
         // the move is treated as going to another cluster.
         ClusterInterop currentCluster = vmCluster.Count == 1 ? vmCluster[0] : null;

         if (currentCluster != null && destination.Id == currentCluster.Id)
         {
            if (destinationStorage == null)
            {
               // Same cluster and no datastore: only the resource pool changes, and the VM is read
               // again afterwards.
               return ClientSideTaskImpl.Run(Strings.Client20_VmHostServiceImpl_MoveVm_TaskName, (string)null, (task, taskResult) =>
                  {
                     MoveIntoResourcePool(vm, adjustedDestination);
                     return _client.MoService.GetMoById<VirtualMachineInterop>(vm.Id, true);
                  });
            }
            else
            {
               // A null host keeps the host choice out of the spec, so only the pool and the
               // storage are requested.
               TaskInterop relocateTask = RelocateVm(vm, null, destinationStorage,
                  adjustedDestination, diskStorageFormat, cmdletTaskName, isRequestedAsync,
                  advancedOptions, priority, networkAdapter, portGroup, inventoryLocation);

               return ClientSideTaskImpl.Run(Strings.Client20_VmHostServiceImpl_MoveVm_TaskName, relocateTask, null, (task, taskResult) =>
                  {
                     return ((ResultConvertingCmdletTaskInfoImpl)relocateTask.CmdletTaskInfo).ConvertResultOnSuccess(relocateTask, null);
                  });
            }
         }
         else if (destination.DrsEnabled)
         {
            // Only powered-on VMs can be moved into another DRS cluster this way.
            if (vm.PowerState != PowerState.PoweredOn)
            {
               throw ExceptionHelper.CreateClientSideException("Client20_VmHostServiceImpl_MoveVm_AutomatedDrsClusterDestinationPoweredOff",
                  ErrorCategory.InvalidArgument, destination, null, typeof(VimException), ResourceHelper.ResourceService, _client.ConnectionId, vm.Name);
            }
            if (destinationStorage != null)
            {
               throw ExceptionHelper.CreateClientSideException("Client20_VmHostServiceImpl_MoveVm_AutomatedDrsClusterDatastoreNotRequired",
                  ErrorCategory.InvalidArgument, destination, null, typeof(VimException), ResourceHelper.ResourceService, _client.ConnectionId, vm.Name);
            }
            // destinationStorage is null here, so RelocateVm sends no datastore: the VM is powered
            // on, and no cold-migration datastore is chosen.
            TaskInterop relocateTask = RelocateVm(vm, null, destinationStorage,
               adjustedDestination, diskStorageFormat, cmdletTaskName, isRequestedAsync,
               advancedOptions, priority, networkAdapter, portGroup, inventoryLocation);

            return ClientSideTaskImpl.Run(Strings.Client20_VmHostServiceImpl_MoveVm_TaskName, relocateTask, null, (task, taskResult) =>
               {
                  return ((ResultConvertingCmdletTaskInfoImpl)relocateTask.CmdletTaskInfo).ConvertResultOnSuccess(relocateTask, null);
               });
         }
         else
         {
            // The VM is passed as the format argument so the message can name it.
            throw ExceptionHelper.CreateClientSideException("Client20_VmHostServiceImpl_MoveVm_DestinationNotDrsCluster", 
               ErrorCategory.InvalidArgument, destination, null, typeof(VimException), ResourceHelper.ResourceService, _client.ConnectionId, vm);
         }
      }

      /// <summary>
      /// Moves Vm's storage.
      /// This implementation needs to report errors but not terminate when anything except for cancellation has occurred,
      /// as the cmdlet continues to produce results after a failed attempt to move the storage.
      /// </summary>
      private void MoveVmStorage(VIObjectInterop objectToMove, StorageResourceInterop destinationStorage, ClientSideTask task, VirtualDiskStorageFormat? diskStorageFormat, CmdletTaskName cmdletTaskName, bool isRequestedAsync, List<AdvancedOption> advancedOptions, VMotionPriority? priority)
      {
         try
         {
            if (destinationStorage != null)
            {
               var relocate = RelocateVm(objectToMove, null, destinationStorage, null, diskStorageFormat, cmdletTaskName, isRequestedAsync, advancedOptions, priority, null, null);

               // The terminating scope makes a failed wait surface as an exception, which is
               // caught below.
               using (ErrorCallbackScope.CreateTerminatingScope())
               {
                  _client.TaskService.WaitForTask(relocate, ViCoreExceptionHelper.ErrorReportingProgressCallback);
               }
            }
         }
         catch(VimException ex)
         {
            // Only VimException is collected here; other exceptions propagate and end the
            // surrounding task.
            task.NonTerminatingErrorList.Add(ex);
         }
      }

      /// <summary>
      /// Moves or sets the adjustedDestination as the destination of the VM
      /// </summary>
      private TaskInterop MoveVmIntoResourcePoolOrEquivalent(VirtualMachineInterop vmToMove, VMHostInterop destinationHost, StorageResourceInterop destinationStorage, VIContainerInterop adjustedDestination, VirtualDiskStorageFormat? diskStorageFormat, CmdletTaskName cmdletTaskName, bool isRequestedAsync, List<AdvancedOption> advancedOptions, VMotionPriority? priority, List<NetworkAdapterInterop> networkAdapter, List<VirtualPortGroupBaseInterop> portGroup, FolderContainerInterop inventoryLocation = null)
      {
         TaskInterop task;
         // The current host is compared by id, so a destination on another server never matches
         // and always relocates.
         VMHostInterop host = ComputeResourceServiceImpl.GetVmHostByVm(vmToMove);
         if (host != null && host.Id == destinationHost.Id && destinationStorage == null)
         {
            #region No Relocation
            // A null task is passed when there is no folder move, so the lambda runs without
            // waiting on a server task.
            TaskInterop moveToFolder = (inventoryLocation != null) ? MoveIntoFolder(vmToMove, _client.InventoryService.GetAdjustedMoveDestination(vmToMove.GetType(), vmToMove, inventoryLocation), CmdletTaskNameListViCore.MOVE_VM, false) : null;
            task = ClientSideTaskImpl.Run(null, moveToFolder, null, (t, r) =>
            {
               // A null adjustedDestination, which MoveVmInHost sets when the VM stays in its
               // cluster, means the pool is left as it is.
               if (adjustedDestination != null)
               {
                  MoveIntoResourcePool(vmToMove, adjustedDestination);
               }
               return _client.MoService.GetMoById<VirtualMachineInterop>(vmToMove.Id, true);
            });
            #endregion
         }
         else
         {
            #region Relocation
            TaskInterop relocateTask = RelocateVm(vmToMove, destinationHost, destinationStorage, adjustedDestination, diskStorageFormat, cmdletTaskName, isRequestedAsync, advancedOptions, priority, networkAdapter, portGroup, inventoryLocation);

            // Use client side task to wait for the task service to finish doing its business; 
            // we want the result of this cmdlet to be available after the operation has succeeded.
            task = ClientSideTaskImpl.Run(null, relocateTask, null, (t, r) =>
            {
               // Returns the converted result of the relocation task, which is the VM read again
               // on the connection where it ends up.
               return ((ResultConvertingCmdletTaskInfoImpl)relocateTask.CmdletTaskInfo).ConvertResultOnSuccess(relocateTask, null);
            });
            #endregion
         }

         return task;
      }

      //// Parameter check methods

      public void CheckMoveVmParameters(VIContainerInterop destination,
         StorageResourceInterop storageResource, VIObjectInterop objectToMove,
         List<NetworkAdapterInterop> networkAdapter = null,
         List<VirtualPortGroupBaseInterop> portGroup = null, FolderContainerInterop inventoryLocation = null)
      {
         if (objectToMove == null)
         {
            throw new ArgumentNullException("objectToMove");
         }

         if (destination == null && storageResource == null && inventoryLocation == null)
         {
            throw new ArgumentException("'datastore', 'destination' and 'inventoryLocation' parameters are all null.");
         }

         // Valid destinations are a folder, datacenter, resource pool, vApp, host or cluster; a
         // null destination skips this check.
         if (destination != null && !(destination is FolderInterop)
             && !(destination is DatacenterInterop) && !(destination is ResourcePoolInterop)
             && !(destination is VAppInterop) && !(destination is VMHostInterop) && !(destination is ClusterInterop))
         {
            throw ExceptionHelper.CreateClientSideException("Client20_VmHostServiceImpl_CheckMoveVmParameters_InvalidDestinationType", ErrorCategory.InvalidArgument,
                               destination, null, typeof(VimException), ResourceHelper.ResourceService, _client.ConnectionId);
         }

         // A folder or datacenter destination already sets the inventory location, so naming
         // another one is rejected.
         if ((destination is FolderInterop || destination is DatacenterInterop) && (inventoryLocation != null))
         {
            throw ExceptionHelper.CreateClientSideException("Client20_VmHostServiceImpl_CheckMoveVmParameters_InventoryLocationSpecifiedInBothDestinationAndInventoryLocation",
                                        ErrorCategory.InvalidArgument, destination, null, typeof(VimException), ResourceHelper.ResourceService, _client.ConnectionId);
         }

         // Adapters without port groups have nowhere to connect. A single port group with no
         // adapters is allowed, and it moves every card.
         if (networkAdapter.HasValue() && portGroup.IsEmpty())
         {
            throw ExceptionHelper.CreateClientSideException("Client20_VmHostServiceImpl_CheckMoveVmParameters_NoPortGroupsSpecified", ErrorCategory.InvalidArgument, portGroup, null, typeof(VimException), ResourceHelper.ResourceService, _client.ConnectionId);
         }

         if (portGroup != null && portGroup.Count > 1)
         {
            // For example, three port groups with two adapters, or with no adapters, are rejected,
            // because GetNetworkCardChangeSpecs pairs them by position.
            if (networkAdapter.IsEmpty() || (networkAdapter != null && networkAdapter.Count != portGroup.Count))
            {
               throw ExceptionHelper.CreateClientSideException("Client20_VmHostServiceImpl_CheckMoveVmParameters_DifferentNumberNetworkAdaptersAndPortGroups", ErrorCategory.InvalidArgument, portGroup, null, typeof(VimException), ResourceHelper.ResourceService, _client.ConnectionId);
            }
         }

         // Parameter cross-checks
         var connectionsToCheck = new List<VimClient>();

         if (destination != null)
            connectionsToCheck.Add((VimClient) destination.GetClient());

         if (storageResource != null)
            connectionsToCheck.Add((VimClient) storageResource.GetClient());

         if (inventoryLocation != null)
            connectionsToCheck.Add((VimClient) inventoryLocation.GetClient());

         if (portGroup.HasValue())
            connectionsToCheck.AddRange(portGroup.Select(pg => (VimClient) pg.GetClient()));

         // The destination, datastore, inventory location and port groups must all resolve to a
         // single distinct connection.
         if (connectionsToCheck.Distinct().Count() > 1)
         {
            throw ExceptionHelper.CreateClientSideException("Client20_VmHostServiceImpl_CheckMoveVmParameters_DifferentServer", ErrorCategory.InvalidArgument, null, null, typeof(VimException), ResourceHelper.ResourceService, _client.ConnectionId);
         }
         // Never null here, because the earlier check guarantees at least one of destination,
         // datastore or inventory location.
         var connectionToCheck = connectionsToCheck.FirstOrDefault();

         // A target connection different from the object's connection marks a cross-server move.
         if ((VimClient) objectToMove.GetClient() != connectionToCheck)
         {
            // The target connection's password is needed because CreateServiceLocator sends it to
            // the server.
            if (string.IsNullOrEmpty(connectionToCheck.Config.Password))
            {
               throw ExceptionHelper.CreateClientSideException("Client20_VmHostServiceImpl_CheckMoveVmParameters_NoPassForXVCVmotion", ErrorCategory.InvalidArgument, null, null, typeof(VimException), ResourceHelper.ResourceService, _client.ConnectionId);
            }            

            // Cross-server moves need both a destination and a datastore: the destination must be
            // a host or resource pool, and the datastore a single datastore, not a datastore
            // cluster.
            if (destination == null || storageResource == null || (!(destination is VMHostInterop) && !(destination is ResourcePoolInterop) || !(storageResource is DatastoreInterop)))
            {
               throw ExceptionHelper.CreateClientSideException("Client20_VmHostServiceImpl_CheckMoveVmParameters_BothDestinationAndStorageRequiredForXVCVmotion", ErrorCategory.InvalidArgument, null, null, typeof(VimException), ResourceHelper.ResourceService, _client.ConnectionId);
            }
         }
      }

      /// <summary>
      /// Starts a server folder move for one object and returns its task. The task info has no
      /// result converter, so callers that need the moved object read it themselves.
      /// </summary>
      private TaskInterop MoveIntoFolder(VIObjectInterop vmToMove, VIContainerInterop destination, CmdletTaskName cmdletTaskName, bool isRequestedAsync)
      {
         var vimFolder = new Folder(_client.ConnectivityService.ViNetClient, destination.Id.ConvertToMoRef());

         TaskInterop task;
         try
         {
            ManagedObjectReference taskRef = vimFolder.MoveIntoFolder_Task(new[] { vmToMove.Id.ConvertToMoRef() });

            var cmdletTaskInfo = new CmdletTaskInfoImpl(cmdletTaskName, isRequestedAsync);
            // The server task reference is registered with the task service as a "Task" uid.
            task = _client.TaskService.GetTaskById(_client.MoService.MoRefToUid(taskRef, "Task"), cmdletTaskInfo);
         }
         catch (Exception ex)
         {
            // Failures while starting the move are rethrown as converted server errors with this
            // id.
            throw _client.ErrorService.ConvertRawServerException("Client20_VMServiceImpl_MoveIntoFolder_ViError", ex);
         }
         return task;
      }

      /// <summary>
      /// Synchronously moves a resource pool, vApp or VM into the destination pool or vApp. Null
      /// arguments and other entity types are rejected before any server call.
      /// </summary>
      private void MoveIntoResourcePool(VIObjectInterop managedEntity, VIContainerInterop destination)
      {
         if (managedEntity == null)
         {
            throw new ArgumentNullException("managedEntity");
         }

         if (destination == null)
         {
            throw new ArgumentNullException("destination");
         }

         if (!(managedEntity is ResourcePoolInterop || managedEntity is VAppInterop || managedEntity is VirtualMachineInterop))
         {
            throw ExceptionHelper.CreateClientSideException("Client20_VmHostServiceImpl_MoveIntoResourcePool_InvalidResourcePoolEntity", ErrorCategory.InvalidArgument,
                               null, null, typeof(ViError), ResourceHelper.ResourceService, _client.ConnectionId, managedEntity.GetType().Name);
         }

         ManagedObjectReference moRef = destination.Id.ConvertToMoRef();
         // A vApp destination is addressed by the resource pool type name, so that the resource
         // pool call accepts it.
         if (destination is VApp) moRef.Type = ResourcePoolImpl.ClassInfo.TypeName;
         var destinationResourcePool = new ResourcePool(_client.ConnectivityService.ViNetClient, moRef);
         try
         {
            // This call waits for the server and does not return a task, so the move is complete
            // when it returns.
            destinationResourcePool.MoveIntoResourcePool(new[] { managedEntity.Id.ConvertToMoRef() });
         }
         catch (Exception ex)
         {
            throw _client.ErrorService.ConvertRawServerException("Client20_VMServiceImpl_MoveIntoResourcePool_ViError", ex);
         }
         // The entity is in another pool now, so the cached objects (read before the move) are stale.
         _client.MoCacheService.ClearCache();
      }

      /// <summary>
      /// Builds an invalid-argument error on the AdvancedOption parameter. When isDte is true, it
      /// also marks the error as a distributed terminating error before returning it; every call in
      /// this class passes true.
      /// </summary>
      private InvalidArgument CreateInvalidAdvancedOptionException(string errorId, bool isDte, params string[] formatParams)
      {
         var ex = ViCoreExceptionHelper.NewInvalidArgument(errorId, "AdvancedOption", formatParams);
         if (isDte)
         {
            CoreServiceFactory.CoreService.ErrorService.SetDistributedTerminatingError(ex, true);
         }
         return ex;
      }

      /// <summary>
      /// Does nothing for a null array. Non-cache options are accepted only when the destination is
      /// a datastore cluster. Each option must be a disk anti-affinity rule (at most one), a VM
      /// anti-affinity rule or a cache migration option. A disk rule's disks are then checked
      /// against the VM.
      /// </summary>
      public void ValidateMoveVmAdvancedOptions(VirtualMachineInterop vmToMove, AdvancedOption[] advancedOptions, bool destinationIsPod)
      {
         if (advancedOptions == null) return;

         // For example, a VM anti-affinity rule with a plain datastore destination is rejected
         // here, while cache migration options alone pass for any destination.
         if (!Array.TrueForAll(advancedOptions, (option) => option is EvteTo.VimAutomation.ViCore.Types.V1.VM.VFlashCacheMigrationOption) && !destinationIsPod)
         {
            throw CreateInvalidAdvancedOptionException("ViCore_VmRelocationHelper_ValidateMoveVmAdvancedOptions_AdvancedOptionsOnlyApplicableToSdrsRelocation", true);
         }

         SdrsVMDiskAntiAffinityRule diskAntiAffinity = null;

         foreach (var option in advancedOptions)
         {
            if (option is SdrsVMDiskAntiAffinityRule)
            {
               if (diskAntiAffinity != null)
               {
                  // Only one rule of this type allowed through cmdlets.
                  throw CreateInvalidAdvancedOptionException("ViCore_VmRelocationHelper_ValidateMoveVmAdvancedOptions_DuplicateOption", true, option.GetType().Name);
               }
               diskAntiAffinity = (SdrsVMDiskAntiAffinityRule)option;
            }
            else if (!(option is SdrsVMAntiAffinityRule) && !(option is EvteTo.VimAutomation.ViCore.Types.V1.VM.VFlashCacheMigrationOption))
            {
               // A null entry fails every type test and is reported with the name "null". This can
               // only be reached for a datastore cluster destination, since the check above
               // rejects null for any other destination.
               throw CreateInvalidAdvancedOptionException("ViCore_VmRelocationHelper_ValidateMoveVmAdvancedOptions_InvalidAdvancedOptionType", true, option != null ? option.GetType().Name : "null");
            }
         }

         if (diskAntiAffinity != null)
         {
            ValidateMoveVmDiskAntiAffinityOption(vmToMove, diskAntiAffinity);
         }
      }

      /// <summary>
      /// A null disk list passes. Each listed disk must be non-null, and its uid's parent must be
      /// the VM's uid; otherwise the error names both the disk and the VM.
      /// </summary>
      private void ValidateMoveVmDiskAntiAffinityOption(VirtualMachineInterop vmToMove, SdrsVMDiskAntiAffinityRule diskAntiAffinity)
      {
         if (diskAntiAffinity.Disks != null)
         {
            foreach (var disk in diskAntiAffinity.Disks)
            {
               if (disk == null)
               {
                  throw CreateInvalidAdvancedOptionException("ViCore_VmRelocationHelper_ValidateMoveVmAdvancedOptions_NullDisk", true);
               }

               if (disk.Uid.GetParentDn() != vmToMove.Uid)
               {
                  throw new Interop.V1.Service.AlienDiskInSdrsRuleException("ViCore_VmRelocationHelper_ValidateMoveVmAdvancedOptions_AlienDisk", 
                     string.Format(Strings.ViCore_VmRelocationHelper_ValidateMoveVmAdvancedOptions_AlienDisk, disk.Name, vmToMove.Name),
                     _client.ConnectionId);
               }
            }
         }
      }
   }
}
