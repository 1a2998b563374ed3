using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Management.Automation;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Reflection;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.Sdk.Util10Ps;
using EvteTo.VimAutomation.ViCore.Impl.V1.DatastoreManagement;
using EvteTo.VimAutomation.ViCore.Impl.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.DatastoreManagement;
using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Interop.V1.Service;
using EvteTo.VimAutomation.ViCore.Interop.V1.Tagging;
using EvteTo.VimAutomation.ViCore.Types.V1.Cluster;
using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Util10;
using EvteTo.Vim;
using CmdletHelperCommon = EvteTo.VimAutomation.Sdk.Util10Ps.CommonUtil;
using CommonUtil = EvteTo.VimAutomation.Sdk.Util10.CommonUtil;
using ErrorCategory = EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory;
using CustomizationMetadataHelper = EvteTo.VimAutomation.ViCore.Util10.CustomizationMetadataHelper;
#pragma warning disable 1591

namespace EvteTo.VimAutomation.ViCore.Impl.V1.Service
{
   // Names which of the imported namespaces' Datastore types is meant.
   using Datastore = EvteTo.Vim.Datastore;
   public partial class StorageServiceImpl : EvteTo.VimAutomation.ViCore.Interop.V1.Service.StorageService
   {      
      /// <summary>
      /// Encode datastore's name because of some invalid characters cause OVF export fails.
      /// </summary>
      /// <param name="name"></param>
      /// <returns></returns>
      public static string EncodeDatastoreName(string name)
      {
         // "%" must be encoded first; otherwise the "%" produced by the later replacements would
         // be encoded again, e.g. "a/b" would become "a%252Fb" instead of "a%2Fb".
         return name.Replace("%", "%25").Replace("/", "%2F").Replace("\\", "%5C");
      }

      /// <summary>
      /// The method will instantiate the correct wrapper object for a given propertySet, moRef and datacenterId.
      /// </summary>
      private static EvteTo.VimAutomation.ViCore.Impl.V1.DatastoreManagement.DatastoreImpl CreateDatastore(ManagedObjectReference moRef, string datacenterId, DynamicProperty[] propertySet, VimClient client, EvteTo.Vim.Datastore extensionData)
      {
         Dictionary<string, object> properties = Sdk.Reflection.MoGetterHelper.ExtractProperties(propertySet);            

         return DatastoreImpl.Create(moRef, client, properties, extensionData, datacenterId);
      }

      #region datastore type

      internal DatastoreType GetDatastoreTypeByUid(string uid)
      {
          DatastoreType datastoreType;
          // The cache is keyed by uid and never expires, so a datastore's type is read from the
          // server only once per uid for the lifetime of this service.
          if (datastoreTypeCache.TryGetValue(uid, out datastoreType))
          {
              return datastoreType;
          }

          datastoreType = GetDatastoreTypeFromInfo(GetDatastoreInfoByUid(uid));
          // Add throws on a duplicate key; this relies on nothing else filling the same uid
          // between the lookup and this call.
          datastoreTypeCache.Add(uid, datastoreType);
          return datastoreType;
      }

      private DatastoreInfo GetDatastoreInfoByUid(string uid)
      {
         ManagedObjectReference moRef = InteropHelper.ConvertToMoRef(DistinguishedName.GetRdnValue(uid));

         return (DatastoreInfo)_client.MoService.GetMoSingleProperty(moRef, "info");
      }

      /// <summary>
      /// Only NAS and VMFS info are recognised; a null info and any other info subtype both map to
      /// Unknown.
      /// </summary>
      private static DatastoreType GetDatastoreTypeFromInfo(DatastoreInfo info)
      {
         var type = DatastoreType.Unknown;

         if (info == null)
            type = DatastoreType.Unknown;
         else if (info is NasDatastoreInfo)
            type = DatastoreType.Nas;
         else if (info is VmfsDatastoreInfo)
            type = DatastoreType.Vmfs;

         return type;
      }
      #endregion

      /// <summary>
      /// Retrieves the IORM for the server side object on which 
      /// the client is logged in.
      /// </summary>
      /// <returns>A StorageResourceManager object.</returns>
      /// <exception cref="VimException" />
      internal StorageResourceManager TryGetStorageResourceManager()
      {
         EvteTo.Vim.VimClient vimClient = _client.ConnectivityService.ViNetClient;

         // A server without a storage resource manager fails here before any call is made.
         if (vimClient.ServiceContent.StorageResourceManager == null)
         {
            // This is a server side error 
            throw EvteTo.VimAutomation.Sdk.Util10.ErrorHandling.ExceptionHelper.CreateClientSideException("Core_StorageServiceImpl_TryGetStorageResourceManager_NotFound", ErrorCategory.ObjectNotFound, null, null, typeof(EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.VimException), ResourceHelper.ResourceService, _client.ConnectionId);
         }

         return new EvteTo.Vim.StorageResourceManager(vimClient, vimClient.ServiceContent.StorageResourceManager);
      }

