using System.Collections.Generic;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.AnnotationManagement;
using EvteTo.VimAutomation.ViCore.Interop.V1.DatastoreManagement;
using EvteTo.VimAutomation.ViCore.Interop.V1.Host.Networking;
using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Interop.V1.PermissionManagement;
using EvteTo.VimAutomation.ViCore.Interop.V1.Tagging;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.AnnotationManagement;
using EvteTo.VimAutomation.ViCore.Types.V1.Host;
using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;

namespace EvteTo.VimAutomation.ViCore.Interop.V1.Service
{
   public partial interface InventoryService
   {
      TaggingService TaggingService { get; }

      /// <summary>
      /// Resolves the move destination for the given <paramref name="mo"/>
      /// after accounting for the wizard.
      /// </summary>
      /// <param name="moType">
      /// The type of the Mo.
      /// </param>
      /// <param name="mo">
      /// The Mo that will be moved.
      /// </param>
      /// <param name="unadjustedDestination">
      /// The unadjusted destination.
      /// </param>
      /// <returns>
      /// The resolved move destination that accounts for the wizard.
      /// </returns>
      /// <exception cref="VimException"> if connectivity errors occur.</exception>
      VIContainerInterop GetAdjustedMoveDestination(System.Type moType, VIObjectInterop mo, VIContainerInterop unadjustedDestination);

      IEnumerable<CustomAttributeInterop> GetAnnotation(string[] name, string[] idFilter, CustomAttributeTargetType[] targetType, bool global);

      IEnumerable<AnnotationInterop> GetAnnotationValue(string[] name, InventoryItemInterop entity, bool reportErrorIfNotFound);

      /// <summary>
      /// <see cref="InventoryService.GetCluster(string[], string[], List{VIContainerInterop}, bool, VMHostInterop[], VirtualMachineInterop[])"/>
      /// </summary>
      List<ClusterInterop> GetCluster(string[] id, string[] name, List<VIContainerInterop> containers, bool recurse, VMHostInterop[] host, VirtualMachineInterop[] vm);

      /// <summary>
      /// Every cluster of the server.
      /// </summary>
      List<ClusterInterop> GetCluster()
      {
         return GetCluster(null, null, null, true, null, null);
      }

      /// <summary>
      /// <see cref="InventoryService.GetCluster(string[], string[], List{VIContainerInterop}, bool, VMHostInterop[], VirtualMachineInterop[])"/>
      /// </summary>
      IEnumerable<ClusterInterop> GetClusterStream(string[] id, string[] name, List<VIContainerInterop> containers, bool recurse, VMHostInterop[] host, VirtualMachineInterop[] vm);

      /// <summary>
      /// <see cref="InventoryService.GetClusterStream(string[], string[], List{VIContainerInterop}, bool, VMHostInterop[], VirtualMachineInterop[], IList{TagInterop})"/>
      /// </summary>
      IEnumerable<ClusterInterop> GetClusterStream(string[] id, string[] name, List<VIContainerInterop> containers, bool recurse, VMHostInterop[] host, VirtualMachineInterop[] vmList, IList<TagInterop> tagList);

      List<DatacenterInterop> GetDatacenter(string[] id, string[] name, List<VIContainerInterop> containers, bool recurse, ClusterInterop[] clusterList, VirtualMachineInterop[] vmList, VMHostInterop[] hostList);

      /// <summary>
      /// Each filter is applied only when its list is not null, so null means no filtering and an
      /// empty list is passed through to the filter as it is.
      /// </summary>
      IEnumerable<DatacenterInterop> GetDatacenterStream(string[] id, string[] name, List<VIContainerInterop> containers, bool recurse, ClusterInterop[] clusterList, VirtualMachineInterop[] vmList, VMHostInterop[] hostList);

      IEnumerable<DatacenterInterop> GetDatacenterStream(string[] id, string[] name, List<VIContainerInterop> containers, bool recurse, ClusterInterop[] clusterList, VirtualMachineInterop[] vmList, VMHostInterop[] hostList, IList<TagInterop> tagList);

