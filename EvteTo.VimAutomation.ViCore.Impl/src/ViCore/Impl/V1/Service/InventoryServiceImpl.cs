using System.Diagnostics;
using EvteTo.VimAutomation.ViCore.Interop.V1.VIObjectContainer;
using EvteTo.VimAutomation.ViCore.Types.V1.Host;

namespace EvteTo.VimAutomation.ViCore.Impl.V1.Service {

   using System;
   using System.Linq;
   using System.Collections;
   using System.Collections.Generic;
   using EvteTo.VimAutomation.Sdk.Util10;

   using Inventory = EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
   using Interop1V1 = EvteTo.VimAutomation.ViCore.Interop.V1;
   using Interop = EvteTo.VimAutomation.ViCore.Interop.V1.Service;
   using Util = EvteTo.VimAutomation.Sdk.Util10.CommonUtil;

   using EvteTo.VimAutomation.ViCore.Impl.V1.Inventory;
   using EvteTo.VimAutomation.ViCore.Impl.V1.Service.Tagging;
   using EvteTo.VimAutomation.ViCore.Impl.V1.Service.Tagging.Cis;
   using EvteTo.VimAutomation.ViCore.Impl.V1.VIObjectContainer;
   using EvteTo.VimAutomation.ViCore.Impl.V1.Cis.ApiFacade.Impl;

   public partial class InventoryServiceImpl : Interop.InventoryService {
      private readonly VimClient _client;
      private Interop.TaggingService _taggingService;

      #region Constructors

      public InventoryServiceImpl(VimClient client) {
         _client = client;
      }

      #endregion

      /// <summary>
      /// Created on first use and then cached for the lifetime of this service. Connectivity is
      /// checked before choosing an implementation, because the choice depends on the session kind
      /// and the API version.
      /// </summary>
      public Interop.TaggingService TaggingService {
         get {
            if(_taggingService == null) {
               _client.ConnectivityService.TryVerifyIsConnected();
               // A host session gets the Cis implementation with no CisApi. A server at API 6.5 or
               // later gets one backed by CisApi. Older servers fall back to TaggingServiceImpl.
               if(_client.ConnectivityService.IsEsxSession()) {
                  _taggingService = new TaggingServiceCisImpl(_client, null);
               } else if(_client.ConnectivityService.IsApiVersionSupported(6,5)) {
                  _taggingService = new TaggingServiceCisImpl(_client, new CisApi(_client));
               } else {
                  _taggingService = new TaggingServiceImpl(_client);
               }
            }
            return _taggingService;
         }
      }

      Interop.TaggingService Interop.InventoryService.TaggingService {
         [DebuggerStepThrough]
         get { return TaggingService; }
      }

      internal Interop1V1.VIObjectInterop GetInventory(string id) {
         Interop1V1.VIObjectInterop inventory = null;

         // Looks up a single id of any inventory type with no container restriction. Returns the
         // first match, or null when nothing is found.
         Interop1V1.VIObjectInterop[] resultList = 
            GetInventory(new[] { id }, null, null, true).CollectStreamToArray();
         if (resultList != null && resultList.Length != 0) {
            inventory = resultList[0];
         }

         return inventory;
      }

      public List<Interop1V1.VIObjectInterop> GetInventory(
         string[] idList,
         string[] nameList,
         List<Inventory.VIContainerInterop> containerList,
         bool recurse) {
         return GetInventoryStream(idList, nameList, containerList, recurse).CollectStreamToList();
      }

      public IEnumerable<Interop1V1.VIObjectInterop> GetInventoryStream(
         string[] idList,
         string[] nameList,
         List<Inventory.VIContainerInterop> containerList,
         bool recurse) {
         // Connectivity is checked on the first enumeration, because this is an iterator and its
         // body is deferred until then.
         _client.ConnectivityService.TryVerifyIsConnected();
         var typeList = new List<Type>();
         typeList.Add(VMHostImpl.ClassInfo.Type);
         typeList.Add(ResourcePoolImpl.ClassInfo.Type);
         typeList.Add(VirtualMachineImpl.ClassInfo.Type);
         typeList.Add(DatacenterImpl.ClassInfo.Type);
         typeList.Add(ClusterImpl.ClassInfo.Type);
         typeList.Add(FolderImpl.ClassInfo.Type);
         typeList.Add(TemplateImpl.ClassInfo.Type);
         // vApps are queried only when the server supports API 4.0 or later.
         if (_client.ConnectivityService.IsApiVersionSupported(4, 0)) {
            typeList.Add(VAppImpl.ClassInfo.Type);
         }
         var result = GetInventory(typeList, idList, nameList, containerList, recurse);
         foreach (Interop1V1.VIObjectInterop o in result) {
            yield return o;
         }
      }

