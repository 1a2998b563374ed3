using System.Collections.Generic;
using EvteTo.Vim;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.DatastoreManagement;
using EvteTo.VimAutomation.ViCore.Interop.V1.Host;
using EvteTo.VimAutomation.ViCore.Interop.V1.Host.Storage;
using EvteTo.VimAutomation.ViCore.Interop.V1.Host.Storage.Scsi;
using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Interop.V1.Tagging;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
using EvteTo.VimAutomation.ViCore.Types.V1.Cluster;
using EvteTo.VimAutomation.ViCore.Types.V1.Host.Storage;
using EvteTo.VimAutomation.ViCore.Types.V1.Host.Storage.Scsi;
using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;

namespace EvteTo.VimAutomation.ViCore.Interop.V1.Service
{
   public partial interface StorageService
   {
      /// <summary>
      /// Formats a disk partition with VMFS file system
      /// </summary>
      /// <param name="volumeName">The volume name to be used when formatting</param>
      /// <param name="partition">The partition to be formatted</param>
      /// <returns>The formatted partition</returns>
      VMHostDiskPartition FormatVMHostDiskPartition(string volumeName, VMHostDiskPartitionInterop partition);

      DatastoreInterop[] GetDatastore(IList<VIObjectCoreInterop> objectList, IList<string> nameList, string[] idList, bool refresh);

      DatastoreClusterInterop[] GetDatastoreCluster(string[] idFilter, string[] nameFilter, global::EvteTo.VimAutomation.ViCore.Types.V1.Inventory.VIContainer[] containerFilter, global::EvteTo.VimAutomation.ViCore.Types.V1.Inventory.VirtualMachine[] vmFilter, Template[] templateFilter);

      /// <summary>
      /// Given an array of datastore cluster 'Id', array of container filters, array of vm filters, array of template filters and an array of datacenter filters this method
      /// will return the list of matching 'datastoreCluster'
      /// </summary>
      /// <param name="idFilter">An array of datastore cluster 'Id' to add to the filter</param>
      /// <param name="nameFilter">An array of granular datastore cluster names to add to the filter</param>
      /// <param name="containerFilter">The list of containers in which to search the 'datastoreClusters' for.</param>
      /// <param name="vmFilter">The list of virtual machines in which to search the 'datastoreClusters' for.</param>
      /// <param name="templateFilter">The list of template in which to search the 'datastoreClusters' for.</param>
      /// <returns></returns>
      /// <exception cref="VimException" />
      IEnumerable<DatastoreClusterInterop> GetDatastoreClusterStream(string[] idFilter, string[] nameFilter, global::EvteTo.VimAutomation.ViCore.Types.V1.Inventory.VIContainer[] containerFilter, global::EvteTo.VimAutomation.ViCore.Types.V1.Inventory.VirtualMachine[] vmFilter, Template[] templateFilter);

      /// <summary>
      /// Given an array of related object 'VIObjectInterop', a matching filter and a tag list filter this method
      /// will return the list of matching 'DatastoreClusterInterop'
      /// This method will NOT perform any kind of deep traversal on 'relatedObjectList', only the first level subtree will be navigated for related objects.
      /// </summary>
      /// <param name="relatedObjectList">An array of related object 'VIObjectInterop' to add to the filter</param>
      /// <param name="nameFilter">An array of granular Datastorecluster names to add to the filter</param>
      /// <param name="tagList">The list of tags to filter the 'datacenterGroups' for, if empty this filter is ignored</param>
      /// <returns></returns>
      /// <exception cref="System.ArgumentException" />
      /// <exception cref="VimException.VimException" />
      IEnumerable<DatastoreClusterInterop> GetDatastoreClusterStream(VIObjectInterop[] relatedObjectList, string[] nameFilter, IList<TagInterop> tagList);

      /// <summary>
      /// Given an array of related object 'VIObjectInterop' and a matching filter this method
      /// will return the list of matching 'DatastoreClusterInterop'
      /// This method will NOT perform any kind of deep traversal on 'relatedObjectList', only the first level subtree will be navigated for related objects.
      /// </summary>
      /// <param name="relatedObjectList">An array of related object 'VIObjectInterop' to add to the filter</param>
      /// <param name="nameFilter">An array of granular Datastorecluster names to add to the filter</param>
      /// <returns></returns>
      IEnumerable<DatastoreClusterInterop> GetDatastoreClusterStream(VIObjectInterop[] relatedObjectList, string[] nameFilter);