      /// <summary>
      /// Retrieves the datastore-system for a given ESX
      /// host. 
      /// </summary>
      /// <param name="host">The ESX Host.</param>
      /// <returns>A HostDatastoreSystem object</returns>
      /// <exception cref="VimException" />
      private HostDatastoreSystem GetHostDatastoreSystem(VMHostInterop host)
      {
         ManagedObjectReference hostMoRef = InteropHelper.ConvertToMoRef(host.Id);
         EvteTo.Vim.VimClient vimClient = _client.ConnectivityService.ViNetClient;
         var hostSystem = new HostSystem(vimClient, hostMoRef);
         try
         {
            hostSystem.UpdateViewData("configManager.datastoreSystem");
         }
         catch (Exception ex)
         {
            throw _client.ErrorService.ConvertRawServerException("Core_StorageServiceImpl_GetHostDatastoreSystem_ViError", ex);
         }

         return new HostDatastoreSystem(vimClient, hostSystem.ConfigManager.DatastoreSystem);
      }

      /// <summary>
      /// Retrieves the datastore browser for a given ESX
      /// host. 
      /// </summary>
      /// <param name="host">The ESX Host.</param>
      /// <returns>A HostDatastoreBrowser object</returns>
      /// <exception cref="VimException" />
      private HostDatastoreBrowser GetHostDatastoreBrowser(VMHostInterop host)
      {
         ManagedObjectReference hostMoRef = InteropHelper.ConvertToMoRef(host.Id);
         EvteTo.Vim.VimClient vimClient = _client.ConnectivityService.ViNetClient;
         var hostSystem = new HostSystem(vimClient, hostMoRef);
         try
         {
            hostSystem.UpdateViewData("datastoreBrowser");
         }
         catch (Exception ex)
         {
            throw _client.ErrorService.ConvertRawServerException("Core_StorageServiceImpl_GetHostDatastoreBrowser_ViError", ex);
         }

         return new HostDatastoreBrowser(vimClient, hostSystem.DatastoreBrowser);
      }

      /// <summary>
      /// Retrieves the datastore with the given identifier.
      /// </summary>
      /// <param name="datacenterId">The datacenter id (mainly used for performance optimization)</param>
      /// <param name="datastoreId">The identifier.</param>
      /// <returns>A DatastoreImpl object.</returns>
      /// <exception cref="VimException.VimException" />
      private DatastoreInterop GetDatastore(string datacenterId, string datastoreId)
      {
         ManagedObjectReference datastoreMoRef = InteropHelper.ConvertToMoRef(datastoreId);
         EvteTo.Vim.VimClient vimClient = _client.ConnectivityService.ViNetClient;

         EvteTo.Vim.Datastore extensionData = new EvteTo.Vim.Datastore(vimClient, datastoreMoRef);


         // Fetch back only the properties relevant for the granted API version.
         try
         {
            extensionData.UpdateViewData(EvteTo.VimAutomation.ViCore.Impl.V1.DatastoreManagement.DatastoreImpl.ClassInfo.GetPropertiesByApiVersion(_client.ConnectivityService.ApiVersionSupported));
         }
         catch (Exception ex)
         {
            throw _client.ErrorService.ConvertRawServerException("Core_StorageServiceImpl_GetDatastore_ViError", ex);
         }

         Datastore customizationExtensionData = null;
         // Extend the property set if there are customization needs.
         List<String> hintExtendedPropertySet = CustomizationMetadataHelper.GetHintPathForType(typeof(EvteTo.VimAutomation.ViCore.Impl.V1.DatastoreManagement.DatastoreImpl));
         if (hintExtendedPropertySet != null)
         {
            // Retrieve additional back only the properties relevant for the granted API version.
            customizationExtensionData = new Datastore(extensionData.Client, extensionData.MoRef);
            try
            {
               customizationExtensionData.UpdateViewData(hintExtendedPropertySet.ToArray());
            }
            catch (Exception ex)
            {
               // A failure to read the extra customization properties is reported but does not
               // fail the lookup; the datastore is then built with customizationExtensionData left
               // as an unfilled object.
               var vimException = _client.ErrorService.ConvertRawServerException("Client20_StorageServiceImpl_GetDatastore_ViError", ex);
               CoreServiceFactory.CoreService.ErrorService.ProcessError(vimException);
            }
         }

         return EvteTo.VimAutomation.ViCore.Impl.V1.DatastoreManagement.DatastoreImpl.Create(extensionData, _client, customizationExtensionData, datacenterId);
      }

