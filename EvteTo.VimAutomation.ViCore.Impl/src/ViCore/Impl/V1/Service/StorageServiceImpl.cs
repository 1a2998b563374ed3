/*
 * Finds, refreshes and updates datastores, and moves them into or out of maintenance mode, through
 * the client's services. A lookup is a lazy stream that builds server property queries from
 * starting objects, from full ids or from the root folder. It turns each matching object into a
 * datastore, filters the results by name and by id, and can refresh them on the server and query
 * them again. Each datastore that is enumerated is stored in the client's object cache. Changes
 * and maintenance-mode calls act on a server view that is built from the datastore id. They return
 * a new datastore object that holds only its Uid, or a task that yields one.
 */
using System;
using System.Collections.Generic;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.DatastoreManagement;
using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.Sdk.Util10.ErrorHandling;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using VimException = EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.VimException;
using EvteTo.Vim;
using EvteTo.VimAutomation.ViCore.Interop.V1.VirtualDevice;
using EvteTo.VimAutomation.ViCore.Interop.V1.Tagging;
using EvteTo.VimAutomation.ViCore.Impl.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Impl.V1.DatastoreManagement;
using EvteTo.VimAutomation.ViCore.Util10;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Types.V1.Host;
using EvteTo.VimAutomation.ViCore.Services;
using MoHelper = EvteTo.VimAutomation.ViCore.Util10.MoHelper;
using VIObjectCoreInterop = EvteTo.VimAutomation.ViCore.Interop.V1.VIObjectCoreInterop;
using ExceptionHelper = EvteTo.VimAutomation.Sdk.Util10.ErrorHandling.ExceptionHelper;
using VmHost = EvteTo.VimAutomation.ViCore.Impl.V1.Inventory.VMHostImpl;
using DatastoreState = EvteTo.VimAutomation.ViCore.Types.V1.DatastoreManagement.DatastoreState;
using CustomizationMetadataHelper = EvteTo.VimAutomation.ViCore.Util10.CustomizationMetadataHelper;

namespace EvteTo.VimAutomation.ViCore.Impl.V1.Service
{
   // Names which of the imported namespaces' Datastore types is meant.
   using Datastore = EvteTo.Vim.Datastore;
   public partial class StorageServiceImpl : EvteTo.VimAutomation.ViCore.Interop.V1.Service.StorageService
   {
      private const string PATH_SWITCHING_COMMANDS_COUNT_FIELD = "Disk.SPCmdsToSwitch";
      private const string PATH_SWITCHING_BLOCKS_COUNT_FIELD = "Disk.SPBlksToSwitch";


      /// <summary>
      /// Every server call, query, cache and error report in this class goes through this client.
      /// </summary>
      private readonly VimClient _client;

      private const string NFS_V3 = "NFS";
      private const string NFS_V41 = "NFS41";

      public StorageServiceImpl(VimClient client)
      {
         _client = client;
      }

      public DatastoreInterop[] GetDatastore(IList<VIObjectCoreInterop> objectList,
          IList<string> nameList, string[] idList, bool refresh)
      {
         // Builds an array from the whole stream, so every datastore is enumerated and therefore
         // cached before the method returns.
         return CommonUtil.CollectStreamToArray(GetDatastoreStream(objectList,
             nameList, idList, refresh));
      }

      public IEnumerable<DatastoreInterop> GetDatastoreStream(IList<VIObjectCoreInterop> objectList,
            IList<string> nameList, bool refresh, IList<TagInterop> tagList)
      {
         // Passes no id list, so the result depends only on the objects, the names, the refresh
         // flag and the tags.
         return _client.InventoryService.TaggingService.FilterStreamByTag(
            GetDatastoreStream(objectList, nameList, null, refresh), tagList);
      }