      /// <summary>
      /// Given a list of datastore cluster identifiers 'idList', and an optional name filter this method will return the list of matching datastore clusters
      /// </summary>
      /// <param name="idList">The Identifier of the datastore cluster to get</param>
      /// <param name="nameFilter">A list of names to filter the datastores for.</param>
      /// <returns>The list of matching datastore clusters.</returns>
      IEnumerable<DatastoreClusterInterop> GetDatastoreClusterStream(string[] idList, string[] nameFilter);

      IEnumerable<DatastoreInterop> GetDatastoreStream(IList<VIObjectCoreInterop> objectList, IList<string> nameList, bool refresh, IList<TagInterop> tagList);

      IEnumerable<DatastoreInterop> GetDatastoreStream(IList<VIObjectCoreInterop> objectList, IList<string> nameList, string[] idList, bool refresh);

      string GetHostIdByStorageSystemId(string storageSystemId);

      VMHostStorageInfoInterop GetHostStorage(VMHostInterop host, bool refresh, bool rescanAllHBA, bool rescanVMFS);

      IScsiHbaTargetInterop[] GetIScsiHbaTarget(IScsiHbaInterop iScsiHba, IScsiHbaTargetType[] targetTypeList, string[] ipEndPointList);

      IScsiHbaTargetInterop[] GetIScsiHbaTarget(IScsiHbaTargetType[] targetTypeList, string[] ipEndPointList);

      ScsiLunInterop[] GetScsiLun(VMHostInterop host, string[] key, string[] canonicalName, string[] lunType);

      ScsiLunInterop[] GetScsiLun(HbaInterop hba, string[] key, string[] canonicalName, string[] lunType);

      ScsiLunInterop[] GetScsiLun(DatastoreInterop datastore, string[] key, string[] canonicalName, string[] lunType);

      /// <summary>
      /// Returns the unit's paths whose names match any of the wildcard patterns, or all paths when
      /// name is null. Returns an empty array when the unit has no multipath entry or no paths.
      /// </summary>
      ScsiLunPathInterop[] GetScsiLunPath(ScsiLunInterop scsiLun, string[] name);

      /// <summary>
      /// Returns at most one disk. The result is empty when the host reports no partition info
      /// whose device name matches the LUN's console device name exactly.
      /// </summary>
      VMHostDiskInterop[] GetVMHostDisk(ScsiLunInterop scsiLun);

      /// <summary>
      /// Reads partitions through the disk's host storage system. Only the first returned partition
      /// info is used. A disk with no partition table yields an empty array.
      /// </summary>
      VMHostDiskPartitionInterop[] GetVMHostDiskPartition(VMHostDiskInterop vmHostDisk);

      /// <summary>
      /// Gets the HBAs of <c>host</c>
      /// </summary>
      /// <param name="host">the host whose HBAs we're getting</param>
      /// <param name="device">filter by device names</param>
      /// <param name="type">filter by HBA types</param>
      /// <returns>set of VimAutomation.HBAs corresponding to the host HBAs</returns>
      HbaInterop[] GetVMHostHba(VMHostInterop host, string[] device, HbaType[] type);

      /// <summary>
      /// Get Hba for all hosts
      /// </summary>
      /// <param name="device">The name of the device</param>
      /// <param name="type">The type of the hba</param>
      /// <returns></returns>
      HbaInterop[] GetVMHostHba(string[] device, HbaType[] type);

      IScsiHbaInterop[] GetVMHostIScsiHba(string[] name);

      VMHostDiagnosticPartitionInterop[] GetVmHostDiagnosticPartition(VMHostInterop host, bool all);

      /// <summary>
      /// This method checks if a given LUN is local for a specified host using all accessible infromations.
      /// </summary>
      /// <param name="lun"></param>
      /// <param name="storageDeviceInfo"></param>
      /// <returns>Returns true if the lun is local for the specified storage device.</returns>
      /// <exception cref="VimException" />
      bool IsScsiLunLocalToHost(global::EvteTo.Vim.ScsiLun lun, HostStorageDeviceInfo storageDeviceInfo);

      TaskInterop MoveDatastore(DatastoreInterop datastore, VIObjectInterop destination);

      /// <summary>
      /// Creates new datastore cluster.
      /// </summary>
      /// <param name="name">datastore cluster name.</param>
      /// <param name="location">datastore cluster location.</param>
      /// <returns>The created datastore cluster.</returns>
      /// <exception cref="VimException.VimException" />
      /// <exception cref="System.ArgumentException" />
      DatastoreClusterInterop NewDatastoreCluster(string name, global::EvteTo.VimAutomation.ViCore.Types.V1.Inventory.VIContainer location);

      IScsiHbaTargetInterop NewIScsiHbaTarget(IScsiHbaInterop iScsiHba, string address, int port, IScsiHbaTargetType type, string iScsiName, ChapType? chapType, string chapName, string chapPassword, bool? mutualChapEnabled, string mutualChapName, string mutualChapPassword, bool? inheritChap, bool? inheritMutualChap);

