/*
 * Removes inventory items by choosing a service call from the item's runtime type. It also
 * creates, lists, renames and deletes custom attribute definitions through the server's custom
 * fields manager, and reads and sets their values on single entities. The remaining methods filter
 * object streams by datastore, resource pool, cluster or host connection state, matching objects
 * by string IDs converted from managed object references. Most annotation operations refuse ESX
 * sessions. Methods that use yield, such as GetAnnotation, run their checks and server calls only
 * when the caller enumerates the result.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Management.Automation;
using EvteTo.Vim;
using EvteTo.VimAutomation.Sdk.Interop;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using VimException = EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.VimException;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.Sdk.Util10.ErrorHandling;
using EvteTo.VimAutomation.ViCore.Impl.V1.AnnotationManagement;
using EvteTo.VimAutomation.ViCore.Util10Ps;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.AnnotationManagement;
using EvteTo.VimAutomation.ViCore.Interop.V1.DatastoreManagement;
using EvteTo.VimAutomation.ViCore.Interop.V1.Host;
using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Interop.V1.Service;
using EvteTo.VimAutomation.ViCore.Interop.V1.StorageManagement;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
using EvteTo.VimAutomation.ViCore.Interop.V1.VLCM;
using EvteTo.VimAutomation.ViCore.Types.V1.AnnotationManagement;
using EvteTo.VimAutomation.ViCore.Types.V1.DatastoreManagement;
using EvteTo.VimAutomation.ViCore.Types.V1.Host;
using EvteTo.VimAutomation.ViCore.Impl.V1.DatastoreManagement;
using ResourceHelper = EvteTo.VimAutomation.ViCore.Impl.ResourceHelper;
using ErrorCategory = EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory;
using Datacenter = EvteTo.Vim.Datacenter;

namespace EvteTo.VimAutomation.ViCore.Impl.V1.Service
{
   public partial class InventoryServiceImpl : InventoryService
   {
      /// <summary>
      /// Type tests run in order and the first match decides the call; VMs, templates, folders and
      /// vApps get an extra false argument that the other branches lack. Any other item type ends
      /// in an InvalidArgument exception whose message gets the item name and the type name with
      /// "Impl" removed, so a class named "FooImpl" is reported as "Foo".
      /// </summary>
      public TaskInterop RemoveInventory(InventoryItemInterop item, bool isRequestedAsync)
      {
         if (item is VirtualMachineInterop)
         {
            return _client.VmService.RemoveVM((VirtualMachineInterop)item, false, isRequestedAsync);
         }

         if (item is TemplateInterop)
         {
            return _client.VmService.RemoveTemplate((TemplateInterop)item, false, isRequestedAsync);
         }

         if (item is VMHostInterop)
         {
            return _client.ComputeResourceService.RemoveVmHost((VMHostInterop)item, isRequestedAsync);
         }

         if (item is ClusterInterop)
         {
            return _client.ComputeResourceService.RemoveCluster((ClusterInterop)item, isRequestedAsync);
         }

         if (item is DatacenterInterop)
         {
            return RemoveDatacenter((DatacenterInterop)item, isRequestedAsync);
         }

         if (item is FolderInterop)
         {
            return RemoveFolder((FolderInterop)item, false, isRequestedAsync);
         }

         if (item is ResourcePoolInterop)
         {
            return _client.ComputeResourceService.RemoveResourcePool((ResourcePoolInterop)item, isRequestedAsync);
         }

         if (item is EvteTo.VimAutomation.ViCore.Types.V1.Inventory.VApp)
         {
            return _client.VappService.RemoveVApp((VAppInterop)item, false, isRequestedAsync);
         }

         throw ExceptionHelper.CreateClientSideException(
            "Client20_InventoryServiceImpl_RemoveInventory_UnsupportedItemType",
            ErrorCategory.InvalidArgument,
            item,
            null,
            typeof(VimException),
            resourceService: ResourceHelper.ResourceService,
            connectionId: _client.ConnectionId,
            messageArgs: new object[] { item.Name, item.GetType().Name.Replace("Impl", "") });
      }

      /// <summary>
      /// Only the attribute's Key is used; the ESX check runs before any custom fields manager is
      /// created.
      /// </summary>
      public void RemoveAnnotation(CustomAttributeInterop customAttribute)
      {
         if (_client.ConnectivityService.IsEsxSession())
         {
            throw ExceptionHelper.CreateClientSideException(
               "Client20_InventoryServiceImpl_RemoveAnnotation_CVServerOnly",
               ErrorCategory.InvalidOperation,
               null,
               null,
               typeof(ViError),
               resourceService: ResourceHelper.ResourceService,
               connectionId: _client.ConnectionId);
         }

         RemoveAnnotationApiNot20(customAttribute.Key);
      }

      /// <summary>
      /// Looks the key up in a freshly read definition list, so a key the server does not know
      /// raises ObjectNotFound before RemoveCustomFieldDef is called.
      /// </summary>
      private void RemoveAnnotationApiNot20(int key)
      {
         var manager = new CustomFieldsManager(_client.ConnectivityService.ViNetClient, _client.ConnectivityService.ViNetClient.ServiceContent.CustomFieldsManager);

         // The Field property is refreshed first so that Array.Exists checks the server's current
         // definitions rather than stale view data.
         manager.UpdateViewData(new[] { "Field" });
         if (!Array.Exists(manager.Field, field => field.Key == key))
         {
            throw ExceptionHelper.CreateClientSideException(
               "Client20_InventoryServiceImpl_RemoveAnnotation_NotFound",
               ErrorCategory.ObjectNotFound,
               null,
               null,
               typeof(VimException),
               resourceService: ResourceHelper.ResourceService,
               connectionId: _client.ConnectionId);
         }

         manager.RemoveCustomFieldDef(key);
      }

      /// <summary>
      /// Returns one result per created definition. On API 2.5 or later, a null or empty targetType
      /// creates a single global definition, otherwise one definition per listed type with the same
      /// name. On older APIs the target types are ignored and server errors are not converted. If a
      /// later type fails, definitions created earlier in the loop are not removed here.
      /// </summary>
      public CustomAttributeInterop[] NewAnnotation(string name, CustomAttributeTargetType[] targetType)
      {
         var results = new List<CustomAttributeInterop>();

         if (_client.ConnectivityService.IsEsxSession())
         {
            throw ExceptionHelper.CreateClientSideException(
               "Client20_InventoryServiceImpl_NewAnnotation_VCServerOnly",
               ErrorCategory.InvalidOperation,
               null,
               null,
               typeof(ViError),
               resourceService: ResourceHelper.ResourceService,
               connectionId: _client.ConnectionId);
         }

         var customFieldsManager = new CustomFieldsManager(_client.ConnectivityService.ViNetClient, _client.ConnectivityService.ViNetClient.ServiceContent.CustomFieldsManager);

         if (_client.ConnectivityService.IsApiVersionSupported(2, 5))
         {
            if (targetType == null || targetType.Length == 0)
            {
               try
               {
                  var cf = customFieldsManager.AddCustomFieldDef(name, null, null, null);
                  results.Add(new CustomAttributeImpl(cf.Key, cf.Name, null, _client));
               }
               catch (Exception exc)
               {
                  throw _client.ErrorService.ConvertRawServerException("Client20_InventoryServiceImpl_NewAnnotation", ErrorCategory.InvalidArgument, exc);
               }
            }
            else
            {
               foreach (var type in targetType)
               {
                  // The enum name, for example VMHost, is turned into the server's managed object
                  // type name before the definition is added.
                  string apiType = ToolkitToApiTypeName(type.ToString());
                  try
                  {
                     var cf = customFieldsManager.AddCustomFieldDef(name, apiType, null, null);
                     results.Add(new CustomAttributeImpl(cf.Key,
                        cf.Name,
                        ApiToToolkitTypeName(cf.ManagedObjectType),
                        _client));
                  }
                  catch (Exception exc)
                  {
                     throw _client.ErrorService.ConvertRawServerException("Client20_InventoryServiceImpl_NewAnnotation", ErrorCategory.InvalidArgument, exc);
                  }
               }
            }
         }
         else
         {
            var cf = customFieldsManager.AddCustomFieldDef(name, null, null, null);
            results.Add(new CustomAttributeImpl(cf.Key, cf.Name, null, _client));
         }
         return results.ToArray();
      }

      /// <summary>
      /// Builds a type name by replacing "VirtualMachine" in the assembly-qualified name of the
      /// VirtualMachine type, so "Cluster" resolves to the Cluster type in the same namespace and
      /// assembly. The class info for that type then supplies the API name. This only works for
      /// enum names that match such a type.
      /// </summary>
      private string ToolkitToApiTypeName(string toolkitTypeName)
      {
         return MoServiceImpl.GetClassInfoForType(Type.GetType(typeof(EvteTo.VimAutomation.ViCore.Types.V1.Inventory.VirtualMachine).AssemblyQualifiedName.Replace("VirtualMachine", toolkitTypeName))).TypeName;
      }

      /// <summary>
      /// Maps server type names to target types, for example "HostSystem" to VMHost and
      /// "ClusterComputeResource" to Cluster. Null or any other name gives null, which
      /// GetAnnotation treats as a global definition.
      /// </summary>
      private CustomAttributeTargetType? ApiToToolkitTypeName(string apiTypeName)
      {
         CustomAttributeTargetType? toolkitTypeName = null;
         switch (apiTypeName)
         {
            case "VirtualMachine":
               toolkitTypeName = CustomAttributeTargetType.VirtualMachine;
               break;
            case "ResourcePool":
               toolkitTypeName = CustomAttributeTargetType.ResourcePool;
               break;
            case "Folder":
               toolkitTypeName = CustomAttributeTargetType.Folder;
               break;
            case "HostSystem":
               toolkitTypeName = CustomAttributeTargetType.VMHost;
               break;
            case "ClusterComputeResource":
               toolkitTypeName = CustomAttributeTargetType.Cluster;
               break;
            case "Datacenter":
               toolkitTypeName = CustomAttributeTargetType.Datacenter;
               break;
         }
         return toolkitTypeName;
      }

      /// <summary>
      /// The ID, name and target filters are ANDed, and a null array turns its filter off. Because
      /// this is an iterator, the ESX check and the definition fetch happen on the first MoveNext,
      /// not at the call.
      /// </summary>
      public IEnumerable<CustomAttributeInterop> GetAnnotation(string[] name, string[] idFilter, CustomAttributeTargetType[] targetType, bool global)
      {
         if (_client.ConnectivityService.IsEsxSession())
         {
            throw ExceptionHelper.CreateClientSideException(
               "Client20_InventoryServiceImpl_GetAnnotation_VCServerOnly",
               ErrorCategory.InvalidOperation,
               null,
               null,
               typeof(ViError),
               resourceService: ResourceHelper.ResourceService,
               connectionId: _client.ConnectionId);
         }

         var customFieldDefinitions = _client.MoService.GetCustomFieldDefinitions();

         List<WildcardPattern> namePattern = null;
         if (name != null)
         {
            // Names become wildcard patterns, so a pattern such as "Own*" matches "Owner".
            namePattern = EvteTo.VimAutomation.Sdk.Util10Ps.CommonUtil.CreateMatcher(name);
         }

         var targetTypeList = new List<CustomAttributeTargetType?>();
         if (targetType != null)
         {
            foreach (var t in targetType)
            {
               targetTypeList.Add(t);
            }
         }

         if (global)
         {
            // Adding null lets definitions with no mapped target type pass the target filter when
            // global is requested.
            targetTypeList.Add(null);
         }

         using (var enumerator = customFieldDefinitions.GetEnumerator())
         {
            while (enumerator.MoveNext())
            {
               var def = enumerator.Current;
               var itemTargetType = ApiToToolkitTypeName(def.MoType);

               bool isMatch = true;

               if (idFilter != null)
               {
                  // IDs are compared as exact strings against the integer key, so "42" matches key
                  // 42 but "042" does not.
                  isMatch = Array.Exists(idFilter, id => id == def.Key.ToString());
               }

               bool nameMatch = true;
               if (name != null)
               {
                  nameMatch = EvteTo.VimAutomation.Sdk.Util10Ps.CommonUtil.MatchAny(namePattern, def.Name);
               }

               bool targetMatch = true;
               // Example: targetType {VMHost} with global true gives the list {VMHost, null}, so
               // "HostSystem" and untyped definitions pass and "VirtualMachine" ones fail. An
               // empty non-null targetType with global false leaves the list empty, so nothing
               // passes. With global false and targetType null, every type passes.
               if (global || targetType != null)
               {
                  if (!targetTypeList.Contains(itemTargetType))
                  {
                     targetMatch = false;
                  }
               }

               if (nameMatch && isMatch && targetMatch)
               {
                  yield return new CustomAttributeImpl(def.Key, def.Name, itemTargetType, _client);
               }
            }
         }
      }

      /// <summary>
      /// Enumerates every definition and returns the first with the key, or null when none has it.
      /// </summary>
      private CustomAttributeInterop GetAnnotationByKey(int key)
      {
         return Array.Find(GetAnnotation(null, null, null, false)
                              .CollectStreamToArray(), obj => obj.Key == key);
      }

      /// <summary>
      /// Renames on the server and then rereads the definition by key, so the returned object
      /// carries the server's stored name. Unlike the other definition methods, no ESX check is
      /// made here.
      /// </summary>
      public CustomAttributeInterop SetAnnotation(CustomAttributeInterop customAttribute, string name)
      {
         var cfm = new CustomFieldsManager(_client.ConnectivityService.ViNetClient, _client.ConnectivityService.ViNetClient.ServiceContent.CustomFieldsManager);
         int key = customAttribute.Key;

         try
         {
            cfm.RenameCustomFieldDef(key, name);
         }
         catch (Exception exc)
         {
            throw _client.ErrorService.ConvertRawServerException("Client20_InventoryServiceImpl_SetAnnotation_ViError", exc);
         }

         return GetAnnotationByKey(key);
      }

      /// <summary>
      /// The name filter applies only when name is non-empty; otherwise every value on the entity
      /// is returned. reportErrorIfNotFound is passed through to FilterStream.
      /// </summary>
      public IEnumerable<AnnotationInterop> GetAnnotationValue(string[] name, InventoryItemInterop entity, bool reportErrorIfNotFound)
      {
         IEnumerable<AnnotationInterop> values = GetAnnotationValue(entity);
         if (!((IEnumerable)name).IsEmpty())
         {
            values = values.FilterStream("Name", name, reportErrorIfNotFound, true);
         }

         return values;
      }

      /// <summary>
      /// Reads only the entity's customValue property and assumes the first ObjectContent belongs
      /// to it. The values are paired with the current definitions to form a name-to-value
      /// dictionary, and one annotation is yielded per entry.
      /// </summary>
      private IEnumerable<AnnotationInterop> GetAnnotationValue(InventoryItemInterop entity)
      {
         var classInfo = MoServiceImpl.GetClassInfoForMO(entity);

         ObjectContent[] retrievedCustomFields = _client.MoService.GetMoPropertyList(
            entity.Id.ConvertToMoRef(),
            classInfo.TypeName,
            // return this prop only
            new List<string>
            {
               "customValue"
            }.ToArray());

         Dictionary<string, string> customFields = QueryServiceImpl.GetItemCustomFields(_client.MoService
               .GetCustomFieldDefinitions(), retrievedCustomFields[0]);

         foreach (var curCustomField in customFields)
         {
            yield return new AnnotationImpl(entity.Id, entity.Uid, curCustomField.Key, curCustomField.Value, _client);
         }
      }

      /// <summary>
      /// Not an iterator, so the ESX check, lookup and write run at once. Only the returned values
      /// are read lazily.
      /// </summary>
      public IEnumerable<AnnotationInterop> SetAnnotationValue(InventoryItemInterop entity, string name, string value)
      {
         if (_client.ConnectivityService.IsEsxSession())
         {
            throw ExceptionHelper.CreateClientSideException(
               "Client20_InventoryServiceImpl_SetCustomField_CVServerOnly",
               ErrorCategory.InvalidOperation,
               null,
               null,
               typeof(ViError),
               resourceService: ResourceHelper.ResourceService,
               connectionId: _client.ConnectionId);
         }

         var cfm = new CustomFieldsManager(_client.ConnectivityService.ViNetClient, _client.ConnectivityService.ViNetClient.ServiceContent.CustomFieldsManager);
         try
         {
            // Reloads the definitions so that a name added since the view was last read can be
            // found.
            cfm.UpdateViewData(new[] { "field" });
         }
         catch (Exception exc)
         {
            throw _client.ErrorService.ConvertRawServerException("Client20_InventoryServiceImpl_SetAnnotationValue_ViError", exc);
         }

         // -1 marks "not found"; a definition key found below is taken to be non-negative.
         int key = -1;
         CustomFieldDef[] filteredCfs = cfm.Field;
         if (filteredCfs == null)
         {
            throw ExceptionHelper.CreateClientSideException(
               "Client20_InventoryServiceImpl_SetAnnotationValue_AnnotationNotFound",
               ErrorCategory.InvalidData,
               null,
               null,
               typeof(ViError),
               resourceService: ResourceHelper.ResourceService,
               connectionId: _client.ConnectionId,
               messageArgs: new object[] { name });
         }

         var itemtype = entity.Id.ConvertToMoRef().Type;
         foreach (CustomFieldDef cf in filteredCfs)
         {
            if (cf.Name == name)
            {
               // Takes the first definition with an exact name match that is global or typed for
               // this entity. Example: for a host (type "HostSystem"), an "Owner" definition for
               // VirtualMachine is skipped, but a global "Owner" is used. When a global and a
               // typed definition share the name, array order decides.
               if (cf.ManagedObjectType == null ||
                   cf.ManagedObjectType == itemtype)
               {
                  key = cf.Key;
                  break;
               }
            }
         }

         if (key < 0)
         {
            throw ExceptionHelper.CreateClientSideException(
               "Client20_InventoryServiceImpl_SetAnnotationValue_AnnotationNotFound",
               ErrorCategory.InvalidData,
               null,
               null,
               typeof(ViError),
               resourceService: ResourceHelper.ResourceService,
               connectionId: _client.ConnectionId,
               messageArgs: new object[] { name });
         }

         try
         {
            cfm.SetField(entity.Id.ConvertToMoRef(), key, value);
         }
         catch (Exception exc)
         {
            throw _client.ErrorService.ConvertRawServerException("Client20_InventoryServiceImpl_SetAnnotationValue_ViError", exc);
         }

         // Reads the value back from the server filtered to this name, with not-found errors
         // turned off.
         return GetAnnotationValue(new[] { name }, entity,
            false);
      }

      /// <summary>
      /// Builds the set of datastore IDs first: a datastore cluster contributes its child entities,
      /// and a datastore contributes itself. Other storage resource kinds add nothing. Each object
      /// is then yielded at most once if any of its datastore IDs is in that set. All of this runs
      /// on the first MoveNext.
      /// </summary>
      private IEnumerable<DatastoreUser> ApplyDatastoreFilter(IEnumerable<DatastoreUser> objectList, IList<StorageResourceInterop> storageResourcesList)
      {
         var filterDatastoreIdList = new List<string>();

         foreach (StorageResourceInterop storageResource in storageResourcesList)
         {
            if (storageResource is DatastoreClusterInterop)
            {
               ManagedObjectReference[] dsList = null;
               try
               {
                  // A cluster whose children cannot be read is reported through ProcessError and
                  // skipped rather than failing the whole filter.
                  dsList = _client.MoService.GetMoSingleProperty(storageResource.Id, "childEntity") as ManagedObjectReference[];
               }
               catch (VimException ex)
               {
                  /*If the user doesn't have read on DSCluster and DS object we ignore the object*/
                  CoreServiceFactory.CoreService.ErrorService.ProcessError(ex);
               }

               /*if user has ReadPrivilegeOnDSCluster but not ReadPrivilegeOnDS we don't retrive any ds*/
               if (dsList != null)
               {
                  foreach (var ds in dsList)
                  {
                     filterDatastoreIdList.Add(ds.ConvertToStringId());
                  }
               }
            }
            else if (storageResource is DatastoreInterop)
            {
               filterDatastoreIdList.Add(storageResource.Id);
            }
         }

         foreach (var currentObject in objectList)
         {
            foreach (var dsId in currentObject.DatastoreIdList)
            {
               if (filterDatastoreIdList.Contains(dsId))
               {
                  /* as soon as we find one we return the result because we need just one to be true  in order
                     to return the given result*/
                  yield return currentObject;
                  break;
               }
            }
         }
      }
      #region Private Methods

      /// <summary>
      /// Output order follows moRefList, and an entity is yielded once for each reference whose
      /// string ID equals its Id. entityList is enumerated again for every reference, so it must
      /// support repeated enumeration; the cost is the product of the two counts.
      /// </summary>
      private static IEnumerable<T> ApplyFilter<T>(IEnumerable<ManagedObjectReference> moRefList, IEnumerable<T> entityList) where T : VIObjectInterop
      {
         foreach (var moRef in moRefList)
         {
            foreach (var entity in entityList)
            {
               if (moRef.ConvertToStringId() == entity.Id)
               {
                  yield return entity;
               }
            }
         }
      }

      /// <summary>
      /// VMs from another client are skipped. Each remaining VM's resourcePool reference is
      /// collected, keyed by its value so that a pool shared by several VMs appears once. These
      /// lookups run at the call, because this method is not an iterator; only the matching against
      /// poolList is lazy.
      /// </summary>
      private IEnumerable<ResourcePoolInterop> ApplyVmFilter(IEnumerable<ResourcePoolInterop> poolList, IEnumerable<VirtualMachineInterop> vmList)
      {
         var applyFilterList = new Dictionary<string, ManagedObjectReference>();
         foreach (VirtualMachineInterop vm in vmList)
         {
            if (vm.GetClient().Equals(_client))
            {
               try
               {
                  var moRef = (ManagedObjectReference)(_client.MoService.GetMoSingleProperty(vm.Id.ConvertToMoRef(), "resourcePool"));

                  // A null reference, as for a VM with no pool, is skipped, and the ContainsKey
                  // check keeps Add from throwing on duplicates.
                  if (moRef != null && !applyFilterList.ContainsKey(moRef.Value))
                     applyFilterList.Add(moRef.Value, moRef);
               }
               catch (VimException ex)
               {
                  /*If the user doesn't have read on the VM object we ignore the VM*/
                  CoreServiceFactory.CoreService.ErrorService.ProcessError(ex);
               }
            }
         }
         /*if user has ReadPrivilegeOnVM but not ReadPrivilegeOnPool we don't retrive any pool*/
         return ApplyFilter(new List<ManagedObjectReference>(applyFilterList.Values), poolList);
      }

      /// <summary>
      /// When either argument is null the result is empty, not unfiltered. A host is yielded once,
      /// on its first state in hostStateList that equals its connection state.
      /// </summary>
      private static IEnumerable<VMHostInterop> ApplyHostStateFilter(IEnumerable<VMHostInterop> source, IList<VMHostState> hostStateList)
      {
         if (hostStateList != null && source != null)
         {
            foreach (VMHostInterop host in source)
            {
               foreach (VMHostState state in hostStateList)
               {
                  if (host.ConnectionState == state)
                  {
                     yield return host;
                     break;
                  }
               }
            }
         }
      }

      /// <summary>
      /// Like the pool version, but resolves each VM's compute resource through GetClusterByVm and
      /// keeps only references of type ClusterComputeResource. A VM on a standalone host therefore
      /// adds no cluster. VM lookups run eagerly, and read failures are reported and skipped.
      /// </summary>
      internal IEnumerable<ClusterInterop> ApplyVmFilter(IEnumerable<ClusterInterop> clusterList, VirtualMachineInterop[] vmList)
      {
         var applyFilterList = new Dictionary<string, ManagedObjectReference>();

         foreach (VirtualMachineInterop vm in vmList)
         {
            if (vm.GetClient().Equals(_client))
            {
               try
               {
                  var retrivedObject = GetClusterByVm(vm);
                  // Assumes a non-null result has at least one object with at least one property,
                  // whose value is the compute resource reference.
                  if (retrivedObject != null && ((ManagedObjectReference)retrivedObject[0].PropSet[0].Val).Type == "ClusterComputeResource")
                  {
                     var reference = (ManagedObjectReference)retrivedObject[0].PropSet[0].Val;
                     if (!applyFilterList.ContainsKey(reference.Value))
                     {
                        applyFilterList.Add(reference.Value, reference);
                     }
                  }
               }
               catch (VimException ex)
               {
                  /*If the user doesn't have read on the VM object we ignore the VM*/
                  CoreServiceFactory.CoreService.ErrorService.ProcessError(ex);
               }
            }
         }
         /*if user has ReadPrivilegeOnVM but not ReadPrivilegeOnCluster we don't retrive any cluster*/
         return ApplyFilter(new List<ManagedObjectReference>(applyFilterList.Values), clusterList);
      }
      #endregion
   }
}