      public IEnumerable<DatastoreInterop> GetDatastoreStream(IList<VIObjectCoreInterop> objectList,
          IList<string> nameList, string[] idList, bool refresh)
      {
         // A null object list is treated like an empty one, so the search starts from ids or from
         // the root folder. Later steps, including the refresh, receive this non-null list.
         if (objectList == null)
         {
            objectList = new List<VIObjectCoreInterop>();
         }

         Dictionary<string, VIObjectInterop> datacenterList = null;

         // Maps datastore ids to their datacenter objects and is looked up for each datastore
         // created. Because this is an iterator, the call only runs when enumeration starts.
         datacenterList = _client.DatastoreService.GetDatacenterDatastoreList();

         IEnumerable<DatastoreInterop> resultList = null;

         if (objectList.Count == 0)
         {
            // Get datastore list
            Dictionary<string, string> rootIdTypeList = null;
            // When the ids can be used as full ids, each id becomes its own query root, with its
            // type taken from the converted MoRef. Otherwise the search starts from the service's
            // root folder and covers the whole inventory.
            if (MoServiceImpl.CanRetriveByFullIds(idList))
            {
               rootIdTypeList = new Dictionary<string, string>(idList.Length);
               foreach (string id in idList)
               {
                  rootIdTypeList[id] = InteropHelper.ConvertToMoRef(id).Type;
               }
            }
            else
            {
               ManagedObjectReference rootMoRef = _client.ConnectivityService.ViNetClient.ServiceContent.RootFolder;
               rootIdTypeList = new Dictionary<string, string>();
               rootIdTypeList[InteropHelper.ConvertToStringId(rootMoRef)] = rootMoRef.Type;
            }

            resultList = GetDatastoreList(rootIdTypeList, datacenterList);
         }
         else
         {
            resultList = GetDatastore(objectList, datacenterList);
         }

         // Filter by name
         if (nameList != null)
         {
            // The name filter is applied to the combined stream, but it does not reach datastores
            // that GetDatastore finds through hard disks, because that path looks them up by id
            // without names.
            resultList = EvteTo.VimAutomation.ViCore.Util10Ps.CommonUtil.FilterStream(resultList, "Name", nameList, true);
         }

         if (!CommonUtil.IsEmpty(idList))
         {
            // The id filter runs after the name filter, so a datastore must pass both filters to
            // be returned.
            resultList = EvteTo.VimAutomation.ViCore.Util10Ps.CommonUtil.FilterStream(resultList, "Id", idList, false);
         }

         // Refresh
         if (refresh)
         {
            // The refresh stream replaces the filtered stream. It re-queries the refreshed ids
            // with the same objects and names, so the results come back with fresh values.
            resultList = RefreshDatastoreStream(resultList, objectList, nameList);
         }

         foreach (DatastoreInterop datastore in resultList)
         {
            // Caching happens during enumeration, so a caller that stops early caches only the
            // datastores it has already received.
            _client.MoCacheService.AddToCache(datastore.Id, datastore);
            yield return datastore;
         }
      }