      /// <summary>
      /// Given a datacenter id and a name, returns datastoreProviderPath
      /// </summary>
      /// <param name="datacenterId">The datacenter id</param>
      /// <param name="datastoreName">The datastore name</param>
      /// <returns></returns>
      internal string GetDatastoreProviderPath(string datacenterId, string datastoreName)
      {
         // Yields "vmstores:" + delimiter + "server@port" + delimiter + the datacenter path
         // without its first segment + delimiter + the datastore name.
         string datastoreProviderPath = "vmstores:" +
                    VimProviderPath.PathDelimiter + _client.Config.Server + "@" + _client.Config.Port +                             
                    VimProviderPath.PathDelimiter;

         var serverDatacenterPath = _client.InventoryService.GetInventoryPath(datacenterId);
         var serverDatacenterPathSegments = serverDatacenterPath.Trim(VimProviderPath.PathDelimiter).Split(VimProviderPath.PathDelimiter);
         // Skips the first segment of the inventory path and keeps the rest, e.g. "/root/DC1"
         // trims to "root/DC1", splits into ["root", "DC1"] and joins back to "DC1". An empty or
         // delimiter-only path would give a zero-length array, and Length - 1 would then be
         // negative.
         serverDatacenterPath = string.Join(VimProviderPath.PathDelimiter.ToString(), serverDatacenterPathSegments, 1, serverDatacenterPathSegments.Length - 1);

         datastoreProviderPath = datastoreProviderPath + serverDatacenterPath +
                                 VimProviderPath.PathDelimiter + datastoreName;

         return datastoreProviderPath;
      }

      /// <summary>
      /// Given the viObjectId, viObjectTypeName , datastore names this method will return 
      /// the list of datastores of a server filtered by viObjectId 
      /// </summary>
      /// <param name="viObjectId">The id of the VIObject for which we want to get the list of datastores it has access to.</param>
      /// <param name="viObjectTypeName">The type name of the VIObject, for which we want to get the list of datastores it has access to.</param>
      /// <param name="datacenterId">The id of the datacenter that contains the viObject. Used for optimization purposes.</param>
      /// <param name="name">An array of granular 'DatastoreInterop' names to add to the filter</param>
      /// <returns></returns> 
      internal List<EvteTo.VimAutomation.ViCore.Interop.V1.DatastoreManagement.DatastoreInterop> GetDatastoreOfViObject (string viObjectId, string viObjectTypeName, string datacenterId, string name)
      {
         List<EvteTo.VimAutomation.ViCore.Interop.V1.DatastoreManagement.DatastoreInterop> datastoreList = new List<EvteTo.VimAutomation.ViCore.Interop.V1.DatastoreManagement.DatastoreInterop>();
         Dictionary<String, String> rootIdTypeList = new Dictionary<String, String>();

         rootIdTypeList.Add(viObjectId, viObjectTypeName);

         // build property collector filter spec
         PropertyFilterSpec spec = this.CreateDatastorePropertyFilterSpec(rootIdTypeList);

         PropertyCollector collector = new PropertyCollector(_client.ConnectivityService.ViNetClient, _client.ConnectivityService.ViNetClient.ServiceContent.PropertyCollector);
         ObjectContent[] contents = null;

         try
         {
            contents = collector.RetrieveProperties((new PropertyFilterSpec[] { spec }));
         }
         catch (Exception ex)
         {
            throw _client.ErrorService.ConvertRawServerException("Client20_StorageServiceImpl_GetDatastoreOfViObject_ViError", ex);
         }

         if (contents != null)
         {
            Dictionary<string, object> extensionDataByObjectContent = ExtensionDataHelper.GetExtensionDataByObjectContent(_client, contents);
            foreach (ObjectContent contentList in contents)
            {
               // Convert each server returned ManagedObjectReference to a VimAutomation Datastore
               if (contentList.Obj.Type == DatastoreImpl.ClassInfo.TypeName)
               {
                  EvteTo.VimAutomation.ViCore.Interop.V1.DatastoreManagement.DatastoreInterop datastore;
                  // The extension data comes from the same retrieval and is looked up by the
                  // string id of each returned object, so every returned datastore must have an
                  // entry in that dictionary.
                  datastore = CreateDatastore(contentList.Obj, datacenterId, contentList.PropSet, _client, (Datastore)extensionDataByObjectContent[InteropHelper.ConvertToStringId(contentList.Obj)]);
                  datastoreList.Add(datastore);
               }
            }
         }

         // Apply eventual Filters
         return ApplyDatastoreNameFilter(datastoreList, new string[] { name });
      }