      DatastoreInterop NewNfsDatastore(VMHostInterop host, string name, string[] nfsHost, string path, bool readOnly, bool isKerberosAuth, System.Version nfsVersion);

      DatastoreInterop NewNfsDatastore(VMHostInterop host, string name, string nfsHost, string path, bool readOnly);

      DatastoreInterop NewVmfsDatastore(VMHostInterop host, string name, string path, int blockSizeMb, System.Version vmfsVersion);

      DatastoreInterop NewVmfsDatastore(VMHostInterop host, string name, string path, int blockSizeMb);

      TaskInterop RemoveDatastore(DatastoreInterop datastore, VMHostInterop host);

      /// <summary>
      /// Removes the provided datastore cluster.
      /// </summary>
      /// <param name="datastoreCluster">DatastoreClusterInterop to delete.</param>
      /// <exception cref="VimException.VimException" />
      void RemoveDatastoreCluster(DatastoreClusterInterop datastoreCluster);

      void RemoveIScsiHbaTarget(IScsiHbaTargetInterop target);

      /// <summary>
      /// Any argument left null or empty leaves that setting as it is. An empty name keeps the
      /// current name.
      /// </summary>
      DatastoreInterop SetDatastore(DatastoreInterop datastore, string name, bool? storageIOControlEnabled, int? congestionThresholdMillisecond);

      /// <summary>
      /// Updates the properties of a datastore cluster.
      /// </summary>
      /// <param name="datastoreCluster">The datastore cluster to set.</param>
      /// <param name="name">The new datastore cluster name. Null if name should not be changed.</param>
      /// <param name="ioLatencyThresholdMillisecond">The new threshold property.</param>
      /// <param name="ioLoadBalanceEnabled">New property value.</param>
      /// <param name="sdrsAutomationLevel">New property value.</param>
      /// <param name="spaceUtilizationThresholdPercent">New property value.</param>
      /// <returns>The datastore cluster object after the modifications have been
      /// applied.</returns>
      /// <exception cref="VimException.VimException" />
      /// <exception cref="System.ArgumentException" />
      /// <exception cref="ArgumentOutOfRangeException" />
      DatastoreClusterInterop SetDatastoreCluster(DatastoreClusterInterop datastoreCluster, string name, int? ioLatencyThresholdMillisecond, bool? ioLoadBalanceEnabled, DrsAutomationLevel? sdrsAutomationLevel, int? spaceUtilizationThresholdPercent);

      TaskInterop SetDatastoreMaintenanceMode(DatastoreInterop datastore, bool? maintenanceMode, bool? evacuateAutomatically, bool isRequestedAsync);

      IScsiHbaTargetInterop SetIScsiHbaTarget(IScsiHbaTargetInterop target, ChapType? chapType, string chapName, bool isChapNameDefault, string chapPassword, bool? mutualChapEnabled, string mutualChapName, bool isMutualChapNameDefault, string mutualChapPassword, bool? inheritChap, bool? inheritMutualChap);

      ScsiLunInterop SetScsiLun(ScsiLunInterop scsiLun, ScsiLunMultipathPolicy? multipathPolicy, string preferredPath, int? commandsToSwitchPath, int? blocksToSwitchParh, bool? _isLocal, bool? _isSsd, bool? _isLocatorLedOn, bool? _deletePartitions);

      /// <summary>
      /// The path state is changed first; after that the unit's current policy is always written
      /// back, even when preferred is false and nothing in it changed.
      /// </summary>
      ScsiLunPathInterop SetScsiLunPath(ScsiLunPathInterop lunPath, bool? active, bool preferred);

      IScsiHbaInterop SetVMHostIScsiHba(IScsiHbaInterop iScsiHba, string iScsiName, ChapType? chapType, string chapName, bool isChapNameDefault, string chapPassword, bool? mutualChapEnabled, string mutualChapName, bool isMutualChapNameDefault, string mutualChapPassword);

      /// <summary>
      /// Sets host storage
      /// </summary>
      /// <param name="hostStorageInfo">Host storage info</param>
      /// <param name="softwareIScsiEnabled">Is software iSCSI enabled?</param>
      /// <returns>Host storage info</returns>
      VMHostStorageInfoInterop SetVMHostStorage(VMHostStorageInfoInterop hostStorageInfo, bool softwareIScsiEnabled);

      VMHostDiagnosticPartitionInterop SetVmHostDiagnosticPartition(VMHostDiagnosticPartitionInterop partition, bool active);
   }
}