      /// <summary>
      /// Gives each starting object's id the matching server type name so the datastores under it
      /// can be queried. Hard disks are handled apart: their backing datastore ids are collected,
      /// with duplicates removed. Objects of any other type add nothing.
      /// </summary>
      private IEnumerable<DatastoreInterop> GetDatastore(IList<VIObjectCoreInterop> objectList,
          Dictionary<string, VIObjectInterop> datacenterList)
      {
         List<string> datastoreIdsFromHardDisk = new List<string>();
         Dictionary<string, string> inputTypeList = new Dictionary<string, string>();
         Dictionary<string, DatastoreInterop> uniqueDatastoreList = new Dictionary<string, DatastoreInterop>();

         foreach (VIObjectCoreInterop vIObjectCore in objectList)
         {
            string morefType = null;
            string vIObjectId = null;

            vIObjectId = ((VIObjectInterop)vIObjectCore).Id;

            if (vIObjectCore is VirtualMachineInterop)
            {
               morefType = VirtualMachineImpl.ClassInfo.TypeName;
            }
            else if (vIObjectCore is VMHostInterop)
            {
               morefType = VmHost.ClassInfo.TypeName;
            }
            else if (vIObjectCore is DatacenterInterop)
            {
               morefType = DatacenterImpl.ClassInfo.TypeName;
            }
            else if (vIObjectCore is ClusterInterop)
            {
               morefType = ClusterImpl.ClassInfo.TypeName;
            }
            else if (vIObjectCore is FolderInterop)
            {
               morefType = FolderImpl.ClassInfo.TypeName;
            }
            else if (vIObjectCore is DatastoreClusterInterop)
            {
               morefType = DatastoreClusterImpl.ClassInfo.TypeName;
            }
            else if (vIObjectCore is HardDiskInterop)
            {
               // GetHardDiskDatastoreId reads the id from the disk's file backing. Several disks
               // on one datastore add the id only once.
               string datastoreId = GetHardDiskDatastoreId((HardDiskInterop)vIObjectCore);
               if (!datastoreIdsFromHardDisk.Contains(datastoreId))
               {
                  datastoreIdsFromHardDisk.Add(datastoreId);
               }
            }

            if (morefType != null)
            {
               inputTypeList[vIObjectId] = morefType;

            }
         }

         // Get datastores for entities (except VM). This will contain also the VM storage backings local datatores.
         if (CommonUtil.HasValue(inputTypeList))
         {
            // Shares uniqueDatastoreList with GetDatastoreList, which records every datastore it
            // yields there. The hard-disk step below depends on that record being complete.
            var datastoreStream = GetDatastoreList(inputTypeList, datacenterList, uniqueDatastoreList);

            foreach (DatastoreInterop datastore in datastoreStream)
            {
               yield return datastore;
            }
         }

         // Get datastores for VM harddisks (only entities with Type "Disk"). The filter by name property is NOT done.
         if (CommonUtil.HasValue(datastoreIdsFromHardDisk))
         {
            // Get the Datastore id list which are not in the returned list from VM
            List<string> datastoreIdList = new List<string>();
            // Runs only after the entity stream above has been fully enumerated, so
            // uniqueDatastoreList holds every datastore already yielded. For example, if a VM and
            // one of its disks are both on datastore A, A is yielded by the VM query and is left
            // out here.
            foreach (string datastoreId in datastoreIdsFromHardDisk)
            {
               if (!uniqueDatastoreList.ContainsKey(datastoreId))
               {
                  datastoreIdList.Add(datastoreId);
               }
            }

            // Get Datastore by Id, but filter by name cannot do
            if (CommonUtil.HasValue(datastoreIdList))
            {
               // Calls the public stream with ids only. No objects, names or refresh are used, so
               // these datastores are cached but are not filtered by name.
               var datastoreStream = GetDatastoreStream(null, null, datastoreIdList.ToArray(), false);

               foreach (DatastoreInterop datastore in datastoreStream)
               {
                  yield return datastore;
               }
            }
         }
      }

      private static string GetHardDiskDatastoreId(HardDiskInterop root)
      {
         // Assumes the disk's extension data is a VirtualDisk with a file backing. Any other type
         // makes the casts throw InvalidCastException.
         var backing = (VirtualDeviceFileBackingInfo)((VirtualDisk)root.ExtensionData).Backing;
         return MoHelper.ConvertToStringId(backing.Datastore);
      }