      /// <summary>
      /// Each result is cast to T. This relies on the query returning only objects of the requested
      /// type.
      /// </summary>
      public IEnumerable<T> GetInventory<T>(
         string[] idList,
         string[] nameList,
         List<Inventory.VIContainerInterop> containerList,
         bool recurse) where T : class, Interop1V1.VIObjectInterop {
         Type[] typeList = new Type[] { typeof(T) };
         var result =
            GetInventory(typeList, idList, nameList, containerList, recurse);
         if (result != null) {
            foreach (Interop1V1.VIObjectInterop o in result) {
               T vo = (T)o;
               yield return vo;
            }
         }
      }

      public IEnumerable<Interop1V1.VIObjectInterop> GetInventory(
         Type type,
         List<Inventory.VIContainerInterop> containerList,
         bool recurse) {
         return GetInventory(new [] { type }, containerList, recurse);
      }

      public IEnumerable<Interop1V1.VIObjectInterop> GetInventory(
         IEnumerable<Type> typeList,
         List<Inventory.VIContainerInterop> containerList,
         bool recurse) {
         return GetInventory(typeList, null, null, containerList, recurse);
      }
      
      /// <summary>
      /// The id and name lists are passed through to CollectList unchanged.
      /// </summary>
      public IEnumerable<Interop1V1.VIObjectInterop> GetInventory(
         IEnumerable<Type> typeList,
         ICollection<string> idList,
         ICollection<string> nameList,
         List<Inventory.VIContainerInterop> containerList,
         bool recurse) {
         return _client.QueryService.CollectList(
            ConvertTypeListToTypeClassInfoMapping(typeList),
            containerList.UpcastList<Inventory.VIContainerInterop, Interop1V1.VIObjectInterop>(), recurse,
            idList, nameList);
      }

      /// <summary>
      /// Returns lightweight objects for filtering. They can later be completed with
      /// RetrieveFullDataForPartialObjects.
      /// </summary>
      public IEnumerable<Interop1V1.PartialObject> RetrievePartialObjectsOfType(IEnumerable<Type> typeList) {
         return _client.QueryService.RetrievePartialObjectsForFiltering(ConvertTypeListToTypeClassInfoMapping(typeList), null, true);
      }

      public IEnumerable<Interop1V1.VIObjectInterop> RetrieveFullDataForPartialObjects(ICollection<Interop1V1.PartialObject> partialObjectList) {
         // retrieve PropertySpecs for the ManagedClassInfo of each partialObjectList item
         List<Type> typeList = new List<Type>();
         // Collects each distinct type once, so that one class-info mapping is built per type.
         foreach (Interop1V1.PartialObject partialObject in partialObjectList) {
            if (!typeList.Contains(partialObject.Type))
               typeList.Add(partialObject.Type);
         }
         return _client.QueryService.RetrieveAllDataForPartialObjects(partialObjectList, ConvertTypeListToTypeClassInfoMapping(typeList), null);
      }

      /// <summary>
      /// Using the containers collection of Datacenters/Pools/Folders it adds their child VMs to the retrieve search.
      /// Retrieves VMHostStream matching search criteria.  If all containers or null search on 'all' root pools and host folders, and 'all' datacenters
      /// All parameters are optional
      /// </summary>
      /// <param name="id">list of Ids to search, pass null or empty to disable</param>
      /// <param name="name">list of object names to search, pass null or empty to disable</param>
      /// <param name="containers">list of containers to restrict search to (list of VMHosts must also be a child of these container(s), pass null or empty to disable</param>
      /// <param name="recurse">Searches child folders of passed in containers when true</param>
      /// <param name="datastoreList">list of datastores that all found hosts must have visibility to. pass null or empty to disable</param>
      /// <param name="hostStateList">list of states that Host can be in to be returned </param>
      /// <param name="poolList">list of parent resource pools of the hosts. pass null or empty to disable</param>
      /// <param name="vmList">list of virtual machines that the hosts must have child vms of. pass null or empty to disable</param>
      /// <returns>List of VMHostInterop</returns>