      /// <summary>
      /// Overload of the method <see creF="Get-Event">Get-Event</see> in order to obtain event
      /// statistics about the selected inventory item.
      /// </summary>
      /// <param name="entity">Entity for which events will be returned</param>
      /// <param name="startTime">Allows getting the the events that are in the specified start time</param>
      /// <param name="finishTime">Allows getting the the events that are in the specified finish time</param>
      /// <param name="username">List of events to be filtered by username</param>
      /// <param name="maxSamples">Number of events to return</param>
      /// <param name="categoryList">List of categories of events to return</param>
      /// <param name="dataCallback">Provides a callback to read events items as they are
      /// retrieved from the server</param>
      List<object> GetEvent(VIObjectInterop entity, System.DateTime? startTime, System.DateTime? finishTime, string username, int? maxSamples, IEnumerable<EventCategory> categoryList, EventDataAvailableCallback dataCallback);

      List<FolderInterop> GetFolder(string[] id, string[] name, List<VIContainerInterop> containers, bool recurse);

      List<FolderInterop> GetFolder(string[] id, string[] name, List<VIContainerInterop> containers, bool recurse, FolderType[] folderTypeFilter);

      IEnumerable<FolderInterop> GetFolderStream(string[] id, string[] name, List<VIContainerInterop> containers, bool recurse, FolderType[] folderTypeFilter);

      IEnumerable<FolderInterop> GetFolderStream(string[] id, string[] name, List<VIContainerInterop> containers, bool recurse, FolderType[] folderTypeFilter, List<TagInterop> tagList);

      /// <summary>
      /// Finds the HA primary host(s) for a specified cluster
      /// </summary>
      /// <param name="cluster">The cluster to search</param>
      /// <returns>HA primary host</returns>
      VMHost[] GetHAPrimaryVMHost(global::EvteTo.VimAutomation.ViCore.Types.V1.Inventory.Cluster cluster);

      /// <summary>
      /// With null clusters, this walks every cluster whose dasConfig is enabled. With a given
      /// list, each cluster is reloaded by id, and a cluster with HA off is reported through the
      /// error service and skipped, so the rest still run. Results are produced lazily.
      /// </summary>
      IEnumerable<VMHost> GetHAPrimaryVMHostStream(ClusterInterop[] clusters);

      List<VIObjectInterop> GetInventory(string[] idList, string[] nameList, List<VIContainerInterop> containerList, bool recurse);

      IEnumerable<VIObjectInterop> GetInventory(System.Type type, List<VIContainerInterop> containerList, bool recurse);

      IEnumerable<VIObjectInterop> GetInventory(IEnumerable<System.Type> typeList, List<VIContainerInterop> containerList, bool recurse);

      /// <summary>
      /// The id and name lists are passed through to CollectList unchanged.
      /// </summary>
      IEnumerable<VIObjectInterop> GetInventory(IEnumerable<System.Type> typeList, ICollection<string> idList, ICollection<string> nameList, List<VIContainerInterop> containerList, bool recurse);

      string GetInventoryPath(InventoryItemInterop item);

      IEnumerable<VIObjectInterop> GetInventoryStream(string[] idList, string[] nameList, List<VIContainerInterop> containerList, bool recurse);

      /// <summary>
      /// Returns the first ancestor whose type is typeName or one of the additional names, in the
      /// order the server returns the parents, or null if none matches. The source item must be a
      /// VIObjectImpl or the cast throws.
      /// </summary>
      T GetNearestParentOfType<T>(InventoryItemInterop sourceItem, string typeName, params string[] additionalTypeNameList) where T : class, InventoryItemInterop;

      List<PermissionInterop> GetPermission(IList<VIObjectInterop> entity, IEnumerable<VIAccountInterop> principal);

      PrivilegeInterop[] GetPrivilege(bool collectGroups, bool collectItems, string[] name, string[] id);

      /// <summary>
      /// The group is matched by Id only, so group must not be null. A null name or id skips that
      /// filter. Name matching passes true to FilterStream and id matching passes false.
      /// </summary>
      PrivilegeInterop[] GetPrivilege(PrivilegeGroupInterop group, string[] name, string[] id);

      PrivilegeInterop[] GetPrivilege(RoleInterop role, string[] name, string[] id);

