/*
 * Manages datastore clusters (storage DRS pods), host storage, VMFS formatting of disk partitions
 * and SCSI LUN listing, all through the shared `_client` connection. Host storage reads resolve
 * the host's storage system with GetHostStorageSystemByHostId, optionally refresh or rescan it,
 * and then build a VMHostStorageInfoImpl from its mount and device data. Each LUN is built by
 * InitScsiLunList. Writes such as SetVMHostStorage change the server and then re-read the result,
 * instead of returning their input. The SCSI LUN overloads for a host, an HBA and a datastore all
 * resolve host ids and storage-system references and then hand off to a seven-argument GetScsiLun
 * overload. Server failures are converted through `_client.ErrorService`, using a resource key for
 * each operation.
 */
namespace EvteTo.VimAutomation.ViCore.Impl.V1.Service
{
   using System;
   using System.Collections.Generic;
   using System.Collections.Specialized;
   using System.Linq;
   using System.Management.Automation;
   using EvteTo.Vim;
   using EvteTo.VimAutomation.Sdk.Interop.V1;
   using EvteTo.VimAutomation.Sdk.Types.V1;
   using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
   using VimException = EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.VimException;
   using EvteTo.VimAutomation.Sdk.Util10;
   using EvteTo.VimAutomation.Sdk.Util10.ErrorHandling;
   using EvteTo.VimAutomation.Sdk.Util10Ps;
   using EvteTo.VimAutomation.ViCore.Impl.V1.DatastoreManagement;
   using EvteTo.VimAutomation.ViCore.Impl.V1.Host.Storage;
   using EvteTo.VimAutomation.ViCore.Impl.V1.Host.Storage.Scsi;
   using EvteTo.VimAutomation.ViCore.Interop.V1;
   using EvteTo.VimAutomation.ViCore.Interop.V1.DatastoreManagement;
   using EvteTo.VimAutomation.ViCore.Interop.V1.Host.Storage;
   using EvteTo.VimAutomation.ViCore.Interop.V1.Host.Storage.Scsi;
   using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
   using EvteTo.VimAutomation.ViCore.Types.V1.Cluster;
   using EvteTo.VimAutomation.ViCore.Types.V1.Host;
   using EvteTo.VimAutomation.ViCore.Types.V1.Host.Storage;
   using EvteTo.VimAutomation.ViCore.Types.V1.Host.Storage.Scsi;
   using EvteTo.VimAutomation.ViCore.Util10;
   using ExceptionHelper = EvteTo.VimAutomation.Sdk.Util10.ErrorHandling.ExceptionHelper;
   using ErrorCategory = EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory;
   using ScsiLun = EvteTo.VimAutomation.ViCore.Types.V1.Host.Storage.Scsi.ScsiLun;
   using HostFileSystemVolumeInfo = EvteTo.VimAutomation.ViCore.Types.V1.Host.Storage.HostFileSystemVolumeInfo;
   using CustomizationMetadataHelper = EvteTo.VimAutomation.ViCore.Util10.CustomizationMetadataHelper;