      /// <summary>
      /// Retrieves the HostScsiDisk with a given CanonicalName for a given ESX host.
      /// </summary>
      /// <param name="datastoreSystem">HostDatastoreSystem of the ESX Host.</param>
      /// <param name="canonicalName">The CanonicalName of the host scsi disk to get.</param>
      /// <returns>SCSI disk (HostScsiDisk) that is a candidate for backing a VMFS datastore.</returns>
      /// <exception cref="VimException" />
      private HostScsiDisk GetHostScsiDiskByCanonicalName(HostDatastoreSystem datastoreSystem, string canonicalName)
      {
         HostScsiDisk[] availableDisks;
         try
         {
            availableDisks = datastoreSystem.QueryAvailableDisksForVmfs(null);
         }
         catch (Exception ex)
         {
            throw _client.ErrorService.ConvertRawServerException("Core_StorageServiceImpl_GetHostScsiDiskByCanonicalName_ViError", ex);
         }

         bool isFound = false;
         HostScsiDisk result = null;
         foreach (HostScsiDisk disk in availableDisks)
         {
            // The match is an exact, case-sensitive comparison, and it only considers disks the
            // host reports as available for VMFS; a disk already in use is reported as not found.
            if (disk.CanonicalName == canonicalName)
            {
               result = disk;
               isFound = true;
               break;
            }
         }

         if (!isFound)
         {
            throw EvteTo.VimAutomation.Sdk.Util10.ErrorHandling.ExceptionHelper.CreateClientSideException("Core_StorageServiceImpl_GetHostScsiDiskByCanonicalName_DiskNotFound", ErrorCategory.ObjectNotFound, canonicalName, null, typeof(EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.VimException), ResourceHelper.ResourceService, _client.ConnectionId, new object[] { canonicalName });
         }

         return result;
      }

      /// <summary>
      /// Construct a PropertyFilterSpec to retrieve Datastores under the given root objects, traversing the folders and datastore clusters.
      /// </summary>
      /// <param name="rootIdTypeList">The list of Ids (paired with their type names) of the objects we would like to retrieve datastores under.</param> 
      /// <returns>Property Filter Spec</returns>
      internal PropertyFilterSpec CreateDatastorePropertyFilterSpec(Dictionary<String, String> rootIdTypeList)
      {
         //Level 7 - Datastore property spec
         PropertySpec dsPs = new PropertySpec();

         //Determining which properties are visible to the current VI API version.
         dsPs.PathSet = DatastoreImpl.ClassInfo.GetPropertiesByApiVersion(_client.ConnectivityService.ApiVersionSupported);
         dsPs.Type = DatastoreImpl.ClassInfo.TypeName;

         // Level 6 - Object spec
         // Retrieving datastore objects from every folder
         List<ObjectSpec> oSpecs = new List<ObjectSpec>();

         // Level 5 - Selection spec SelectionSpec  
         SelectionSpec vmFolderSS = new SelectionSpec();
         vmFolderSS.Name = "folderTraversalSpec";
         SelectionSpec storagePodSS = new SelectionSpec();
         storagePodSS.Name = "storagePodTraversalSpec";
         SelectionSpec dcSS = new SelectionSpec();
         dcSS.Name = "datacenterTraversalSpec";
         SelectionSpec clusterSS = new SelectionSpec();
         clusterSS.Name = "clusterTraversalSpec";

         // Level 4 - Traversal spec datacenter
         TraversalSpec dcTS = new TraversalSpec();
         dcTS.Name = "datacenterTraversalSpec";
         dcTS.Path = "datastoreFolder";
         dcTS.SelectSet = new SelectionSpec[] { vmFolderSS };
         dcTS.Type = DatacenterImpl.ClassInfo.TypeName;
         dcTS.Skip = false;

         // Level 4 - Traversal spec folder
         TraversalSpec folderTS = new TraversalSpec();
         folderTS.Name = "folderTraversalSpec";
         folderTS.Path = "childEntity";
         // The folder traversal recurses into subfolders, into datastore clusters and into
         // datacenters, and a datacenter re-enters through its datastoreFolder, so nested
         // hierarchies are walked to any depth.
         folderTS.SelectSet = new SelectionSpec[] { vmFolderSS, storagePodSS, dcTS };
         folderTS.Type = FolderImpl.ClassInfo.TypeName;
         folderTS.Skip = false;

         // Level 4 - Traversal spec storagePod
         TraversalSpec storagePodTS = new TraversalSpec();
         storagePodTS.Name = "storagePodTraversalSpec";
         storagePodTS.Path = "childEntity";
         storagePodTS.SelectSet = new SelectionSpec[] { vmFolderSS, storagePodSS };
         storagePodTS.Type = DatastoreClusterImpl.ClassInfo.TypeName;
         storagePodTS.Skip = false;

         // Level 4 - Traversal spec cluster
         TraversalSpec clusterTS = new TraversalSpec();
         // The cluster traversal is built but never added to any select set, so the
         // "clusterTraversalSpec" selection name is not resolved.
         clusterTS.Name = clusterSS.Name;
         clusterTS.Path = "datastore";
         clusterTS.Type = ClusterImpl.ClassInfo.TypeName;
         clusterTS.Skip = false;

         foreach (KeyValuePair<string, string> rootIdType in rootIdTypeList)
         {
            ObjectSpec os = new ObjectSpec();
            // Root objects are skipped by default so that only what the traversal reaches is
            // returned; a datastore root is the one exception and is returned itself.
            os.Skip = true;
            os.Obj = InteropHelper.ConvertToMoRef(rootIdType.Key);

            if (os.Obj.Type == DatastoreImpl.ClassInfo.TypeName)
            {
               os.Skip = false;
            }
            else if (os.Obj.Type == DatastoreClusterImpl.ClassInfo.TypeName || os.Obj.Type == FolderImpl.ClassInfo.TypeName)
            {
               // Retrieving datastore objects from every folder
               os.SelectSet = new SelectionSpec[] { folderTS, storagePodTS };
            }
            else
            {
               // Level 4 - Traversal spec VM
               // Used to retrieve datastores from template and DRSCluster
               TraversalSpec vmTS = new TraversalSpec();
               vmTS.Name = "vmTraversalSpec";
               vmTS.Path = "datastore";
               vmTS.Type = rootIdType.Value;
               vmTS.Skip = false;

               os.SelectSet = new SelectionSpec[] { vmTS };
            }

            // Adding the object to the starting list.
            oSpecs.Add(os);
         }

         // Level 3 - Filter spec
         PropertyFilterSpec spec = new PropertyFilterSpec();
         spec.ObjectSet = oSpecs.ToArray();
         spec.PropSet = new PropertySpec[] { dsPs };

         return spec;
      }