      /// <summary>
      /// Retrieves resource pools in the inventory.
      /// </summary>
      /// <param name="id">
      /// An array of MOIDs of the managed objects that will be included in the result.
      /// If <c>null</c>, no ID-based filtering will be performed.
      /// </param>
      /// <param name="name">
      /// An array of name patterns (can contain glob-style wildcards) of the managed
      /// objects that will be included in the results. If <c>null</c>, no name-based
      /// filtering will be performed.
      /// </param>
      /// <param name="containers">
      /// A list of managed objects or paths for the container(s) in which the search
      /// should be performed. If <c>null</c>, the root folders of all data centers of
      /// the server currently associated with the connection will be implicitly
      /// considered. Each path must be rooted to one of the root folders of the
      /// datacenters of the server currently associated with the current connection.
      /// </param>
      /// <param name="recurse">
      /// <c>true</c> if the inventory should be traversed recursively for each
      /// specified container.
      /// </param>
      /// <param name="_vmList">The virtual machines list.</param>
      /// <returns>
      /// A list of <see cref="ResourcePoolInterop"/> objects that representing
      /// the selected resource pools.
      /// </returns>
      /// <exception cref="VimException"> if any of the parameters is invalid</exception>
      List<ResourcePoolInterop> GetResourcePool(string[] id, string[] name, List<VIContainerInterop> containers, bool recurse, VirtualMachineInterop[] _vmList);

      IEnumerable<ResourcePoolInterop> GetResourcePoolStream(string[] id, string[] name, List<VIContainerInterop> containers, bool recurse, VirtualMachineInterop[] _vmList);

      IEnumerable<ResourcePoolInterop> GetResourcePoolStream(string[] id, string[] name, List<VIContainerInterop> containers, bool recurse, VirtualMachineInterop[] _vmList, List<TagInterop> tagList);

      RoleInterop[] GetRole(string[] name, string[] idFilter);

      /// <summary>
      /// <see cref="InventoryService.GetTemplate"/>
      /// </summary>
      List<TemplateInterop> GetTemplate(string[] id, string[] name, List<VIContainerInterop> containers, bool recurse);

      /// <summary>
      /// <see cref="InventoryService.GetTemplateStream"/>
      /// </summary>
      IEnumerable<TemplateInterop> GetTemplateStream(string[] id, string[] name, List<VIContainerInterop> containers, List<StorageResourceInterop> datastores, bool recurse);

      /// <summary>
      /// Retrieves vApps in the inventory.
      /// </summary>
      /// <param name="id">
      /// An array of MOIDs of the managed objects that will be included in the result.
      /// If <c>null</c>, no ID-based filtering will be performed.
      /// </param>
      /// <param name="name">
      /// An array of name patterns (can contain glob-style wildcards) of the managed
      /// objects that will be included in the results. If <c>null</c>, no name-based
      /// filtering will be performed.
      /// </param>
      /// <param name="containers">
      /// A list of managed objects or paths for the container(s) in which the search
      /// should be performed. If <c>null</c>, the root folders of all data centers of
      /// the server currently associated with the connection will be implicitly
      /// considered. Each path must be rooted to one of the root folders of the
      /// datacenters of the server currently associated with the current connection.
      /// </param>
      /// <param name="recurse">
      /// <c>true</c> if the inventory should be traversed recursively for each
      /// specified container.
      /// </param>
      /// <returns>
      /// An enumerator for <see cref="VAppInterop"/> objects that match the
      /// specified crieria.
      /// </returns>
      /// <exception cref="VimException"> if any of the parameters is invalid</exception>
      List<VAppInterop> GetVApp(string[] id, string[] name, List<VIContainerInterop> containers, bool recurse);

      IEnumerable<VAppInterop> GetVAppStream(string[] id, string[] name, List<VIContainerInterop> containers, bool recurse);

      IEnumerable<VAppInterop> GetVAppStream(string[] id, string[] name, List<VIContainerInterop> containers, bool recurse, List<TagInterop> tagList);