      [Obsolete("This overload of GetVMHostStream is deprecated and will be removed in future release")]
      public IEnumerable<Inventory.VMHostInterop> GetVMHostStream(
         IList<string> id, 
         IList<string> name, 
         IList<Interop1V1.VIObjectInterop> containers,
         bool recurse,
         IList<Interop1V1.DatastoreManagement.DatastoreInterop> datastoreList, 
         IList<VMHostState> hostStateList, 
         IList<Inventory.ResourcePoolInterop> poolList,
         IList<Inventory.VirtualMachineInterop> vmList) {
         // Upcasts the datastores to storage resources and delegates to the current overload.
         return GetVMHostStream(id, name, containers, recurse, 
            datastoreList.UpcastList<Interop1V1.DatastoreManagement.DatastoreInterop, Interop1V1.DatastoreManagement.StorageResourceInterop>(),
            hostStateList, poolList, vmList);
      }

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
      public IEnumerable<Inventory.VMHostInterop> GetVMHostStream(
         IList<string> id,
         IList<string> name,
         IList<Interop1V1.VIObjectInterop> containers,
         bool recurse,
         IList<Interop1V1.DatastoreManagement.StorageResourceInterop> storageResourcesList,
         IList<VMHostState> hostStateList,
         IList<Inventory.ResourcePoolInterop> poolList,
         IList<Inventory.VirtualMachineInterop> vmList) {
         _client.ConnectivityService.TryVerifyIsConnected();
         // Restricts the container query to the host type only.
         var typedetails = new Dictionary<Type, ManagedClassInfo>();
         typedetails.Add(VMHostImpl.ClassInfo.Type, VMHostImpl.ClassInfo);

         var result =
            new ContainerGetter<Inventory.VMHostInterop>().Get(_client, containers, recurse, id, name, typedetails);

         // A null or empty storage list leaves the stream unfiltered. Otherwise the hosts are
         // upcast to DatastoreUser for the datastore filter and then downcast back to hosts.
         if (storageResourcesList != null && storageResourcesList.Count > 0) {
            if (TryValidateAtLeastOneItemExists(storageResourcesList)) {
               result =
                  ApplyDatastoreFilter(result.UpcastStream<Inventory.VMHostInterop, Types.V1.DatastoreManagement.DatastoreUser>(),
                  storageResourcesList).DowncastStream<Types.V1.DatastoreManagement.DatastoreUser, Inventory.VMHostInterop>();
            } else {
               result = null;
            }
         }

         // Filters are applied in sequence to the same lazily built stream, so each one narrows
         // the output of the one before it.
         if (!Util.IsEmpty(hostStateList)) {
            result = ApplyHostStateFilter(result, hostStateList);
         }

         if (!Util.IsEmpty(poolList)) {
            result = ApplyResourcePoolFilter(result, poolList);
         }

         if (!Util.IsEmpty(vmList)) {
            if (TryValidateAtLeastOneItemExists(vmList)) {
               result = ApplyVmFilter(result, vmList);
            } else {
               result = null;
            }
         }

         // Callers always get a non-null sequence, and it is empty when a branch above cleared the
         // result.
         return result ?? new Inventory.VMHostInterop[] { };
      }