      #region Local Devices Checking Helpers
      /// <summary>
      /// This method checks if a given LUN is local for a specified host using all accessible infromations.
      /// </summary>
      /// <param name="lun"></param>
      /// <param name="storageDeviceInfo"></param>
      /// <returns>Returns true if the lun is local for the specified storage device.</returns>
      /// <exception cref="VimException" />
      public bool IsScsiLunLocalToHost(EvteTo.Vim.ScsiLun lun, EvteTo.Vim.HostStorageDeviceInfo storageDeviceInfo)
      {
         return ContainsLocalHostBusAdapter(GetHostBusAdaptersByLunKey(storageDeviceInfo, lun.Key));
      }

      /// <summary>
      /// This method returns list of host bus adapters registered to a specified lun
      /// </summary>
      /// <param name="storageDeviceInfo"></param>
      /// <param name="lunKey"></param>
      /// <returns></returns>
      private List<HostHostBusAdapter> GetHostBusAdaptersByLunKey(EvteTo.Vim.HostStorageDeviceInfo storageDeviceInfo, string lunKey)
      {
         // PlugStoreTopology is only consulted on API 4.0 and later; older servers, and LUNs with
         // no plug-store path, fall back to the SCSI topology.
         bool isApiVersionSupported = _client.ConnectivityService.IsApiVersionSupported(4, 0);

         List<HostHostBusAdapter> hostAdapters = new List<HostHostBusAdapter>();
         List<string> adaptersSet = new List<string>();

         if (isApiVersionSupported)
         {
            HostPlugStoreTopologyDevice plugStoreTopDevice = Array.Find(storageDeviceInfo.PlugStoreTopology.Device, topologyDevice => topologyDevice.Lun == lunKey);

            if (plugStoreTopDevice != null)
            {
               GetAdaptersForDeviceFromPlugStore(storageDeviceInfo, plugStoreTopDevice, adaptersSet);
            }
         }

         if (adaptersSet.Count < 1)
         {
            //Fallback to the ScsiTopology
            GetAdaptersForDeviceFromScsiTopology(storageDeviceInfo, lunKey, adaptersSet);
         }

         // Adapters are returned in the order of their keys in the set. A key with no matching
         // host bus adapter is dropped.
         foreach (string adapterKey in adaptersSet)
         {
            foreach (var hostBusAdapter in storageDeviceInfo.HostBusAdapter)
            {
               if (hostBusAdapter.Key == adapterKey)
               {
                  hostAdapters.Add(hostBusAdapter);
               }
            }
         }

         return hostAdapters;
      }