      /// <summary>
      /// Retrieves virtual machines in the inventory.
      /// </summary>
      /// <param name="id">
      /// An array of MOIDs of the managed objects that will be included in the result.
      /// If <c>null</c>, no ID-based filtering will be performed.
      /// </param>
      /// <param name="name">
      /// An array of name patterns (can contain glob-style wildcards) of the managed objects that will be included in the
      /// results. If <c>null</c>, no name-based filtering will be performed.
      /// </param>
      /// <param name="containers">
      /// A list of managed objects or paths for the container(s) in which the search should be performed.
      /// If <c>null</c>, the root folders of all data centers of the server currently associated with the connection
      /// will be implicitly considered. Each path must be rooted to one of the root folders of the datacenters of the
      /// server currently associated with the current connection.
      /// </param>
      /// <param name="recurse">
      /// <c>true</c> if the inventory should be traversed recursively for each specified container.
      /// </param>
      /// <param name="persistentIdList">
      /// The array of the external persistent ids a.k.a. <code>UUID</code>.
      /// It's optional. It must be used in such combination with any of the rest of the parameters.
      /// </param>
      /// <param name="datastoreList">
      /// The datastore list.
      /// </param>
      /// <returns>
      /// An list of <see cref="VirtualMachine"/> objects.
      /// </returns>
      List<VirtualMachineInterop> GetVM(string[] id, string[] persistentIdList, string[] name, List<VIContainerInterop> containers, bool recurse, DatastoreInterop[] datastoreList);

      /// <summary>
      /// Retrieves virtual machines in the inventory.
      /// </summary>
      List<VirtualMachineInterop> GetVM(string[] id, string[] persistentIdList, string[] name, List<VIContainerInterop> containers, bool recurse, DatastoreInterop[] datastoreList, List<DistributedSwitchInterop> distributedSwitchList);

      /// <summary>
      /// Using the containers collection of Datacenters/Pools/Folders it adds their child VMs to the retrieve search.
      /// Retrieves VMHost objects matching search criteria.  If all containers or null search on 'all' root pools and host folders, and 'all' datacenters
      /// All parameters are optional
      /// </summary>
      /// <param name="id">list of Ids to search, pass null or empty to disable</param>
      /// <param name="name">list of object names to search, pass null or empty to disable</param>
      /// <param name="containers">list of containers to restrict search to (list of VMHosts must also be a child of these container(s), pass null or empty to disable</param>
      /// <param name="datastoreList">list of datastores that all found hosts must have visibility to. pass null or empty to disable</param>
      /// <param name="hostStates">list of states that Host can be in to be returned </param>
      /// <param name="poolList">list of parent resource pools of the hosts. pass null or empty to disable</param>
      /// <param name="vmList">list of virtual machines that the hosts must have child vms of. pass null or empty to disable</param>
      /// <param name="recurse">Searches child folders of passed in containers when true</param>
      /// <returns>List of VMHostInterop</returns>
      List<VMHostInterop> GetVMHost(IList<string> id = null, IList<string> name = null, IList<VIContainerInterop> containers = null, bool recurse = true, IList<DatastoreInterop> datastoreList = null, IList<VMHostState> hostStates = null, IList<ResourcePoolInterop> poolList = null, IList<VirtualMachineInterop> vmList = null);

      /// <summary>
      /// Using the containers collection of Datacenters/Pools/Folders it adds their child VMs to the retrieve search.
      /// Retrieves VMHost objects matching search criteria.  If all containers or null search on 'all' root pools and host folders, and 'all' datacenters
      /// All parameters are optional
      /// </summary>
      /// <param name="id">list of Ids to search, pass null or empty to disable</param>
      /// <param name="name">list of object names to search, pass null or empty to disable</param>
      /// <param name="containers">list of containers to restrict search to (list of VMHosts must also be a child of these container(s), pass null or empty to disable</param>
      /// <param name="datastoreList">list of datastores that all found hosts must have visibility to. pass null or empty to disable</param>
      /// <param name="hostStateList">list of states that Host can be in to be returned </param>
      /// <param name="poolList">list of parent resource pools of the hosts. pass null or empty to disable</param>
      /// <param name="vmList">list of virtual machines that the hosts must have child vms of. pass null or empty to disable</param>
      /// <param name="distributedSwitchList">list of distributed switches to that the host must be a memeber od. pass null or empty to disable</param>
      /// <param name="recurse">Searches child folders of passed in containers when true</param>
      /// <returns>List of VMHostInterop</returns>
      List<VMHostInterop> GetVMHost(IList<string> id, IList<string> name, IList<VIContainerInterop> containers, bool recurse, IList<DatastoreInterop> datastoreList, IList<VMHostState> hostStateList, IList<ResourcePoolInterop> poolList, IList<VirtualMachineInterop> vmList, List<DistributedSwitchInterop> distributedSwitchList);