      /// <summary>
      /// Refreshes each datastore on the server while collecting its id, then re-reads the
      /// refreshed datastores in batches through the public stream with refresh off, so the
      /// recursion ends there.
      /// </summary>
      private IEnumerable<DatastoreInterop> RefreshDatastoreStream(IEnumerable<DatastoreInterop> datastoreList,
          IList<VIObjectCoreInterop> objectList, IList<string> nameList)
      {
         List<string> idList = new List<string>();

         foreach (DatastoreInterop datastore in datastoreList)
         {
            Datastore datastoreObject = new Datastore(_client.ConnectivityService.ViNetClient,
                InteropHelper.ConvertToMoRef(datastore.Id));
                
            datastoreObject.RefreshDatastore();

            idList.Add(datastore.Id);

            // A batch is flushed only when it holds more ids than the chunk size and the server
            // API is at least 4.1. With a chunk size of 100, the 101st id triggers a query. On
            // older APIs every id waits for the final query below.
            if (idList.Count > _client.QueryService.ObjectOutputChunkSize &&
                _client.ConnectivityService.IsApiVersionSupported(4, 1))
            {
               var result = GetDatastoreStream(objectList, nameList, idList.ToArray(), false);

               foreach (DatastoreInterop temp in result)
               {
                  yield return temp;
               }

               // Clears the list so the next batch starts empty and no id is queried twice.
               idList.Clear();
            }
         }

         // Queries the last partial batch, or all ids when no batch was flushed early.
         if (idList.Count > 0)
         {
            var result = GetDatastoreStream(objectList, nameList, idList.ToArray(), false);

            foreach (DatastoreInterop temp in result)
            {
               yield return temp;
            }
         }
      }

      /// <summary>
      /// Runs one property query from the given roots and yields each datastore found, skipping any
      /// whose id is already in uniqueDatastoreList. When no dictionary is passed in, a fresh one
      /// removes duplicates within this call only.
      /// </summary>
      private IEnumerable<DatastoreInterop> GetDatastoreList(
          Dictionary<string, string> rootIdTypeList,
          Dictionary<string, VIObjectInterop> datacenterList,
          Dictionary<string, DatastoreInterop> uniqueDatastoreList = null)
      {
         PropertyFilterSpec propertyFilterSpec = null;
         if (uniqueDatastoreList == null)
         {
            uniqueDatastoreList = new Dictionary<string, DatastoreInterop>();
         }

         if (CommonUtil.HasValue(rootIdTypeList))
         {
            propertyFilterSpec = CreateDatastorePropertyFilterSpec(rootIdTypeList);
         }

         // Get datastore from server
         IEnumerable<ObjectContent> datastoreObjectContentList = null;

         // When no roots are given there is no filter spec, and the method yields nothing.
         if (propertyFilterSpec != null)
         {
            datastoreObjectContentList = _client.QueryService.RetrievePropertiesStream(new PropertyFilterSpec[] { propertyFilterSpec });
         }

         if (datastoreObjectContentList != null)
         {
            // If has extra properties as hint, need to get datastore per item due to overhead of get datastore extension data.
            // The Extension data will be retrived when the value is used.
            bool hasHintProperties = CustomizationMetadataHelper.GetHintPathForType(DatastoreImpl.ClassInfo.Type) != null;

            List<ObjectContent> collectedItemList = new List<ObjectContent>();

            foreach (ObjectContent datastoreObjectContent in datastoreObjectContentList)
            {
               // Convert server object to datastore
               string datastoreId = InteropHelper.ConvertToStringId(datastoreObjectContent.Obj);

               // The query can return objects of other types, such as folders on the path to a
               // datastore. Only objects of the datastore type become results.
               if (datastoreObjectContent.Obj.Type != DatastoreImpl.ClassInfo.TypeName)
               {
                  continue;
               }

               // Skips duplicates that the query returned through more than one root, and any
               // datastore that an earlier query sharing this dictionary already yielded.
               if (uniqueDatastoreList.ContainsKey(datastoreId))
               {
                  continue;
               }

               if (hasHintProperties)
               {
                  collectedItemList.Add(datastoreObjectContent);
               }
               else
               {
                  var datastore = CreateDatastoreFromContent(datastoreObjectContent, datacenterList, null);
                  // Recording the id before the yield lets a later query that shares this
                  // dictionary skip the datastore, and the Add cannot throw for a duplicate
                  // because of the check above.
                  uniqueDatastoreList.Add(datastore.Id, datastore);

                  yield return datastore;

                  if (collectedItemList.Count > _client.QueryService.ObjectOutputChunkSize)
                  {
                     Dictionary<string, object> extensionDataMap = ExtensionDataHelper.GetExtensionDataByObjectContent(
                         _client, collectedItemList.ToArray());

                     foreach (ObjectContent objectContent in collectedItemList)
                     {
                        // Looks up each collected object's extension data by its string id and
                        // casts it to a Datastore view for the creation call.
                        Datastore extentionData = (Datastore)extensionDataMap[InteropHelper.ConvertToStringId(objectContent.Obj)];
                        var datastore2 = CreateDatastoreFromContent(objectContent, datacenterList, extentionData);
                        uniqueDatastoreList.Add(datastore2.Id, datastore2);

                        yield return datastore2;
                     }

                     collectedItemList.Clear();
                  }
               }
            }

            // Sends the remaining collected objects in one batch to fetch their extension data.
            // For each object it creates a datastore and records it, in the order the query
            // returned them.
            if (collectedItemList.Count > 0)
            {
               Dictionary<string, object> extensionDataMap = ExtensionDataHelper.GetExtensionDataByObjectContent(
                   _client, collectedItemList.ToArray());

               foreach (ObjectContent objectContent in collectedItemList)
               {
                  Datastore extentionData = (Datastore)extensionDataMap[InteropHelper.ConvertToStringId(objectContent.Obj)];
                  var datastore = CreateDatastoreFromContent(objectContent, datacenterList, extentionData);
                  uniqueDatastoreList.Add(datastore.Id, datastore);

                  yield return datastore;
               }
            }
         }
      }