   public partial class StorageServiceImpl
       : Interop.V1.Service.StorageService
   {
      /// <summary>
      /// Maps a pod's SDRS configuration to an automation level. A disabled pod gives Disabled
      /// whatever its behavior string is. An enabled pod with "automated" gives FullyAutomated. Any
      /// other string, including "manual", an unknown value or null, gives Manual.
      /// </summary>
      internal static DrsAutomationLevel GetSdrsAutomationLevel(StorageDrsPodConfigInfo podConfigInfo)
      {
         DrsAutomationLevel result;
         if (podConfigInfo.Enabled)
         {
            // This compares the enum member's name as an exact, case-sensitive string, so
            // "Automated" with a capital letter would fall through to Manual.
            if (podConfigInfo.DefaultVmBehavior == StorageDrsPodConfigInfoBehavior.automated.ToString())
               result = DrsAutomationLevel.FullyAutomated;
            else if (podConfigInfo.DefaultVmBehavior == StorageDrsPodConfigInfoBehavior.manual.ToString())
               result = DrsAutomationLevel.Manual;
            else
               result = DrsAutomationLevel.Manual;
         }
         else // disabled
            result = DrsAutomationLevel.Disabled;
         return result;
      }

      /// <summary>
      /// The uid is the connection id with a DatastoreCluster RDN holding the cluster's string id
      /// appended to it, which is the same pattern this file uses for VMHost uids.
      /// </summary>
      internal string GetDatastoreClusterUid(ManagedObjectReference datastoreClusterMoRef)
      {
         return DistinguishedName.AppendRdn(_client.ConnectionId,
                   "DatastoreCluster",
                   datastoreClusterMoRef.ConvertToStringId());
      }

      /// <summary>
      /// This is an iterator, so nothing is queried until the caller enumerates it. The property
      /// query and the pattern building both run on the first MoveNext, and enumerating twice runs
      /// the query twice.
      /// </summary>
      private IEnumerable<string> GetMatchingDatastoreClusterIds
         (string[] nameFilter, VIObjectInterop[] relatedObject)
      {
         PropertyFilterSpec datastoreClusterIdNamePropertyFilterSpec =
            _client.QueryService.CreateDatastoreClusterIdNamePropertyFilterSpec(relatedObject);

         IEnumerable<ObjectContent> datastoreClusterIdNames =
            _client.QueryService.RetrievePropertiesStream(new[] { datastoreClusterIdNamePropertyFilterSpec });

         List<WildcardPattern> namePatterns = EvteTo.VimAutomation.Sdk.Util10Ps.CommonUtil.CreateMatcher(nameFilter);

         if (datastoreClusterIdNames != null)
         {
            foreach (ObjectContent datastoreClusterIdName in datastoreClusterIdNames)
            {
               // The property stream can return objects of other types, so only objects of the
               // datastore cluster type are yielded.
               if (datastoreClusterIdName.Obj.Type == DatastoreClusterImpl.ClassInfo.TypeName)
               {
                  string currentId = datastoreClusterIdName.Obj.ConvertToStringId();

                  // With no name filter, every cluster id is yielded and the name property is
                  // never read.
                  if (EvteTo.VimAutomation.Sdk.Util10.CommonUtil.IsEmpty(nameFilter))
                  {
                     yield return currentId;
                  }
                  else
                  {
                     // The property name is lower-cased before comparison, so a property named
                     // "Name" or "NAME" is also found.
                     string currentName = (string)Array.Find(datastoreClusterIdName.PropSet, property => property.Name.ToLower() == "name").Val;

                     // A cluster is yielded once if any of the wildcard patterns matches its name.
                     // Overlapping patterns do not produce duplicates.
                     if (namePatterns.MatchAny(currentName))
                     {
                        yield return currentId;
                     }
                  }
               }
            }
         }
      }

      /// <summary>
      /// Reconfigures existing datastore cluster
      /// </summary>
      /// <param name="datastoreCluster">Datastore cluster to reconfigure</param>
      /// <param name="ioLatencyThresholdMillisecond">I/O latency threshold</param>
      /// <param name="ioLoadBalanceEnabled">Enable I/O workload balance</param>
      /// <param name="sdrsAutomationLevel">Storage DRS automation level</param>
      /// <param name="spaceUtilizationThresholdPercent">Space utilization threshold</param>
      private void ReconfigureDatastoreCluster
         (
            DatastoreClusterInterop datastoreCluster,
            int? ioLatencyThresholdMillisecond,
            bool? ioLoadBalanceEnabled,
            DrsAutomationLevel? sdrsAutomationLevel,
            int? spaceUtilizationThresholdPercent
         )
      {
         // Builds a partial StorageDrsConfigSpec. Each null parameter leaves its part of the spec
         // unset, so only the settings that were given are sent to the pod.
         StorageResourceManager storageResourceManagerView =
            TryGetStorageResourceManager();
         StorageDrsConfigSpec spec = new StorageDrsConfigSpec();
         spec.PodConfigSpec = new StorageDrsPodConfigSpec();

         // Set SDRS automation level, The default vm behavior
         if (sdrsAutomationLevel != null)
         {
            // Any level other than Disabled turns SDRS on for the pod.
            spec.PodConfigSpec.Enabled = sdrsAutomationLevel != DrsAutomationLevel.Disabled;

            // Only FullyAutomated and Manual set a default VM behavior. Any other level, Disabled
            // included, leaves DefaultVmBehavior unset.
            switch (sdrsAutomationLevel)
            {
               case DrsAutomationLevel.FullyAutomated:
                  spec.PodConfigSpec.DefaultVmBehavior = StorageDrsPodConfigInfoBehavior.automated.ToString();
                  break;
               case DrsAutomationLevel.Manual:
                  spec.PodConfigSpec.DefaultVmBehavior = StorageDrsPodConfigInfoBehavior.manual.ToString();
                  break;
            }
         }

         // Set IO workload balance
         if (ioLoadBalanceEnabled != null)
            spec.PodConfigSpec.IoLoadBalanceEnabled = ioLoadBalanceEnabled;

         // Set IO latency threshold
         if (ioLatencyThresholdMillisecond != null)
         {
            // A fresh IoLoadBalanceConfig is created that carries only the threshold, so none of
            // its other fields are set in the spec.
            spec.PodConfigSpec.IoLoadBalanceConfig = new StorageDrsIoLoadBalanceConfig();
            spec.PodConfigSpec.IoLoadBalanceConfig.IoLatencyThreshold = ioLatencyThresholdMillisecond;
         }

         // Set space utilization threshold
         if (spaceUtilizationThresholdPercent != null)
         {
            spec.PodConfigSpec.SpaceLoadBalanceConfig = new StorageDrsSpaceLoadBalanceConfig();
            spec.PodConfigSpec.SpaceLoadBalanceConfig.SpaceUtilizationThreshold = spaceUtilizationThresholdPercent;
         }

         // Reconfigure SDRS for pod
         try
         {
            // The spec is applied with the third argument set to true.
            storageResourceManagerView.ConfigureStorageDrsForPod(datastoreCluster.Id.ConvertToMoRef(),
                  spec,
                  true);
         }
         catch (Exception ex)
         {
            // Any failure is rethrown as the exception produced by the error service, with the
            // InvalidOperation category.
            throw _client.ErrorService.ConvertRawServerException(
               "Client20_StorageServiceImpl_SetDatastoreCluster_ViError", ErrorCategory.InvalidOperation, ex);
         }
      }

      /// <summary>
      /// Rename datastore cluster
      /// </summary>
      /// <param name="datastoreCluster">Datastore cluster to rename</param>
      /// <param name="name">New name</param>
      private void RenameDatastoreCluster(
         DatastoreClusterInterop datastoreCluster,
         string name)
      {
         // The view is bound directly to the cluster's managed object reference, and no properties
         // are loaded before the rename.
         StoragePod storagePodView = new StoragePod(_client.ConnectivityService.ViNetClient, datastoreCluster.Id.ConvertToMoRef());

         try
         {
            storagePodView.Rename(name);
         }
         catch (Exception ex)
         {
            throw _client.ErrorService.ConvertRawServerException(
               "Client20_StorageServiceImpl_RenameDatastoreCluster_ViError", ErrorCategory.InvalidOperation, ex);
         }
      }

      /// <summary>
      /// Returns true when at least one datastore in the pod lists the VM. That becomes false if
      /// the pod's SDRS VM configuration has an entry for the VM whose Enabled is explicitly false.
      /// An entry with a null Enabled counts as enabled.
      /// </summary>
      [Obsolete("Don't use this method. If you want to check that a VM/Template is on a storage pod just " +
         "check that it's located on any of the datastores on that pod.")]
      internal static bool MatchVM(StoragePod podView, string vmId)
      {
         bool result = false;

         // This loads the pod's child datastores with their VM lists, so that
         // LinkedView.ChildEntity can be read as Datastore views below.
         podView.UpdateViewData(new[] { "[Datastore]ChildEntity.VM" });

         // The search stops at the first datastore that lists the VM id.
         foreach (Datastore datastore in podView.LinkedView.ChildEntity)
         {
            if (!EvteTo.VimAutomation.Sdk.Util10.CommonUtil.IsEmpty(datastore.Vm))
            {
               bool vmFound = Array.Exists(datastore.Vm,
                  moRef => moRef.ConvertToStringId() == vmId);
               if (vmFound)
               {
                  result = true;
                  break;
               }
            }
         }

         // All the datastores have the VM but only SDRS-enabled VMs are in the datastore cluster
         if (result && podView.PodStorageDrsEntry != null && podView.PodStorageDrsEntry.StorageDrsConfig != null
            && podView.PodStorageDrsEntry.StorageDrsConfig.VmConfig != null)
         {
            // This loop does not stop at the first match. Any matching entry with Enabled set to
            // false forces the result to false.
            foreach (StorageDrsVmConfigInfo vmConfigInfo in podView.PodStorageDrsEntry.StorageDrsConfig.VmConfig)
            {
               if (vmId == vmConfigInfo.Vm.ConvertToStringId())
               {
                  if (vmConfigInfo.Enabled != null)
                  {
                     if (!vmConfigInfo.Enabled.Value)
                     {
                        result = false;
                     }
                  }
               }
            }
         }

         return result;
      }

      #region Host Storage

      /// <summary>
      /// The steps run in a fixed order: refresh, then rescan all HBAs, then rescan VMFS. Volume
      /// and device info are reloaded last, so InitHostStorage sees the state after any rescans.
      /// With all three flags false, it only reloads the properties.
      /// </summary>
      public VMHostStorageInfoInterop GetHostStorage
         (
            VMHostInterop host,
            bool refresh,
            bool rescanAllHBA,
            bool rescanVMFS
         )
      {
         // The storage system reference is read from the host's configManager, so it resolves the
         // live host every time.
         HostStorageSystem hostStorageSystem = GetHostStorageSystemByHostId(host.Id);
         try
         {
            if (refresh)
               hostStorageSystem.RefreshStorageSystem();
            if (rescanAllHBA)
               hostStorageSystem.RescanAllHba();
            if (rescanVMFS)
               hostStorageSystem.RescanVmfs();

            hostStorageSystem.UpdateViewData("fileSystemVolumeInfo", "storageDeviceInfo");
         }
         catch (Exception ex)
         {
            throw _client.ErrorService.ConvertRawServerException(
               "Client20_StorageServiceImpl_GetHostStorage_ViError", ex);
         }

         // InitHostStorage throws if either of the two properties loaded above came back null.
         return InitHostStorage(hostStorageSystem, host.Id);
      }

      /// <summary>
      /// Sets host storage
      /// </summary>
      /// <param name="hostStorageInfo">Host storage info</param>
      /// <param name="softwareIScsiEnabled">Is software iSCSI enabled?</param>
      /// <returns>Host storage info</returns>
      public VMHostStorageInfoInterop SetVMHostStorage
         (
            VMHostStorageInfoInterop hostStorageInfo,
            bool softwareIScsiEnabled
         )
      {
         // The storage info's Id is the storage system's managed object id, so it can be turned
         // straight back into a reference.
         var moRef = hostStorageInfo.Id.ConvertToMoRef();
         var storageSystem = new HostStorageSystem(_client.ConnectivityService.ViNetClient, moRef);

         try
         {
            // The enable flag is passed straight through, so false turns software iSCSI off.
            storageSystem.UpdateSoftwareInternetScsiEnabled(softwareIScsiEnabled);
         }
         catch (Exception ex)
         {
            throw _client.ErrorService.ConvertRawServerException(
               "Client20_StorageServiceImpl_SetVMHostStorage_VIError", ex);
         }

         // The storage is re-read from the server, so the returned object reflects the new iSCSI
         // state.
         return GetVMHostStorage(hostStorageInfo.Id, hostStorageInfo.VMHostId);
      }

      /// <summary>
      /// Formats a disk partition with VMFS file system
      /// </summary>
      /// <param name="volumeName">The volume name to be used when formatting</param>
      /// <param name="partition">The partition to be formatted</param>
      /// <returns>The formatted partition</returns>
      public VMHostDiskPartition FormatVMHostDiskPartition
         (
            string volumeName,
            VMHostDiskPartitionInterop partition
         )
      {
         // Create the VMFS datastore spec
         string deviceName = partition.VMHostDisk.DeviceName;
         // The VMFS extent needs the short disk name, which is the last path segment. For example
         // "/vmfs/devices/disks/x" gives "x". With no slash, LastIndexOf returns -1, so the start
         // is 0 and the whole name is kept.
         string vmfsDeviceName = deviceName.Substring(deviceName.LastIndexOf("/") + 1);

         EvteTo.Vim.VimClient viNetClient = _client.ConnectivityService.ViNetClient;
         HostSystem hostSystemView = new HostSystem(
            viNetClient,
            ((VMHostInterop)(partition.VMHostDisk.VMHost)).Id.ConvertToMoRef());

         // Ensure partition view
         try
         {
            // configManager.storageSystem must be loaded so that its reference can be read just
            // below.
            hostSystemView.UpdateViewData("configManager.storageSystem");
         }
         catch (Exception ex)
         {
            throw _client.ErrorService.ConvertRawServerException(
               "Client20_StorageServiceImpl_FormatVMHostDiskPartition_UpdateViewData", ex);
         }
         HostStorageSystem hostStorageSystem = new HostStorageSystem(
            viNetClient,
            hostSystemView.ConfigManager.StorageSystem);

         HostDiskPartitionInfo[] hostDiskPartitionInfo = null;

         try
         {
            // Only one device is requested, so the result is expected to hold exactly one entry.
            hostDiskPartitionInfo = hostStorageSystem.RetrieveDiskPartitionInfo(
               new[] { deviceName });
         }
         catch (Exception ex)
         {
            throw _client.ErrorService.ConvertRawServerException(
               "Client20_StorageServiceImpl_FormatVMHostDiskPartition_RetrieveDiskPartitionInfo", ex);
         }

         HostDiskPartitionInfo hostDiskPartitionInfoInstance = hostDiskPartitionInfo[0];

         // Ensure partition type
         bool partitionTypeChanged = false;

         // Looks for the block range with the target partition number. If its type is not vmfs,
         // the type is changed in the retrieved layout and the flag is set. A partition that is
         // already vmfs leaves the layout untouched.
         foreach (HostDiskPartitionBlockRange hostDiskPartitionBlockRange in hostDiskPartitionInfoInstance.Layout.Partition)
         {
            if (hostDiskPartitionBlockRange.Partition != null &&
               hostDiskPartitionBlockRange.Partition == partition.PartitionNumber)
            {
               if (hostDiskPartitionBlockRange.Type != HostDiskPartitionInfoType.vmfs.ToString())
               {
                  hostDiskPartitionBlockRange.Type = HostDiskPartitionInfoType.vmfs.ToString();
                  partitionTypeChanged = true;
                  break;
               }
            }
         }

         // Update partition type
         if (partitionTypeChanged)
         {
            // The server recomputes a partition spec from the edited layout, and that spec is then
            // written to the disk. The disk is rewritten only when the type actually changed.
            HostDiskPartitionInfo computedDiskPartition =
               hostStorageSystem.ComputeDiskPartitionInfo(
                  deviceName,
                  hostDiskPartitionInfoInstance.Layout,
                  null);

            hostStorageSystem.UpdateDiskPartitions(
               deviceName,
               computedDiskPartition.Spec);
         }

         // Create VMFS datastore
         HostVmfsSpec vmfsDatastoreSpec = new HostVmfsSpec();

         // Set volume name
         vmfsDatastoreSpec.VolumeName = volumeName;

         // Hosts that support API 6.0 get a version 5 VMFS. All others get version 3.
         if (_client.ConnectivityService.IsApiVersionSupported(6, 0))
         {
            vmfsDatastoreSpec.MajorVersion = 5;
         }
         else
         {
            vmfsDatastoreSpec.MajorVersion = 3;
         }

         // Set extentSpec
         vmfsDatastoreSpec.Extent = new HostScsiDiskPartition();

         // The extent names the same partition number the caller passed in, on the short disk name
         // computed at the start.
         vmfsDatastoreSpec.Extent.Partition = partition.PartitionNumber;
         vmfsDatastoreSpec.Extent.DiskName = vmfsDeviceName;

         try
         {
            hostStorageSystem.FormatVmfs(vmfsDatastoreSpec);
         }
         catch (Exception ex)
         {
            throw _client.ErrorService.ConvertRawServerException("Client20_StorageServiceImpl_FormatVMHostDiskPartition_FormatVmfs",
               ex);
         }
         VMHostDiskPartition formattedPartition = null;

         // The disk's partitions are re-read to return fresh data. The result is null if no
         // partition with the same number is found.
         IEnumerable<VMHostDiskPartition> allPartitions = GetVMHostDiskPartition((VMHostDiskInterop)partition.VMHostDisk);
         foreach (VMHostDiskPartition currentPartition in allPartitions)
         {
            if (currentPartition.PartitionNumber == partition.PartitionNumber)
            {
               formattedPartition = currentPartition;
               break;
            }
         }

         return formattedPartition;
      }

      /// <summary>
      /// Loads volume and device info, then builds the mount list and the LUNs. It then tries to
      /// load the extra property paths that customization metadata hints for VMHostStorageInfoImpl.
      /// If there are no hints, or loading them fails, the result is built without a view. A load
      /// failure is reported through ProcessError instead of being thrown.
      /// </summary>
      private VMHostStorageInfoInterop GetVMHostStorage
         (
            string hostStorageSystemId,
            string hostId
         )
      {
         var moRef = hostStorageSystemId.ConvertToMoRef();
         var storageSystem = new HostStorageSystem(_client.ConnectivityService.ViNetClient, moRef);

         try
         {
            storageSystem.UpdateViewData("fileSystemVolumeInfo", "storageDeviceInfo");
         }
         catch (Exception ex)
         {
            throw _client.ErrorService.ConvertRawServerException("Client20_StorageServiceImpl_GetVMHostStorage_VIError",
               ex);
         }

         List<HostFileSystemVolumeInfo> fileSystemVolumeInfo = new List<HostFileSystemVolumeInfo>();
         // A host with no mounts gives an empty volume list instead of a null one.
         if (storageSystem.FileSystemVolumeInfo.MountInfo != null)
         {
            foreach (HostFileSystemMountInfo hostFileSystemMountInfo in storageSystem.FileSystemVolumeInfo.MountInfo)
            {
               fileSystemVolumeInfo.Add(new HostFileSystemVolumeInfoImpl(hostFileSystemMountInfo.MountInfo.AccessMode,
                  hostFileSystemMountInfo.MountInfo.Path,
                  hostFileSystemMountInfo.Volume.Capacity,
                  hostFileSystemMountInfo.Volume.Name,
                  hostFileSystemMountInfo.Volume.Type));
            }
         }

         // The LUNs are built from the device info loaded above, before the optional second
         // property load.
         ScsiLun[] scsiLun = InitScsiLunList(storageSystem.StorageDeviceInfo, hostId, hostStorageSystemId);
         // The iSCSI flag is read here, before storageSystem can be set to null below.
         bool softwareIScsiEnabled = storageSystem.StorageDeviceInfo.SoftwareInternetScsiEnabled;

         var viewPaths = CustomizationMetadataHelper.GetHintPathForType(typeof(VMHostStorageInfoImpl));
         if (viewPaths != null)
         {
            try
            {
               storageSystem.UpdateViewData(viewPaths.ToArray());
            }
            catch (Exception ex)
            {
               // The view is dropped so the result does not carry a partly loaded object. The
               // error is converted and then processed instead of thrown.
               storageSystem = null;
               CoreServiceFactory.CoreService.ErrorService.ProcessError(
                  (VimException)_client.ErrorService.ConvertRawServerException(
                     "Client20_StorageServiceImpl_GetVMHostStorage_VIError", ex));
            }
         }
         else
         {
            storageSystem = null;
         }

         return new VMHostStorageInfoImpl(moRef,
            fileSystemVolumeInfo.ToArray(),
            softwareIScsiEnabled,
            scsiLun,
            hostId,
            _client,
            storageSystem);
      }

      /// <summary>
      /// Expects the caller to have already loaded fileSystemVolumeInfo and storageDeviceInfo. If
      /// either is null, it throws an ObjectNotFound client-side error. Otherwise it works like
      /// GetVMHostStorage, without loading the volume and device info again.
      /// </summary>
      private VMHostStorageInfoInterop InitHostStorage(
         HostStorageSystem hostStorageSystem,
         string hostId)
      {
         if (hostStorageSystem.StorageDeviceInfo == null || hostStorageSystem.FileSystemVolumeInfo == null)
         {
            throw ExceptionHelper.CreateClientSideException(
               "Client20_StorageServiceImpl_InitHostStorage_MissingStorageInformation",
               ErrorCategory.ObjectNotFound,
               null,
               null,
               typeof(VimException),
               ResourceHelper.ResourceService,
               _client.ConnectionId);
         }

         // Local references are taken here because hostStorageSystem may be set to null below,
         // while these values are still needed for the LUNs and the result.
         EvteTo.Vim.HostFileSystemVolumeInfo fileSystemVolumeInfo = hostStorageSystem.FileSystemVolumeInfo;
         HostStorageDeviceInfo hostStorageDeviceInfo = hostStorageSystem.StorageDeviceInfo;

         List<HostFileSystemVolumeInfo> fileSystemVolumeInfos =
            new List<HostFileSystemVolumeInfo>();

         if (fileSystemVolumeInfo.MountInfo != null)
         {
            foreach (HostFileSystemMountInfo hostFileSystemMountInfo in fileSystemVolumeInfo.MountInfo)
            {
               fileSystemVolumeInfos.Add(
                  new HostFileSystemVolumeInfoImpl(hostFileSystemMountInfo.MountInfo.AccessMode,
                  hostFileSystemMountInfo.MountInfo.Path,
                  hostFileSystemMountInfo.Volume.Capacity,
                  hostFileSystemMountInfo.Volume.Name,
                  hostFileSystemMountInfo.Volume.Type));
            }
         }

         // The reference is captured before the view can be nulled, because both the LUN list and
         // the result need it.
         var moRef = hostStorageSystem.MoRef;
         var viewPaths = CustomizationMetadataHelper.GetHintPathForType(typeof(VMHostStorageInfoImpl));
         if (viewPaths != null)
         {
            try
            {
               hostStorageSystem.UpdateViewData(viewPaths.ToArray());
            }
            catch (Exception ex)
            {
               hostStorageSystem = null;
               CoreServiceFactory.CoreService.ErrorService.ProcessError(
                  (VimException)_client.ErrorService.ConvertRawServerException(
                     "Client20_StorageServiceImpl_GetVMHostStorage_VIError", ex));
            }
         }
         else
         {
            hostStorageSystem = null;
         }

         // The storage system id passed to each LUN is derived from the captured reference.
         ScsiLun[] scsiLun = InitScsiLunList(hostStorageDeviceInfo,
            hostId,
            moRef.ConvertToStringId());

         return new VMHostStorageInfoImpl(moRef,
            fileSystemVolumeInfos.ToArray(),
            hostStorageDeviceInfo.SoftwareInternetScsiEnabled,
            scsiLun,
            hostId,
            _client,
            hostStorageSystem);
      }

      /// <summary>
      /// Builds one ScsiLunImpl for each LUN in the device info, in device order. Runtime name,
      /// capacity, multipath policy and locality come from helper methods. Model and vendor are
      /// trimmed.
      /// </summary>
      private ScsiLun[] InitScsiLunList(HostStorageDeviceInfo storageDeviceInfo, string hostId, string hostStorageSystemId)
      {
         List<ScsiLun> scsiLuns = new List<ScsiLun>();
         foreach (EvteTo.Vim.ScsiLun lun in storageDeviceInfo.ScsiLun)
         {
            int? multipathPolicyMaxPath = null;
            int? multipathPolicyMaxBlocks = null;
            try
            {
               // This makes one call per LUN to read its path-switching limits. A failure is
               // ignored, so the LUN is still listed, and the limits stay as the call left them,
               // starting from null.
               _client.StorageService.GetHostPathSwitchingPolicyOptions(hostId.ConvertToMoRef(), lun.CanonicalName,
                  out multipathPolicyMaxPath, out multipathPolicyMaxBlocks);
            }
            catch (Exception)
            {
            }
            // The host uid is built from the connection id and a VMHost RDN, matching the uids
            // built by the GetScsiLun overloads.
            scsiLuns.Add(new ScsiLunImpl(lun.CanonicalName,
               GetScsiLunRuntimeName(lun.Key, storageDeviceInfo),
               lun.Key,
               lun.LunType,
               lun.Model.Trim(),
               lun.SerialNumber,
               lun.Vendor.Trim(),
               lun.DeviceName,
               GetScsiLunCapacityMB(lun),
               GetScsiLunMultipathPolicy(storageDeviceInfo, lun),
               multipathPolicyMaxPath,
               multipathPolicyMaxBlocks,
               hostStorageSystemId,
               hostId,
               DistinguishedName.AppendRdn(_client.ConnectionId,
                  "VMHost",
                  hostId),
               _client.StorageService.IsScsiLunLocalToHost(lun, storageDeviceInfo),
               _client,
               lun));
         }
         return scsiLuns.ToArray();
      }

      /// <summary>
      /// Gets HostStorageSystem by HostId.
      /// </summary>
      /// <param name="hostId">Host Id.</param>
      /// <returns>HostStorageSystem.</returns>
      private HostStorageSystem GetHostStorageSystemByHostId(string hostId)
      {
         // Reads just the storage system reference from the host, without building a host view.
         ManagedObjectReference hostStorageSystemMoRef =
            (ManagedObjectReference)_client.MoService.GetMoSingleProperty(
               hostId.ConvertToMoRef(), "configManager.storageSystem");

         return new HostStorageSystem(
            _client.ConnectivityService.ViNetClient, hostStorageSystemMoRef);
      }

      public string GetHostIdByStorageSystemId(string storageSystemId)
      {
         VMHostInterop result;

         // Every host is fetched and searched in turn. The cost grows with the size of the
         // inventory on each call.
         List<VMHostInterop> hosts = _client.InventoryService.GetVMHost(null, null, null, true, null, null, null, null, null);

         result = hosts.Find((obj) =>
         {
            bool found = false;

            // The element is cast to VMHostImpl to read StorageSystemId, so each host in the list
            // is expected to be that implementation.
            if (((EvteTo.VimAutomation.ViCore.Impl.V1.Inventory.VMHostImpl)obj).StorageSystemId == storageSystemId)
            {
               found = true;
            }

            return found;
         });

         return result.Id;
      }

      #endregion

      #region SCSI

      /// <summary>
      /// A host-wide query, so null is passed as the HBA key and the LUNs are not limited to one
      /// adapter.
      /// </summary>
      public ScsiLunInterop[] GetScsiLun
         (
            VMHostInterop host,
            string[] key,
            string[] canonicalName,
            string[] lunType
         )
      {
         HostStorageSystem hostStorageSystem = GetHostStorageSystemByHostId(host.Id);
         return GetScsiLun(host.Id, host.Uid, hostStorageSystem.MoRef, null, key,
            canonicalName, lunType);
      }

      /// <summary>
      /// The host uid is built here from the HBA's host id, and the HBA key is passed on so the
      /// result is limited to that adapter.
      /// </summary>
      public ScsiLunInterop[] GetScsiLun
         (
            HbaInterop hba,
            string[] key,
            string[] canonicalName,
            string[] lunType
         )
      {
         HostStorageSystem hostStorageSystem = GetHostStorageSystemByHostId(hba.VMHostId);
         return GetScsiLun(hba.VMHostId,
            DistinguishedName.AppendRdn(_client.ConnectionId,
                "VMHost",
                hba.VMHostId),
            hostStorageSystem.MoRef,
            hba.Key,
            key,
            canonicalName,
            lunType);
      }

      /// <summary>
      /// Only works on a VMFS datastore. It finds every host in the datastore's datacenter that
      /// mounts it, and lists each host's LUNs that back the datastore's extents. A LUN shared by
      /// several hosts therefore appears once for each mounting host.
      /// </summary>
      public ScsiLunInterop[] GetScsiLun(DatastoreInterop datastore,
         string[] key,
         string[] canonicalName,
         string[] lunType)
      {
         EvteTo.Vim.VimClient viNetClient = _client.ConnectivityService.ViNetClient;
         Datastore datastoreView = new Datastore(viNetClient, datastore.Id.ConvertToMoRef());

         try
         {
            // Loading "info" is what lets the VMFS type check and the extent list work below.
            datastoreView.UpdateViewData("info");
         }
         catch (Exception ex)
         {
            throw _client.ErrorService.ConvertRawServerException("Client20_StorageServiceImpl_GetScsiLunByDatastore_ViError", ex);
         }

         // Any datastore info that is not VMFS, for example NFS, is rejected with an
         // InvalidArgument error.
         if (!(datastoreView.Info is VmfsDatastoreInfo))
         {
            // The datastore type has to be VMFS
            throw ExceptionHelper.CreateClientSideException("Client20_StorageServiceImpl_GetScsiLun_InvalidDatastoreType",
               ErrorCategory.InvalidArgument,
               null,
               null,
               typeof(VimException),
               ResourceHelper.ResourceService,
               _client.ConnectionId);
         }

         var moRefFilter = new NameValueCollection();

         // Get all host storage systems in what datastore is mounted
         moRefFilter.Add("datastore", "^" + datastoreView.MoRef.Value + "$");

         // The search is limited to the datastore's datacenter, and only the storage system
         // reference is loaded for each host.
         IList<EntityViewBase> mountedHosts = viNetClient.FindEntityViews(typeof(HostSystem), datastore.DatacenterId.ConvertToMoRef(), moRefFilter, new[] { "configManager.storageSystem" });

         // Fill array with canonical names
         List<String> canonicalNames = new List<string>();

         // The disk names of the VMFS extents become the canonical-name filter, so each host's LUN
         // list is cut down to the disks backing this datastore.
         foreach (HostScsiDiskPartition scsiPartition in ((VmfsDatastoreInfo)datastoreView.Info).Vmfs.Extent)
         {
            canonicalNames.Add(scsiPartition.DiskName);
         }

         List<EvteTo.VimAutomation.ViCore.Interop.V1.Host.Storage.Scsi.ScsiLunInterop> resultScsiLunArray =
            new List<EvteTo.VimAutomation.ViCore.Interop.V1.Host.Storage.Scsi.ScsiLunInterop>();

         foreach (EntityViewBase view in mountedHosts)
         {
            HostSystem hostSystem = (HostSystem)view;

            string hostId = hostSystem.MoRef.ConvertToStringId();
            // Each host's storage system reference comes from the property loaded by the search,
            // so no further call is needed per host.
            resultScsiLunArray.AddRange(GetScsiLun(hostId,
               DistinguishedName.AppendRdn(_client.ConnectionId,
                  "VMHost",
                  hostId),
               hostSystem.ConfigManager.StorageSystem,
               null,
               key,
               canonicalNames.ToArray(),
               lunType));
         }

         // If no host mounts the datastore, the result is an empty array.
         return resultScsiLunArray.ToArray();
      }

      #endregion
   }
}