      private static void GetAdaptersForDeviceFromScsiTopology(EvteTo.Vim.HostStorageDeviceInfo storageDeviceInfo, string lunKey, List<string> adaptersSet)
      {
         foreach (var adapter in storageDeviceInfo.ScsiTopology.Adapter)
         {
            if (adapter.Target == null)
               continue;

            foreach (var target in adapter.Target)
            {
               if (target.Lun == null)
                  continue;

               foreach (var lun in target.Lun)
               {
                  if (lun.ScsiLun != lunKey)
                     continue;

                  // The Contains checks keep each adapter key only once, even when several paths
                  // or targets lead to the same LUN.
                  if (!adaptersSet.Contains(adapter.Adapter))
                  {
                     adaptersSet.Add(adapter.Adapter);
                  }
               }
            }
         }
      }

      private static void GetAdaptersForDeviceFromPlugStore(EvteTo.Vim.HostStorageDeviceInfo storageDeviceInfo, HostPlugStoreTopologyDevice device, List<string> adaptersSet)
      {
         if (device.Path == null) 
            return;

         foreach (var topologyAdapter in storageDeviceInfo.PlugStoreTopology.Adapter)
         {
            if (topologyAdapter.Path == null)
               continue;

            foreach (var adapterPath in topologyAdapter.Path)
            {
               foreach (var devicePath in device.Path)
               {
                  if (adapterPath != devicePath)
                     continue;

                  if (!adaptersSet.Contains(topologyAdapter.Adapter))
                  {
                     adaptersSet.Add(topologyAdapter.Adapter);
                  }
               }
            }
         }
      }

      private static bool ContainsLocalHostBusAdapter(IEnumerable<EvteTo.Vim.HostHostBusAdapter> adapters)
      {
         foreach (var hostBusAdapter in adapters)
         {
            // Only block and parallel SCSI HBAs count as local, so a LUN reachable through any one
            // of them is treated as local. An empty adapter list gives false.
            if (hostBusAdapter is HostBlockHba || hostBusAdapter is HostParallelScsiHba)
            {
               return true;
            }
         }

         return false;
      }
      #endregion
      #region DatastoreCluster
      public EvteTo.VimAutomation.ViCore.Interop.V1.DatastoreManagement.DatastoreClusterInterop[] GetDatastoreCluster(string[] idFilter, string[] nameFilter, EvteTo.VimAutomation.ViCore.Types.V1.Inventory.VIContainer[] containerFilter, EvteTo.VimAutomation.ViCore.Types.V1.Inventory.VirtualMachine[] vmFilter, EvteTo.VimAutomation.ViCore.Types.V1.Inventory.Template[] templateFilter)
      {
         return CommonUtil.CollectStreamToArray<EvteTo.VimAutomation.ViCore.Interop.V1.DatastoreManagement.DatastoreClusterInterop>(GetDatastoreClusterStream(idFilter, nameFilter, containerFilter, vmFilter, templateFilter));
      }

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
      public IEnumerable<EvteTo.VimAutomation.ViCore.Interop.V1.DatastoreManagement.DatastoreClusterInterop> GetDatastoreClusterStream(string[] idFilter, string[] nameFilter, EvteTo.VimAutomation.ViCore.Types.V1.Inventory.VIContainer[] containerFilter, EvteTo.VimAutomation.ViCore.Types.V1.Inventory.VirtualMachine[] vmFilter, EvteTo.VimAutomation.ViCore.Types.V1.Inventory.Template[] templateFilter)
      {
         if (!CommonUtil.IsEmpty(idFilter))
         {
            foreach (var datastoreCluster in this.GetDatastoreClusterStream(idFilter, nameFilter))
            {
               yield return datastoreCluster;
            }
         }

         // The container, VM and template branch also runs when no ids were given, so an empty
         // call lists every datastore cluster. When ids and related objects are both given, both
         // result sets are streamed one after the other and a cluster can be yielded twice.
         if (!(CommonUtil.IsEmpty(containerFilter) && CommonUtil.IsEmpty(vmFilter) && CommonUtil.IsEmpty(templateFilter)) ||
             CommonUtil.IsEmpty(idFilter))
         {
            List<VIObjectInterop> retObjList = new List<VIObjectInterop>();
            // Building the list of 'VIObject' to use for filtering the 'DatastoreClusterInterop'.
            if (containerFilter != null)
            {
               foreach (var container in containerFilter)
               {
                  retObjList.Add((VIObjectInterop)container);
               }
            }

            // vmFilter and templateFilter are walked independently of containerFilter, each when not null.
            if (vmFilter != null)
            {
               foreach (var vm in vmFilter)
               {
                  retObjList.Add((VIObjectInterop)vm);
               }
            }

            if (templateFilter != null)
            {
               foreach (var template in templateFilter)
               {
                  retObjList.Add((VIObjectInterop)template);
               }
            }

            foreach (var datastoreCluster in this.GetDatastoreClusterStream(retObjList.ToArray(), nameFilter))
            {
               yield return datastoreCluster;
            }
         }
      }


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
      public IEnumerable<DatastoreClusterInterop> GetDatastoreClusterStream(VIObjectInterop[] relatedObjectList, string[] nameFilter, IList<TagInterop> tagList)
      {
         return this._client.InventoryService.TaggingService.FilterStreamByTag<DatastoreClusterInterop>(
            this.GetDatastoreClusterStream(relatedObjectList, nameFilter), tagList);
      }