      /// <summary>
      /// Reads the property set into a name-to-value map. The datacenter id stays null when the
      /// datastore id is not in datacenterList.
      /// </summary>
      private DatastoreInterop CreateDatastoreFromContent(ObjectContent content, Dictionary<string, VIObjectInterop> datacenterList,
         Datastore extentionData)
      {
         Dictionary<string, object> propList = MoGetterHelper.ExtractProperties(content.PropSet);

         VIObjectInterop datacenter;
         datacenterList.TryGetValue(InteropHelper.ConvertToStringId(content.Obj), out datacenter);

         return DatastoreImpl.Create(content.Obj, _client, propList, extentionData, datacenter == null ? null : datacenter.Id);
      }

      public EvteTo.VimAutomation.ViCore.Interop.V1.DatastoreManagement.DatastoreInterop SetDatastore(EvteTo.VimAutomation.ViCore.Interop.V1.DatastoreManagement.DatastoreInterop datastore, string name, bool? storageIOControlEnabled, int? congestionThresholdMillisecond)
      {
         // Builds a server view from the datastore's id. The rename and the storage I/O control
         // update both act on this view.
         Datastore datastoreView = new Datastore(
         this._client.ConnectivityService.ViNetClient,
         InteropHelper.ConvertToMoRef(datastore.Id));

         // Update Name if value is supplied
         if (!string.IsNullOrEmpty(name))
         {
            // A failed rename is converted and passed to ProcessError instead of being thrown, so
            // the storage I/O control update below still runs.
            try
            {
               datastoreView.Rename(EncodeDatastoreName(name));
            }
            catch (global::System.Exception ex)
            {
               VimException e = _client.ErrorService.ConvertRawServerException("Client20_StorageServiceImpl_SetDatastore_ViError", ex);
               CoreServiceFactory.CoreService.ErrorService.ProcessError(e);
            }
         }

         // Uses the new name when one was given, otherwise the datastore's current Name, so the
         // settings update refers to the name the datastore should now have.
         UpdateDatastoreStorageIOControlSettings(datastoreView, string.IsNullOrEmpty(name) ? datastore.Name : name,
             storageIOControlEnabled, congestionThresholdMillisecond);

         // Invalidates every cached datastore, not just this one, so later lookups read the
         // changed values from the server.
         _client.MoCacheService.InvalidateCacheByType(typeof(DatastoreInterop));

         // Returns a new object that holds only the Uid, not the passed-in object, whose values
         // may now be out of date.
         return CreateSmartLazyDatastoreObject(datastore);
      }