      public IEnumerable<Inventory.VMHostInterop> GetVMHostStream(
         IList<string> name,
         IList<Interop1V1.VIObjectInterop> containers,
         bool recurse,
         IList<Interop1V1.DatastoreManagement.StorageResourceInterop> storageResourcesList,
         IList<VMHostState> hostStateList,
         IList<Inventory.ResourcePoolInterop> poolList,
         IList<Inventory.VirtualMachineInterop> vmList,
         IList<Interop1V1.Tagging.TagInterop> tagList)
      {
         // Possible optimization
         if (TaggingService is TaggingServiceImpl)
         {
            string[] hostIdList = null;
            if (!Util.IsEmpty(tagList))
            {
               // Check if only a single input parameter is assigned, and this parameter is a Cluster 
               if (Util.IsEmpty(name) && !Util.IsEmpty(containers) && Util.IsEmpty(storageResourcesList) &&
                  Util.IsEmpty(hostStateList) && Util.IsEmpty(poolList) && Util.IsEmpty(vmList))
               {
                  // Consider only Clusters, do not support Datacenter or Folder level
                  if (AreAllItemsOfType(containers, new []{typeof(Inventory.ClusterInterop)}))
                  {
                     return GetVMHostStreamByContainerAndTag(containers, tagList);
                  }
               }
               else if (Util.IsEmpty(name) && Util.IsEmpty(containers) && Util.IsEmpty(storageResourcesList) &&
                  Util.IsEmpty(hostStateList) && Util.IsEmpty(poolList) && Util.IsEmpty(vmList))
               {
                  hostIdList = TaggingService.GetObjectIdListByTag<Inventory.VMHostInterop>(tagList);
                  return GetVMHostStream(hostIdList);
               }
            }
         }

         // The id argument is always null here, so this overload never filters by id.
         return TaggingService.FilterStreamByTag<Inventory.VMHostInterop>(
            GetVMHostStream(null, name, containers, recurse, storageResourcesList, hostStateList, poolList, vmList), tagList);
      }

      public IEnumerable<Inventory.VMHostInterop> GetVMHostStream(IList<string> idList)
      {
         // A null or empty id list yields an empty stream rather than all hosts.
         if (!Util.IsEmpty(idList))
         {
            var typedetails = new Dictionary<Type, ManagedClassInfo>();
            typedetails.Add(VMHostImpl.ClassInfo.Type, VMHostImpl.ClassInfo);

            var result = _client.QueryService.CollectListByObjectFullId(idList, typedetails);
            if (result != null)
            {
               foreach (Inventory.VMHostInterop o in result)
               {
                  yield return o;
               }
            }
         }
      }

      private IEnumerable<Inventory.VMHostInterop> GetVMHostStreamByContainerAndTag(
         IList<Interop1V1.VIObjectInterop> containerList, IList<Interop1V1.Tagging.TagInterop> tagList)
      {
         // Guards direct calls as well, because GetVMHostIdListByParentAndTag exists only on
         // TaggingServiceImpl.
         var tagger = TaggingService as TaggingServiceImpl;
         if (tagger == null)
         {
            throw new InvalidOperationException("This operation is supported only by the TaggingServiceImpl.");
         }

         var containerHostIdBag = tagger.GetVMHostIdListByParentAndTag(containerList, tagList);

         // Each entry holds the host ids for one container. Empty entries are skipped so that no
         // id lookup is made for them.
         foreach (var containerHostIdList in containerHostIdBag)
         {
            if (!Util.IsEmpty(containerHostIdList))
            {
               var result = GetVMHostStream(containerHostIdList);
               foreach (Inventory.VMHostInterop o in result)
               {
                  yield return o;
               }
            }
         }
      }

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
      /// <param name="recurse">Searches child folders of passed in containers when true</param>
      /// <returns>List of VMHostInterop</returns>
      public List<Inventory.VMHostInterop> GetVMHost(
         IList<string> id = null,
         IList<string> name = null,
         IList<Inventory.VIContainerInterop> containers = null,
         bool recurse = true,
         IList<Interop1V1.DatastoreManagement.DatastoreInterop> datastoreList = null,
         IList<VMHostState> hostStateList = null,
         IList<Inventory.ResourcePoolInterop> poolList = null,
         IList<Inventory.VirtualMachineInterop> vmList = null) {
         // Passes null for the distributed switches, so no switch restriction is applied.
         return GetVMHost(id, name, containers, recurse, datastoreList, hostStateList, poolList, vmList, null);
      }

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
      public List<Inventory.VMHostInterop> GetVMHost(
          IList<string> id,
          IList<string> name,
          IList<Inventory.VIContainerInterop> containers,
          bool recurse,
          IList<Interop1V1.DatastoreManagement.DatastoreInterop> datastoreList,
          IList<VMHostState> hostStateList,
          IList<Inventory.ResourcePoolInterop> poolList,
          IList<Inventory.VirtualMachineInterop> vmList,
          List<Interop1V1.Host.Networking.DistributedSwitchInterop> distributedSwitchList) {


         // The distributed switches are appended to the container list, so they act as extra
         // containers that the hosts must belong to.
         var containerList = containers.UpcastList<Inventory.VIContainerInterop, Interop1V1.VIObjectInterop>();

         if (!Util.IsEmpty(distributedSwitchList)) {
            containerList.AddRange(distributedSwitchList.ToArray());
         }

         return GetVMHostStream(id, name, containerList, recurse, 
            datastoreList.UpcastList<Interop1V1.DatastoreManagement.DatastoreInterop, Interop1V1.DatastoreManagement.StorageResourceInterop>(), hostStateList, poolList, vmList).CollectStreamToList();
      }