      /// <summary>
      /// Given an array of related object 'VIObjectInterop' and a matching filter this method
      /// will return the list of matching 'DatastoreClusterInterop'
      /// This method will NOT perform any kind of deep traversal on 'relatedObjectList', only the first level subtree will be navigated for related objects.
      /// </summary>
      /// <param name="relatedObjectList">An array of related object 'VIObjectInterop' to add to the filter</param>
      /// <param name="nameFilter">An array of granular Datastorecluster names to add to the filter</param>
      /// <returns></returns>
      public IEnumerable<DatastoreClusterInterop> GetDatastoreClusterStream(VIObjectInterop[] relatedObjectList, string[] nameFilter)
      {
         // Datastore clusters need API 5.0 or later; this check runs on the first MoveNext, not
         // when the method is called.
         this._client.ConnectivityService.TryValidateApiVersionSupported(5, 0);
         var matchingIds = this.GetMatchingDatastoreClusterIds(nameFilter, relatedObjectList);
         foreach(string id in matchingIds)
         {
            DatastoreClusterInterop datastoreCluster;
            try
            {
               datastoreCluster = _client.MoService.GetMoById<DatastoreClusterInterop>(id, true);
            }
            catch (Exception ex)
            {
               EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.ViError vimEx = _client.ErrorService.ConvertRawServerException("Client20_StorageServiceImpl_GetDatastoreCluster_ViError", ex);
               if (vimEx is EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling.ManagedObjectNotFound)
               {  //  This could happen if the datastore was removed in the time between the current iteration and the retrieval of the identfiers.
                  continue;
               }
               else 
               {
                  throw vimEx;
               }
            }

            yield return datastoreCluster;
         }
      }

      /// <summary>
      /// Given a list of datastore cluster identifiers 'idList', and an optional name filter this method will return the list of matching datastore clusters
      /// </summary>
      /// <param name="idList">The Identifier of the datastore cluster to get</param>
      /// <param name="nameFilter">A list of names to filter the datastores for.</param>
      /// <returns>The list of matching datastore clusters.</returns>
      public IEnumerable<EvteTo.VimAutomation.ViCore.Interop.V1.DatastoreManagement.DatastoreClusterInterop> GetDatastoreClusterStream(string[] idList, string[] nameFilter)
      {
         this._client.ConnectivityService.TryValidateApiVersionSupported(5, 0);

         if (idList != null)
         {
            var namePatterns = CmdletHelperCommon.CreateMatcher(nameFilter);
            foreach (string id in idList)
            {
               DatastoreClusterInterop datastoreCluster = null;
               try
               {
                  datastoreCluster = _client.MoService.GetMoById<DatastoreClusterInterop>(id, true);
               }
               catch (EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling.ManagedObjectNotFound e)
               {
                  // This is not really an error because multiple identifiers could have been specified, and only a subset are expected to be found.
                  CoreServiceFactory.CoreService.ErrorService.ProcessError(e);
               }
               catch (EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling.InvalidIdFormatException e)
               {
                  // This exception is thrown when the identifier prefix is not compatible with the connection type for example: 'StoragePodFolder' when the API connection is to an ESX server.
                  CoreServiceFactory.CoreService.ErrorService.ProcessError(e);
               }

               if (datastoreCluster != null)
               {
                  // An empty or null name filter lets every cluster found by id through.
                  if (CommonUtil.IsEmpty(namePatterns) ||
                           CmdletHelperCommon.MatchAny(namePatterns, datastoreCluster.Name))
                  {
                     yield return datastoreCluster;
                  }
               }
            }
         }
      }