      /// <summary>
      /// An inaccessible datastore is always Unavailable, whatever its maintenance mode. An
      /// accessible one maps the mode name: normal gives Available, enteringMaintenance gives
      /// EnteringMaintenance, inMaintenance gives Maintenance. An empty or null mode stays
      /// Available. For example, ("inMaintenance", false) gives Unavailable, and ("inMaintenance",
      /// true) gives Maintenance.
      /// </summary>
      internal static DatastoreState GetDatastoreState(string maintenanceMode, bool accessible)
      {
         DatastoreState result = DatastoreState.Available;

         if (!accessible)
         {
            result = DatastoreState.Unavailable;
         }
         else
         {
            result = DatastoreState.Available;
            if (!string.IsNullOrEmpty(maintenanceMode))
            {
               switch (CommonUtil.ConvertEnumNameBased<DatastoreSummaryMaintenanceModeState>(maintenanceMode))
               {
                  case DatastoreSummaryMaintenanceModeState.normal:
                     result = DatastoreState.Available;
                     break;
                  case DatastoreSummaryMaintenanceModeState.enteringMaintenance:
                     result = DatastoreState.EnteringMaintenance;
                     break;
                  case DatastoreSummaryMaintenanceModeState.inMaintenance:
                     result = DatastoreState.Maintenance;
                     break;
               }
            }
         }

         return result;
      }

      /// <summary>
      /// Builds a NAS, VMFS or general datastore object to match the runtime kind of the input,
      /// passing only the Uid. NAS is checked before VMFS.
      /// </summary>
      private static DatastoreInterop CreateSmartLazyDatastoreObject(DatastoreInterop datastore)
      {
         DatastoreInterop newDatastore;

         if (datastore is NasDatastoreInterop)
         {
            newDatastore = new NasDatastoreImpl(datastore.Uid);
         }
         else if (datastore is VmfsDatastoreInterop)
         {
            newDatastore = new VmfsDatastoreImpl(datastore.Uid);
         }
         else
         {
            newDatastore = new DatastoreImpl(datastore.Uid);
         }

         return newDatastore;
      }

      public EvteTo.VimAutomation.ViCore.Interop.V1.Task.TaskInterop SetDatastoreMaintenanceMode(EvteTo.VimAutomation.ViCore.Interop.V1.DatastoreManagement.DatastoreInterop datastore,
          bool? maintenanceMode, bool? evacuateAutomatically, bool isRequestedAsync)
      {
         var datastoreView = new Datastore(
             _client.ConnectivityService.ViNetClient,
             InteropHelper.ConvertToMoRef(datastore.Id));
         // maintenanceMode must have a value, because reading Value on a null bool? throws
         // InvalidOperationException.
         return SetDatastoreMaintenanceMode(datastore, datastoreView, maintenanceMode.Value, evacuateAutomatically, isRequestedAsync);
      }
      /// <summary>
      /// True starts entering maintenance mode, with evacuation handling. False exits it, and
      /// evacuation does not apply.
      /// </summary>
      private EvteTo.VimAutomation.ViCore.Interop.V1.Task.TaskInterop SetDatastoreMaintenanceMode(EvteTo.VimAutomation.ViCore.Interop.V1.DatastoreManagement.DatastoreInterop datastore,
          Datastore datastoreView, bool maintenanceMode, bool? evacuateAutomatically, bool isRequestedAsync)
      {
         Interop.V1.Task.TaskInterop task = null;

         if (maintenanceMode)
         {
            task = DatastoreEnterMaintenanceMode(datastore, datastoreView, evacuateAutomatically, isRequestedAsync);
         }
         else
         {
            task = DatastoreExitMaintenanceMode(datastore, datastoreView, isRequestedAsync);
         }

         return task;
      }