      private bool TryValidateAtLeastOneItemExists<T>(IList<T> itemList) where T : Interop1V1.VIObjectInterop{
         var idList = new List<string>();
         foreach (var item in itemList) {
            var obj = (Interop1V1.VIObjectInterop)item;
            idList.Add(obj.Id);
         }
         bool allExist;
         _client.MoService.TryValidateItemsExist(idList, out allExist);
         // The result is the negation of the flag that TryValidateItemsExist sets through its out
         // parameter.
         return !allExist;
      }

      public List<Inventory.FolderInterop> GetFolder(string[] id, string[] name, List<Inventory.VIContainerInterop> containers, bool recurse) {
         return GetFolder(id, name, containers, recurse, null);
      }

      public List<Inventory.FolderInterop> GetFolder(string[] id, string[] name, List<Inventory.VIContainerInterop> containers, bool recurse, Types.V1.Inventory.FolderType[] folderTypeFilter) {

         return GetFolderStream(id, name, containers, recurse, folderTypeFilter).CollectStreamToList();
      }

      public IEnumerable<Inventory.FolderInterop> GetFolderStream(
         string[] id,
         string[] name,
         List<Inventory.VIContainerInterop> containers,
         bool recurse,
         Types.V1.Inventory.FolderType[] folderTypeFilter) {
         // Iterator body, so the connectivity check and the query only run when the stream is
         // enumerated.
         _client.ConnectivityService.TryVerifyIsConnected();
         var typedetails = new Dictionary<Type, ManagedClassInfo>();
         typedetails.Add(FolderImpl.ClassInfo.Type, FolderImpl.ClassInfo);

         var result =
            new ContainerGetter<Inventory.FolderInterop>().Get(_client, containers.UpcastList<Inventory.VIContainerInterop, Interop1V1.VIObjectInterop>(), recurse, id, name, typedetails);

         var folderTypeFilterList = new List<Types.V1.Inventory.FolderType>();
         // Copied into a list so that Contains can be used.
         if (folderTypeFilter != null) {
            folderTypeFilterList.AddRange(folderTypeFilter);
         }

         foreach (var folder in result) {
            // A null filter passes every folder. An empty, non-null array passes none.
            if (folderTypeFilter == null || folderTypeFilterList.Contains(folder.Type)) {
               yield return folder;
            }
         }
      }

      public IEnumerable<Inventory.FolderInterop> GetFolderStream(
         string[] id,
         string[] name,
         List<Inventory.VIContainerInterop> containers,
         bool recurse,
         Types.V1.Inventory.FolderType[] folderTypeFilter, List<Interop1V1.Tagging.TagInterop> tagList) {
         // Tag filtering is applied after the id, name, container and folder-kind filters.
         return TaggingService.FilterStreamByTag<Inventory.FolderInterop>(
            GetFolderStream(id, name, containers, recurse, folderTypeFilter), tagList);
      }

      /// <summary>
      /// Non-recursive, so only direct children of the container with this name are returned.
      /// </summary>
      private List<Inventory.FolderInterop> GetChildFolderByName(string name, Inventory.VIContainerInterop container) {
         return
            GetFolder(null, new[] { name }, new List<Inventory.VIContainerInterop> { container }, false);
      }
   }
}