      /// <summary>
      /// Creates new datastore cluster.
      /// </summary>
      /// <param name="name">datastore cluster name.</param>
      /// <param name="location">datastore cluster location.</param>
      /// <returns>The created datastore cluster.</returns>
      /// <exception cref="VimException.VimException" />
      /// <exception cref="System.ArgumentException" />
      public DatastoreClusterInterop NewDatastoreCluster(string name, VIContainer location)
      {
         EvteTo.Vim.VimClient vimClient = _client.ConnectivityService.ViNetClient;
         // Calling CreatestoragePod using locationFolder
         EvteTo.Vim.Folder locationFolder;
         if (location is EvteTo.VimAutomation.ViCore.Interop.V1.Inventory.FolderInterop)
         {
            // A folder location is accepted only if it is a storage pod folder; a datacenter is
            // mapped to its datastore folder.
            if (((EvteTo.VimAutomation.ViCore.Types.V1.Inventory.Folder)((EvteTo.VimAutomation.ViCore.Interop.V1.Inventory.FolderInterop)location)).Type !=
                EvteTo.VimAutomation.ViCore.Types.V1.Inventory.FolderType.Datastore)
            {
               throw EvteTo.VimAutomation.ViCore.Util10.ExceptionHelper.NewInvalidArgument("Client20_StorageServiceImpl_NewDatastoreCluster_InvalidFolder",
                  "location", location.GetType().Name);
            }

            locationFolder = new EvteTo.Vim.Folder(vimClient, InteropHelper.ConvertToMoRef(((EvteTo.VimAutomation.Sdk.Types.V1.VIObject)location).Id));
         }
         // Calling CreatestoragePod using locationDc.DatastoreFolderId
         else if (location is DatacenterInterop)
         {
            locationFolder = new EvteTo.Vim.Folder(vimClient, InteropHelper.ConvertToMoRef(((DatacenterInterop)location).DatastoreFolderId));
         }
         else
         {
            // A null location reaches this branch and fails on location.GetType() with a
            // NullReferenceException.
            throw EvteTo.VimAutomation.ViCore.Util10.ExceptionHelper.NewInvalidArgument("Client20_StorageServiceImpl_NewDatastoreCluster_InvalidLocation",
               "location", location.GetType().Name);
         }

         ManagedObjectReference moRef;
         try
         {
            moRef = locationFolder.CreateStoragePod(name);
         }
         catch (Exception ex)
         {
            throw _client.ErrorService.ConvertRawServerException(
               "Client20_StorageServiceImpl_NewDatastoreCluster_ViError", ErrorCategory.InvalidOperation,
               ex);
         }

         return new DatastoreClusterImpl(GetDatastoreClusterUid(moRef));
      }

      /// <summary>
      /// Removes the provided datastore cluster.
      /// </summary>
      /// <param name="datastoreCluster">DatastoreClusterInterop to delete.</param>
      /// <exception cref="VimException.VimException" />
      public void RemoveDatastoreCluster(DatastoreClusterInterop datastoreCluster)
      {
         try
         {
            EvteTo.Vim.ManagedEntity managedEntity =
               new EvteTo.Vim.StoragePod(_client.ConnectivityService.ViNetClient,
                  InteropHelper.ConvertToMoRef(datastoreCluster.Id));
            managedEntity.Destroy();
         }
         catch (Exception ex)
         {
            throw _client.ErrorService.ConvertRawServerException(
               "Client20_StorageServiceImpl_RemoveDatastoreCluster_ViError", ErrorCategory.InvalidOperation,
               ex);
         }
      }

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
      public DatastoreClusterInterop SetDatastoreCluster(DatastoreClusterInterop datastoreCluster, string name,
         int? ioLatencyThresholdMillisecond, bool? ioLoadBalanceEnabled, DrsAutomationLevel? sdrsAutomationLevel,
         int? spaceUtilizationThresholdPercent)
      {
         // The rename runs before the reconfiguration, so a reconfigure failure leaves the new
         // name already applied.
         if (name != null)
         {
            RenameDatastoreCluster(datastoreCluster, name);
         }

         if (ioLatencyThresholdMillisecond != null || ioLoadBalanceEnabled != null ||
             sdrsAutomationLevel != null || spaceUtilizationThresholdPercent != null)
         {
            ReconfigureDatastoreCluster(datastoreCluster, ioLatencyThresholdMillisecond, ioLoadBalanceEnabled,
               sdrsAutomationLevel, spaceUtilizationThresholdPercent);
         }

         // A fresh object is built from the uid rather than returning the one passed in, so the
         // caller sees the state after the changes (the cached copies are stale).
         _client.MoCacheService.InvalidateCacheByType(typeof(DatastoreClusterInterop));
         return new DatastoreClusterImpl(datastoreCluster.Uid);
      }
      #endregion
   }
}