      private EvteTo.VimAutomation.ViCore.Interop.V1.Task.TaskInterop DatastoreEnterMaintenanceMode(EvteTo.VimAutomation.ViCore.Interop.V1.DatastoreManagement.DatastoreInterop datastore,
          Datastore datastoreView,
          bool? evacuateAutomatically, bool isRequestedAsync)
      {
         StoragePlacementResult maintenanceModeResult = null;

         try
         {
            // The server's answer holds the task, and either an SDRS fault or migration
            // recommendations. A server error is converted and thrown, so nothing below runs.
            maintenanceModeResult = datastoreView.DatastoreEnterMaintenanceMode();
         }
         catch (Exception e)
         {
            throw _client.ErrorService.ConvertRawServerException("Client20_StorageServiceImpl_SetDatastoreMaintenanceMode_ViError", e);
         }

         // Wraps the server task as a cmdlet task under the enter-maintenance-mode name, passing
         // along whether the caller asked for async.
         var enterMaintenanceModeTask = _client.TaskService.GetTaskById(_client.MoService.MoRefToUid(maintenanceModeResult.Task, "Task"),
             new EvteTo.VimAutomation.Sdk.Util10.Task.CmdletTaskInfoImpl(Interop.V1.Task.CmdletTaskNameListViCore.SET_DATASTORE_ENTER_MAINTENANCE_MODE, isRequestedAsync));

         // A DRS fault takes priority, and its recommendations are not looked at. Without one, the
         // recommendations decide how evacuation goes.
         if (maintenanceModeResult.DrsFault != null)
         {
            enterMaintenanceModeTask = ProcessEnterMaintenanceModeSdrsFaults(datastore, enterMaintenanceModeTask, maintenanceModeResult,
                evacuateAutomatically, isRequestedAsync);
         }
         else
         {
            enterMaintenanceModeTask = ProcessEnterMaintenanceModeRecommendations(datastore, enterMaintenanceModeTask, maintenanceModeResult,
                evacuateAutomatically, isRequestedAsync);
         }

         return enterMaintenanceModeTask;
      }
      /// <summary>
      /// Each fault is reported through ProcessError rather than thrown: first the overall reason,
      /// then each fault listed for a VM. If neither exists, a general error naming the datastore
      /// is reported, so at least one error is always raised. The task is still returned.
      /// </summary>
      private EvteTo.VimAutomation.ViCore.Interop.V1.Task.TaskInterop ProcessEnterMaintenanceModeSdrsFaults(EvteTo.VimAutomation.ViCore.Interop.V1.DatastoreManagement.DatastoreInterop datastore,
          EvteTo.VimAutomation.ViCore.Interop.V1.Task.TaskInterop enterMaintenanceModeTask, StoragePlacementResult maintenanceModeResult,
          bool? evacuateAutomatically, bool isRequestedAsync)
      {
         bool errorFound = false;
         if (!string.IsNullOrEmpty(maintenanceModeResult.DrsFault.Reason))
         {
            var wrappedException = ExceptionHelper.CreateClientSideException("Client20_StorageServiceImpl_DatastoreEnterMaintenanceMode_DrsFaultReason", ErrorCategory.InvalidArgument, null, null, typeof(ViError),
                ResourceHelper.ResourceService, _client.ConnectionId, maintenanceModeResult.DrsFault.Reason);
            CoreServiceFactory.CoreService.ErrorService.ProcessError(wrappedException);
            errorFound = true;
         }

         if (maintenanceModeResult.DrsFault.FaultsByVm != null)
         {
            foreach (var faultsByVm in maintenanceModeResult.DrsFault.FaultsByVm)
            {
               if (faultsByVm.Fault != null)
               {
                  foreach (LocalizedMethodFault fault in faultsByVm.Fault)
                  {
                     var wrappedException = _client.ErrorService.CreateException("Client20_StorageServiceImpl_DatastoreEnterMaintenanceMode_VmDrsFault", ErrorCategory.InvalidOperation, fault);
                     CoreServiceFactory.CoreService.ErrorService.ProcessError(wrappedException);
                     errorFound = true;
                  }
               }
            }
         }

         if (!errorFound)
         {
            var wrappedException = ExceptionHelper.CreateClientSideException("Client20_StorageServiceImpl_DatastoreEnterMaintenanceMode_DrsFaultError", ErrorCategory.InvalidArgument, null, null, typeof(ViError),
                ResourceHelper.ResourceService, _client.ConnectionId, datastore.Name);
            CoreServiceFactory.CoreService.ErrorService.ProcessError(wrappedException);
         }

         if (!isRequestedAsync)
         {
            // In sync mode the task is stopped unless evacuation was explicitly turned off. A null
            // or true value stops it, and false leaves it running.
            if (!evacuateAutomatically.HasValue || evacuateAutomatically.Value)
            {
               _client.TaskService.StopTask(enterMaintenanceModeTask);
            }
         }

         return enterMaintenanceModeTask;
      }