      /// <summary>
      /// Using the containers collection of Datacenters/Pools/Folders it adds their child VMs to the retrieve search.
      /// Retrieves VMHostStream matching search criteria.  If all containers or null search on 'all' root pools and host folders, and 'all' datacenters
      /// All parameters are optional
      /// </summary>
      /// <param name="id">list of Ids to search, pass null or empty to disable</param>
      /// <param name="name">list of object names to search, pass null or empty to disable</param>
      /// <param name="containers">list of containers to restrict search to (list of VMHosts must also be a child of these container(s), pass null or empty to disable</param>
      /// <param name="recurse">Searches child folders of passed in containers when true</param>
      /// <param name="storageResourcesList">list of datastores or storage clusters that all found hosts must have visibility to. pass null or empty to disable</param>
      /// <param name="hostStateList">list of states that Host can be in to be returned </param>
      /// <param name="poolList">list of parent resource pools of the hosts. pass null or empty to disable</param>
      /// <param name="vmList">list of virtual machines that the hosts must have child vms of. pass null or empty to disable</param>
      /// <returns>List of VMHostInterop</returns>
      IEnumerable<VMHostInterop> GetVMHostStream(IList<string> id, IList<string> name, IList<VIObjectInterop> containers, bool recurse, IList<StorageResourceInterop> storageResourcesList, IList<VMHostState> hostStateList, IList<ResourcePoolInterop> poolList, IList<VirtualMachineInterop> vmList);

      IEnumerable<VMHostInterop> GetVMHostStream(IList<string> name, IList<VIObjectInterop> containers, bool recurse, IList<StorageResourceInterop> storageResourcesList, IList<VMHostState> hostStateList, IList<ResourcePoolInterop> poolList, IList<VirtualMachineInterop> vmList, IList<TagInterop> tagList);

      IEnumerable<VMHostInterop> GetVMHostStream(IList<string> idList);

      IEnumerable<VirtualMachineInterop> GetVMStream(string[] name, List<VIObjectInterop> containers, bool recurse, IList<TagInterop> tagList);

      IEnumerable<VirtualMachineInterop> GetVMStream(string[] id, string[] persistentIdList, string[] name, List<VIObjectInterop> containers, bool recurse);

      IEnumerable<VirtualMachineInterop> GetVMStream();

      /// <summary>
      /// Searching for a virtual machine by name using a streaming approach
      /// </summary>
      /// <param name="name">A virtual machine name</param>
      IEnumerable<VirtualMachineInterop> GetVMStreamByName(string[] name);

      /// <summary>
      /// <see cref="InventoryService.MoveDatacenter(DatacenterInterop, VIContainerInterop, bool)"/>
      /// </summary>
      TaskInterop MoveDatacenter(DatacenterInterop datacenter, VIContainerInterop destination, bool isRequestedAsync);

      /// <summary>
      /// Moves the specified <paramref name="folder"/> to the specified
      /// <paramref name="destination"/>.
      /// </summary>
      /// <param name="folder">
      /// The <see cref="FolderInterop"/> that will be moved.
      /// </param>
      /// <param name="destination">
      /// A <see cref="VIContainerInterop"/> that indicates where the
      /// <paramref name="folder"/> will be moved.
      /// </param>
      /// <param name="isRequestedAsync">
      /// <c>true</c> if the method should return immediately after its task
      /// has been started.
      /// </param>
      /// <returns>
      /// The task of the folder's move operation.
      /// </returns>
      /// <exception cref="VimException">
      /// if the specified <paramref name="folder"/> and
      /// <paramref name="destination"/> are of different types
      /// or are hosted by different services
      /// or if the folder is a root folder
      /// or if either of the parameters is invalid
      /// </exception>
      TaskInterop MoveFolder(FolderInterop folder, VIContainerInterop destination, bool isRequestedAsync);

