/*
 * Reads inventory objects from the server's property collector and turns them into interop objects
 * through the MoService. CollectList picks one of three paths: direct lookup by full id, a
 * two-pass search that first fetches only names for id/name filtering and then full properties for
 * the matches, or a traversal from the given roots. Each path builds PropertyFilterSpecs and sends
 * them through RetrieveProperties or RetrievePropertiesStream, which page with
 * RetrievePropertiesEx on API 4.1 and later. Results are then enriched with custom-field, cluster
 * DAS/DRS and extension data. The client, collector and API version are read lazily and cached per
 * instance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.ViCore.Impl.V1.AnnotationManagement;
using EvteTo.VimAutomation.ViCore.Impl.V1.Host;
using EvteTo.VimAutomation.ViCore.Impl.V1.Host.Networking;
using EvteTo.VimAutomation.ViCore.Impl.V1.Host.Storage;
using EvteTo.VimAutomation.ViCore.Impl.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Impl.V1.VM;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling;
using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;

namespace EvteTo.VimAutomation.ViCore.Impl.V1.Service
{
   public partial class QueryServiceImpl
   {
      /// <summary>
      /// Used twice: as MaxObjects for every RetrievePropertiesEx page, and as the extension-data
      /// batch threshold when the session supports API 4.1 or later.
      /// </summary>
      private const int RETRIEVE_PROPERTIES_CHUNK_SIZE = 100;
      /// <summary>
      /// Batch threshold for extension data on sessions below API 4.1, where results arrive from
      /// one RetrieveProperties call instead of pages.
      /// </summary>
      private const int CLIENTSIZE_OUTPUT_CHUNK_SIZE = 200;

      #region Fields

      private readonly VimClient _client; //used so this class would be instance based, not singleton
      /// <summary>
      /// Null until ViNetClient is first read; afterwards the cached client is returned even if the
      /// connectivity service later holds a different one.
      /// </summary>
      private EvteTo.Vim.VimClient _viNetClient = null;
      /// <summary>
      /// Shared by every retrieval, filter and WaitForUpdates call made through this instance, so
      /// all of them use the same collector reference.
      /// </summary>
      private EvteTo.Vim.PropertyCollector _viNetPropertyCollector = null;
      /// <summary>
      /// None doubles as the "not yet read" marker for ContentApiVersion.
      /// </summary>
      private EvteTo.VimAutomation.ViCore.Interop.V1.ApiVersion _contentApiVersion = EvteTo.VimAutomation.ViCore.Interop.V1.ApiVersion.None;
      /// <summary>
      /// Zero marks "not yet computed"; ObjectOutputChunkSize fills it on first use.
      /// </summary>
      private int _objectOutputChunkSize = 0;

      #endregion

      #region Private Properties

      /// <summary>
      /// Lazily fetches the connection's client the first time any spec builder or retrieval needs
      /// ServiceContent or the collector.
      /// </summary>
      private EvteTo.Vim.VimClient ViNetClient
      {
         get 
         {
            if (_viNetClient == null)
            {
               _viNetClient = _client.ConnectivityService.ViNetClient;
            }

            return _viNetClient;
         }
      }

      private EvteTo.Vim.PropertyCollector ViNetPropertyCollector
      {
         get
         {
            // The wrapper is built once over the collector reference from ServiceContent; building
            // it triggers the ViNetClient lookup first.
            if (_viNetPropertyCollector == null)
               _viNetPropertyCollector = new EvteTo.Vim.PropertyCollector(ViNetClient, ViNetClient.ServiceContent.PropertyCollector);
            
            return _viNetPropertyCollector;
         }
      }

      private EvteTo.VimAutomation.ViCore.Interop.V1.ApiVersion ContentApiVersion
      {
         get
         {
            // If the connectivity service itself reports None, the check stays true and the value
            // is queried again on every access.
            if (_contentApiVersion == EvteTo.VimAutomation.ViCore.Interop.V1.ApiVersion.None)
            {
               _contentApiVersion = _client.ConnectivityService.ApiVersionSupported;
            }

            return _contentApiVersion;
         }
      }

      /// <summary>
      /// Batch size for objects that need extension data in GetObjectListByObjectContent; chosen
      /// once from the session's API version and then cached.
      /// </summary>
      internal int ObjectOutputChunkSize
      {
         get
         {
            if (_objectOutputChunkSize == 0)
            {
               // Example: a 4.1 session yields 100, an older one 200.
               if (_client.ConnectivityService.IsApiVersionSupported(4, 1))
               {
                  _objectOutputChunkSize = RETRIEVE_PROPERTIES_CHUNK_SIZE;
               }
               else
               {
                  _objectOutputChunkSize = CLIENTSIZE_OUTPUT_CHUNK_SIZE;
               }
            }

            return _objectOutputChunkSize;
         }
      }

      #endregion

      #region Constructor

      public QueryServiceImpl(VimClient client)
      {
         _client = client;
      }

      #endregion

      #region Internal Get Methods

      /// <summary>
      /// Entry point for listing objects of the mapped types. The choice of path depends only on
      /// the id list, name list and containers; all three paths return lazy sequences, so no server
      /// call happens until the caller enumerates.
      /// </summary>
      internal IEnumerable<VIObjectInterop> CollectList(
         Dictionary<Type, ManagedClassInfo> typeMapping,
         IList<VIObjectInterop> containers,
         bool recurse,
         ICollection<string> idList,
         ICollection<string> nameList)
      {
         IEnumerable<VIObjectInterop> result = null;
         // With ids that qualify for full-id retrieval and no containers to limit the search,
         // objects are fetched by reference with no traversal, which skips the whole inventory
         // walk.
         if (MoServiceImpl.CanRetriveByFullIds(idList) && CommonUtil.IsEmpty(containers))
         {
            result = this.CollectListByObjectFullId(idList, typeMapping);
         }
         else if ((idList != null && idList.Count > 0) || (nameList != null && nameList.Count > 0))
         {
            // Any id or name criterion that cannot use the direct path goes through the two-pass
            // filter, so full properties are fetched only for matches.
            result = this.CollectFilteredList(typeMapping, containers, recurse, idList, nameList);
         }
         else
         {
            // filterRoots is true, so the containers themselves are left out and only objects
            // found under them are returned.
            result = this.CollectNonFilteredList(typeMapping, containers, recurse, true);
         }

         return result;
      }

      /// <summary>
      /// Converts each id to a reference and requests only the properties of mapped types. An empty
      /// id list returns null rather than an empty sequence, so callers must handle null.
      /// </summary>
      internal IEnumerable<VIObjectInterop> CollectListByObjectFullId(ICollection<string> idList, Dictionary<Type, ManagedClassInfo> typeMapping)
      {
         IEnumerable<VIObjectInterop> result = null;

         if (idList.Count > 0)
         {
            var objList = new List<EvteTo.Vim.ManagedObjectReference>();
            foreach (string id in idList)
            {
               objList.Add(id.ConvertToMoRef());
            }

            // References whose type has no entry in the property mapping are dropped while the
            // filter specs are built.
            var filteredItemList = this.RetrieveContentByMoRefList(objList, ConvertTypeMappingToTypePropertyMapping(typeMapping));
            result = filteredItemList != null ? this.GetObjectListByObjectContent(filteredItemList, typeMapping, null) : null;
         }

         return result;
      }

      /// <summary>
      /// Single-type overload: recurse is true and filterRoots false, so the given roots themselves
      /// can appear in the output.
      /// </summary>
      internal IEnumerable<EvteTo.Vim.ObjectContent> RetrieveContent(string typeName, Dictionary<string, EvteTo.VimAutomation.ViCore.Interop.V1.ApiVersion> properties, List<VIObjectInterop> rootList = null)
      {
         var typeList = new Dictionary<string, Dictionary<string, EvteTo.VimAutomation.ViCore.Interop.V1.ApiVersion>>();
         typeList[typeName] = properties;

         return this.RetrieveContent(typeList, rootList, true, false);
      }

      /// <summary>
      /// Lazy iterator over all roots. resultOutputCache deduplicates by id across roots, so an
      /// object reachable from two roots is yielded once, and it also remembers what has already
      /// been returned for the root-folder case.
      /// </summary>
      internal IEnumerable<EvteTo.Vim.ObjectContent> RetrieveContent(
         Dictionary<string, Dictionary<string, EvteTo.VimAutomation.ViCore.Interop.V1.ApiVersion>> typeProperties,
         IList<VIObjectInterop> rootList,
         bool recurse,
         bool filterRoots)
      {
         var resultOutputCache = new Dictionary<string, EvteTo.Vim.ObjectContent>();
         // A list holding one null element makes the loop run once with root == null, which later
         // stages read as "start at the root folder".
         if (rootList == null || rootList.Count == 0)
         {
            rootList = new List<VIObjectInterop>(new VIObjectInterop[] { null });
         }

         IEnumerable<EvteTo.Vim.ObjectContent> objects = null;

         // Computed once so the non-recursive no-root case can recognise the root folder among the
         // returned items.
         var rootFolderId = ViNetClient.ServiceContent.RootFolder.ConvertToStringId();

         foreach (var root in rootList)
         {
            // Each root gets its own request; FilterContentByRoot then narrows host roots and
            // non-recursive folder roots.
            objects = this.CollectItemList(root, typeProperties, recurse);
            
            objects = FilterContentByRoot(objects, root, recurse);
            
            foreach (var objectContent in objects)
            {               
               var objectId = objectContent.Obj.ConvertToStringId();
               
               // No root and no recursion means only the root folder itself is wanted: other items
               // are skipped, and processing of this root stops as soon as the folder is seen.
               if (root == null && !recurse)
               {
                  if (objectId != rootFolderId) continue;
                  if (resultOutputCache.ContainsKey(objectId)) break;
                  resultOutputCache[objectId] = objectContent;
                  yield return objectContent;
                  break;
               }
               else if (!resultOutputCache.ContainsKey(objectId) && ((root == null) || !filterRoots || objectId != root.Id))
               {
                  resultOutputCache[objectId] = objectContent;
                  yield return objectContent;
               }
            }                                 
         }
      }

      /// <summary>
      /// Builds one filter spec per distinct reference of a requested type and sends them in a
      /// single request. Results are yielded only after the request loop ends, so the server call
      /// happens at first enumeration.
      /// </summary>
      private IEnumerable<EvteTo.Vim.ObjectContent> RetrieveContentByMoRefList(IEnumerable<EvteTo.Vim.ManagedObjectReference> moRefList, IDictionary<string, Dictionary<string, EvteTo.VimAutomation.ViCore.Interop.V1.ApiVersion>> typeProperties)
      {
         IEnumerable<EvteTo.Vim.ObjectContent> resultList = null;
         if (moRefList != null)
         {
            var filterSpecList = new Dictionary<string, EvteTo.Vim.PropertyFilterSpec>();
            foreach (EvteTo.Vim.ManagedObjectReference moRef in moRefList)
            {
               // Keyed by the reference's string form, so a repeated id produces one spec and
               // types missing from typeProperties produce none.
               if (typeProperties.ContainsKey(moRef.Type) && !filterSpecList.ContainsKey(moRef.ToString()))
                  filterSpecList.Add(moRef.ToString(), this.SetupFilterSpecById(moRef, moRef.Type, typeProperties[moRef.Type]));
            }

            // Retries the whole request after each missing object. Example: three ids, one
            // deleted: the first call throws ManagedObjectNotFound, that spec is removed, and the
            // second call with two specs returns content. If every spec is removed, nothing is
            // yielded.
            while ( filterSpecList.Count > 0 )
            {
               try
               {
                  // A fresh array is built on each attempt because the dictionary shrinks between
                  // attempts.
                  var filters = new EvteTo.Vim.PropertyFilterSpec[filterSpecList.Count];
                  filterSpecList.Values.CopyTo(filters, 0);
                  resultList = this.RetrieveProperties(filters);
               }
               catch (EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling.ManagedObjectNotFound e)
               {
                  // The missing object is reported through the error service before the retry.
                  CoreServiceFactory.CoreService.ErrorService.ProcessError(e);
                  // Removing the spec keyed by the missing object is what lets the next attempt
                  // exclude it.
                  filterSpecList.Remove(e.Obj);
                  continue;
               }

               // Leaving here after the first successful call ends the retry loop.
               break;
            }

            if (resultList != null)
            {
               foreach (var objectContent in resultList)
               {
                  yield return objectContent;
               }
            }
         }
      }

      /// <summary>
      /// First pass fetches only the light properties of every candidate under the containers,
      /// FilterStream applies the id and name lists, and the second pass fetches full properties
      /// for the survivors by reference.
      /// </summary>
      private IEnumerable<VIObjectInterop> CollectFilteredList(
         IDictionary<Type, ManagedClassInfo> typeMapping,
         IList<VIObjectInterop> containerList,
         bool recurse,
         IEnumerable<string> idList,
         IEnumerable<string> nameList)
      {
         IEnumerable<PartialObject> filteredObjectList = EvteTo.VimAutomation.ViCore.Util10Ps.CommonUtil.FilterStream(this.RetrievePartialObjectsForFiltering(typeMapping, containerList, recurse), idList, nameList);
         return this.RetrieveAllDataForPartialObjects(filteredObjectList, typeMapping, containerList);
      }

      /// <summary>
      /// One traversal request with full properties for all mapped types, then conversion to
      /// interop objects scoped by the same roots.
      /// </summary>
      private IEnumerable<VIObjectInterop> CollectNonFilteredList(Dictionary<Type, ManagedClassInfo> typeMapping, IList<VIObjectInterop> rootList, bool recurse, bool filterRoots)
      {
         var filteredItemList = this.RetrieveContent(ConvertTypeMappingToTypePropertyMapping(typeMapping), rootList, recurse, filterRoots);
         return this.GetObjectListByObjectContent(filteredItemList, typeMapping, rootList);
      }

      /// <summary>
      /// Fetches custom-field definitions and cluster DAS/DRS data once before streaming. Objects
      /// whose type has a customization hint path are buffered and created in batches with
      /// extension data; the rest are created at once without it. Output order can therefore differ
      /// from input order, since buffered objects come out after later unbuffered ones.
      /// </summary>
      private IEnumerable<VIObjectInterop> GetObjectListByObjectContent(
         IEnumerable<EvteTo.Vim.ObjectContent> filteredItemList,
         IDictionary<Type, ManagedClassInfo> typeMapping,
         IList<VIObjectInterop> rootList)
      {
         // Cluster DAS/DRS data is only requested when a VM type is among the mapped types.
         var isVmTypePresentInTypeMapping = this.IsVmTypePresentInTypeMapping(typeMapping);

         Dictionary<string, List<KeyValuePair<string, object>>> vmDasAndDrsPropertyData = new Dictionary<string, List<KeyValuePair<string, object>>>();
         EvteTo.Vim.ObjectContent[] vmDasAndDrsObjectContentList = null;
         // Null when there is neither a custom fields manager nor a VM type to enrich, in which
         // case no extra request is made.
         var vmDasAndDrsPropertyFilterSpec = this.SetupObjectExtraFieldsFilterSpec(rootList, isVmTypePresentInTypeMapping);
         if (vmDasAndDrsPropertyFilterSpec != null)
         {
            // This call is eager, so the extra data is complete before the first object is
            // created.
            vmDasAndDrsObjectContentList = this.RetrieveProperties(vmDasAndDrsPropertyFilterSpec);
         }

         // A null content array yields an empty map, so the later lookups still work when nothing
         // was requested.
         vmDasAndDrsPropertyData = GetVmDasAndDrsConfig(vmDasAndDrsObjectContentList);

         var extensionDataMap = new Dictionary<string, object>();
         var collectedItemList = new List<EvteTo.Vim.ObjectContent>();

         foreach (EvteTo.Vim.ObjectContent item in filteredItemList)
         {
            // A non-null hint path means the object needs extension data, which is fetched in
            // batches rather than once per object.
            if (EvteTo.VimAutomation.ViCore.Util10.CustomizationMetadataHelper.GetHintPathForType(_client.MoService.GetTypeByMoRef(item.Obj, true)) != null)
            {
               collectedItemList.Add(item);
            }
            else
            {
               // Objects without a hint path are created immediately with no extension data.
               VIObjectInterop objectInterop = this.CreateObjectByObjectContent(item, typeMapping, vmDasAndDrsPropertyData, null);
               if (objectInterop != null)
               {
                  yield return objectInterop;
               }

               // The batch is flushed only once the buffer exceeds the chunk size, and only after
               // an unbuffered item. Example on a 4.1 session: flushing happens at 101 buffered
               // objects; anything left is handled after the loop.
               if (collectedItemList.Count > ObjectOutputChunkSize)
               {
                  // retrieve extension data by chunks
                  extensionDataMap = ExtensionDataHelper.GetExtensionDataByObjectContent(_client, collectedItemList.ToArray());
                  foreach (EvteTo.Vim.ObjectContent ic in collectedItemList)
                  {
                     // Every buffered id must be present in the returned map; the dictionary
                     // indexer throws KeyNotFoundException otherwise.
                     object extData = extensionDataMap[ic.Obj.ConvertToStringId()];
                     objectInterop = this.CreateObjectByObjectContent(ic, typeMapping, vmDasAndDrsPropertyData, extData);
                     if (objectInterop != null)
                     {
                        yield return objectInterop;
                     }
                  }

                  // Clearing after the flush keeps these objects from being created again in the
                  // final remainder pass.
                  collectedItemList.Clear();
               }
            }
         }

         // Handles objects still buffered when the input ends, including the case where no flush
         // ever happened.
         if (collectedItemList.Count > 0)
         {
            // remainder of content
            extensionDataMap = ExtensionDataHelper.GetExtensionDataByObjectContent(_client, collectedItemList.ToArray());
            foreach (EvteTo.Vim.ObjectContent ic in collectedItemList)
            {
               object extData = extensionDataMap[ic.Obj.ConvertToStringId()];
               VIObjectInterop objectInterop = this.CreateObjectByObjectContent(ic, typeMapping, vmDasAndDrsPropertyData, extData);
               if (objectInterop != null)
               {
                  yield return objectInterop;
               }
            }
         }
      }

      /// <summary>
      /// Extracts the property set into a dictionary and, for VMs only, appends the cluster DAS/DRS
      /// entries and the parent cluster id before the type lookup. Returns null when the item's
      /// type, or its template/VM form, was not requested.
      /// </summary>
      private VIObjectInterop CreateObjectByObjectContent(EvteTo.Vim.ObjectContent inventoryItem, IDictionary<Type, ManagedClassInfo> typeMapping, Dictionary<string, List<KeyValuePair<string, object>>> vmDasAndDrsPropertyData, object extensionData)
      {
         Dictionary<string, object> propsDict = MoGetterHelper.ExtractProperties(inventoryItem.PropSet);

         if (inventoryItem.Obj.Type == VirtualMachineImpl.ClassInfo.TypeName)
         {
            AppendVmDasAndDrsInfoProperties(inventoryItem.Obj.ConvertToStringId(), vmDasAndDrsPropertyData, ref propsDict);
         }

         return this.GetSingleViObject(typeMapping, inventoryItem, propsDict, extensionData);
      }

      #endregion

      #region Public functions
      /// <summary>
      /// Builds the minimal property set per type: name always, parent and config.template when the
      /// type declares them, and runtime.host for VMs so host filtering can match. Only the first
      /// ManagedClassInfo per type name is used, so a VM and a template class sharing one type name
      /// get one set.
      /// </summary>
      internal IEnumerable<PartialObject> RetrievePartialObjectsForFiltering(IDictionary<Type, ManagedClassInfo> typeMapping, IEnumerable<VIObjectInterop> containers, bool recurse)
      {
         var typeList = new Dictionary<string, Dictionary<string, EvteTo.VimAutomation.ViCore.Interop.V1.ApiVersion>>();
         foreach (ManagedClassInfo mci in typeMapping.Values)
         {
            if (!typeList.ContainsKey(mci.TypeName))
            {
               var properties = new Dictionary<string, EvteTo.VimAutomation.ViCore.Interop.V1.ApiVersion>();
               // Each mapped type must declare "name"; the indexer throws KeyNotFoundException
               // otherwise.
               properties.Add("name", mci.Properties["name"]);
               if (mci.Properties.ContainsKey("parent"))
                  properties.Add("parent", mci.Properties["parent"]);
               if (mci.TypeName == VirtualMachineImpl.ClassInfo.TypeName)
               {
                  // The VM class info must declare runtime.host for the same reason;
                  // ApplyHostFilter relies on this property.
                  properties.Add("runtime.host", mci.Properties["runtime.host"]);
               }
               // config.template lets FindTypeByNameInRequestedTypeMapping tell templates from VMs
               // during the first pass.
               if (mci.Properties.ContainsKey("config.template"))
                  properties.Add("config.template", mci.Properties["config.template"]);

               typeList.Add(mci.TypeName, properties);
            }
         }

         // filterRoots is true, so the containers themselves never become candidates; the sequence
         // is copied into a list because RetrieveContent needs indexed access.
         var filteredItemList = this.RetrieveContent(typeList, containers == null ? null : new List<VIObjectInterop>(containers), recurse, true);

         foreach (EvteTo.Vim.ObjectContent inventoryItem in filteredItemList)
         {
            var propsDict = MoGetterHelper.ExtractProperties(inventoryItem.PropSet);
            // The name property is expected to be a string; the cast throws InvalidCastException
            // otherwise.
            var name = (string)propsDict["name"];
            if (inventoryItem.Obj.Type == VMHostImpl.ClassInfo.TypeName)
            {
               //special case for ESX session -> instead of Name return IP or FQDN
               if (this._client.ConnectivityService.IsEsxSession())
               {
                  // On a direct host session the host is matched by the address used to connect,
                  // so a name filter given as that address finds the host.
                  name = this._client.ConnectivityService.ServerAddress;
               }
            }

            // A null type means the object's type, or its template/VM form, was not requested, so
            // no partial object is produced.
            Type type = FindTypeByNameInRequestedTypeMapping(inventoryItem.Obj.Type, typeMapping, propsDict);
            if (type != null) 
            {
               PartialObject partialObject = new PartialObjectImpl(inventoryItem.Obj.ConvertToStringId(), name, type, this._client);

               yield return partialObject;
            }
         }
      }

      /// <summary>
      /// Survivors of the name/id filter are converted to references lazily and fetched with full
      /// properties, then built with the container list as the scope for DAS/DRS data.
      /// </summary>
      internal IEnumerable<VIObjectInterop> RetrieveAllDataForPartialObjects(IEnumerable<PartialObject> filteredObjectList, IDictionary<Type, ManagedClassInfo> typeMapping, IList<VIObjectInterop> containerList)
      {
         var filteredItemList = this.RetrieveContentByMoRefList(GetIdListByObjectList(filteredObjectList), ConvertTypeMappingToTypePropertyMapping(typeMapping));
         return this.GetObjectListByObjectContent(filteredItemList, typeMapping, containerList);
      }

      /// <summary>
      /// Walks upward from obj through parent links in one eager request; recurse decides whether
      /// it stops after the immediate parent.
      /// </summary>
      internal EvteTo.Vim.ObjectContent[] CollectParentList(VIObjectInterop obj, bool recurse)
      {
         var filterSpecs = new EvteTo.Vim.PropertyFilterSpec[1];
         EvteTo.Vim.PropertyFilterSpec ret = this.SetupParentFilterSpec(obj, recurse);
         filterSpecs[0] = ret;

         return this.RetrieveProperties(filterSpecs);
      }

      /// <summary>
      /// Maps every definition that applies to the item's type to its value, defaulting to "". A
      /// definition applies when MoType is empty or ends with the item's type name. A later
      /// definition with the same name overwrites an earlier one.
      /// </summary>
      internal static Dictionary<string, string> GetItemCustomFields(IEnumerable<CustomFieldDefinition> definitionList, EvteTo.Vim.ObjectContent item) 
      {
         var customFieldsList = new Dictionary<string, string>();

         if (definitionList != null)
         {
            EvteTo.Vim.CustomFieldValue[] customFieldValues = null;

            // The item's PropSet must not be null; only the first customValue property is read.
            foreach (EvteTo.Vim.DynamicProperty prop in item.PropSet)
            {
               if (prop.Name.Equals("customValue"))
               {
                  customFieldValues = (EvteTo.Vim.CustomFieldValue[])prop.Val;
                  break;
               }
            }

            foreach (CustomFieldDefinition def in definitionList)
            {
               if (String.IsNullOrEmpty(def.MoType) || def.MoType.EndsWith(item.Obj.Type))
               {
                  string customFieldName = def.Name;
                  int key = def.Key;
                  // Seeding with "" makes every applicable field appear in the result even when
                  // the item has no value for it.
                  customFieldsList[customFieldName] = "";

                  if (customFieldValues != null)
                  {
                     // The explicit foreach type casts each value, so a value that is not a string
                     // value throws InvalidCastException.
                     foreach (EvteTo.Vim.CustomFieldStringValue customFieldValue in customFieldValues)
                     {
                        // Definitions and values are matched by their integer key, not by name.
                        if (key.Equals(customFieldValue.Key))
                        {
                           customFieldsList[customFieldName] = customFieldValue.Value;
                           break;
                        }
                     }
                  }
               }
            }
         }

         return customFieldsList;
      }

      #endregion

      #region RetrieveProperties

      /// <summary>
      /// On 4.1 and later the result is a lazy paged stream. Older sessions make one eager call; a
      /// VimException there is reported and, if the error service does not throw, null is returned,
      /// so callers must accept null.
      /// </summary>
      internal IEnumerable<EvteTo.Vim.ObjectContent> RetrievePropertiesStream(params EvteTo.Vim.PropertyFilterSpec[] filterSpec)
      {
         IEnumerable<EvteTo.Vim.ObjectContent> result = null;

         // If we are logged to VC/4.1 or higher then always use the optimized path.
         if (_client.ConnectivityService.IsApiVersionSupported(4, 1))
         {
            result = this.RetrievePropertiesByChunks(filterSpec);
         }
         else
         {
            try
            {
               result = this.RetrievePropertiesSingleRequest(filterSpec);
            }
            catch (EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.VimException e)
            {
               CoreServiceFactory.CoreService.ErrorService.ProcessError(e);
            }
         }

         return result;
      }

      /// <summary>
      /// Always eager. On 4.1 and later, ManagedObjectNotFound raised while paging is made
      /// terminating, so it reaches callers such as RetrieveContentByMoRefList and GetVirtualDevice
      /// as an exception they can catch.
      /// </summary>
      internal EvteTo.Vim.ObjectContent[] RetrieveProperties(params EvteTo.Vim.PropertyFilterSpec[] filterSpec)
      {
         EvteTo.Vim.ObjectContent[] result;
         if (_client.ConnectivityService.IsApiVersionSupported(4, 1))
         {
            using (new EvteTo.VimAutomation.Sdk.Util10.ErrorHandling.ErrorCallbackScope(new EvteTo.VimAutomation.Sdk.Util10.ErrorHandling.StandardErrorCallback().SetTerminatingType(typeof(ManagedObjectNotFound))))
            {
               // Materialising must stay inside the using block: RetrievePropertiesByChunks is
               // lazy, and enumerating after disposal would run the server calls outside the error
               // scope.
               result = this.RetrievePropertiesByChunks(filterSpec).CollectStreamToList().ToArray();
            }
         }
         else
         {
            result = RetrievePropertiesSingleRequest(filterSpec);
         }

         return result;
      }

      /// <summary>
      /// Any raw server exception is converted and thrown; a reply that reports NotAuthenticated in
      /// its missing set is also turned into an exception.
      /// </summary>
      private EvteTo.Vim.ObjectContent[] RetrievePropertiesSingleRequest(EvteTo.Vim.PropertyFilterSpec[] filterSpec)
      {
         EvteTo.Vim.ObjectContent[] objectContents = null;
         try
         {
            objectContents = this.ViNetPropertyCollector.RetrieveProperties(filterSpec);
         }
         catch (Exception e)
         {
            throw this._client.ErrorService.ConvertRawServerException("Client20_QueryServiceImpl_RetrieveProperties_ViError", e);
         }

         CheckForNotAuthenticatedException(objectContents);

         return objectContents;
      }

      /// <summary>
      /// The property collector reports a lost session as a NotAuthenticated fault on the missing
      /// properties instead of failing the call; such a reply is turned into an error here.
      /// </summary>
      private void CheckForNotAuthenticatedException(IEnumerable<EvteTo.Vim.ObjectContent> objectContents)
      {
         // A null reply is accepted and checked as nothing.
         if (objectContents == null)
         {
            return;
         }

         foreach (var objectContent in objectContents)
         {
            if (objectContent == null || objectContent.MissingSet == null)
            {
               continue;
            }

            foreach (var missingProperty in objectContent.MissingSet)
            {
               // The first NotAuthenticated fault throws; other faults in the missing set are left
               // for the caller.
               if (missingProperty.Fault != null && missingProperty.Fault.Fault is EvteTo.Vim.NotAuthenticated)
               {
                  throw _client.ErrorService.CreateException(
                     "Client20_QueryServiceImpl_RetrieveProperties_NotAuthenticated",
                     EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory.AuthenticationError,
                     missingProperty.Fault);
               }
            }
         }
      }

      /// <summary>
      /// Lazy: nothing is sent until enumeration. The first page holds at most 100 objects and each
      /// token fetches the next page. Example: 250 matching objects arrive as pages of 100, 100 and
      /// 50, with two continue calls.
      /// </summary>
      private IEnumerable<EvteTo.Vim.ObjectContent> RetrievePropertiesByChunks(params EvteTo.Vim.PropertyFilterSpec[] filterSpec)
      {
         _client.ConnectivityService.TryValidateApiVersionSupported(4, 1);

         var retrieveOptions = new EvteTo.Vim.RetrieveOptions();
         retrieveOptions.MaxObjects = RETRIEVE_PROPERTIES_CHUNK_SIZE;

         EvteTo.Vim.RetrieveResult retrieveResult = null;
         try
         {
            retrieveResult = ViNetPropertyCollector.RetrievePropertiesEx(filterSpec, retrieveOptions);
         }
         catch (Exception e)
         {
            // If the error service does not throw, retrieveResult stays null and the stream is
            // empty.
            var error = _client.ErrorService.ConvertRawServerException("Client20_QueryServiceImpl_RetrievePropertiesEx_ViError", e);
            CoreServiceFactory.CoreService.ErrorService.ProcessError(error);
         }

         if (retrieveResult != null)
         {
            if (retrieveResult.Objects != null)
            {
               // Each page is checked for NotAuthenticated before any of its objects are yielded.
               CheckForNotAuthenticatedException(retrieveResult.Objects);

               //return results as stream
               foreach (var obj in retrieveResult.Objects)
                  yield return obj;
            }

            //retrieve all other remaining chunks
            while (!string.IsNullOrEmpty(retrieveResult.Token))
            {
               try
               {
                  retrieveResult = ViNetPropertyCollector.ContinueRetrievePropertiesEx(retrieveResult.Token);
               }
               catch (Exception e)
               {
                  var error = _client.ErrorService.ConvertRawServerException("Client20_QueryServiceImpl_ContinueRetrievePropertiesEx_ViError", e);
                  // If the error service does not throw, the remaining pages are not read and the
                  // stream ends here.
                  CoreServiceFactory.CoreService.ErrorService.ProcessError(error);
                  break;
               }

               if (retrieveResult.Objects != null)
               {
                  CheckForNotAuthenticatedException(retrieveResult.Objects);

                  // return results as stream
                  foreach (var obj in retrieveResult.Objects)
                     yield return obj;
               }
            }
         }
      }

      /// <summary>
      /// Static, and works from any client passed in. Starting at the root folder, it walks nested
      /// folders, datacenter host folders and compute resource hosts down to each host's storage
      /// system. It collects the host bus adapters from each storage system and the storageSystem
      /// reference from each host, so the caller can pair them.
      /// </summary>
      public static EvteTo.Vim.PropertyFilterSpec SetupIScsiHbaFilterSpec(EvteTo.Vim.VimClient vimClient)
      {
         // These selection specs are references by name; the server resolves them against the
         // TraversalSpecs with the same names in this ObjectSpec, so the names must match exactly.
         var folderTSpec = new EvteTo.Vim.SelectionSpec() { Name = "folderTSpec" };
         var datacenterTSpec = new EvteTo.Vim.SelectionSpec() { Name = "datacenterTSpec" };
         var computeResourceTSpec = new EvteTo.Vim.SelectionSpec() { Name = "computeResourceTSpec" };
         var hostTSpec = new EvteTo.Vim.SelectionSpec { Name = "hostTSpec" };

         EvteTo.Vim.TraversalSpec folderTraversal = new EvteTo.Vim.TraversalSpec();
         folderTraversal.Name = "folderTSpec";
         folderTraversal.Type = FolderImpl.ClassInfo.TypeName;
         folderTraversal.Path = "childEntity";
         folderTraversal.Skip = false;
         // Listing folderTSpec in its own SelectSet lets the walk descend through folders nested
         // to any depth.
         folderTraversal.SelectSet = new EvteTo.Vim.SelectionSpec[] { folderTSpec, datacenterTSpec, computeResourceTSpec };

         EvteTo.Vim.TraversalSpec datacenterTraversal = new EvteTo.Vim.TraversalSpec();
         datacenterTraversal.Name = "datacenterTSpec";
         datacenterTraversal.Type = DatacenterImpl.ClassInfo.TypeName;
         datacenterTraversal.Path = "hostFolder";
         datacenterTraversal.Skip = false;
         datacenterTraversal.SelectSet = new EvteTo.Vim.SelectionSpec[] { folderTSpec };

         EvteTo.Vim.TraversalSpec computeResourceTraversal = new EvteTo.Vim.TraversalSpec();
         computeResourceTraversal.Name = "computeResourceTSpec";
         computeResourceTraversal.Type = ComputeResourceImpl.ClassInfo.TypeName;
         computeResourceTraversal.Path = "host";
         computeResourceTraversal.Skip = false;
         computeResourceTraversal.SelectSet = new EvteTo.Vim.SelectionSpec[] { hostTSpec };

         EvteTo.Vim.TraversalSpec hostTraversal = new EvteTo.Vim.TraversalSpec();
         hostTraversal.Name = "hostTSpec";
         hostTraversal.Type = VMHostImpl.ClassInfo.TypeName;
         // Final hop: from a host to the object it references as its storage system.
         hostTraversal.Path = "configManager.storageSystem";
         hostTraversal.Skip = false;

         var testObjectSpec = new EvteTo.Vim.ObjectSpec();
         testObjectSpec.Obj = vimClient.ServiceContent.RootFolder;
         // The root folder is only a starting point; its own properties are not collected.
         testObjectSpec.Skip = true;
         testObjectSpec.SelectSet = new EvteTo.Vim.SelectionSpec[] { folderTraversal, datacenterTraversal, computeResourceTraversal, hostTraversal };

         // Create a PropertySpec to specify the list of properties to retrieve
         EvteTo.Vim.PropertySpec hostBusAdapterPropertySpec = new EvteTo.Vim.PropertySpec();
         // Adapters are read from objects of the storage-system type named by
         // VMHostStorageInfoImpl.
         hostBusAdapterPropertySpec.Type = VMHostStorageInfoImpl.ClassInfo.TypeName;
         hostBusAdapterPropertySpec.PathSet = new string[] { "storageDeviceInfo.hostBusAdapter" };

         EvteTo.Vim.PropertySpec storageSystemPropertySpec = new EvteTo.Vim.PropertySpec();
         storageSystemPropertySpec.Type = VMHostImpl.ClassInfo.TypeName;
         storageSystemPropertySpec.PathSet = new string[] { "configManager.storageSystem" };

         EvteTo.Vim.PropertyFilterSpec iScsiHbaFilterSpec = new EvteTo.Vim.PropertyFilterSpec();
         iScsiHbaFilterSpec.ObjectSet = new EvteTo.Vim.ObjectSpec[] { testObjectSpec };
         iScsiHbaFilterSpec.PropSet = new EvteTo.Vim.PropertySpec[] { hostBusAdapterPropertySpec, storageSystemPropertySpec };

         return iScsiHbaFilterSpec;
      }

      /// <summary>
      /// One ObjectSpec per parent id, not skipped, so each VM or snapshot reports its own devices.
      /// On 4.0 and later with port groups requested, VM specs also follow "network" so distributed
      /// port group properties come back in the same reply. The traversal has no name because
      /// nothing refers to it by name.
      /// </summary>
      private EvteTo.Vim.PropertyFilterSpec GetVirtualDevicesFilterSpec(IEnumerable<string> parentIdList, bool includeDvsPortGroups)
      {
         EvteTo.Vim.TraversalSpec networkTraversal = null;
         // Port group traversal and properties need API 4.0 as well as the caller's request.
         if (includeDvsPortGroups && _client.ConnectivityService.IsApiVersionSupported(4, 0))
         {
            networkTraversal = new EvteTo.Vim.TraversalSpec();
            networkTraversal.Type = VirtualMachineImpl.ClassInfo.TypeName;
            networkTraversal.Path = "network";
            networkTraversal.Skip = false;
         }

         var objectSpecList = new List<EvteTo.Vim.ObjectSpec>();
         if (parentIdList != null)
         {
            foreach (string id in parentIdList)
            {
               EvteTo.Vim.ObjectSpec oSpec = new EvteTo.Vim.ObjectSpec();
               oSpec.Obj = id.ConvertToMoRef();
               oSpec.Skip = false;
               // Only VMs get the network hop; other parent ids, such as snapshots, are read on
               // their own.
               if (networkTraversal != null && oSpec.Obj.Type.Equals(VirtualMachineImpl.ClassInfo.TypeName))
               {
                  oSpec.SelectSet = new EvteTo.Vim.SelectionSpec[] { networkTraversal };
               }
               objectSpecList.Add(oSpec);
            }
         }

         var propertySpecList = new List<EvteTo.Vim.PropertySpec>();
         EvteTo.Vim.PropertySpec vmPropSpec = new EvteTo.Vim.PropertySpec();
         vmPropSpec.Type = VirtualMachineImpl.ClassInfo.TypeName;
         string[] vmRelatedPropertyList = new string[] { "config.hardware.device", "network", "runtime.powerState" };

         vmPropSpec.PathSet = vmRelatedPropertyList;
         propertySpecList.Add(vmPropSpec);

         EvteTo.Vim.PropertySpec snapshotPropSpec = new EvteTo.Vim.PropertySpec();
         snapshotPropSpec.Type = SnapshotImpl.ClassInfo.TypeName;
         snapshotPropSpec.PathSet = new string[] { "config.hardware.device" };
         propertySpecList.Add(snapshotPropSpec);

         if (_client.ConnectivityService.IsApiVersionSupported(4, 0) && includeDvsPortGroups)
         {
            EvteTo.Vim.PropertySpec dvsPortGroupPropSpec = new EvteTo.Vim.PropertySpec();
            dvsPortGroupPropSpec.Type = DistributedPortGroupImpl.ClassInfo.TypeName;
            // Port group properties are picked from the class info by the session's API version.
            dvsPortGroupPropSpec.PathSet = DistributedPortGroupImpl.ClassInfo.GetPropertiesByApiVersion(ContentApiVersion);
            propertySpecList.Add(dvsPortGroupPropSpec);
         }

         //create filter spec
         return new EvteTo.Vim.PropertyFilterSpec()
         {
            ObjectSet = objectSpecList.ToArray(),
            PropSet = propertySpecList.ToArray()
         };
      }

      /// <summary>
      /// Returns null when parentIdList is null or holds no VM ids. VM specs are skipped, so only
      /// the port groups reached through "network" are returned; ReportMissingObjectsInResults lets
      /// missing VMs appear in the result rather than fail the call.
      /// </summary>
      private EvteTo.Vim.PropertyFilterSpec GetVirtualDevicesDvsFilterSpec(IEnumerable<string> parentIdList)
      {
         EvteTo.Vim.PropertyFilterSpec result = null;
         if (parentIdList != null)
         {
            EvteTo.Vim.TraversalSpec networkTraversal = new EvteTo.Vim.TraversalSpec();
            networkTraversal.Type = VirtualMachineImpl.ClassInfo.TypeName;
            networkTraversal.Path = "network";
            networkTraversal.Skip = false;

            var objectSpecList = new List<EvteTo.Vim.ObjectSpec>();
            foreach (string id in parentIdList)
            {
               var moRef = id.ConvertToMoRef();
               if (moRef.Type.Equals(VirtualMachineImpl.ClassInfo.TypeName))
               {
                  var oSpec = new EvteTo.Vim.ObjectSpec();
                  oSpec.Obj = moRef;
                  oSpec.Skip = true;
                  oSpec.SelectSet = new EvteTo.Vim.SelectionSpec[] { networkTraversal };
                  objectSpecList.Add(oSpec);
               }
            }

            EvteTo.Vim.PropertySpec dvsPortGroupPropSpec = new EvteTo.Vim.PropertySpec();
            dvsPortGroupPropSpec.Type = DistributedPortGroupImpl.ClassInfo.TypeName;
            dvsPortGroupPropSpec.PathSet = DistributedPortGroupImpl.ClassInfo.GetPropertiesByApiVersion(ContentApiVersion);

            if (objectSpecList.Count > 0)
            {
               result = new EvteTo.Vim.PropertyFilterSpec();
               result.ObjectSet = objectSpecList.ToArray();
               result.PropSet = new EvteTo.Vim.PropertySpec[] { dvsPortGroupPropSpec };
               result.ReportMissingObjectsInResults = true;
            }
         }

         return result;
      }

      /// <summary>
      /// Lazy. Each MoveNext runs in a terminating scope, so a ManagedObjectNotFound surfaces as an
      /// exception. When the missing object is in parentIdList, it is removed from the caller's
      /// list and the whole retrieval starts again; otherwise enumeration ends.
      /// </summary>
      internal IEnumerable<EvteTo.Vim.ObjectContent> GetVirtualDevice(List<string> parentIdList, bool retrieveDVPortgroupData)
      {
         bool success = false;
         while (!success)
         {
            // success is reset to false only by the missing-parent case, which is the sole way
            // another pass starts.
            success = true;
            EvteTo.Vim.PropertyFilterSpec ret = GetVirtualDevicesFilterSpec(parentIdList, retrieveDVPortgroupData);
            IEnumerable<EvteTo.Vim.ObjectContent> objects;
            // With port group data the reply is read eagerly; without it a stream is used, which
            // can be null on older sessions after a reported error.
            if (retrieveDVPortgroupData)
            {
               objects = this.RetrieveProperties(ret);
            }
            else
            {
               objects = this.RetrievePropertiesStream(ret);
            }

            if (objects != null)
            {
               var objectEnum = objects.GetEnumerator();
               if (objectEnum != null)
               {
                  while (true)
                  {
                     EvteTo.Vim.ObjectContent objectContent = null;
                     try
                     {
                        // we use terminating error handling. So no point of NotFound.
                        // If there is not found we jump to the catch block.
                        using (EvteTo.VimAutomation.Sdk.Util10.ErrorHandling.ErrorCallbackScope.CreateTerminatingScope())
                        {
                           if (objectEnum.MoveNext())
                           {
                              objectContent = objectEnum.Current;
                           }
                        }
                     }
                     catch (ManagedObjectNotFound e)
                     {
                        CoreServiceFactory.CoreService.ErrorService.ProcessError(e);

                        // If the object that is missing is a host, we can skip it and
                        // continue the execution. Otherwise break the execution - we
                        // can not find vm/vm snapshot by id, which is a serious issue.
                        if (parentIdList.Contains(e.Obj.ToString()))
                        {
                           success = false;
                           //we are sure this is a host, because the DVS filtering traversal spec takes into account only VMs
                           //so removing the host from the list, will continue the operation
                           parentIdList.Remove(e.Obj.ToString());
                        }
                        break;
                     }
                     catch (EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.VimException e)
                     {
                        // A reported VimException leaves objectContent null, so the check below
                        // ends the enumeration.
                        CoreServiceFactory.CoreService.ErrorService.ProcessError(e);
                     }

                     // Null also means MoveNext returned false, so this ends the pass normally.
                     if (objectContent == null) 
                        break;
                     else
                        yield return objectContent;
                  }
               }
            }
         }
      }

      /// <summary>
      /// Returns port groups reached from the listed VMs, keyed by port group key; other returned
      /// content is discarded. An empty dictionary comes back when there are no VM ids.
      /// </summary>
      internal Dictionary<string, DistributedPortGroupImpl> GetDVPortgroupByVmId(List<string> parentIdList)
      {
         var result = new Dictionary<string, DistributedPortGroupImpl>();
         
         EvteTo.Vim.PropertyFilterSpec ret = GetVirtualDevicesDvsFilterSpec(parentIdList);
         if (ret != null)
         {
            List<EvteTo.Vim.ObjectContent> missingFetchContentList;
            
            EvteTo.Vim.ObjectContent[] objects = this.RetrieveProperties(ret);

            result = this.GetDVPortgroupFromContent(objects, out missingFetchContentList);
         }

         return result;
      }

      /// <summary>
      /// Splits content in one pass: port groups become DistributedPortGroupImpl objects keyed by
      /// their Key, and everything else goes to inventoryContent in input order. A null list yields
      /// two empty collections.
      /// </summary>
      internal Dictionary<string, DistributedPortGroupImpl> GetDVPortgroupFromContent(IEnumerable<EvteTo.Vim.ObjectContent> contentList, out List<EvteTo.Vim.ObjectContent> inventoryContent)
      {
         inventoryContent = new List<EvteTo.Vim.ObjectContent>();
         var tempReadOnlyDictionary = new Dictionary<string, DistributedPortGroupImpl>();
         if (contentList != null)
         {
            foreach (var content in contentList)
            {
               if (content.Obj.Type == DistributedPortGroupImpl.ClassInfo.TypeName)
               {
                  // key, name, config.numPorts and config.type must be present with these types;
                  // the switch reference and description are optional.
                  var propsDict = MoGetterHelper.ExtractProperties(content.PropSet);
                  var temporaryDpg = new DistributedPortGroupImpl(content.Obj.ToString(), 
                     (string)propsDict["key"], 
                     (string)propsDict["name"],
                     (int)propsDict["config.numPorts"],
                     propsDict.ContainsKey("config.distributedVirtualSwitch") ? ((EvteTo.Vim.ManagedObjectReference)propsDict["config.distributedVirtualSwitch"]).ToString() : null,
                     null, 
                     propsDict.ContainsKey("config.description") ? (string)propsDict["config.description"] : null, 
                     _client.VirtualNetworkService.GetPortBindingFromDistributedPortGroupType(
                        CommonUtil.ConvertEnumNameBased<EvteTo.Vim.DistributedVirtualPortgroupPortgroupType>((string)propsDict["config.type"])),
                     (EvteTo.VimAutomation.ViCore.Interop.V1.VIAutomation)_client,
                     null);
                  // Two port groups with the same key make Dictionary.Add throw ArgumentException.
                  tempReadOnlyDictionary.Add(temporaryDpg.Key, temporaryDpg);
               }
               else
               {
                  inventoryContent.Add(content);
               }
            }
         }
         return tempReadOnlyDictionary;
      }

      /// <summary>
      /// The host itself is skipped; the spec reaches its network system for networkInfo and, on
      /// 4.0 and later, its networks for distributed port group properties. Non-port-group results
      /// are later turned into views.
      /// </summary>
      internal EvteTo.Vim.PropertyFilterSpec GetVirtualNicFilterSpec(EvteTo.Vim.ManagedObjectReference hostId)
      {
         EvteTo.Vim.TraversalSpec hvNetworkTraversal = null;
         if (_client.ConnectivityService.IsApiVersionSupported(4, 0))
         {
            hvNetworkTraversal = new EvteTo.Vim.TraversalSpec();
            hvNetworkTraversal.Type = EvteTo.VimAutomation.ViCore.Impl.V1.Inventory.VMHostImpl.ClassInfo.TypeName;
            hvNetworkTraversal.Path = "network";
            hvNetworkTraversal.Skip = false;
         }

         var hnsTraversal = new EvteTo.Vim.TraversalSpec(); // host network traversal
         hnsTraversal.Type = "HostSystem";
         hnsTraversal.Path = "configManager.networkSystem";
         hnsTraversal.Skip = false;

         var oSpec = new EvteTo.Vim.ObjectSpec();
         oSpec.Obj = hostId;
         oSpec.Skip = true;
         // The network hop is added only when it was built for a 4.0 session.
         oSpec.SelectSet = hvNetworkTraversal != null ? new EvteTo.Vim.SelectionSpec[] { hnsTraversal, hvNetworkTraversal } : 
            new EvteTo.Vim.SelectionSpec[] { hnsTraversal };

         var propertyList = new List<EvteTo.Vim.PropertySpec>();
         EvteTo.Vim.PropertySpec hnsPropSpec = new EvteTo.Vim.PropertySpec();
         hnsPropSpec.PathSet = new string[] { "networkInfo" };
         hnsPropSpec.Type = "HostNetworkSystem";
         propertyList.Add(hnsPropSpec);
         if (_client.ConnectivityService.IsApiVersionSupported(4, 0))
         {
            EvteTo.Vim.PropertySpec dpgPropSpec = new EvteTo.Vim.PropertySpec();
            dpgPropSpec.Type = EvteTo.VimAutomation.ViCore.Impl.V1.Host.Networking.DistributedPortGroupImpl.ClassInfo.TypeName;
            dpgPropSpec.PathSet = EvteTo.VimAutomation.ViCore.Impl.V1.Host.Networking.DistributedPortGroupImpl.ClassInfo.GetPropertiesByApiVersion(ContentApiVersion);
            propertyList.Add(dpgPropSpec);
         }

         var retVal = new EvteTo.Vim.PropertyFilterSpec();
         retVal.ObjectSet = new EvteTo.Vim.ObjectSpec[] { oSpec };
         retVal.PropSet = propertyList.ToArray();

         return retVal;
      }

      /// <summary>
      /// The switch is the starting object but has no property spec, so it adds nothing itself.
      /// From its hostMember list the walk reaches each member host, then that host's network
      /// system and networks; hosts also report their networkSystem reference.
      /// </summary>
      internal EvteTo.Vim.PropertyFilterSpec GetVirtualNicFilterSpecByDistributedSwitch(EvteTo.Vim.ManagedObjectReference switchId)
      {
         EvteTo.Vim.TraversalSpec hvNetworkTraversal = null;

         hvNetworkTraversal = new EvteTo.Vim.TraversalSpec();
         hvNetworkTraversal.Type = EvteTo.VimAutomation.ViCore.Impl.V1.Inventory.VMHostImpl.ClassInfo.TypeName;
         hvNetworkTraversal.Path = "network";
         hvNetworkTraversal.Skip = false;

         EvteTo.Vim.TraversalSpec hnsTraversal = new EvteTo.Vim.TraversalSpec();
         hnsTraversal.Type = EvteTo.VimAutomation.ViCore.Impl.V1.Inventory.VMHostImpl.ClassInfo.TypeName;
         hnsTraversal.Path = "configManager.networkSystem";
         hnsTraversal.Skip = false;

         //get hosts of the dVswitch
         EvteTo.Vim.TraversalSpec vvsHostMemberTraversal = new EvteTo.Vim.TraversalSpec();
         vvsHostMemberTraversal.Type = EvteTo.VimAutomation.ViCore.Impl.V1.Host.Networking.DistributedSwitchImpl.ClassInfo.TypeName;
         vvsHostMemberTraversal.Path = "summary.hostMember";
         vvsHostMemberTraversal.Skip = false;
         // Both host hops hang off the member traversal, so they apply only to hosts reached from
         // this switch.
         vvsHostMemberTraversal.SelectSet = new EvteTo.Vim.SelectionSpec[] { hnsTraversal, hvNetworkTraversal };

         EvteTo.Vim.ObjectSpec oSpec = new EvteTo.Vim.ObjectSpec();
         oSpec.Obj = switchId;
         oSpec.Skip = false;
         oSpec.SelectSet = new EvteTo.Vim.SelectionSpec[] { vvsHostMemberTraversal };

         var propertyList = new List<EvteTo.Vim.PropertySpec>();
         EvteTo.Vim.PropertySpec hnsPropSpec = new EvteTo.Vim.PropertySpec();
         hnsPropSpec.PathSet = new string[] { "networkInfo" };
         hnsPropSpec.Type = "HostNetworkSystem";
         propertyList.Add(hnsPropSpec);

         EvteTo.Vim.PropertySpec dpgPropSpec = new EvteTo.Vim.PropertySpec();
         dpgPropSpec.Type = EvteTo.VimAutomation.ViCore.Impl.V1.Host.Networking.DistributedPortGroupImpl.ClassInfo.TypeName;
         dpgPropSpec.PathSet = EvteTo.VimAutomation.ViCore.Impl.V1.Host.Networking.DistributedPortGroupImpl.ClassInfo.GetPropertiesByApiVersion(ContentApiVersion);
         propertyList.Add(dpgPropSpec);

         EvteTo.Vim.PropertySpec vmhostPropSpec = new EvteTo.Vim.PropertySpec();
         vmhostPropSpec.Type = EvteTo.VimAutomation.ViCore.Impl.V1.Inventory.VMHostImpl.ClassInfo.TypeName;
         vmhostPropSpec.PathSet = new string[] { "configManager.networkSystem" };
         propertyList.Add(vmhostPropSpec);

         var retVal = new EvteTo.Vim.PropertyFilterSpec();
         retVal.ObjectSet = new EvteTo.Vim.ObjectSpec[] { oSpec };
         retVal.PropSet = propertyList.ToArray();

         return retVal;
      }

      /// <summary>
      /// One eager request; port groups go to dvPortgroupList and the remaining content is turned
      /// into views. Returns the first HostNetworkSystem view, or null if none came back.
      /// </summary>
      internal EvteTo.Vim.HostNetworkSystem GetVMHostNetworkInfo(EvteTo.Vim.ManagedObjectReference hostId, out Dictionary<string, DistributedPortGroupImpl> dvPortgroupList)
      {
         EvteTo.Vim.HostNetworkSystem result = null;
         
         EvteTo.Vim.PropertyFilterSpec ret = this.GetVirtualNicFilterSpec(hostId);
         
         EvteTo.Vim.ObjectContent[] objects = this.RetrieveProperties(ret);
         
         List<EvteTo.Vim.ObjectContent> networkObjects;
         dvPortgroupList = _client.QueryService.GetDVPortgroupFromContent(objects, out networkObjects);           
         
         var views = this.ViNetClient.GetViews(networkObjects.ToArray(), null);         
         foreach (var ob in views)
         {
            if (ob is EvteTo.Vim.HostNetworkSystem)
            {
               result = (EvteTo.Vim.HostNetworkSystem)ob;
               break;
            }
         }

         return result;
      }

      /// <summary>
      /// Same split as GetVMHostNetworkInfo, but every view is returned and view-creation errors
      /// are converted to the connection's error type.
      /// </summary>
      internal List<EvteTo.Vim.ViewBase> GetVMHostNetworkInfoByDistributedSwitch(string distributedSwitchId, out Dictionary<string, DistributedPortGroupImpl> dvPortgroupList)
      {
         var ret = this.GetVirtualNicFilterSpecByDistributedSwitch(distributedSwitchId.ConvertToMoRef());
         var objects = this.RetrieveProperties(ret);

         List<EvteTo.Vim.ObjectContent> networkObjects;
         dvPortgroupList =  GetDVPortgroupFromContent(objects, out networkObjects);
         
         var views = new List<EvteTo.Vim.ViewBase>();
         if (networkObjects != null)
         {
            try
            {
               views = this.ViNetClient.GetViews(networkObjects.ToArray(), null);
            }
            catch (Exception e)
            {
               throw this._client.ErrorService.ConvertRawServerException("Client20_VirtualNetworkService_GetVMHostNetworkInfoByDistributedSwitch_ViError", e);
            }
         }

         return views;
      }

      //customInventoryGetter
      internal EvteTo.Vim.PropertyFilterSpec GetSnapshotLocationAndDatastoreTSpec(string vmId)
      {
         EvteTo.Vim.ManagedObjectReference[] moRef = { vmId.ConvertToMoRef() };

         var datastoreTraversal_SpecTypeVM = new EvteTo.Vim.TraversalSpec();
         datastoreTraversal_SpecTypeVM.Type = VirtualMachineImpl.ClassInfo.TypeName;
         datastoreTraversal_SpecTypeVM.Path = "datastore";
         datastoreTraversal_SpecTypeVM.Skip = false;

         var deviceSpec = new EvteTo.Vim.PropertySpec();
         deviceSpec.All = false;
         deviceSpec.PathSet = new string[] { "layout.snapshot" };
         deviceSpec.Type = VirtualMachineImpl.ClassInfo.TypeName;

         var dsNameSpec = new EvteTo.Vim.PropertySpec();
         dsNameSpec.All = false;
         dsNameSpec.PathSet = new string[] { "summary.name", "browser" };
         dsNameSpec.Type = EvteTo.VimAutomation.ViCore.Impl.V1.DatastoreManagement.DatastoreImpl.ClassInfo.TypeName;

         var mSpecs = new List<EvteTo.Vim.ObjectSpec>();
         EvteTo.Vim.ObjectSpec mSpec;

         foreach (var moref in moRef)
         {
            mSpec = new EvteTo.Vim.ObjectSpec();
            mSpec.Obj = moref;
            mSpec.Skip = false;
            mSpec.SelectSet = new EvteTo.Vim.SelectionSpec[] { datastoreTraversal_SpecTypeVM };
            mSpecs.Add(mSpec);
         }

         var outputFilterSpec = new EvteTo.Vim.PropertyFilterSpec();
         outputFilterSpec.ObjectSet = mSpecs.ToArray();
         outputFilterSpec.PropSet = new EvteTo.Vim.PropertySpec[] { deviceSpec, dsNameSpec };

         return outputFilterSpec;
      }

      #endregion

      #region Private Methods

      /// <summary>
      /// True as soon as any mapped class info has the VM type name.
      /// </summary>
      private bool IsVmTypePresentInTypeMapping(IDictionary<Type, ManagedClassInfo> typeMapping)
      {
         bool result = false;
         foreach(ManagedClassInfo mci in typeMapping.Values)
         {
            if (mci.TypeName == VirtualMachineImpl.ClassInfo.TypeName)
            {
               result = true;
               break;
            }
         }

         return result;
      }
      
      /// <summary>
      /// Picks, per root, how to reach clusters. A host-and-cluster folder replaces every spec with
      /// one root-wide walk and ignores the remaining roots. Datacenters and other folders get the
      /// full recursive walk. Anything else starts at the object and climbs resource-pool and host
      /// parents. Example: a clustered host root is skipped and its parent cluster is reached.
      /// </summary>
      private EvteTo.Vim.ObjectSpec[] SetupVmDasAndDrsObjectSpec(IList<VIObjectInterop> rootList)
      {
         var hostTraversal = new EvteTo.Vim.TraversalSpec();
         hostTraversal.Type = EvteTo.VimAutomation.ViCore.Impl.V1.Inventory.VMHostImpl.ClassInfo.TypeName;
         hostTraversal.Path = "parent";
         hostTraversal.Skip = false;

         var poolTraversal = new EvteTo.Vim.TraversalSpec();
         poolTraversal.Type = EvteTo.VimAutomation.ViCore.Impl.V1.Inventory.ResourcePoolImpl.ClassInfo.TypeName;
         poolTraversal.Path = "parent";
         poolTraversal.Name = "RPParentTraversalSpec";
         poolTraversal.Skip = false;
         // The selection refers to its own traversal by name, so the walk keeps climbing through
         // nested resource pools until the parent is no longer a pool.
         poolTraversal.SelectSet = new EvteTo.Vim.SelectionSpec[] { new EvteTo.Vim.SelectionSpec() };
         poolTraversal.SelectSet[0].Name = "RPParentTraversalSpec";

         // One slot per root; each branch fills its own index unless the host-and-cluster case
         // replaces the array.
         var oSpecs = new EvteTo.Vim.ObjectSpec[rootList.Count];

         for (int i = 0; i < rootList.Count; i++)
         {
            // A root that is a FolderInterop must also be a Folder; the cast throws
            // InvalidCastException otherwise.
            if (rootList[i] is FolderInterop && ((Folder)(rootList[i])).Type == FolderType.HostAndCluster)
            {
               oSpecs = new EvteTo.Vim.ObjectSpec[1];
               oSpecs[0] = this.CreateRootDrsDasObjectSpec();
               break;
            }
            else if (rootList[i] is DatacenterInterop || (rootList[i] is FolderInterop && ((Folder)(rootList[i])).Type != FolderType.HostAndCluster))
            {
               oSpecs[i] = this.CreateObjectSpec(rootList[i].Id.ConvertToMoRef(), true);
            }
            else
            {
               oSpecs[i] = new EvteTo.Vim.ObjectSpec();
               oSpecs[i].Obj = rootList[i].Id.ConvertToMoRef();

               // Only compute resource roots report their own properties; other starting objects
               // serve as traversal points only.
               if (rootList[i] is ComputeResourceImpl)
               {
                  oSpecs[i].Skip = false;
               }
               else
               {
                  oSpecs[i].Skip = true;
               }

               oSpecs[i].SelectSet = new EvteTo.Vim.SelectionSpec[] { poolTraversal, hostTraversal };
            }
         }

         return oSpecs;
      }

      //customInventoryGetter
      internal static EvteTo.Vim.ObjectContent GetVmRelatedPropertiesFromCluster(
         EvteTo.Vim.ManagedObjectReference vmRef, 
         EvteTo.Vim.VimClient client)
      {
         var clusterComputeResourceTraversal = new EvteTo.Vim.TraversalSpec();
         clusterComputeResourceTraversal.Type = VirtualMachineImpl.ClassInfo.TypeName;
         clusterComputeResourceTraversal.Path = "runtime.host";
         clusterComputeResourceTraversal.Skip = true;
         // The nested traversal is created inside the SelectSet and configured through the cast
         // below.
         clusterComputeResourceTraversal.SelectSet = new EvteTo.Vim.SelectionSpec[]{new EvteTo.Vim.TraversalSpec()};

         var clusterTraversal = (EvteTo.Vim.TraversalSpec)clusterComputeResourceTraversal.SelectSet[0];
         clusterTraversal.Type = EvteTo.VimAutomation.ViCore.Impl.V1.Inventory.VMHostImpl.ClassInfo.TypeName;
         clusterTraversal.Path = "parent";
         clusterTraversal.Skip = false;
 
         var objectSpec = new EvteTo.Vim.ObjectSpec();
         objectSpec.Obj = vmRef;
         objectSpec.Skip = false;
         objectSpec.SelectSet = new EvteTo.Vim.SelectionSpec[]{clusterComputeResourceTraversal};

         // For a reference whose Value is X this yields configuration.dasVmConfig["X"], which
         // selects only that VM's entry instead of the whole array.
         var dasConfigPropertyPath = string.Format("{0}[\"{1}\"]", "configuration.dasVmConfig", vmRef.Value);
         var drsConfigPropertyPath = string.Format("{0}[\"{1}\"]", "configuration.drsVmConfig", vmRef.Value);

         var dasAndDrsConfigPropertySpec = new EvteTo.Vim.PropertySpec();
         dasAndDrsConfigPropertySpec.All = false;
         dasAndDrsConfigPropertySpec.Type = ClusterImpl.ClassInfo.TypeName;
         dasAndDrsConfigPropertySpec.PathSet = new string[] {dasConfigPropertyPath, drsConfigPropertyPath};

         var PropertyFilterSpec = new EvteTo.Vim.PropertyFilterSpec();
         PropertyFilterSpec.ObjectSet = new EvteTo.Vim.ObjectSpec[] { objectSpec };
         PropertyFilterSpec.PropSet = new EvteTo.Vim.PropertySpec[] { dasAndDrsConfigPropertySpec };

         var propertyCollector = new EvteTo.Vim.PropertyCollector(client, client.ServiceContent.PropertyCollector);
         var resultContent = propertyCollector.RetrieveProperties(new EvteTo.Vim.PropertyFilterSpec[] { PropertyFilterSpec });

         // An empty reply means no cluster was reached; otherwise only the first content is
         // returned.
         if (resultContent.Length == 0)
         {
            return null;
         }
         else
         {
            return resultContent[0];
         }
      }

      //customInventoryGetter
      internal EvteTo.Vim.PropertyFilterSpec GetVmTSpec(EvteTo.Vim.ManagedObjectReference vmRef)
      {
         var hostTraversal = new EvteTo.Vim.TraversalSpec();
         hostTraversal.Type = EvteTo.VimAutomation.ViCore.Impl.V1.Inventory.VMHostImpl.ClassInfo.TypeName;
         hostTraversal.Path = "parent";
         hostTraversal.Skip = false;

         var clusterComputeResourceTraversal = new EvteTo.Vim.TraversalSpec();
         clusterComputeResourceTraversal.Type = VirtualMachineImpl.ClassInfo.TypeName;
         clusterComputeResourceTraversal.Path = "runtime.host";
         clusterComputeResourceTraversal.Skip = false;
         clusterComputeResourceTraversal.SelectSet = new EvteTo.Vim.SelectionSpec[] { hostTraversal };

         var objectSpec = new EvteTo.Vim.ObjectSpec();
         objectSpec.Obj = vmRef;
         objectSpec.Skip = false;
         objectSpec.SelectSet = new EvteTo.Vim.SelectionSpec[] { clusterComputeResourceTraversal };

         var dasConfigPropertyPath = string.Format("{0}[\"{1}\"]", "configuration.dasVmConfig", vmRef.Value);
         var drsConfigPropertyPath = string.Format("{0}[\"{1}\"]", "configuration.drsVmConfig", vmRef.Value);

         var dasAndDrsConfigPropertySpec = new EvteTo.Vim.PropertySpec();
         dasAndDrsConfigPropertySpec.All = false;
         dasAndDrsConfigPropertySpec.Type = ClusterImpl.ClassInfo.TypeName;
         dasAndDrsConfigPropertySpec.PathSet = new string[] { dasConfigPropertyPath, drsConfigPropertyPath };

         var vmfPropertySpec = new EvteTo.Vim.PropertySpec();
         vmfPropertySpec.All = false;
         vmfPropertySpec.Type = VirtualMachineImpl.ClassInfo.TypeName;
         vmfPropertySpec.PathSet = VirtualMachineImpl.ClassInfo.GetPropertiesByApiVersion(ContentApiVersion);

         var PropertyFilterSpec = new EvteTo.Vim.PropertyFilterSpec();
         PropertyFilterSpec.ObjectSet = new EvteTo.Vim.ObjectSpec[]{objectSpec};
         PropertyFilterSpec.PropSet = new EvteTo.Vim.PropertySpec[]{dasAndDrsConfigPropertySpec, vmfPropertySpec};

         return PropertyFilterSpec;
      }

      /// <summary>
      /// Builds an id-to-entries map from cluster content. Example: cluster C with host H and a DAS
      /// config for VM V gives map[V] = [("configuration.dasVmConfig", config)] and map[H] =
      /// [("parentClusterId", C)]. Null input gives an empty map; each of these property values
      /// must be an array.
      /// </summary>
      private static Dictionary<string, List<KeyValuePair<string, object>>> GetVmDasAndDrsConfig(params EvteTo.Vim.ObjectContent[] objectContentList)
      {
         var vmDasAndDrsConfig = new Dictionary<string, List<KeyValuePair<string, object>>>();
         if (objectContentList != null)
         {
            foreach (var content in objectContentList)
            {
               if (content.Obj.Type == ClusterImpl.ClassInfo.TypeName)
               {
                  foreach (var prop in content.PropSet)
                  {
                     if (prop.Name == "configuration.dasVmConfig")
                     {
                        foreach (EvteTo.Vim.ClusterDasVmConfigInfo vmDasConfig 
                           in (EvteTo.Vim.ClusterDasVmConfigInfo[])prop.Val)
                        {
                           var key = vmDasConfig.Key.ConvertToStringId();
                           if (!vmDasAndDrsConfig.ContainsKey(key))
                           {
                              vmDasAndDrsConfig.Add(key, new List<KeyValuePair<string, object>>());
                           }

                           vmDasAndDrsConfig[key].Add(new KeyValuePair<string, object>(prop.Name, vmDasConfig));
                        }
                     }
                     else if (prop.Name == "configuration.drsVmConfig")
                     {
                        foreach (EvteTo.Vim.ClusterDrsVmConfigInfo vmDrsConfig 
                           in (EvteTo.Vim.ClusterDrsVmConfigInfo[])prop.Val)
                        {
                           var key = vmDrsConfig.Key.ConvertToStringId();
                           if (!vmDasAndDrsConfig.ContainsKey(key))
                           {
                              vmDasAndDrsConfig.Add(key, new List<KeyValuePair<string, object>>());
                           }

                           vmDasAndDrsConfig[key].Add(new KeyValuePair<string, object>(prop.Name, vmDrsConfig));
                        }
                     }
                     else if (prop.Name == "host")
                     {
                        foreach (EvteTo.Vim.ManagedObjectReference hostRef 
                           in (EvteTo.Vim.ManagedObjectReference[])prop.Val)
                        {
                           var key = hostRef.ConvertToStringId();
                           if (!vmDasAndDrsConfig.ContainsKey(key))
                           {
                              vmDasAndDrsConfig.Add(key, new List<KeyValuePair<string, object>>());
                           }

                           vmDasAndDrsConfig[key].Add(new KeyValuePair<string, object>("parentClusterId", content.Obj.ConvertToStringId()));
                        }
                     }
                  }
               }
            }
         }

         return vmDasAndDrsConfig;
      }

      /// <summary>
      /// Adds the VM's own DAS and DRS entries, then the first entry stored for its runtime host.
      /// Entries are added with Add, so the property dictionary must not already contain those
      /// names.
      /// </summary>
      private static void AppendVmDasAndDrsInfoProperties(string vmId, Dictionary<string, List<KeyValuePair<string, object>>> vmDasAndDrsConfig, ref Dictionary<string, object> properties)
      {
         if (vmDasAndDrsConfig != null)
         {
            if (vmDasAndDrsConfig.ContainsKey(vmId))
            {
               foreach (var prop in vmDasAndDrsConfig[vmId])
               {
                  properties.Add(prop.Key, prop.Value);
               }
            }

            // Append host's DAS & DRS configs
            if (properties.ContainsKey("runtime.host"))
            {
               var hostRef = ((EvteTo.Vim.ManagedObjectReference)properties["runtime.host"]).ConvertToStringId();
               if (vmDasAndDrsConfig.ContainsKey(hostRef))
               {
                  // Host keys are only filled from the cluster's "host" property, so the first
                  // entry is the parentClusterId pair.
                  properties.Add(vmDasAndDrsConfig[hostRef][0].Key, vmDasAndDrsConfig[hostRef][0].Value);
               }
            }
         }
      }

      //customInventoryGetter
      internal EvteTo.Vim.ManagedObjectReference GetHostEnvironmentBrowser(EvteTo.Vim.ManagedObjectReference hostMoref)
      {
         var hostTraversal = new EvteTo.Vim.TraversalSpec();
         hostTraversal.Type = EvteTo.VimAutomation.ViCore.Impl.V1.Inventory.VMHostImpl.ClassInfo.TypeName;
         hostTraversal.Path = "parent";
         hostTraversal.Skip = false;

         EvteTo.Vim.ObjectSpec oSpec = new EvteTo.Vim.ObjectSpec();
         oSpec.Obj = hostMoref;
         oSpec.Skip = true;
         oSpec.SelectSet = new EvteTo.Vim.SelectionSpec[] { hostTraversal };

         EvteTo.Vim.PropertySpec psEnvironmentBrowser = new EvteTo.Vim.PropertySpec();
         psEnvironmentBrowser.All = false;
         psEnvironmentBrowser.Type = EvteTo.VimAutomation.ViCore.Impl.V1.Inventory.ComputeResourceImpl.ClassInfo.TypeName;
         psEnvironmentBrowser.PathSet = new string[] { "environmentBrowser" };

         EvteTo.Vim.PropertyFilterSpec pfs = new EvteTo.Vim.PropertyFilterSpec();
         pfs.ObjectSet = new EvteTo.Vim.ObjectSpec[] { oSpec };
         pfs.PropSet = new EvteTo.Vim.PropertySpec[] { psEnvironmentBrowser };

         var contents = this.ViNetPropertyCollector.RetrieveProperties(new EvteTo.Vim.PropertyFilterSpec[] { pfs });

         EvteTo.Vim.ManagedObjectReference envBrowser = null;
         if (contents != null && contents.Length > 0 && 
            contents[0].PropSet != null && contents[0].PropSet.Length > 0 && contents[0].PropSet[0] != null)
         {
            envBrowser = (EvteTo.Vim.ManagedObjectReference)contents[0].PropSet[0].Val;
         }

         return envBrowser;
      }

      //customInventoryGetter
      internal void GetVMHostPciPasstrhroughInfo(EvteTo.Vim.ManagedObjectReference hostMoref,
         out EvteTo.Vim.HostPciPassthruInfo[] passthruInfoList,
         out Dictionary<string, EvteTo.Vim.HostPciDevice> hostPciDeviceList)
      {
         var hostTraversal = new EvteTo.Vim.TraversalSpec();
         hostTraversal.Type = EvteTo.VimAutomation.ViCore.Impl.V1.Inventory.VMHostImpl.ClassInfo.TypeName;
         hostTraversal.Path = "configManager.pciPassthruSystem";
         hostTraversal.Skip = false;

         EvteTo.Vim.ObjectSpec oSpec = new EvteTo.Vim.ObjectSpec();
         oSpec.Obj = hostMoref;
         oSpec.Skip = false;
         oSpec.SelectSet = new EvteTo.Vim.SelectionSpec[] { hostTraversal };

         EvteTo.Vim.PropertySpec psPassthru = new EvteTo.Vim.PropertySpec();
         psPassthru.All = false;
         psPassthru.Type = "HostPciPassthruSystem";
         psPassthru.PathSet = new string[] { "pciPassthruInfo" };

         EvteTo.Vim.PropertySpec psPciDevice = new EvteTo.Vim.PropertySpec();
         psPciDevice.All = false;
         psPciDevice.Type = EvteTo.VimAutomation.ViCore.Impl.V1.Inventory.VMHostImpl.ClassInfo.TypeName;
         psPciDevice.PathSet = new string[] { "hardware.pciDevice" };

         EvteTo.Vim.PropertyFilterSpec pfs = new EvteTo.Vim.PropertyFilterSpec();
         pfs.ObjectSet = new EvteTo.Vim.ObjectSpec[] { oSpec };
         pfs.PropSet = new EvteTo.Vim.PropertySpec[] { psPassthru, psPciDevice };

         try
         {
            var contents = this.ViNetPropertyCollector.RetrieveProperties(new EvteTo.Vim.PropertyFilterSpec[] { pfs });

            hostPciDeviceList = new Dictionary<string, EvteTo.Vim.HostPciDevice>();
            foreach (EvteTo.Vim.HostPciDevice device in (EvteTo.Vim.HostPciDevice[])contents[0].PropSet[0].Val)
            {
               // Devices are keyed by Id; a repeated id throws, which the catch turns into the
               // empty result.
               hostPciDeviceList.Add(device.Id, device);
            }
            passthruInfoList = (EvteTo.Vim.HostPciPassthruInfo[])contents[1].PropSet[0].Val;
         }
         catch (Exception)
         {
            hostPciDeviceList = new Dictionary<string, EvteTo.Vim.HostPciDevice>();
            passthruInfoList = null;
         }
      }

      /// <summary>
      /// Registers a recursive filter for one type under the given roots and returns its reference.
      /// The filter remains registered with the collector until DestroyFilter is called with that
      /// reference.
      /// </summary>
      internal EvteTo.Vim.ManagedObjectReference CreateFilter(string type, List<VIObjectInterop> roots, Dictionary<string, EvteTo.VimAutomation.ViCore.Interop.V1.ApiVersion> properties, bool partialUpdates)
      {
         try
         {
            return ViNetPropertyCollector.CreateFilter(SetupFilterSpec(type, properties, roots, true), partialUpdates);
         }
         catch (Exception e)
         {
            throw this._client.ErrorService.ConvertRawServerException("Client20_QueryServiceImpl_CreateFilter_ViError", e);
         }
      }

      internal void DestroyFilter(EvteTo.Vim.ManagedObjectReference filterMoRef)
      {
         try
         {
            new EvteTo.Vim.PropertyFilter(this.ViNetClient, filterMoRef).DestroyPropertyFilter();
         }
         catch (Exception e)
         {
            throw this._client.ErrorService.ConvertRawServerException("Client20_QueryServiceImpl_DestroyFilter_ViError", e);
         }
      }

      /// <summary>
      /// Passes the version from the previous update set to the shared collector; errors are
      /// converted to the connection's error type.
      /// </summary>
      internal EvteTo.Vim.UpdateSet WaitForUpdates(string version)
      {
         EvteTo.Vim.UpdateSet result = null;
         try
         {
            result = ViNetPropertyCollector.WaitForUpdates(version);
         }
         catch (Exception e)
         {
            throw this._client.ErrorService.ConvertRawServerException("Client20_QueryServiceImpl_WaitForUpdates_ViError", e);
         }

         return result;
      }

      /// <summary>
      /// Builds the inventory walk. Selection specs are references by name to traversal specs in
      /// the same SelectSet, so recurse can add them to make the walk descend past one level. On
      /// 4.0 and later it adds vApp, datastore-folder, network-folder and distributed switch hops.
      /// Example with recurse from the root folder: Folder → Datacenter → hostFolder → Folder →
      /// ComputeResource → HostSystem → VirtualMachine.
      /// </summary>
      private EvteTo.Vim.ObjectSpec CreateObjectSpec(EvteTo.Vim.ManagedObjectReference obj, bool recurse)
      {
         // Build up a list of multiple select specs
         EvteTo.Vim.SelectionSpec resourcePoolTraversalSpec = new EvteTo.Vim.SelectionSpec();
         resourcePoolTraversalSpec.Name = "resourcePoolTraversalSpec";

         var resourcePoolVmTraversalSpec = new EvteTo.Vim.SelectionSpec();
         resourcePoolVmTraversalSpec.Name = "resourcePoolVmTraversalSpec";

         var folderTraversalSpec = new EvteTo.Vim.SelectionSpec();
         folderTraversalSpec.Name = "folderTraversalSpec";

         var datacenterHostTraversalSpec = new EvteTo.Vim.SelectionSpec();
         datacenterHostTraversalSpec.Name = "datacenterHostTraversalSpec";

         var datacenterDatastoreTraversalSpec = new EvteTo.Vim.SelectionSpec();
         datacenterDatastoreTraversalSpec.Name = "datacenterDatastoreTraversalSpec";

         var datacenterVmTraversalSpec = new EvteTo.Vim.SelectionSpec();
         datacenterVmTraversalSpec.Name = "datacenterVmTraversalSpec";

         var datastoreVmTraversalSpec = new EvteTo.Vim.SelectionSpec();
         datastoreVmTraversalSpec.Name = "datastoreVmTraversalSpec";

         var computeResourceRpTraversalSpec = new EvteTo.Vim.SelectionSpec();
         computeResourceRpTraversalSpec.Name = "computeResourceRpTraversalSpec";

         var computeResourceHostTraversalSpec = new EvteTo.Vim.SelectionSpec();
         computeResourceHostTraversalSpec.Name = "computeResourceHostTraversalSpec";

         var hostVmTraversalSpec = new EvteTo.Vim.SelectionSpec();
         hostVmTraversalSpec.Name = "hostVmTraversalSpec";

         var hostRpTraversalSpec = new EvteTo.Vim.SelectionSpec();
         hostRpTraversalSpec.Name = "hostRpTraversalSpec";

         // Left null for sessions below 4.0; they are added to select sets only under the same
         // version check.
         EvteTo.Vim.SelectionSpec vAppTraversalSpec = null;
         EvteTo.Vim.TraversalSpec vAppTraversal = null;
         EvteTo.Vim.TraversalSpec vAppVMTraversal = null;

         if (_client.ConnectivityService.IsApiVersionSupported(4, 0))
         {
            vAppTraversalSpec = new EvteTo.Vim.SelectionSpec();
            vAppTraversalSpec.Name = "vappTraversalSpec";

            var vAppRpTraversalSpec = new EvteTo.Vim.SelectionSpec();
            vAppRpTraversalSpec.Name = "vappRpTraversalSpec";
            var vAppVmTraversalSpec = new EvteTo.Vim.SelectionSpec();
            vAppVmTraversalSpec.Name = "vappVmTraversalSpec";
            vAppTraversal = new EvteTo.Vim.TraversalSpec();
            vAppTraversal.Name = "vappTraversalSpec";
            vAppTraversal.Type = "VirtualApp";
            vAppTraversal.Path = "resourcePool";
            vAppTraversal.Skip = false;
            if (recurse)
            {
               // With recurse, a vApp continues into nested vApps, resource pools and pool VMs.
               vAppTraversal.SelectSet = new EvteTo.Vim.SelectionSpec[] { vAppTraversalSpec, resourcePoolTraversalSpec, resourcePoolVmTraversalSpec };
            }

            vAppVMTraversal = new EvteTo.Vim.TraversalSpec();
            vAppVMTraversal.Name = "vappVmTraversalSpec";
            vAppVMTraversal.Type = "VirtualApp";
            vAppVMTraversal.Path = "vm";
            vAppVMTraversal.Skip = false;

         }

         EvteTo.Vim.TraversalSpec dvsVMTraversal = null;
         EvteTo.Vim.TraversalSpec dvsHostTraversal = null;

         if (_client.ConnectivityService.IsApiVersionSupported(4, 0))
         {
            dvsVMTraversal = new EvteTo.Vim.TraversalSpec();
            dvsVMTraversal.Name = "distributedSwitchVmTraversalSpec";
            dvsVMTraversal.Type = "DistributedVirtualSwitch";
            dvsVMTraversal.Path = "summary.vm";
            dvsVMTraversal.Skip = false;

            dvsHostTraversal = new EvteTo.Vim.TraversalSpec();
            dvsHostTraversal.Name = "distributedSwitchHostTraversalSpec";
            dvsHostTraversal.Type = "DistributedVirtualSwitch";
            dvsHostTraversal.Path = "summary.hostMember";
            dvsHostTraversal.Skip = false;
         }

         var resourcePoolTraversal = new EvteTo.Vim.TraversalSpec();
         resourcePoolTraversal.Name = "resourcePoolTraversalSpec";
         resourcePoolTraversal.Type = "ResourcePool";
         resourcePoolTraversal.Path = "resourcePool";
         resourcePoolTraversal.Skip = false;
         if (recurse)
         {
            // Pools reach nested pools and their VMs only with recurse; otherwise one level.
            resourcePoolTraversal.SelectSet = new EvteTo.Vim.SelectionSpec[] { resourcePoolTraversalSpec, resourcePoolVmTraversalSpec };
         }

         var resourcePoolVmTraversal = new EvteTo.Vim.TraversalSpec();
         resourcePoolVmTraversal.Name = "resourcePoolVmTraversalSpec";
         resourcePoolVmTraversal.Type = "ResourcePool";
         resourcePoolVmTraversal.Path = "vm";
         resourcePoolVmTraversal.Skip = false;

         var datastoreVmTraversal = new EvteTo.Vim.TraversalSpec();
         datastoreVmTraversal.Name = "datastoreVmTraversalSpec";
         datastoreVmTraversal.Type = "Datastore";
         datastoreVmTraversal.Path = "vm";
         datastoreVmTraversal.Skip = false;

         var computeResourceRpTraversal = new EvteTo.Vim.TraversalSpec();
         computeResourceRpTraversal.Name = "computeResourceRpTraversalSpec";
         computeResourceRpTraversal.Type = "ComputeResource";
         computeResourceRpTraversal.Path = "resourcePool";
         computeResourceRpTraversal.Skip = false;

         if (recurse)
         {
            var computeResourceRpTraversalSelectSet = new List<EvteTo.Vim.SelectionSpec>();
            computeResourceRpTraversalSelectSet.Add(resourcePoolTraversalSpec);
            // vAppTraversalSpec is non-null only when this same version check held earlier.
            if (_client.ConnectivityService.IsApiVersionSupported(4, 0))
               computeResourceRpTraversalSelectSet.Add(vAppTraversalSpec);

            computeResourceRpTraversal.SelectSet = computeResourceRpTraversalSelectSet.ToArray();
         }

         var computeResourceHostTraversal = new EvteTo.Vim.TraversalSpec();
         computeResourceHostTraversal.Name = "computeResourceHostTraversalSpec";
         computeResourceHostTraversal.Type = "ComputeResource";
         computeResourceHostTraversal.Path = "host";
         computeResourceHostTraversal.Skip = false;

         if (recurse)
         {
            computeResourceHostTraversal.SelectSet = new EvteTo.Vim.SelectionSpec[] { hostVmTraversalSpec };
         }

         var datacenterHostTraversal = new EvteTo.Vim.TraversalSpec();
         datacenterHostTraversal.Name = "datacenterHostTraversalSpec";
         datacenterHostTraversal.Type = "Datacenter";
         datacenterHostTraversal.Path = "hostFolder";
         datacenterHostTraversal.Skip = false;

         if (recurse)
         {
            datacenterHostTraversal.SelectSet = new EvteTo.Vim.SelectionSpec[] { folderTraversalSpec };
         }

         EvteTo.Vim.TraversalSpec datacenterDatastoreTraversal = null;
         if (_client.ConnectivityService.IsApiVersionSupported(4, 0))
         {
            datacenterDatastoreTraversal = new EvteTo.Vim.TraversalSpec();
            datacenterDatastoreTraversal.Name = "datacenterDatastoreTraversalSpec";
            datacenterDatastoreTraversal.Type = "Datacenter";
            datacenterDatastoreTraversal.Path = "datastoreFolder";
            datacenterDatastoreTraversal.Skip = false;

            if (recurse)
            {
               datacenterDatastoreTraversal.SelectSet = new EvteTo.Vim.SelectionSpec[] { folderTraversalSpec };
            }
         }

         var datacenterVmTraversal = new EvteTo.Vim.TraversalSpec();
         datacenterVmTraversal.Name = "datacenterVmTraversalSpec";
         datacenterVmTraversal.Type = "Datacenter";
         datacenterVmTraversal.Path = "vmFolder";
         datacenterVmTraversal.Skip = false;
         if (recurse)
         {
            datacenterVmTraversal.SelectSet = new EvteTo.Vim.SelectionSpec[] { folderTraversalSpec };
         }

         EvteTo.Vim.TraversalSpec datacenterNetworkTraversal = null;
         EvteTo.Vim.SelectionSpec datacenterNetworkTraversalSpec = null;
         if (_client.ConnectivityService.IsApiVersionSupported(4, 0))
         {
            datacenterNetworkTraversal = new EvteTo.Vim.TraversalSpec();
            datacenterNetworkTraversal.Name = "datacenterNetworkTraversalSpec";
            datacenterNetworkTraversal.Type = "Datacenter";
            datacenterNetworkTraversal.Path = "networkFolder";
            datacenterNetworkTraversal.Skip = false;

            datacenterNetworkTraversalSpec = new EvteTo.Vim.SelectionSpec();
            datacenterNetworkTraversalSpec.Name = "datacenterNetworkTraversalSpec";

            if (recurse)
            {
               datacenterNetworkTraversal.SelectSet = new EvteTo.Vim.SelectionSpec[] { folderTraversalSpec };
            }
         }

         var hostVMTraversal = new EvteTo.Vim.TraversalSpec();
         hostVMTraversal.Name = "hostVmTraversalSpec";
         hostVMTraversal.Type = "HostSystem";
         hostVMTraversal.Path = "vm";
         hostVMTraversal.Skip = false;
         if (recurse)
         {
            hostVMTraversal.SelectSet = new EvteTo.Vim.SelectionSpec[] { folderTraversalSpec };
         }

         var hostRPTraversal = new EvteTo.Vim.TraversalSpec();
         hostRPTraversal.Name = "hostRpTraversalSpec";
         hostRPTraversal.Type = "HostSystem";
         hostRPTraversal.Path = "parent";
         hostRPTraversal.Skip = false;
         // Always set: from a host, the walk climbs to its compute resource and then down to its
         // resource pools, whether or not recurse is on.
         hostRPTraversal.SelectSet = new EvteTo.Vim.SelectionSpec[] { computeResourceRpTraversalSpec };

         var folderTraversal = new EvteTo.Vim.TraversalSpec();
         // The name must equal the selection spec's name, or no nested reference would resolve to
         // this traversal.
         folderTraversal.Name = folderTraversalSpec.Name;
         folderTraversal.Type = "Folder";
         folderTraversal.Path = "childEntity";
         folderTraversal.Skip = false;
         if (recurse)
         {
            List<EvteTo.Vim.SelectionSpec> selectionSpecs = new List<EvteTo.Vim.SelectionSpec>();
            selectionSpecs.Add(computeResourceRpTraversalSpec);
            selectionSpecs.Add(computeResourceHostTraversalSpec);
            selectionSpecs.Add(folderTraversalSpec);
            selectionSpecs.Add(datacenterHostTraversalSpec);
            selectionSpecs.Add(hostVmTraversalSpec);
            selectionSpecs.Add(resourcePoolVmTraversalSpec);
            selectionSpecs.Add(hostRpTraversalSpec);
            selectionSpecs.Add(datacenterVmTraversalSpec);
            selectionSpecs.Add(datastoreVmTraversalSpec);
            if (_client.ConnectivityService.IsApiVersionSupported(4, 0))
            {
               selectionSpecs.Add(datacenterDatastoreTraversalSpec);
               selectionSpecs.Add(vAppTraversalSpec);
               selectionSpecs.Add(datacenterNetworkTraversalSpec);
            }
            folderTraversal.SelectSet = selectionSpecs.ToArray();
         }
         else
         {
            // Without recurse a folder's children are returned, plus the hosts of child compute
            // resources; ApplyFolderCRFilter later keeps only standalone hosts and drops the
            // compute resources.
            folderTraversal.SelectSet = new EvteTo.Vim.SelectionSpec[] { computeResourceHostTraversalSpec };
         }

         var oSpec = new EvteTo.Vim.ObjectSpec()
         {
            Obj = obj,
            Skip = false
         };

         // All traversals go at the top level; only those matching the starting object's type
         // apply there, and the rest exist as named targets.
         var selectSet = new List<EvteTo.Vim.SelectionSpec>();
         selectSet.Add(folderTraversal);
         selectSet.Add(computeResourceHostTraversal);
         selectSet.Add(computeResourceRpTraversal);
         selectSet.Add(datacenterHostTraversal);
         selectSet.Add(resourcePoolTraversal);
         selectSet.Add(hostVMTraversal);
         selectSet.Add(datacenterVmTraversal);
         selectSet.Add(resourcePoolVmTraversal);
         selectSet.Add(datastoreVmTraversal);
         // Each of these is non-null only under this version check.
         if (_client.ConnectivityService.IsApiVersionSupported(4, 0))
         {
            selectSet.Add(datacenterDatastoreTraversal);
            selectSet.Add(vAppTraversal);
            selectSet.Add(vAppVMTraversal);
            selectSet.Add(dvsHostTraversal);
            selectSet.Add(dvsVMTraversal);
            selectSet.Add(datacenterNetworkTraversal);
         }
         selectSet.Add(hostRPTraversal);
         
         oSpec.SelectSet = selectSet.ToArray();

         return oSpec;
      }

      /// <summary>
      /// From the root folder (skipped), walks folders, datacenter host folders and compute
      /// resource hosts across the whole inventory, reaching every cluster and host. Traversal
      /// names repeat the selection-spec names so the nested references resolve.
      /// </summary>
      private EvteTo.Vim.ObjectSpec CreateRootDrsDasObjectSpec()
      {
         var folderTraversal = new EvteTo.Vim.SelectionSpec();
         folderTraversal.Name = "folderTraversalSpec";
         var datacenterHostTraversal = new EvteTo.Vim.SelectionSpec();
         datacenterHostTraversal.Name = "datacenterHostTraversalSpec";
         var computeResourceHostTraversal = new EvteTo.Vim.SelectionSpec();
         computeResourceHostTraversal.Name = "computeResourceHostTraversalSpec";

         var hostTraversal = new EvteTo.Vim.TraversalSpec();
         hostTraversal.Name = "computeResourceHostTraversalSpec";
         hostTraversal.Type = "ComputeResource";
         hostTraversal.Path = "host";
         hostTraversal.Skip = false;

         var dcHostTraversal = new EvteTo.Vim.TraversalSpec();
         dcHostTraversal.Name = "datacenterHostTraversalSpec";
         dcHostTraversal.Type = "Datacenter";
         dcHostTraversal.Path = "hostFolder";
         dcHostTraversal.Skip = false;
         dcHostTraversal.SelectSet = new EvteTo.Vim.SelectionSpec[] { folderTraversal };
         
         var rootHostTraversal = new EvteTo.Vim.TraversalSpec();
         rootHostTraversal.Name = "folderTraversalSpec";
         rootHostTraversal.Type = "Folder";
         rootHostTraversal.Path = "childEntity";
         rootHostTraversal.Skip = false;
         var fSet = new List<EvteTo.Vim.SelectionSpec>();
         fSet.Add(computeResourceHostTraversal);
         fSet.Add(folderTraversal);
         fSet.Add(datacenterHostTraversal);
         rootHostTraversal.SelectSet = fSet.ToArray();

         var rootObjectSpec = new EvteTo.Vim.ObjectSpec()
         {
            Obj = ViNetClient.ServiceContent.RootFolder,
            Skip = true
         };

         var rootSelectSpecSet = new List<EvteTo.Vim.SelectionSpec>();
         rootSelectSpecSet.Add(rootHostTraversal);
         rootSelectSpecSet.Add(hostTraversal);
         rootSelectSpecSet.Add(dcHostTraversal);
         rootObjectSpec.SelectSet = rootSelectSpecSet.ToArray();
         return rootObjectSpec;
      }

      /// <summary>
      /// Produces one PropertySpec per type, keeping only properties the session's version
      /// supports. A null property dictionary for any type throws an InvalidArgument client-side
      /// error before any request is made.
      /// </summary>
      private EvteTo.Vim.PropertySpec[] CreatePropertySpec(IDictionary<string, Dictionary<string, EvteTo.VimAutomation.ViCore.Interop.V1.ApiVersion>> typeProperties)
      {
         var resProperties = new List<EvteTo.Vim.PropertySpec>();

         foreach (string typeName in typeProperties.Keys)
         {
            var properties = typeProperties[typeName];
            if ( properties == null )
            {
               throw EvteTo.VimAutomation.Sdk.Util10.ErrorHandling.ExceptionHelper.CreateClientSideException(
                  "Client20_QueryServiceImpl_CreatePropertySpec_InvalidProperties",
                  EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory.InvalidArgument,
                  null,
                  null,
                  typeof(EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.ViError),
                  EvteTo.VimAutomation.ViCore.Impl.ResourceHelper.ResourceService,
                  _client.ConnectionId);
            }

            // Build up a list of property specifications
            List<string> propList = new List<string>();
            foreach (KeyValuePair<string, EvteTo.VimAutomation.ViCore.Interop.V1.ApiVersion> pair in properties)
            {
               // ApiVersion works as a flag set. A property is requested when it names no version
               // or its supported versions overlap the session's version, so properties the server
               // does not know are never asked for.
               if (pair.Value == EvteTo.VimAutomation.ViCore.Interop.V1.ApiVersion.None || (pair.Value & ContentApiVersion) != EvteTo.VimAutomation.ViCore.Interop.V1.ApiVersion.None)
                  propList.Add(pair.Key);
            }

            var propSpec = new EvteTo.Vim.PropertySpec();
            propSpec.All = false;
            propSpec.PathSet = propList.ToArray();
            propSpec.Type = typeName;
            resProperties.Add(propSpec);
         }

         return resProperties.ToArray();
      }

      /// <summary>
      /// Climbs from the object through each type's "parent". Without recurse it goes one step;
      /// with recurse every parent traversal chains into the others, so the walk continues up to
      /// the top. Datastores go only to folders, datacenters and, on 5.0 and later, datastore
      /// clusters.
      /// </summary>
      private EvteTo.Vim.ObjectSpec CreateParentObjectSpec(EvteTo.Vim.ManagedObjectReference obj, bool recurse)
      {
         // Build up a list of multiple select specs
         var resourcePoolTraversalSpec = new EvteTo.Vim.SelectionSpec();
         resourcePoolTraversalSpec.Name = "resourcePoolTraversalSpec";
         var folderTraversalSpec = new EvteTo.Vim.SelectionSpec();
         folderTraversalSpec.Name = "folderTraversalSpec";
         var datacenterTraversalSpec = new EvteTo.Vim.SelectionSpec();
         datacenterTraversalSpec.Name = "datacenterTraversalSpec";
         var computeResourceTraversalSpec = new EvteTo.Vim.SelectionSpec();
         computeResourceTraversalSpec.Name = "computeResourceTraversalSpec";
         var hostTraversalSpec = new EvteTo.Vim.SelectionSpec();
         hostTraversalSpec.Name = "hostTraversalSpec";
         var virtualMachineTraversalSpec = new EvteTo.Vim.SelectionSpec();
         virtualMachineTraversalSpec.Name = "virtualMachineTraversalSpec";
         var datastoreTraversalSpec = new EvteTo.Vim.SelectionSpec();
         datastoreTraversalSpec.Name = "datastoreTraversalSpec";
         var datastoreClusterTraversalSpec = new EvteTo.Vim.SelectionSpec();
         datastoreClusterTraversalSpec.Name = "datastoreClusterTraversalSpec";
         var resourcePoolTraversal = new EvteTo.Vim.TraversalSpec();
         resourcePoolTraversal.Name = resourcePoolTraversalSpec.Name;
         resourcePoolTraversal.Type = "ResourcePool";
         resourcePoolTraversal.Path = "parent";
         if (recurse)
         {
            resourcePoolTraversal.SelectSet = new EvteTo.Vim.SelectionSpec[] { folderTraversalSpec, datacenterTraversalSpec, computeResourceTraversalSpec, resourcePoolTraversalSpec, hostTraversalSpec, virtualMachineTraversalSpec };
         }
         var computeResourceTraversal = new EvteTo.Vim.TraversalSpec();
         computeResourceTraversal.Name = computeResourceTraversalSpec.Name;
         computeResourceTraversal.Type = "ComputeResource";
         computeResourceTraversal.Path = "parent";
         if (recurse)
         {
            computeResourceTraversal.SelectSet = new EvteTo.Vim.SelectionSpec[] { folderTraversalSpec, datacenterTraversalSpec, computeResourceTraversalSpec, resourcePoolTraversalSpec, hostTraversalSpec, virtualMachineTraversalSpec };
         }
         var datacenterTraversal = new EvteTo.Vim.TraversalSpec();
         datacenterTraversal.Name = datacenterTraversalSpec.Name;
         datacenterTraversal.Type = "Datacenter";
         datacenterTraversal.Path = "parent";
         if (recurse)
         {
            datacenterTraversal.SelectSet = new EvteTo.Vim.SelectionSpec[] { folderTraversalSpec, datacenterTraversalSpec, computeResourceTraversalSpec, resourcePoolTraversalSpec, hostTraversalSpec, virtualMachineTraversalSpec };
         }
         var hostTraversal = new EvteTo.Vim.TraversalSpec();
         hostTraversal.Name = hostTraversalSpec.Name;
         hostTraversal.Type = "HostSystem";
         hostTraversal.Path = "parent";
         if (recurse)
         {
            hostTraversal.SelectSet = new EvteTo.Vim.SelectionSpec[] { folderTraversalSpec, datacenterTraversalSpec, computeResourceTraversalSpec, resourcePoolTraversalSpec, hostTraversalSpec, virtualMachineTraversalSpec };
         }
         var folderTraversal = new EvteTo.Vim.TraversalSpec();
         folderTraversal.Name = folderTraversalSpec.Name;
         folderTraversal.Type = "Folder";
         folderTraversal.Path = "parent";
         if (recurse)
         {
            folderTraversal.SelectSet = new EvteTo.Vim.SelectionSpec[] { folderTraversalSpec, datacenterTraversalSpec, computeResourceTraversalSpec, resourcePoolTraversalSpec, hostTraversalSpec, virtualMachineTraversalSpec };
         }

         var vmTraversal = new EvteTo.Vim.TraversalSpec();
         vmTraversal.Name = virtualMachineTraversalSpec.Name;
         vmTraversal.Type = "VirtualMachine";
         vmTraversal.Path = "parent";
         if (recurse)
         {
            vmTraversal.SelectSet = new EvteTo.Vim.SelectionSpec[] { folderTraversalSpec, datacenterTraversalSpec, computeResourceTraversalSpec, resourcePoolTraversalSpec, hostTraversalSpec, virtualMachineTraversalSpec };
         }
         var datastoreTraversal = new EvteTo.Vim.TraversalSpec();
         datastoreTraversal.Name = datastoreTraversalSpec.Name;
         datastoreTraversal.Type = "Datastore";
         datastoreTraversal.Path = "parent";

         if (recurse)
         {
            var selectSpec = new List<EvteTo.Vim.SelectionSpec>();
            selectSpec.Add(folderTraversalSpec);
            selectSpec.Add(datacenterTraversalSpec);
            // Datastore-cluster parents are only followed on 5.0 and later; the matching top-level
            // traversal below has the same check.
            if (_client.ConnectivityService.IsApiVersionSupported(5, 0))
            {
               selectSpec.Add(datastoreClusterTraversalSpec);
            }


            datastoreTraversal.SelectSet = selectSpec.ToArray();
         }

         var datastoreClusterTraversal = new EvteTo.Vim.TraversalSpec();
         datastoreClusterTraversal.Name = datastoreClusterTraversalSpec.Name;
         datastoreClusterTraversal.Type = "StoragePod";
         datastoreClusterTraversal.Path = "parent";
         if (recurse)
         {
            datastoreClusterTraversal.SelectSet = new EvteTo.Vim.SelectionSpec[] 
            { 
               folderTraversalSpec, 
               datacenterTraversalSpec 
            };
         }

         var objectSpec = new EvteTo.Vim.ObjectSpec();
         objectSpec.Obj = obj;
         objectSpec.Skip = false;


         var selectionSpecs = new List<EvteTo.Vim.SelectionSpec>();
         selectionSpecs.Add(folderTraversal);
         selectionSpecs.Add(datacenterTraversal);
         selectionSpecs.Add(computeResourceTraversal);
         selectionSpecs.Add(resourcePoolTraversal);
         selectionSpecs.Add(hostTraversal);
         selectionSpecs.Add(vmTraversal);
         selectionSpecs.Add(datastoreTraversal);
         if (_client.ConnectivityService.IsApiVersionSupported(5, 0))
         {
            selectionSpecs.Add(datastoreClusterTraversal);
         }
         objectSpec.SelectSet = selectionSpecs.ToArray();
         return objectSpec;
      }

      /// <summary>
      /// Reads one object with no traversal; properties are filtered by API version in the same way
      /// as CreatePropertySpec.
      /// </summary>
      private EvteTo.Vim.PropertyFilterSpec SetupFilterSpecById(EvteTo.Vim.ManagedObjectReference moRef, string moType, Dictionary<string, EvteTo.VimAutomation.ViCore.Interop.V1.ApiVersion> properties)
      {
         var filterSpec = new EvteTo.Vim.PropertyFilterSpec();

         EvteTo.Vim.PropertySpec propertySpec = new EvteTo.Vim.PropertySpec();
         propertySpec.All = false;

         // Build up a list of property specification
         var propList = new List<string>();
         foreach (var pair in properties)
         {
            if (pair.Value == EvteTo.VimAutomation.ViCore.Interop.V1.ApiVersion.None || (pair.Value & ContentApiVersion) != EvteTo.VimAutomation.ViCore.Interop.V1.ApiVersion.None)
               propList.Add(pair.Key);
         }
         propertySpec.PathSet = propList.ToArray();
         propertySpec.Type = moType;

         var objectSpec = new EvteTo.Vim.ObjectSpec();
         objectSpec.Obj = moRef;
         objectSpec.Skip = false;
         objectSpec.SelectSet = new EvteTo.Vim.SelectionSpec[] { };

         filterSpec.ObjectSet = new EvteTo.Vim.ObjectSpec[] { objectSpec };
         filterSpec.PropSet = new EvteTo.Vim.PropertySpec[] { propertySpec };

         return filterSpec;
      }

      /// <summary>
      /// Single-type overload that wraps the properties in a one-entry type map.
      /// </summary>
      private EvteTo.Vim.PropertyFilterSpec SetupFilterSpec(
         string type,
         Dictionary<string, EvteTo.VimAutomation.ViCore.Interop.V1.ApiVersion> properties,
         IList<VIObjectInterop> roots,
         bool recurse)
      {
         var typeList = new Dictionary<string, Dictionary<string, EvteTo.VimAutomation.ViCore.Interop.V1.ApiVersion>>();
         typeList[type] = properties;

         return this.SetupFilterSpec(typeList, roots, recurse);
      }

      /// <summary>
      /// Without roots the walk starts at the root folder; otherwise each root gets its own
      /// ObjectSpec. All types share one PropSet.
      /// </summary>
      private EvteTo.Vim.PropertyFilterSpec SetupFilterSpec(
         IDictionary<string, Dictionary<string, EvteTo.VimAutomation.ViCore.Interop.V1.ApiVersion>> typeProperties,
         IList<VIObjectInterop> rootList,
         bool recurse)
      {
         var filterSpec = new EvteTo.Vim.PropertyFilterSpec();

         if ( rootList == null || rootList.Count == 0 )
         {
            EvteTo.Vim.ManagedObjectReference rootFolder = ViNetClient.ServiceContent.RootFolder;
            filterSpec.ObjectSet = new EvteTo.Vim.ObjectSpec[] { CreateObjectSpec(rootFolder, recurse) };
         }
         else
         {
            filterSpec.ObjectSet = new EvteTo.Vim.ObjectSpec[rootList.Count];
            for (var i = 0; i < rootList.Count; i++)
            {
               filterSpec.ObjectSet[i] = CreateObjectSpec(rootList[i].Id.ConvertToMoRef(), recurse);
            }
         }

         filterSpec.PropSet = this.CreatePropertySpec(typeProperties);

         return filterSpec;
      }

      /// <summary>
      /// Combines the custom fields manager's field definitions with cluster DAS, DRS and host
      /// lists in one spec. ReportMissingObjectsInResults makes missing roots show up in the reply
      /// instead of failing the call. Returns null when neither part applies.
      /// </summary>
      private EvteTo.Vim.PropertyFilterSpec SetupObjectExtraFieldsFilterSpec(IList<VIObjectInterop> rootList, bool includeVmExtraProperties)
      {
         List<EvteTo.Vim.PropertySpec> propertyList = new List<EvteTo.Vim.PropertySpec>();
         List<EvteTo.Vim.ObjectSpec> objectSpecList = new List<EvteTo.Vim.ObjectSpec>();

         EvteTo.Vim.ManagedObjectReference customFieldsManager = ViNetClient.ServiceContent.CustomFieldsManager;
         if (customFieldsManager != null)
         {
            var cfSpec = new EvteTo.Vim.ObjectSpec();
            cfSpec.Obj = customFieldsManager;
            cfSpec.Skip = false;
            objectSpecList.Add(cfSpec);

            var psCf = new EvteTo.Vim.PropertySpec();
            psCf.All = false;
            psCf.PathSet = new string[] { "field" };
            psCf.Type = "CustomFieldsManager";

            propertyList.Add(psCf);
         }

         if (includeVmExtraProperties)
         {
            if (rootList == null || rootList.Count == 0)
            {
               objectSpecList.Add(this.CreateRootDrsDasObjectSpec());
            }
            else
            {
               // Roots decide which clusters are reached; see SetupVmDasAndDrsObjectSpec.
               objectSpecList.AddRange(this.SetupVmDasAndDrsObjectSpec(rootList));
            }

            var psDasDrs = new EvteTo.Vim.PropertySpec();
            psDasDrs.Type = ClusterImpl.ClassInfo.TypeName;
            psDasDrs.All = false;
            psDasDrs.PathSet = new string[] { "configuration.dasVmConfig", 
               "configuration.drsVmConfig",
               "host" };

            propertyList.Add(psDasDrs);
         }

         EvteTo.Vim.PropertyFilterSpec ret = null;
         if (objectSpecList.Count > 0)
         {
            ret = new EvteTo.Vim.PropertyFilterSpec();
            ret.ReportMissingObjectsInResults = true;
            ret.PropSet = propertyList.ToArray();
            ret.ObjectSet = objectSpecList.ToArray();
         }

         return ret;
      }

      /// <summary>
      /// Parent walk from obj, with property specs for each parent type including its "parent"
      /// link.
      /// </summary>
      internal EvteTo.Vim.PropertyFilterSpec SetupParentFilterSpec(VIObjectInterop obj, bool recurse)
      {
         EvteTo.Vim.PropertyFilterSpec filterSpec = new EvteTo.Vim.PropertyFilterSpec();
         filterSpec.ObjectSet = new EvteTo.Vim.ObjectSpec[] { this.CreateParentObjectSpec(obj.Id.ConvertToMoRef(), recurse) };
         filterSpec.PropSet = this.CreatePropertySpec(GetParentTypeProperties());

         return filterSpec;
      }

      /// <summary>
      /// From a host, climbs through its parent and any chain of parent folders and reads
      /// resourcePool on the compute resource type, so only the host's compute resource reports it.
      /// </summary>
      internal static EvteTo.Vim.PropertyFilterSpec SetupSystemResourcePoolRetrievalSpec(string vmhostId)
      {
         var folderTraversalSpec = new EvteTo.Vim.SelectionSpec();
         folderTraversalSpec.Name =  "folderTraversalSpec";

         var hostParentTraversalSpec = new EvteTo.Vim.TraversalSpec();
         hostParentTraversalSpec.Name = "hostParentTraversalSpec";
         hostParentTraversalSpec.Type = "HostSystem";
         hostParentTraversalSpec.Path = "parent";
         hostParentTraversalSpec.Skip = false;
         hostParentTraversalSpec.SelectSet = new EvteTo.Vim.SelectionSpec[]{folderTraversalSpec};

         var folderTraversal = new EvteTo.Vim.TraversalSpec();
         folderTraversal.Name = "folderTraversalSpec";
         folderTraversal.Type = "Folder";
         folderTraversal.Path = "parent";
         folderTraversal.Skip = false;
         // Self-reference by name lets the walk keep climbing through nested folders.
         folderTraversal.SelectSet = new EvteTo.Vim.SelectionSpec[]{folderTraversalSpec};

         var oSpec = new EvteTo.Vim.ObjectSpec();
         oSpec.Obj = vmhostId.ConvertToMoRef();
         oSpec.Skip = false;
         oSpec.SelectSet = new EvteTo.Vim.SelectionSpec[]{ hostParentTraversalSpec, folderTraversal};

         var propSpec = new EvteTo.Vim.PropertySpec();
         propSpec.Type = EvteTo.VimAutomation.ViCore.Impl.V1.Inventory.ComputeResourceImpl.ClassInfo.TypeName;
         propSpec.PathSet = new string[] { "resourcePool" };

         var retVal = new EvteTo.Vim.PropertyFilterSpec();
         retVal.ObjectSet = new EvteTo.Vim.ObjectSpec[] { oSpec };
         retVal.PropSet = new EvteTo.Vim.PropertySpec[] { propSpec };

         return retVal;
      }

      /// <summary>
      /// Lazy; a null list yields nothing.
      /// </summary>
      private static IEnumerable<EvteTo.Vim.ManagedObjectReference> GetIdListByObjectList<T>(IEnumerable<T> objectList) where T : VIObjectInterop
      {
         if (objectList != null)
         {
            foreach (var obj in objectList)
            {
               yield return obj.Id.ConvertToMoRef();
            }
         }
      }

      /// <summary>
      /// Looks up the requested interop type and asks the MoService to build the object; returns
      /// null when the type was not requested.
      /// </summary>
      private VIObjectInterop GetSingleViObject(IDictionary<Type, ManagedClassInfo> typeMapping, EvteTo.Vim.ObjectContent inventoryItem, Dictionary<string, object> propsDict, object extensionData)
      {
         VIObjectInterop retObj = null;
         Type t = FindTypeByNameInRequestedTypeMapping(inventoryItem.Obj.Type, typeMapping, propsDict);
         if (t != null)
         {
            retObj = this._client.MoService.CreateMo(inventoryItem.Obj, propsDict, t, extensionData);
         }

         return retObj;
      }

      /// <summary>
      /// Uses the first class info whose type name matches. When config.template is present, a
      /// template or VM type is chosen by its value and must itself be mapped. Example: mapping
      /// only VirtualMachineImpl and a template item gives null, so the item is skipped. The value
      /// must be a bool.
      /// </summary>
      private static Type FindTypeByNameInRequestedTypeMapping(string typeName, IDictionary<Type, ManagedClassInfo> typeMapping, IDictionary<string, object> propsDict)
      {
         Type t = null;
         foreach (var mci in typeMapping.Values)
         {
            if (mci.TypeName == typeName)
            {
               if ( propsDict.ContainsKey("config.template") )
               {
                  t = (bool)propsDict["config.template"] ? typeof(TemplateImpl) : typeof(VirtualMachineImpl);
                  if (typeMapping.ContainsKey(t))
                  {
                     break;
                  }

                  // we requested Templates but only VMs or vice verce
                  t = null;
                  break;
               }

               t = mci.Type;
               break;
            }
         }
         return t;
      }
      #endregion Private Methods

      #region Private Query & Filter Methods

      /// <summary>
      /// Sends one traversal request for a single root, or from the root folder when root is null.
      /// A null stream from an older session yields nothing.
      /// </summary>
      private IEnumerable<EvteTo.Vim.ObjectContent> CollectItemList(
         VIObjectInterop root,
         IDictionary<string, Dictionary<string, EvteTo.VimAutomation.ViCore.Interop.V1.ApiVersion>> typeProperties,
         bool recurse
         )
      {
         var rootList = new List<VIObjectInterop>();
         if (root != null)
         {
            rootList.Add(root);
         }

         IEnumerable<EvteTo.Vim.ObjectContent> itemList = this.RetrievePropertiesStream(this.SetupFilterSpec(typeProperties, rootList, recurse));

         if (itemList != null)
         {
            foreach (EvteTo.Vim.ObjectContent item in itemList)
            {
               //filter out the additional not requested items which are
               // returned because the recurse option as true. The root folder
               // is always retrieved.
               if (root == null && !recurse && itemList != null)
               {
                  // Without recursion and without a root, only the root folder is wanted: other
                  // items are skipped and the loop stops once it is yielded.
                  if (!item.Obj.Equals(ViNetClient.ServiceContent.RootFolder))
                  {
                     continue;
                  }
                  else
                     yield return item;
                  break;
               }

               yield return item;
            }
         }
      }

      //customInventoryGetter
      private static IEnumerable<EvteTo.Vim.ObjectContent> FilterContentByRoot(IEnumerable<EvteTo.Vim.ObjectContent> contentList, VIObjectInterop root, bool recurse)
      {
         IEnumerable<EvteTo.Vim.ObjectContent> retVal = null;
         if (root is VMHostInterop)
         {
            // Host roots must be VMHostImpl instances; the cast throws otherwise.
            retVal = ApplyHostFilter((VMHostImpl)root, contentList);
         }
         else if (root is FolderInterop && !recurse)
         {
            retVal = ApplyFolderCRFilter(contentList);
         }
         else
         {
            retVal = contentList;
         }

         return retVal ?? new EvteTo.Vim.ObjectContent[] { };
      }

      /// <summary>
      /// Drops any type whose name contains "ComputeResource", drops resource pools unless the host
      /// is standalone, and keeps VMs only when runtime.host names this host. Example: a VM on
      /// another host, reached through a shared pool, is dropped.
      /// </summary>
      private static IEnumerable<EvteTo.Vim.ObjectContent> ApplyHostFilter(VMHostImpl vmHost, IEnumerable<EvteTo.Vim.ObjectContent> itemList)
      {
         foreach (EvteTo.Vim.ObjectContent item in itemList)
         {
            bool add = false;
            if (!item.Obj.Type.Contains("ComputeResource"))
            {
               if (vmHost.IsStandalone || item.Obj.Type != "ResourcePool")
               {
                  add = true;
               }
            }

            if (add && item.Obj.Type == VirtualMachineImpl.ClassInfo.TypeName)
            {
               // A VM without a runtime.host property is dropped.
               var runtimeHostProperty = Array.Find(item.PropSet, obj => (obj.Name == "runtime.host"));

               if (runtimeHostProperty != null &&  // found runtime host in the properties list
                   ((EvteTo.Vim.ManagedObjectReference)runtimeHostProperty.Val).Value == vmHost.Id.ConvertToMoRef().Value)  // Host matches 
               {
                  add = true;
               }
               else
               {
                  add = false;
               }
            }

            if (add)
            {
               yield return item;
            }
         }
      }

      //customInventoryGetter
      private static IEnumerable<EvteTo.Vim.ObjectContent> ApplyFolderCRFilter(IEnumerable<EvteTo.Vim.ObjectContent> itemList)
      {
         // Drops compute resources and keeps hosts only when their parent is a plain
         // ComputeResource, so standalone hosts appear as direct folder children while clustered
         // hosts do not. Every host must carry its "parent" property.
         foreach (EvteTo.Vim.ObjectContent content in itemList)
         {
            if (content.Obj.Type == "HostSystem")
            {
               var parentMo = Array.Find(content.PropSet, obj => (obj.Name == "parent"));
               if ( ((EvteTo.Vim.ManagedObjectReference)parentMo.Val).Type == "ComputeResource" )
               {
                  yield return content;
               }
            }
            else if (content.Obj.Type != "ComputeResource")
            {
               yield return content;
            }
         }
      }

      /// <summary>
      /// Built fresh on each call. Every type also requests "parent"; ComputeResource requests only
      /// "parent".
      /// </summary>
      private static Dictionary<string, Dictionary<string, EvteTo.VimAutomation.ViCore.Interop.V1.ApiVersion>> GetParentTypeProperties()
      {
         var parentTypeProperties = new Dictionary<string, Dictionary<string, EvteTo.VimAutomation.ViCore.Interop.V1.ApiVersion>>()
         { 
            { VMHostImpl.ClassInfo.TypeName, AppendParentProperty(VMHostImpl.ClassInfo.Properties) },
            { ResourcePoolImpl.ClassInfo.TypeName, AppendParentProperty(ResourcePoolImpl.ClassInfo.Properties) },
            { VirtualMachineImpl.ClassInfo.TypeName, AppendParentProperty(VirtualMachineImpl.ClassInfo.Properties) },
            { DatacenterImpl.ClassInfo.TypeName, AppendParentProperty(DatacenterImpl.ClassInfo.Properties) },
            { ClusterImpl.ClassInfo.TypeName, AppendParentProperty(ClusterImpl.ClassInfo.Properties) },
            { FolderImpl.ClassInfo.TypeName, AppendParentProperty(FolderImpl.ClassInfo.Properties) },
            { "ComputeResource", new Dictionary<string, EvteTo.VimAutomation.ViCore.Interop.V1.ApiVersion>{ { "parent", EvteTo.VimAutomation.ViCore.Interop.V1.ApiVersion.All } } }
         };

         return parentTypeProperties;
      }

      private static Dictionary<string, EvteTo.VimAutomation.ViCore.Interop.V1.ApiVersion> AppendParentProperty(IDictionary<string, EvteTo.VimAutomation.ViCore.Interop.V1.ApiVersion> propertyList)
      {
         // The class info's dictionary is copied, so adding "parent" leaves it unchanged.
         var resDictionary = new Dictionary<string, EvteTo.VimAutomation.ViCore.Interop.V1.ApiVersion>(propertyList);
         if (!resDictionary.ContainsKey("parent"))
         {
            resDictionary.Add("parent", EvteTo.VimAutomation.ViCore.Interop.V1.ApiVersion.All);
         }

         return resDictionary;
      }

      /// <summary>
      /// The first class info per type name wins, so classes sharing a type name share one property
      /// set.
      /// </summary>
      private static Dictionary<string, Dictionary<string, EvteTo.VimAutomation.ViCore.Interop.V1.ApiVersion>> ConvertTypeMappingToTypePropertyMapping( IDictionary<Type, ManagedClassInfo> typeMapping )
      {
         var typeList = new Dictionary<string, Dictionary<string, EvteTo.VimAutomation.ViCore.Interop.V1.ApiVersion>>();
         foreach (ManagedClassInfo mci in typeMapping.Values)
         {
            if (!typeList.ContainsKey(mci.TypeName))
            {
               typeList.Add(mci.TypeName, mci.Properties);
            }
         }

         return typeList;
      }
      #endregion Private Query & Filter Methods

      #region Datastore cluster internal functions

      /// <summary>
      /// Without related objects the walk starts at the root folder; otherwise each related object
      /// gets a walk suited to its type. Only the name of datastore clusters is collected. An
      /// object of a type with no matching case gets an empty SelectSet and reports only itself.
      /// </summary>
      internal EvteTo.Vim.PropertyFilterSpec CreateDatastoreClusterIdNamePropertyFilterSpec(VIObjectInterop[] relatedObjects)
      {
         var objectSpecList = new List<EvteTo.Vim.ObjectSpec>();

         if (CommonUtil.IsEmpty(relatedObjects))
         {
            var rootFolder = _client.ConnectivityService.ViNetClient.ServiceContent.RootFolder;
            var objectSpec = new EvteTo.Vim.ObjectSpec();
            objectSpec.Skip = false;
            objectSpec.Obj = rootFolder;
            objectSpec.SelectSet = GetDatastoreClusterSelectionSpecByType(rootFolder.Type).ToArray();
            objectSpecList.Add(objectSpec);
         }
         else
         {
            foreach (var relatedObj in relatedObjects)
            {
               EvteTo.Vim.ManagedObjectReference relatedObjRef = relatedObj.Id.ConvertToMoRef();
               var objectSpec = new EvteTo.Vim.ObjectSpec();
               objectSpec.Skip = false;
               objectSpec.Obj = relatedObjRef;
               objectSpec.SelectSet = GetDatastoreClusterSelectionSpecByType(relatedObjRef.Type).ToArray();
               objectSpecList.Add(objectSpec);
            }
         }

         var propertySpec = new EvteTo.Vim.PropertySpec();
         propertySpec.PathSet = new string[] { "name" };
         propertySpec.Type = EvteTo.VimAutomation.ViCore.Impl.V1.DatastoreManagement.DatastoreClusterImpl.ClassInfo.TypeName;

         var propertyFilterSpec = new EvteTo.Vim.PropertyFilterSpec();
         propertyFilterSpec.ObjectSet = objectSpecList.ToArray();
         propertyFilterSpec.PropSet = new EvteTo.Vim.PropertySpec[] { propertySpec };

         return propertyFilterSpec;
      }

      /// <summary>
      /// Case-insensitive on type name. Datacenters and folders descend through datastore folders
      /// and child entities; datastores climb to their parent; VMs go through their datastores and
      /// then to those datastores' parents. Other types get an empty list.
      /// </summary>
      private static List<EvteTo.Vim.SelectionSpec> GetDatastoreClusterSelectionSpecByType(string objType)
      {
         var folderToChildTraversal = new EvteTo.Vim.TraversalSpec();
         folderToChildTraversal.Name = "folderToChild";
         folderToChildTraversal.Type = EvteTo.VimAutomation.ViCore.Impl.V1.Inventory.FolderImpl.ClassInfo.TypeName;
         folderToChildTraversal.Path = "childEntity";
         folderToChildTraversal.Skip = false;

         var folderToChildSelection = new EvteTo.Vim.SelectionSpec();
         folderToChildSelection.Name = "folderToChild";

         var datacenterTraversalSpec = new EvteTo.Vim.TraversalSpec();
         datacenterTraversalSpec.Name = "datacenterToDatastoreFolder";
         datacenterTraversalSpec.Type = EvteTo.VimAutomation.ViCore.Impl.V1.Inventory.DatacenterImpl.ClassInfo.TypeName;
         datacenterTraversalSpec.Path = "datastoreFolder";
         datacenterTraversalSpec.Skip = false;

         var datacenterSelection = new EvteTo.Vim.SelectionSpec();
         datacenterSelection.Name = "datacenterToDatastoreFolder";

         var dsTraversalSpec = new EvteTo.Vim.TraversalSpec();
         dsTraversalSpec.Name = "datastoreToDatastoreCluster";
         dsTraversalSpec.Type = EvteTo.VimAutomation.ViCore.Impl.V1.DatastoreManagement.DatastoreImpl.ClassInfo.TypeName;
         dsTraversalSpec.Path = "parent";
         dsTraversalSpec.Skip = false;

         var dsSelection = new EvteTo.Vim.SelectionSpec();
         dsSelection.Name = "datastoreToDatastoreCluster";

         var vmTraversalSpec = new EvteTo.Vim.TraversalSpec();
         vmTraversalSpec.Name = "vmToDatastore";
         vmTraversalSpec.Type = EvteTo.VimAutomation.ViCore.Impl.V1.Inventory.VirtualMachineImpl.ClassInfo.TypeName;
         vmTraversalSpec.Path = "datastore";
         vmTraversalSpec.Skip = false;

         // SelectSets are set after every spec exists because nested references are by name, and
         // the folder traversal refers to itself.
         datacenterTraversalSpec.SelectSet = new EvteTo.Vim.SelectionSpec[] { folderToChildSelection };
         folderToChildTraversal.SelectSet = new EvteTo.Vim.SelectionSpec[] { folderToChildSelection, datacenterSelection };
         vmTraversalSpec.SelectSet = new EvteTo.Vim.SelectionSpec[] { dsSelection };

         var resultList = new List<EvteTo.Vim.SelectionSpec>();

         if (objType.ToLower() == EvteTo.VimAutomation.ViCore.Impl.V1.Inventory.DatacenterImpl.ClassInfo.TypeName.ToLower() ||
            objType.ToLower() == EvteTo.VimAutomation.ViCore.Impl.V1.Inventory.FolderImpl.ClassInfo.TypeName.ToLower())
         {
            resultList.Add(datacenterTraversalSpec);
            resultList.Add(folderToChildTraversal);
         }

         if (objType.ToLower() == EvteTo.VimAutomation.ViCore.Impl.V1.DatastoreManagement.DatastoreImpl.ClassInfo.TypeName.ToLower() ||
            objType.ToLower() == VirtualMachineImpl.ClassInfo.TypeName.ToLower())
         {
            // For VM roots this traversal does not apply at the top; it serves as the named target
            // of vmTraversalSpec's datastore step.
            resultList.Add(dsTraversalSpec);
         }

         if (objType.ToLower() == VirtualMachineImpl.ClassInfo.TypeName.ToLower())
         {
            resultList.Add(vmTraversalSpec);
         }

         return resultList;
      }

      #endregion
   }
}