      /// <summary>
      /// Decides what to return from the recommendations and the caller's choices. Async: apply
      /// them only when evacuation is explicitly true. Sync: true applies them, and null stops the
      /// task, reports the recommendations and returns the stopped task. All other cases, including
      /// no recommendations, fall through to the client-side task below.
      /// </summary>
      private EvteTo.VimAutomation.ViCore.Interop.V1.Task.TaskInterop ProcessEnterMaintenanceModeRecommendations(EvteTo.VimAutomation.ViCore.Interop.V1.DatastoreManagement.DatastoreInterop datastore,
          EvteTo.VimAutomation.ViCore.Interop.V1.Task.TaskInterop enterMaintenanceModeTask, StoragePlacementResult maintenanceModeResult,
          bool? evacuateAutomatically, bool isRequestedAsync)
      {
         Interop.V1.Task.TaskInterop result = null;

         if ((maintenanceModeResult.Recommendations != null) && (maintenanceModeResult.Recommendations.Length > 0))
         {
            if (isRequestedAsync)
            {
               if (evacuateAutomatically.HasValue &&
                   evacuateAutomatically.Value)
               {
                  result = ApplyEnterMaintenanceModeSdrsRecommendation(datastore, enterMaintenanceModeTask, maintenanceModeResult);
               }
            }
            else
            {
               if (evacuateAutomatically.HasValue)
               {
                  if (evacuateAutomatically.Value)
                  {
                     result = ApplyEnterMaintenanceModeSdrsRecommendation(datastore, enterMaintenanceModeTask, maintenanceModeResult);
                  }
               }
               else
               {
                  // With no choice made, the task is stopped and the recommendations are only
                  // reported, so nothing is migrated.
                  result = enterMaintenanceModeTask;
                  _client.TaskService.StopTask(enterMaintenanceModeTask);
                  ReportEnterMaintenanceModeRecomendations(datastore, maintenanceModeResult);
               }
            }
         }

         // Any case that has not produced a result yet, such as no recommendations or evacuation
         // set to false, returns a client-side task that follows the server task. When that task
         // finishes, it yields a new datastore object that holds only the Uid.
         if (result == null)
         {
            result = EvteTo.VimAutomation.ViCore.Util10.Task.ClientSideTaskImpl.Run(null, enterMaintenanceModeTask, null,
               delegate(EvteTo.VimAutomation.Sdk.Interop.V1.Task.ClientSideTask clientSideTask, object state)
               {
                  return CreateSmartLazyDatastoreObject(datastore);
               }
           );
         }

         return result;
      }
   }
}