      /// <summary>
      /// <see cref="InventoryService.MoveInventory"/>
      /// </summary>
      TaskInterop MoveInventory(InventoryItemInterop item, VIContainerInterop destination, bool isRequestedAsync);

      CustomAttributeInterop[] NewAnnotation(string name, CustomAttributeTargetType[] targetType);

      /// <summary>
      /// <see cref="InventoryService.NewDatacenter(VIContainerInterop, string)"/>
      /// </summary>
      DatacenterInterop NewDatacenter(VIContainerInterop parentContainer, string name);

      /// <summary>
      /// Creates a new folder in the specified parent container.
      /// </summary>
      /// <param name="parentContainer">
      /// The container in which the folder will be created.
      /// </param>
      /// <param name="name">
      /// The name of the created folder.
      /// </param>
      /// <returns>
      /// The newly created folder.
      /// </returns>
      FolderInterop NewFolder(VIContainerInterop parentContainer, string name);

      PermissionInterop NewPermission(VIObjectInterop entity, VIAccountInterop principal, RoleInterop role, bool propagate);

      RoleInterop NewRole(string name, IList<PrivilegeInterop> privilegeList);

      void RemoveAnnotation(CustomAttributeInterop customAttribute);

      /// <summary>
      /// <see cref="InventoryService.RemoveDatacenter(DatacenterInterop, bool)"/>
      /// </summary>
      TaskInterop RemoveDatacenter(DatacenterInterop datacenter, bool isRequestedAsync);

      /// <summary>
      /// Removes the specified <paramref name="folder"/> from the inventory.
      /// </summary>
      /// <param name="folder">
      /// The folder that will be removed.
      /// </param>
      /// <param name="deleteFromDisk">
      /// <c>true</c> if the contents of the folder should also be deleted
      /// from the disk.
      /// </param>
      /// <param name="isRequestedAsync">
      /// <c>true</c> if the method should return immediately after its task
      /// has been started.
      /// </param>
      /// <returns>
      /// The task of the folder's remove operation.
      /// </returns>
      TaskInterop RemoveFolder(FolderInterop folder, bool deleteFromDisk, bool isRequestedAsync);

      TaskInterop RemoveInventory(InventoryItemInterop item, bool isRequestedAsync);

      void RemovePermission(PermissionInterop permission);

      void RemoveRole(RoleInterop role, bool force);

      IEnumerable<VIObjectInterop> RetrieveFullDataForPartialObjects(ICollection<PartialObject> partialObjectList);

      /// <summary>
      /// Returns lightweight objects for filtering. They can later be completed with
      /// RetrieveFullDataForPartialObjects.
      /// </summary>
      IEnumerable<PartialObject> RetrievePartialObjectsOfType(IEnumerable<System.Type> typeList);

      CustomAttributeInterop SetAnnotation(CustomAttributeInterop customAttribute, string name);

      IEnumerable<AnnotationInterop> SetAnnotationValue(InventoryItemInterop entity, string name, string value);

      /// <summary>
      /// <see cref="InventoryService.SetDatacenter(DatacenterInterop, string, bool)"/>
      /// </summary>
      TaskInterop SetDatacenter(DatacenterInterop datacenter, string newName, bool isRequestedAsync);

      /// <summary>
      /// Sets the name of the specified <paramref name="folder"/>.
      /// </summary>
      /// <param name="folder">
      /// The folder which name will be set.
      /// </param>
      /// <param name="newName">
      /// The new name of the <paramref name="folder"/>.
      /// </param>
      /// <param name="isRequestedAsync">
      /// <c>true</c> if the method should return immediately after its task
      /// has been started.
      /// </param>
      /// <returns>
      /// A task that performs the requested operation.
      /// </returns>
      TaskInterop SetFolder(FolderInterop folder, string newName, bool isRequestedAsync);

      PermissionInterop SetPermission(PermissionInterop permission, RoleInterop role, bool? propagate);

      RoleInterop SetRole(RoleInterop role, string name, IList<PrivilegeInterop> addPrivilege, IList<PrivilegeInterop> removePrivilege);
   }
}
