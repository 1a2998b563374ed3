/*
 * Turns managed-object ids, inventory paths and references into wrapper objects, picking each
 * wrapper class from static lookup tables that the type initializer fills once. GetMoById is the
 * central path: it checks the client cache, resolves an implementation type from the API type
 * name, fetches the object's properties through the getter helper, and hands them to CreateMo,
 * which calls the class's non-public static Create method by reflection and caches the result.
 * Other members check whether objects exist with property-retrieval queries, retry multi-object
 * operations after dropping missing ids, build raw views after validating requested property
 * paths, and start server-side destroy tasks. The type tables and the class-info cache are static
 * and shared by every instance, while the root folder is cached per instance.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Threading;
using System.Text.RegularExpressions;
using EvteTo.Vim;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.Sdk.Util10.Task;
using EvteTo.VimAutomation.ViCore.Impl.V1.AnnotationManagement;
using EvteTo.VimAutomation.ViCore.Impl.V1.DatastoreManagement;
using EvteTo.VimAutomation.ViCore.Impl.V1.Events;
using EvteTo.VimAutomation.ViCore.Impl.V1.Host;
using EvteTo.VimAutomation.ViCore.Impl.V1.Host.Networking;
using EvteTo.VimAutomation.ViCore.Impl.V1.Host.Profile;
using EvteTo.VimAutomation.ViCore.Impl.V1.Host.Storage;
using EvteTo.VimAutomation.ViCore.Impl.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Impl.V1.Task;
using EvteTo.VimAutomation.ViCore.Impl.V1.VM;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Host.Networking;
using EvteTo.VimAutomation.ViCore.Interop.V1.Host.Profile;
using EvteTo.VimAutomation.ViCore.Interop.V1.Host.Storage;
using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Interop.V1.Service;
using EvteTo.VimAutomation.ViCore.Interop.V1.VM;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling;
using EvteTo.VimAutomation.ViCore.Util10;
using EvteTo.VimAutomation.ViCore.Util10.Task;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using VIType = EvteTo.VimAutomation.Sdk.Types.V1;

using TaskId = System.String;
using VmId = System.String;
using System.Reflection;
using ClientSideTaskImpl = EvteTo.VimAutomation.ViCore.Util10.Task.ClientSideTaskImpl;
using VIObject = EvteTo.VimAutomation.ViCore.Interop.V1.VIObjectInterop;
using MoRef = EvteTo.Vim.ManagedObjectReference;

namespace EvteTo.VimAutomation.ViCore.Impl.V1.Service
{
   public class MoServiceImpl : Interop.V1.Service.MoService
   {
      #region Fields

      // ReSharper disable once InconsistentNaming
      private readonly VimClient _client;

      /// <summary>
      /// Built in the constructor with a back reference to this service; GetMoById uses it to fetch
      /// an object's raw property content.
      /// </summary>
      private readonly MoGetterHelper _moGetterHelper;

      // Gets the implementing type for a given managed object type
      private static readonly Dictionary<Type, Type> s_typeMapping;

      /// <summary>
      /// Empty until the first GetRootFolder call stores the fetched folder; nothing in this class
      /// clears it afterwards.
      /// </summary>
      private FolderImpl _rootFolder;

      /// <summary>
      /// Keyed by simple type names. One entry can be stored under both an interface name and an
      /// implementation name. Every access happens inside the lock in GetClassInfoForType.
      /// </summary>
      private static readonly Dictionary<string, ManagedClassInfo> s_classInfoCache;

      //managed object associated with their api type name as a key
      private static readonly Dictionary<string, Type> s_apiTypeMapping;
      #endregion

      #region Type Initializer

      /// <summary>
      /// Runs once before first use. Dictionary.Add throws on a duplicate key, so each interface
      /// and each API type name can be registered only once. An exception here makes the whole
      /// class unusable for the rest of the process.
      /// </summary>
      static MoServiceImpl()
      {
         s_typeMapping = new Dictionary<Type, Type>();
         // The comparer ignores case, so the type part of an id matches its entry regardless of
         // letter case.
         s_apiTypeMapping = new Dictionary<string, Type>(StringComparer.OrdinalIgnoreCase);
         s_classInfoCache = new Dictionary<string, ManagedClassInfo>();
         // ViCore interfaces
         s_typeMapping.Add(typeof(Sdk.Interop.V1.Task.ClientSideTask), typeof(ClientSideTaskImpl));
         // Interface-to-implementation pairs. GetImplementingType reads them when CreateMo<T> or
         // GetClassInfoForType receives an interface instead of a concrete class.
         s_typeMapping.Add(typeof(Types.V1.Inventory.Cluster), typeof(ClusterImpl));
         s_typeMapping.Add(typeof(Types.V1.Inventory.Datacenter), typeof(DatacenterImpl));
         s_typeMapping.Add(typeof(Types.V1.DatastoreManagement.DatastoreCluster), typeof(DatastoreClusterImpl));
         s_typeMapping.Add(typeof(Types.V1.Description), typeof(DescriptionImpl));
         s_typeMapping.Add(typeof(Types.V1.DiagnosticBundle), typeof(DiagnosticBundleImpl));
         s_typeMapping.Add(typeof(Types.V1.Inventory.Folder), typeof(FolderImpl));
         s_typeMapping.Add(typeof(Types.V1.Inventory.InventoryItem), typeof(InventoryItemImpl));
         s_typeMapping.Add(typeof(Types.V1.Log), typeof(LogImpl));
         s_typeMapping.Add(typeof(Types.V1.LogDescriptor), typeof(LogDescriptorImpl));
         s_typeMapping.Add(typeof(Types.V1.Inventory.ResourcePool), typeof(ResourcePoolImpl));
         s_typeMapping.Add(typeof(Types.V1.Inventory.VApp), typeof(VAppImpl));
         s_typeMapping.Add(typeof(Types.V1.VM.Snapshot), typeof(SnapshotImpl));
         s_typeMapping.Add(typeof(Sdk.Types.V1.Task), typeof(TaskImpl));
         s_typeMapping.Add(typeof(Types.V1.Inventory.Template), typeof(TemplateImpl));
         s_typeMapping.Add(typeof(Sdk.Types.V1.VIObject), typeof(VIObjectImpl));
         s_typeMapping.Add(typeof(Types.V1.Inventory.VirtualMachine), typeof(VirtualMachineImpl));
         s_typeMapping.Add(typeof(Types.V1.Inventory.VMHost), typeof(VMHostImpl));
         // AutoLoad interfaces
         s_typeMapping.Add(typeof(Types.V1.Host.Profile.VMHostProfile), typeof(VMHostProfileImpl));
         s_typeMapping.Add(typeof(Types.V1.Host.VMHostAuthentication), typeof(VMHostAuthenticationImpl));
         // Internal
         s_typeMapping.Add(typeof(Interop.V1.Task.ClientSideTaskInterop), typeof(ClientSideTaskImpl));
         s_typeMapping.Add(typeof(Interop.V1.Inventory.ClusterInterop), typeof(ClusterImpl));
         s_typeMapping.Add(typeof(DatacenterInterop), typeof(DatacenterImpl));
         s_typeMapping.Add(typeof(DescriptionInterop), typeof(DescriptionImpl));
         s_typeMapping.Add(typeof(DiagnosticBundleInterop), typeof(DiagnosticBundleImpl));
         s_typeMapping.Add(typeof(FolderInterop), typeof(FolderImpl));
         s_typeMapping.Add(typeof(Interop.V1.Inventory.InventoryItemInterop), typeof(InventoryItemImpl));
         s_typeMapping.Add(typeof(LogInterop), typeof(LogImpl));
         s_typeMapping.Add(typeof(LogDescriptorInterop), typeof(LogDescriptorImpl));
         s_typeMapping.Add(typeof(ResourcePoolInterop), typeof(ResourcePoolImpl));
         s_typeMapping.Add(typeof(Interop.V1.Inventory.VAppInterop), typeof(VAppImpl));
         s_typeMapping.Add(typeof(Interop.V1.VM.SnapshotInterop), typeof(SnapshotImpl));
         s_typeMapping.Add(typeof(Sdk.Interop.V1.Task.TaskInterop), typeof(TaskImpl));
         s_typeMapping.Add(typeof(TemplateInterop), typeof(TemplateImpl));
         s_typeMapping.Add(typeof(VIObjectInterop), typeof(VIObjectImpl));
         s_typeMapping.Add(typeof(VirtualMachineInterop), typeof(VirtualMachineImpl));
         s_typeMapping.Add(typeof(Interop.V1.Inventory.VMHostInterop), typeof(VMHostImpl));
         // AutoLoad interop
         s_typeMapping.Add(typeof(Interop.V1.Host.Profile.VMHostProfileInterop), typeof(VMHostProfileImpl));
         s_typeMapping.Add(typeof(Interop.V1.Host.Networking.DistributedSwitchInterop), typeof(DistributedSwitchImpl));
         s_typeMapping.Add(typeof(Interop.V1.Host.Networking.DistributedPortGroupInterop), typeof(DistributedPortGroupImpl));
         s_typeMapping.Add(typeof(Interop.V1.Host.VMHostAuthenticationInterop), typeof(VMHostAuthenticationImpl));
         // alarms
         s_typeMapping.Add(typeof(Interop.V1.Alarm.AlarmDefinitionInterop),typeof(Impl.V1.Alarm.AlarmDefinitionImpl));

         //Foundation Types

         s_apiTypeMapping.Add(DatastoreClusterImpl.ClassInfo.TypeName, typeof(DatastoreClusterImpl));
         // Keys come from each class's ClassInfo.TypeName. GetMoById, GetTypeByMoRef,
         // GetTypeByObjectContent and CanRetriveByFullIds only handle types whose names appear
         // here.
         s_apiTypeMapping.Add(ClusterImpl.ClassInfo.TypeName, typeof(ClusterImpl));
         s_apiTypeMapping.Add(ComputeResourceImpl.ClassInfo.TypeName, typeof(ComputeResourceImpl));
         s_apiTypeMapping.Add(DatacenterImpl.ClassInfo.TypeName, typeof(DatacenterImpl));
         s_apiTypeMapping.Add(DatastoreImpl.ClassInfo.TypeName, typeof(DatastoreImpl));
         s_apiTypeMapping.Add(FolderImpl.ClassInfo.TypeName, typeof(FolderImpl));
         s_apiTypeMapping.Add(ResourcePoolImpl.ClassInfo.TypeName, typeof(ResourcePoolImpl));
         s_apiTypeMapping.Add(VAppImpl.ClassInfo.TypeName, typeof(VAppImpl));
         s_apiTypeMapping.Add(SnapshotImpl.ClassInfo.TypeName, typeof(SnapshotImpl));
         s_apiTypeMapping.Add(TaskImpl.ClassInfo.TypeName, typeof(TaskImpl));
         s_apiTypeMapping.Add(VirtualMachineImpl.ClassInfo.TypeName, typeof(VirtualMachineImpl));
         s_apiTypeMapping.Add(VMHostImpl.ClassInfo.TypeName, typeof(VMHostImpl));
         
         //PowerCLI Types

         s_apiTypeMapping.Add(VMHostNetworkInfoImpl.ClassInfo.TypeName, typeof(VMHostNetworkInfoImpl));
         s_apiTypeMapping.Add(VMHostStorageInfoImpl.ClassInfo.TypeName, typeof(VMHostStorageInfoImpl));
         s_apiTypeMapping.Add(VMHostProfileImpl.ClassInfo.TypeName, typeof(VMHostProfileImpl));
         s_apiTypeMapping.Add(DistributedSwitchImpl.ClassInfo.TypeName, typeof(DistributedSwitchImpl));
         // A second type name also maps to DistributedSwitchImpl, so references carrying either
         // name produce the same wrapper class.
         s_apiTypeMapping.Add("EvtetoDistributedVirtualSwitch", typeof(DistributedSwitchImpl));
         s_apiTypeMapping.Add(DistributedPortGroupImpl.ClassInfo.TypeName, typeof(DistributedPortGroupImpl));
         s_apiTypeMapping.Add(VMHostAuthenticationImpl.ClassInfo.TypeName, typeof(VMHostAuthenticationImpl));
            
         // Alarms
         s_apiTypeMapping.Add(Impl.V1.Alarm.AlarmDefinitionImpl.ClassInfo.TypeName, typeof (Impl.V1.Alarm.AlarmDefinitionImpl));
      }
      #endregion

      #region Constructor

      /// <summary>
      /// The helper needs this instance, so it can only be created here, after the client is
      /// assigned.
      /// </summary>
      public MoServiceImpl(VimClient client)
      {
         _client = client;
         _moGetterHelper = new MoGetterHelper(this);
      }

      #endregion

      /// <summary>
      /// Returns null for a null or empty path and when the search index finds nothing. A result of
      /// the wrong type makes the cast inside GetMoByMoRef throw InvalidCastException.
      /// </summary>
      public T GetMoByPath<T>(string path) where T : class, VIObject
      {
         T result = default(T);
         var viNet = _client.ConnectivityService.ViNetClient;

	      if (!string.IsNullOrEmpty(path))
         {
            // ReSharper disable once InconsistentNaming
            MoRef moRef;

            try
            {
               // if we're looking for the root folder, we 
               // don't need to search for it
               if (path == "/" || path == "\\")
               {
                  moRef = viNet.ServiceContent.RootFolder;
               }
               else
               {
                  // A new search-index wrapper is built on every call, around the reference that
                  // the service content exposes.
                  var searchIndex = new SearchIndex(viNet, viNet.ServiceContent.SearchIndex);
                  moRef = searchIndex.FindByInventoryPath(path);
               }
            }
            catch (Exception ex)
            {
	            // Any failure is converted by the client's error service and rethrown, whether it
	            // comes from the root lookup or from the path search.
	            throw _client.ErrorService.ConvertRawServerException("Client20_MoServiceImpl_GetMoByPath_ViError", ex);
            }

            // A null reference means the path was not found, so the method returns the default
            // null.
            if (moRef != null)
            {
               result = GetMoByMoRef<T>(moRef);
            }
         }

         return result;
      }

      /// <summary>
      /// The single-argument overload always allows a cached instance to be returned.
      /// </summary>
      public VIObject GetMoById(string id)
      {
         // ReSharper disable once InconsistentNaming
         return GetMoById(id, true);
      }

      /// <summary>
      /// Parses the id into a reference and rejects ids without a type part. It returns null
      /// without any server call when the type is not registered in s_apiTypeMapping. After that it
      /// tries the cache, and then builds the object through one of three branches: virtual
      /// machines, datastores, or everything else.
      /// </summary>
      public VIObject GetMoById(string id, bool retrieveFromCacheIfAvailable)
      {
         VIObject result = null;
         var moRef = InteropHelper.ConvertToMoRef(id);

         // A missing type part means the id does not have the expected format, so
         // InvalidIdFormatException carries the id and the connection id.
         if (moRef.Type == null)
      	{
      		throw new InvalidIdFormatException (id, string.Format(Resources.Strings.Client20_MoServiceImpl_GetMoById_InvalidIdFormat, id), _client.ConnectionId);
      	}

	      // Ids whose type is unregistered fall through to the final return and yield null, not an
	      // error.
	      if (s_apiTypeMapping.ContainsKey(moRef.Type))
         {
            if (retrieveFromCacheIfAvailable)
            {
               // A cache hit skips every server call below it.
               result = _client.MoCacheService.GetFromCache(moRef);
            }

	         if (result == null)
	         {
	            // Passing false makes GetTypeByMoRef query config.template. A template therefore
	            // resolves to TemplateImpl and takes the generic branch, while only ordinary
	            // virtual machines go to the inventory service.
	            var managedObjectType = GetTypeByMoRef(moRef, false);
	            if (managedObjectType == typeof (VirtualMachineImpl))
	            {
	               result = _client.InventoryService.GetVmById(id);
	            }
	            else if (managedObjectType == typeof(DatastoreImpl))
		        {
                  // Nfs type datastore cannot be retrieved using DatastoreFromMoRef 
                  // Therefore we will retrieve it using DatastorePropertiesFromObjectContent
		           result = Array.Find(_client.StorageService.GetDatastore(null, null, null, false), interop => interop.Id == id);
		        }
               else
               {
	               // The class info decides which properties the helper fetches and which type
	               // CreateMo instantiates.
	               var managedClassInfo = GetClassInfoForType(managedObjectType);

	               ObjectContent objectContent;
	               // The helper fills objectContent through the out parameter. A null value means
	               // the server returned nothing for this reference.
	               _moGetterHelper.GetMoDataViNet(moRef, managedClassInfo, out objectContent,
		               _client.ConnectivityService.ApiVersionSupported);

	               if (objectContent != null)
	               {
	                  // Extension data is built for this single content item, then looked up by
	                  // the string id of the returned object reference.
	                  var extensionDataCollection = ExtensionDataHelper.GetExtensionDataByObjectContent(_client,
		                  new[] { objectContent });
	                  // Flattens the returned property set into a name-to-value dictionary, which
	                  // becomes the objData handed to Create.
	                  var objData = MoGetterHelper.ExtractProperties(objectContent.PropSet);

	                  // CreateMo also adds the new instance to the cache, so the next lookup with
	                  // caching enabled returns this same object.
	                  result = CreateMo(moRef, objData, managedClassInfo.Type,
	                     extensionDataCollection[InteropHelper.ConvertToStringId(objectContent.Obj)]);
	               }
	               else
	               {
	                  // The client-side exception is typed as ManagedObjectNotFound. Callers that
	                  // catch that type, such as the retry helpers below, can handle it.
	                  throw Sdk.Util10.ErrorHandling.ExceptionHelper.CreateClientSideException(
		                  "ViCore_MoServiceImpl_GetMoById_ObjectNotFound",
		                  VIType.ErrorHandling.VimException.ErrorCategory.ObjectNotFound,
		                  null, null, typeof (Types.V1.ErrorHandling.ManagedObjectNotFound),
		                  ResourceHelper.ResourceService, null, null);
	               }
                 
               }
            }
         }
         return result;
      }

      // ReSharper disable once InconsistentNaming
      public T GetMoById<T>(string id, bool retrieveFromCacheIfAvailable = true) where T : class, VIObject
      {
         // A null result passes through the cast unchanged; an object of another type throws
         // InvalidCastException.
         var result = (T)GetMoById(id, retrieveFromCacheIfAvailable);

         return result;
      }

      // ReSharper disable once InconsistentNaming
      public T GetMoByMoRef<T>(MoRef moRef, bool retrieveFromCacheIfAvailable = true) where T : class, VIObject
      {
         // Converts the reference back to a string id so the cache check, type check and creation
         // path of GetMoById all apply.
         var result = (T)GetMoById(InteropHelper.ConvertToStringId(moRef), retrieveFromCacheIfAvailable);

         return result;
      }
      // ReSharper disable once InconsistentNaming
      internal T CreateMo<T>(MoRef moRef, Dictionary<string, object> objData, object extensionData) where T : VIObject
      {
         // Works from the generic argument. An interface argument has to be registered in
         // s_typeMapping to be turned into a concrete class.
         Type type = typeof(T);

         // Getting the concrete type if we have an interface.
         if (type.IsInterface)
         {
            type = GetImplementingType(type);
         }

         return (T)CreateMo(moRef, objData, type, extensionData);
      }

      // ReSharper disable once InconsistentNaming
      internal VIObject CreateMo(MoRef moRef, Dictionary<string, object> objData, Type type, object extensionData)
      {
         object[] moParams;

         // Inventory items and extension-data types receive four arguments, the fourth being
         // extensionData. All other types receive three, and any extension data passed in is
         // dropped.
         if (type.IsSubclassOf(typeof(InventoryItemImpl)))
         {
            moParams = new object[] { moRef, _client, objData, extensionData };
         }
         else if(type.IsSubclassOf(typeof(ExtensionData)) || (type.GetInterface(typeof(ExtensionData).FullName) != null))
         {
            moParams = new object[] { moRef, _client, objData, extensionData };
         }
         else
         {
            moParams = new object[] { moRef, _client, objData };
         }

         // The as cast yields null when Create returns something that is not a VIObject, and such
         // a result is then neither cached nor usable.
         VIObject moInstance = type.GetMethod("Create", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, moParams) as VIObject;

         if (moInstance != null)
         {
            // The cache is keyed by the reference, which links later GetMoById calls to this
            // instance.
            _client.MoCacheService.AddToCache(moRef, moInstance);
         }

         return moInstance;
      }
      
      /// <summary>
      /// Builds a lazy proxy directly from a uid. The uid's RDN key picks the class, and no
      /// property data is fetched here. A key not listed in the switch returns null.
      /// </summary>
      internal static VIObject CreateSmartLazyMo(string uid)
      {
         VIObject lazyLoadingProxy = null;

	      switch (VIType.DistinguishedName.GetRdnKey(uid))
	      {
	         case "VirtualMachine":
               // Templates share the VirtualMachine key with ordinary virtual machines, so
               // IsTemplate decides between the two proxy classes.
               if (VirtualMachineImpl.IsTemplate(uid))
               {
                  lazyLoadingProxy = new TemplateImpl(uid);
               }
               else
               {
                  lazyLoadingProxy = new VirtualMachineImpl(uid);
               }
               break;

            case "Cluster":
               lazyLoadingProxy = new ClusterImpl(uid);
               break;

			   case "Datacenter":
               lazyLoadingProxy = new DatacenterImpl(uid);
               break;

            case "Folder":
               lazyLoadingProxy = new FolderImpl(uid);
               break;
				
            case "ResourcePool":
               lazyLoadingProxy = new ResourcePoolImpl(uid);
               break;

			   case "VApp":
               lazyLoadingProxy = new VAppImpl(uid);
               break;

            case "VMHost":
               lazyLoadingProxy = new VMHostImpl(uid);
               break;

            case "Datastore":
               // Finds the client owning the uid by its connection DN and asks that client's
               // storage service for the datastore kind. The cast requires the client to be a
               // VimClient. A kind other than the three listed cases leaves the proxy null.
               switch (((VimClient)ViCoreServiceFactory.ViCoreService.ClientManager.TryGetClientByConnectionId(VIType.DistinguishedName.GetConnectionDn(uid))).StorageService.GetDatastoreTypeByUid(uid))
               {
                  case StorageServiceImpl.DatastoreType.Nas:
                     lazyLoadingProxy = new NasDatastoreImpl(uid);
                     break;
                  case StorageServiceImpl.DatastoreType.Vmfs:
                     lazyLoadingProxy = new VmfsDatastoreImpl(uid);
                     break;
                  case StorageServiceImpl.DatastoreType.Unknown:
                     lazyLoadingProxy = new DatastoreImpl(uid);
                     break;
               }
               break;

			   case "Alarm":
               lazyLoadingProxy = new Impl.V1.Alarm.AlarmDefinitionImpl(uid);
               break;

		   case "VMHostProfile":
			   lazyLoadingProxy = new VMHostProfileImpl(uid);
			   break;

            case "DistributedSwitch":
               lazyLoadingProxy = new DistributedSwitchImpl(uid);
               break;
					
	         case "DatastoreCluster":
               lazyLoadingProxy = new DatastoreClusterImpl(uid);
               break;
         }

         // Null for any RDN key not handled above and for an unmatched datastore kind.
         return lazyLoadingProxy;
      }

      // ReSharper disable once InconsistentNaming
      public T GetSmartLazyMo<T>(string uid) where T : VIObject
      {
         // Public instance entry point for the static factory; a null proxy passes through the
         // cast unchanged.
         var result = CreateSmartLazyMo<T>(uid);

         return result;
      }

      // ReSharper disable once InconsistentNaming
      internal static T CreateSmartLazyMo<T>(string uid) where T : VIObject
      {
         // The cast throws InvalidCastException if the proxy chosen by RDN key is not a T.
         var result = (T)CreateSmartLazyMo(uid);

         return result;
      }

      /// <summary>
      /// The first call fetches the folder through the normal id path and later calls reuse that
      /// instance. If the lookup returned null, the next call tries again.
      /// </summary>
      public FolderImpl GetRootFolder()
      {
         if (_rootFolder == null)
         {
            _rootFolder = GetMoByMoRef<FolderImpl>(_client.ConnectivityService.ViNetClient.ServiceContent.RootFolder);
         }

         return _rootFolder;
      }

      /// <summary>
      /// Asks the server for the object with a property spec that names only its type. Returns true
      /// if any content comes back. A ManagedObjectNotFound yields false and is returned through
      /// exception. An empty result also yields false, with a null exception. Other exceptions
      /// propagate.
      /// </summary>
      public bool IsMoExisting(string id, out Exception exception)
      {
         var viObj = InteropHelper.ConvertToMoRef(id);

         var objSpec = new ObjectSpec { Obj = viObj };

         // No property paths are listed, so the query asks for the object's presence rather than
         // any particular value.
         var propertySpec = new PropertySpec { Type = viObj.Type };

         var filterSpec = new PropertyFilterSpec
         {
            ObjectSet = new[] { objSpec },
            PropSet = new[] { propertySpec }
         };

         bool result;

         try
         {
            var contentList = _client.QueryService.RetrieveProperties(new[] { filterSpec });
            result = (contentList != null && contentList.Length > 0);
            exception = null;
         }
         catch (Types.V1.ErrorHandling.ManagedObjectNotFound e)
         {
            result = false;
            exception = e;
         }

         return result;
      }

      /// <summary>
      /// Polls IsMoExisting every 500 ms and stops as soon as the object is gone. On timeout it
      /// returns silently without throwing. The number of checks is the timeout divided by 500,
      /// rounded up: 5000 gives 10 checks, 1200 gives 3 (at i = 0, 500 and 1000), and zero or a
      /// negative timeout gives none.
      /// </summary>
      public void WaitForMoToDissapearFromServer(VmId id, int timeoutMs = 5000)
      {
		  if (string.IsNullOrEmpty(id))
		  {
			  throw new ArgumentNullException("id");
		  }

         // Capping the timeout keeps i below int.MaxValue - 1000, so adding 500 to i cannot
         // overflow.
         timeoutMs = Math.Min(timeoutMs, int.MaxValue - 1000);
         for (var i = 0; i < timeoutMs; i += 500)
         {
            Exception exception;
            if (!IsMoExisting(id, out exception))
            {
               break;
            }
            Thread.Sleep(500);
         }
      }


      /// <summary>
      /// Checks all ids in one batched query first. Only if that query throws ManagedObjectNotFound
      /// is each id checked separately. Every missing id is passed to the error service. The out
      /// flag stays false for a null or empty list and whenever at least one id exists.
      /// </summary>
      public void TryValidateItemsExist(IList<string> idList, out bool allItemsAreMissing)
      {
         allItemsAreMissing = false;

         if (idList != null && idList.Count > 0)
         {
            var objSpecList = new List<ObjectSpec>();
            var propertySpecList = new List<PropertySpec>();

            // Builds one object spec and one property spec per id. Two ids of the same type
            // therefore add two identical property specs.
            foreach (var id in idList)
            {
               var viObj = InteropHelper.ConvertToMoRef(id);

               var objSpec = new ObjectSpec { Obj = viObj };

               var propertySpec = new PropertySpec { Type = viObj.Type };

               objSpecList.Add(objSpec);

               propertySpecList.Add(propertySpec);
            }

            var filterSpec = new PropertyFilterSpec
            {
               ObjectSet = objSpecList.ToArray(),
               PropSet = propertySpecList.ToArray()
            };

	         bool allObjectsAreValid;

	         try
            {
               // The returned content is ignored; the only result that matters is whether the call
               // throws ManagedObjectNotFound. Any other exception propagates.
               _client.QueryService.RetrieveProperties(new[] { filterSpec });

               allObjectsAreValid = true;
            }
            catch (Types.V1.ErrorHandling.ManagedObjectNotFound)
            {
               allObjectsAreValid = false;
            }

            var missingItemsCount = 0;

            if (!allObjectsAreValid)
            {
               foreach (var id in idList)
               {
                  Exception exception;

                  if (!IsMoExisting(id, out exception))
                  {
                     missingItemsCount++;

                     var viObj = InteropHelper.ConvertToMoRef(id);

                     // The display type is the registered class name with every "Impl" removed,
                     // e.g. VirtualMachineImpl gives VirtualMachine. An unregistered type gives
                     // null and selects the unknown-type message.
                     var moType = s_apiTypeMapping.ContainsKey(viObj.Type) 
                        ? s_apiTypeMapping[viObj.Type].Name.Replace("Impl", "")
                        : null;

                     var errorID = moType != null
                        ? "Client20_MoServiceImpl_TryValidateItemsExist_MissingItem_KnownType"
                        : "Client20_MoServiceImpl_TryValidateItemsExist_MissingItem_UnknownType";

                     var exceptionToProcess = Sdk.Util10.ErrorHandling.ExceptionHelper.CreateServerWrapperException(errorID, VIType.ErrorHandling.VimException.ErrorCategory.ObjectNotFound,
                           id, exception, typeof(Types.V1.ErrorHandling.ManagedObjectNotFound),
                           ResourceHelper.ResourceService, _client.ConnectionId, id, moType
                        );

                     CoreServiceFactory.CoreService.ErrorService.ProcessError(exceptionToProcess);
                  }
               }
            }

            // Example: with three ids of which one is missing, 1 does not equal 3, so the flag is
            // false; only three missing ids out of three set it true.
            allItemsAreMissing = (missingItemsCount == idList.Count);
         }
      }

      // ReSharper disable once InconsistentNaming
      public string MoRefToUid(MoRef moRef, string dnKey)
      {
         return VIType.DistinguishedName.AppendRdn(_client.ConnectionId, dnKey, InteropHelper.ConvertToStringId(moRef));
      }

      /// <summary>
      /// Instance wrapper over the static encoder, for callers that reach this service through its
      /// interface.
      /// </summary>
      public string EncodeMoName(string name)
      {
         return EncodeViName(name);
      }

      /// <summary>
      /// Instance wrapper over the static decoder.
      /// </summary>
      public string DecodeMoName(string name)
      {
         return DecodeViName(name);
      }

      public string MoRefToDistingueshedName(MoRef moRef, string dnKey)
      {

      	// A null key falls back to "PartialObject". A reference whose class is not known can still
      	// get a distinguished name this way.
      	var distinguisherName = VIType.DistinguishedName.AppendRdn(_client.ConnectionId, dnKey ?? "PartialObject",
         InteropHelper.ConvertToStringId(moRef));

         return distinguisherName;
      }

      /// <summary>
      /// Escapes only the percent sign: "a%b" becomes "a%25b", and slashes are left unchanged. A
      /// null name throws NullReferenceException.
      /// </summary>
      public static string EncodeViName(string name)
      {
         return name.Replace("%", "%25");
      }

      /// <summary>
      /// Decodes slash and backslash escapes in either hex case, and decodes "%25" last. Because of
      /// that order "%252F" becomes "%2F" instead of "/". Passing a name through EncodeViName and
      /// then DecodeViName therefore gives back a name that contained "%2F".
      /// </summary>
      public static string DecodeViName(string name)
      {
         name = name.Replace("%2F", "/");
         name = name.Replace("%2f", "/");
         name = name.Replace("%5C", @"\");
         name = name.Replace("%5c", @"\"); 
         name = name.Replace("%25", "%");

         return name;
      }

      /// <summary>
      /// Returns the interface type for a given implementation type (e.g. VMHostImpl returns VMHost)
      /// </summary>
      /// <param name="implementationType"></param>
      /// <returns></returns>
      public Type GetInterfaceType(Type implementationType)
      {
         Type t;
         if (implementationType == typeof(ComputeResourceImpl))
         {
            t = implementationType;
         }
         else if (implementationType == typeof(UniversalVirtualMachineImpl))
         {
            t = typeof(Types.V1.Inventory.VirtualMachine);
         }
         else
         {
            t = null;
            // Replace removes every occurrence of "Impl" and "Wrapper" anywhere in the name, not
            // only a suffix, before names are compared.
            var interfaceName = implementationType.Name.Replace("Impl", "").Replace("Wrapper", "");
            foreach (var i in implementationType.GetInterfaces())
            {
               if (i.Name == interfaceName)
               {
                  // Interfaces whose full name begins with either prefix are skipped, so only an
                  // interface outside those namespaces can match.
                  if (!(i.FullName.StartsWith("EvteTo.VimAutomation.Types", StringComparison.Ordinal) ||
                        i.FullName.StartsWith("EvteTo.VimAutomation.Client20", StringComparison.Ordinal)))
                  {
                     if (t != null)
                     {
                        throw new AmbiguousMatchException();
                     }
                     t = i;
                  }
               }
            }
         }
         return t;
      }


      /// <summary>
      /// Returns the implementing type for a given interface (e.g. VMHost returns VMHostImpl)
      /// </summary>
      /// <param name="type"></param>
      /// <returns></returns>
      public static Type GetImplementingType(Type type)
      {
         Type result = null;

         if (type.IsInterface)
         {
            s_typeMapping.TryGetValue(type, out result);
         }
         else if (type == typeof(ComputeResourceImpl))
         {
            result = typeof(ComputeResourceImpl);
         }
         else
         {
            // We have already an implementation type.
            result = type;
         }
		
         return result;
      }

      /// <summary>
      /// Returns the ManagedClassInfo for an implementation class given an instance
      /// </summary>
      /// <param name="obj"></param>
      /// <returns></returns>
      internal static ManagedClassInfo GetClassInfoForMO(object obj)
      {
         Type cls;
         if (obj is InventoryWrapper)
         {
            cls = obj.GetType().BaseType;
         }
         else
         {
            cls = obj.GetType();
         }

         return GetClassInfoForType(cls, obj);
      }

      /// <summary>
      /// Returns the ManagedClassInfo for an implementation type
      /// </summary>
      /// <param name="type"></param>
      /// <returns></returns>
      // ReSharper disable once InconsistentNaming
      internal static ManagedClassInfo GetClassInfoForType(Type type)
      {
         // A null instance is enough here, because ClassInfo is read as a static property and the
         // target object is ignored for static members.
         return GetClassInfoForType(type, null);
      }

      /// <summary>
      /// Reads the static ClassInfo property by reflection and memoizes it by simple type name
      /// under the lock. The target type must expose that static property, whether public or
      /// non-public. An interface is first resolved to its implementing class.
      /// </summary>
      private static ManagedClassInfo GetClassInfoForType(Type type, object obj)
      {
         ManagedClassInfo result;
         var name = type.Name;
         lock (s_classInfoCache)
         {
            // The cache key is the name that was asked for, which may be an interface name or an
            // implementation name.
            if (!s_classInfoCache.TryGetValue(name, out result))
            {
               var isInterface = type.IsInterface;

               type = isInterface ? GetImplementingType(type) : type;

               result = (ManagedClassInfo)
                           type.GetProperty("ClassInfo", BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public)
                              .GetValue(obj, null);

               // 1) If the name of the class target is an interface then we add it to
               // the cache dictionary with its name and impl name  
               // ex:
               // dic.add(Interface01,Interface01Impl)
               // dic.add(Interface01Impl,Interface01Impl)
               //
               // 2) If the name of the impl class is given as key then we need to check
               // s_typeMapping if there is any equivalent in the interface world.
               // Like knowing that Folder is the impl equivalent of FolderImpl
               //          
               if (isInterface)
               {
                  // For an interface both names are stored: asking for Folder caches the result
                  // under FolderImpl and under Folder.
                  s_classInfoCache[type.Name] = result;
                  s_classInfoCache[name] = result;
               }
               else
               {
                  Type interfaceType;
                  string interfaceAndImpClassName = null;

                  if (s_typeMapping.TryGetValue(type, out interfaceType))
                  {
                     // Give the interface name
                     interfaceAndImpClassName = interfaceType.Name;
                  }
                  else
                  {
                     // A class ending in "Impl" is also stored under the name without its last
                     // four characters, so FolderImpl is reachable as Folder as well.
                     if (name.EndsWith("Impl", StringComparison.Ordinal))
                     {
                        // We have an impl but there is no existing interface equivalent
                        // Give the existing impl name without the Impl at the end.
                        interfaceAndImpClassName = name.Substring(0, name.Length - 4);
                     }
                  }
                  // Add the Impl name
                  s_classInfoCache[name] = result;
                  // Add the interface name
                  if (interfaceAndImpClassName != null)
                  {
                     s_classInfoCache[interfaceAndImpClassName] = result;
                  }
	            }
            }
         }

         return result;
      }

      internal Type GetTypeByMoRef(MoRef moRef, bool reportTemplateAsVm)
      {
         // The indexer throws KeyNotFoundException for a type name that is not registered; callers
         // such as GetMoById check ContainsKey first.
         var result = s_apiTypeMapping[moRef.Type];

         // Telling a template apart costs one server round trip for config.template. Passing true
         // skips that query and reports every virtual machine as VirtualMachineImpl.
         if (!reportTemplateAsVm && result == typeof(VirtualMachineImpl))
         {
            // A missing value gives null, which fails the equality test, so the object is treated
            // as an ordinary virtual machine.
            var isTemplate = (bool?)GetMoSingleProperty(moRef, "config.template");
            if (isTemplate == true)
            {
               result = typeof(TemplateImpl);
            }
         }

         return result;
      }

      /// <summary>
      /// Same decision as GetTypeByMoRef, but read from an already fetched property set with no
      /// server call. Templates are detected only when that set includes config.template.
      /// </summary>
      public static Type GetTypeByObjectContent(ObjectContent objectContent)
      {
         var result = s_apiTypeMapping[objectContent.Obj.Type];

         if (result == typeof(VirtualMachineImpl) && objectContent.PropSet != null)
         {
            var isTemplate = Array.Find(objectContent.PropSet, obj => obj?.Name == "config.template");
            // Val is cast directly to bool, so the returned config.template value has to be a
            // boolean.
            if (isTemplate != null && (bool)isTemplate.Val)
            {
               result = typeof(TemplateImpl);
            }
         }

         return result;
      }

      /// <summary>
      /// Linear scan comparing type and value parsed from each object's Id; the first match wins.
      /// Null arguments or no match return null.
      /// </summary>
      public static T GetObjectByMoRef<T>(IEnumerable<T> moList, MoRef moRef) where T : VIObjectImpl
      {
         if (moList != null && moRef != null)
         {
            foreach (var obj in moList)
            {
               var objectRef = InteropHelper.ConvertToMoRef(obj.Id);
               if (objectRef.Type == moRef.Type && objectRef.Value == moRef.Value)
               {
                  return obj;
               }
            }
         }

         return default(T);
      }

      /// <summary>
      /// The cast happens inside the try block, so a view of the wrong type is also reported
      /// through the converted server exception.
      /// </summary>
      public T GetViNetView<T>(string id, params string[] propertyList) where T : ViewBase
      {
         try
         {
            return (T)_client.ConnectivityService.ViNetClient.GetView(InteropHelper.ConvertToMoRef(id), propertyList);
         }
         catch (Exception ex)
         {
            throw _client.ErrorService.ConvertRawServerException("Client20_MoServiceImpl_GetViNetView_ViError", ex);
         }
      }

      /// <summary>
      /// Builds one view per resolvable id and silently skips ids whose type has no view class.
      /// Requested properties are checked once per view type; names found valid for any type are
      /// removed from the shared invalid list. Missing objects are dropped. Other server errors and
      /// leftover invalid names are reported without stopping.
      /// </summary>
      public IList<ViewBase> GetViNetView(IEnumerable<string> idList, string[] propertyList)
      {
         // Convert the String list to List class for fast retrieval.
         List<string> invalidProperties = null;
         Dictionary<string, string[]> typeToPropertyListMap = null;
         if (propertyList != null)
         {
            invalidProperties = new List<string>(propertyList);
            typeToPropertyListMap = new Dictionary<string, string[]>();
         }

         var connection = _client.ConnectivityService.ViNetClient;

         var views = new List<ViewBase>();
         foreach (var id in idList)
         {
            var moRef = InteropHelper.ConvertToMoRef(id);

            var viewType = string.IsNullOrEmpty(moRef.Type) ? ViewBase.GetViewType(moRef.Value) : ViewBase.GetViewType(moRef.Type);

            if ((viewType != null) && viewType.IsSubclassOf(typeof(ViewBase)))
            {
               if (string.IsNullOrEmpty(moRef.Type))
               {
                  moRef.Value = viewType.Name;
               }

               moRef.Type = viewType.Name;

               string[] properties = null;
               ViewBase view = null;

               // A null or empty property list leaves properties null, which asks GetView for all
               // properties of the object.
               if (propertyList != null && propertyList.Length > 0)
               {
                  // The map is non-null whenever propertyList is, because both are created
                  // together above.
                  if (!typeToPropertyListMap.ContainsKey(moRef.Type))
                  {
                     // Chcek with the current viewtype, and remove it from non validate value list
                     properties = GetValidViNetViewProperties(viewType, propertyList, invalidProperties).ToArray();
                     typeToPropertyListMap.Add(moRef.Type, properties);
                  }
                  else
                  {
                     // Props are already validated for current view type. Get it from existing map.
                     properties = typeToPropertyListMap[moRef.Type];
                  }
               }

               // if the  properties = {}, then no properties to retrieve, i.e. return the object that has only the ID populated
               // if the  properties = null, all are retrieved
               if (properties != null && properties.Length == 0)
               {
                  // Builds the view locally from the connection and reference without calling the
                  // server, so only its identity is populated.
                  view = (ViewBase)Activator.CreateInstance(viewType, connection, moRef);
               }
               else
               {
                  try
                  {
                     view = connection.GetView(moRef, properties);
                  }
                  catch (EvteTo.Vim.VimException vn)
                  {
                     // A not-found fault leaves view null and the id is skipped quietly; every
                     // other fault is converted and reported as a non-terminating error before the
                     // loop continues.
                     if (!(vn.MethodFault is EvteTo.Vim.ManagedObjectNotFound))
                     {
                        var vimEx = _client.ErrorService.ConvertRawServerException(
                           "Client20_MoServiceImpl_GetNetInteropView_ViError", vn.InnerException ?? vn);

                        CoreServiceFactory.CoreService.ErrorService.ProcessErrorEnsureNonTerminating(vimEx);
                     }
                  }
               }

               // View will be null if the MoRef is not found.
               if (view != null)
               {
                  views.Add(view);
               }
            }

         }

         // Invalid names are reported only when at least one view was produced, joined with ", "
         // into a single message.
         if (views.Count > 0 && invalidProperties != null && invalidProperties.Count > 0)
         {
            var exception = ExceptionHelper.NewInvalidArgument("Client20_MoServiceImpl_GetNetInteropView_InvalidProperty", "Property", string.Join(", ", invalidProperties.ToArray()));
            CoreServiceFactory.CoreService.ErrorService.ProcessErrorEnsureNonTerminating(exception);
         }
         return views;
      }

      /// <summary>
      /// Unlike GetViNetView, this method fails fast. A bad view type lists every ManagedEntity
      /// subclass in the view assembly in its error, and any invalid property or unknown
      /// begin-entity type throws before the search. A not-found fault from the search returns
      /// null.
      /// </summary>
      public IList<EntityViewBase> GetViNetEntityView(string viewType, string beginEntity, NameValueCollection filter,
         string[] properties)
      {
         if (string.IsNullOrEmpty(viewType))
         {
            throw new ArgumentNullException("viewType");
         }
            
         var connection = _client.ConnectivityService.ViNetClient;

         var type = ViewBase.GetViewType(viewType);

         IList<EntityViewBase> results = null;

         if (type == null || !type.IsSubclassOf(typeof(ManagedEntity)))
         {
            var viewTypes = typeof(EntityViewBase).Assembly.GetTypes();
            var viewNames = new List<string>();
            foreach (var view in viewTypes)
            {
               if (view.IsSubclassOf(typeof(ManagedEntity)))
               {
                  viewNames.Add(view.Name);
               }
            }

            throw ExceptionHelper.NewInvalidArgument("Client20_MoServiceImpl_GetNetInteropEntityView_InvalidEntityType", "Property", string.Join(", ", viewNames.ToArray()));
         }

         List<string> validProperties = null;
         if (properties != null && properties.Length > 0)
         {
            var invalidProperties = new List<string>(properties);
            // Here any leftover invalid property throws, while the list variant only reports
            // leftovers.
            validProperties = GetValidViNetViewProperties(type, properties, invalidProperties);
            if (invalidProperties.Count > 0)
            {
               throw ExceptionHelper.NewInvalidArgument("Client20_MoServiceImpl_GetNetInteropView_InvalidProperty", "Property", string.Join(", ", invalidProperties.ToArray()));
            }
         }

         MoRef beganEntityMoRef = null;
         if (!string.IsNullOrEmpty(beginEntity))
         {
            // The begin entity narrows the search; its parsed type must map to a known view class.
            beganEntityMoRef = InteropHelper.ConvertToMoRef(beginEntity);
            if (ViewBase.GetViewType(beganEntityMoRef.Type) == null)
            {
               throw ExceptionHelper.NewInvalidArgument("Client20_MoServiceImpl_GetNetInteropEntityView_InvalidBeginEntity", "BeginEntity", beginEntity);
            }
         }

         try
         {
            // A null property array requests all properties. The as cast gives null if the search
            // result is not an IList<EntityViewBase>.
            results = connection.FindEntityViews(type, beganEntityMoRef, filter, validProperties == null ? null : validProperties.ToArray()) as IList<EntityViewBase>;
         }
         catch (EvteTo.Vim.VimException ex)
         {
            if (!(ex.MethodFault is EvteTo.Vim.ManagedObjectNotFound))
            {
               throw _client.ErrorService.ConvertRawServerException("Client20_MoServiceImpl_GetNetInteropEntityView_ViError", ex);
            }
         }

         return results;
      }

      // Check valid values from input list and add those values to valid list values. Remove InvalidProperty from input list.
      // Only valid properties will be passed to VI.net API.
      private static List<string> GetValidViNetViewProperties(Type viewType, string[] propertyList, List<string> invalidProperties)
      {
         // The returned list holds the caller's original strings. invalidProperties belongs to the
         // caller and is changed in place, so afterwards it holds only names that never matched.
         var validProperties = new List<string>();
         foreach (string property in propertyList)
         {
            // Skip "Client" and "MoRef", it's OK
            if (property.Equals("Client", StringComparison.OrdinalIgnoreCase) || property.Equals("MoRef", StringComparison.OrdinalIgnoreCase))
            {
               continue;
            }

            // Paths with a non-trailing "*" or that fail the pattern parse to an empty list, so
            // they stay in the invalid list.
            var typeAndPropertyPaths = ParseViNetViewPropertyPath(property);
            foreach (var typeAndPropertyPath in typeAndPropertyPaths)
            {
               // Only cares about the property here at the moment.
               var itemType = typeAndPropertyPath.Key;
               var itemProperty = typeAndPropertyPath.Value;
               if (!string.IsNullOrEmpty(itemType))
               {
                  ViewBase.GetViewType(itemType);
               }

               if ((viewType != null) && viewType.IsSubclassOf(typeof(ViewBase)) && IsValidViNetViewProperty(viewType, itemProperty))
               {
                  validProperties.Add(property);
                  // Each segment is tested on its own against viewType. The whole original string
                  // is added whenever a segment passes.
                  invalidProperties.Remove(property);
               }
            }
         }
         return validProperties;
      }

      // Check if the view provides the property value MoRef
      private static bool IsValidViNetViewProperty(Type viewType, string property)
      {
         var validProperty = false;
         var propertyNestedLevel = property.Split('.');
         PropertyInfo propertyInfo = null;
         var currentType = viewType;
         var tmpProperties = new List<string>();
         foreach (var tmpProperty in propertyNestedLevel)
         {
            propertyInfo = currentType.GetProperty(tmpProperty, BindingFlags.IgnoreCase | BindingFlags.Public | BindingFlags.Instance);
            if (propertyInfo == null)
            {
               break;
            }

            tmpProperties.Add(propertyInfo.Name);
            currentType = propertyInfo.PropertyType;
         }

         if (propertyInfo != null)
         {
            validProperty = true;
         }

         return validProperty;
      }

      /// <summary>
      /// Splits a property path into pairs of optional bracketed type and segment name.
      /// "config.template" gives ("", "config") and ("", "template"), and "config.*" gives ("",
      /// "config") and ("", "*"). A path that fails the checks gives an empty list.
      /// </summary>
      private static List<KeyValuePair<string, string>> ParseViNetViewPropertyPath(string propertyPath)
      {
         var propertyPathList = new List<KeyValuePair<string, string>>();

         var typeAndNameRegex = new Regex($"(\\[(?<{"type"}>\\w*)\\])?(?<{"name"}>[\\w*]+)\\.?", RegexOptions.Compiled);
         const string validPattern = @"^((\[\w*\])?[\w*]+\.?)*$";
         // "[Group]name.subname[IName]..."  => "([Group])(name)subname([iName])..."
         //  null
         //  "" 
         //  "name"
         //  "[Group]name"
         //  "[Group]name.subname"
         //
         var validRegex = new Regex(validPattern, RegexOptions.Compiled);

         // Only paths without a "*" wildcard or with a single trailing "*" are parsed.
         var index = propertyPath.IndexOf("*", StringComparison.Ordinal);

         // Example: "a*b" has its "*" at index 1, not at the last index, so it is rejected and the
         // list stays empty.
         if ((index == -1) || (index == propertyPath.Length - 1))
         {
            // It's a valid pattern
            if (validRegex.IsMatch(propertyPath))
            {
               var matches = typeAndNameRegex.Matches(propertyPath);

               foreach (Match match in matches)
               {
                  var type = "";
                  if (match.Groups["type"].Success)
                  {
                     // A missing type group leaves the type as an empty string, which callers test
                     // with IsNullOrEmpty.
                     type = match.Groups["type"].Captures[0].Value;
                  }
                  var name = match.Groups["name"].Captures[0].Value;
                  propertyPathList.Add(new KeyValuePair<string, string>(type, name));
               }
            }
         }

         return propertyPathList;
      }

      
      /// <summary>
      /// Checks the connection first. A host is swapped for its nearest ComputeResource parent when
      /// one exists, which requires the object to be a VMHostImpl. The method then starts a
      /// server-side destroy and returns a task wrapper. Any failure is converted and rethrown.
      /// </summary>
      public Interop.V1.Task.TaskInterop Remove(VIObject moRef, CmdletTaskInfoProvider cmdletTaskInfoProvider)
      {
         _client.ConnectivityService.TryVerifyIsConnected();

         // ReSharper disable once InconsistentNaming
         // When the Remove-VMHost cmdlet was invoked, we want to destroy the whole cluster and not a the VMHost only,
         // by removing the VMHost we remove the whole cluster.
         if (moRef is Types.V1.Inventory.VMHost)
         {
            var vmHostCluster = ((VMHostImpl)moRef).GetNearestParentOfType<ComputeResourceImpl>("ComputeResource");
            if (vmHostCluster != null)
            {
               moRef = vmHostCluster;
            }

         }
         var managedEntity = new ManagedEntity(_client.ConnectivityService.ViNetClient, InteropHelper.ConvertToMoRef(moRef.Id));

         try
         {
            var moTask = managedEntity.Destroy_Task();
            // The task reference is turned into a uid under the "Task" key so the task service can
            // look it up with the caller's task-info provider.
            var task = _client.TaskService.GetTaskById(MoRefToUid(moTask, "Task"),
               cmdletTaskInfoProvider);

            return task;
         }
         catch (Exception e)
         {
            throw _client.ErrorService.ConvertRawServerException("Client20_MoServiceImpl_Remove_SingleObject_ViError", e);
         }
      }

      public Interop.V1.Task.TaskInterop RemoveViObject(VIObject moRef, bool isRequestedAsync)
      {
         // The provider ignores the task it receives and always labels the task as
         // REMOVE_VI_OBJECT, carrying the caller's async flag.
         var cmdletTaskInfoProvider = new CmdletTaskInfoProvider(viTask =>
            new CmdletTaskInfoImpl(Interop.V1.Task.CmdletTaskNameListViCore.REMOVE_VI_OBJECT, isRequestedAsync));
         
         // ReSharper disable once InconsistentNaming
         var task = Remove(moRef, cmdletTaskInfoProvider);
         
         return task;
      }


      // ReSharper disable once InconsistentNaming
      // ReSharper disable once CyclomaticComplexity
      public List<Interop.V1.Task.TaskInterop> Remove(List<VIObject> moRefs, CmdletTaskInfoProvider cmdletTaskInfoProvider)
      {
         _client.ConnectivityService.TryVerifyIsConnected();

         var taskList = new List<Interop.V1.Task.TaskInterop>();

         foreach (var viObj in moRefs)
         {
            // The copy may be replaced by the host's parent, while the error below still reports
            // the object the caller passed.
            var viObjCopy = viObj;
            // ReSharper disable once InconsistentNaming
            // When the Remove-VMHost cmdlet was invoked, we want to destroy the whole cluster and not a the VMHost only,
            // by removing the VMHost we remove the whole cluster.
            if (viObj is Types.V1.Inventory.VMHost)
            {
               var vmHostCluster = ((VMHostImpl)viObj).GetNearestParentOfType<ComputeResourceImpl>("ComputeResource");
               if (vmHostCluster != null)
               {
                  viObjCopy = vmHostCluster;
               }
            }

            var managedEntity = new ManagedEntity(_client.ConnectivityService.ViNetClient, InteropHelper.ConvertToMoRef(viObjCopy.Id));

            try
            {
               var moTask = managedEntity.Destroy_Task();
               var task = _client.TaskService.GetTaskById(MoRefToUid(moTask, "Task"),
                  cmdletTaskInfoProvider);

               taskList.Add(task);
            }
            catch (Exception ex)
            {
               throw new ViError("Client20_MoServiceImpl_Remove_MultipleObject_ViError",
                  VIType.ErrorHandling.VimException.ErrorCategory.InvalidArgument, ex.Message,
                  VIType.ErrorHandling.VimException.VimExceptionSeverity.Error, viObj, ex, null, _client.ConnectionId);
            }
         }

         return taskList;
      }

      public List<Interop.V1.Task.TaskInterop> RemoveViObject(List<VIObject> moRefs, bool isRequestedAsync)
      {
         // Same provider as the single-object overload, shared by every task in the list.
         var cmdletTaskInfoProvider = new CmdletTaskInfoProvider(task =>
            new CmdletTaskInfoImpl(Interop.V1.Task.CmdletTaskNameListViCore.REMOVE_VI_OBJECT, isRequestedAsync));
         
         // ReSharper disable once InconsistentNaming
         var tasks = Remove(moRefs, cmdletTaskInfoProvider);

         return tasks;
      }

      public object GetMoSingleProperty(VmId id, string propertyName)
      {
         // Converts the id to a reference; the type name for the query then comes from that
         // reference.
         return GetMoSingleProperty(InteropHelper.ConvertToMoRef(id), propertyName);
      }

      /// <summary>
      /// Returns the value of the first property in the first returned content. Null means no
      /// content, or a content item with an empty property set.
      /// </summary>
      public object GetMoSingleProperty(MoRef moRef, string propertyName)
      {
         var moList = GetMoPropertyList(moRef, moRef.Type, propertyName);

         object property = null;
         if (moList != null && moList[0].PropSet != null && moList[0].PropSet.Length > 0)
         {
            property = moList[0].PropSet[0].Val;
         }

         return property;
      }
      // ReSharper disable once InconsistentNaming
      public ObjectContent[] GetMoPropertyList(MoRef moRef, string typeName, params string[] propertyNameList)
      {
         // ReSharper disable once InconsistentNaming
         var moRetrievalEntry = new PropertySpec
         {
            PathSet = propertyNameList,
            Type = typeName
         };

         var objSpec = new ObjectSpec
         {
            Obj = moRef,
            Skip = false,
         };

         var filterSpec = new PropertyFilterSpec {
            ObjectSet = new[] { objSpec },
            PropSet = new[] { moRetrievalEntry }
         };

         var results = _client.QueryService.RetrieveProperties(new[] { filterSpec });

         return results;
      }

      /// <summary>
      /// An iterator: nothing runs, including the server call and its error conversion, until the
      /// caller starts enumerating. No custom-fields manager or no fields gives an empty sequence.
      /// </summary>
      internal IEnumerable<CustomFieldDefinition> GetCustomFieldDefinitions()
      {
         var viNet = _client.ConnectivityService.ViNetClient;
         var customFieldMngrMoRef = viNet.ServiceContent.CustomFieldsManager;

         if (customFieldMngrMoRef != null)
         {
            var customFieldsManager = new CustomFieldsManager(viNet, customFieldMngrMoRef);

            try
            {
               // Only the Field property of the manager is fetched.
               customFieldsManager.UpdateViewData("Field");
            }
            catch (Exception ex)
            {
               throw _client.ErrorService.ConvertRawServerException("Client20_MoServiceImpl_GetCustomFieldDefinitions_ViError", ex);
            }

            if (customFieldsManager.Field != null)
            {
               for (var i = 0; i < customFieldsManager.Field.Length; i++)
               {
                  yield return new CustomFieldDefinition(
                     customFieldsManager.Field[i].Key,
                     customFieldsManager.Field[i].Name,
                     customFieldsManager.Field[i].ManagedObjectType);
               }
            }
         }
      }

      internal string GetUid(MoRef moRef)
      {
      	// Passing true avoids the template query, so a template gets the virtual machine's
      	// distinguished-name key and no server call is made.
      	var type = GetTypeByMoRef(moRef, true);
      	var classInfo = GetClassInfoForType(type);

      	return VIType.DistinguishedName.AppendRdn(_client.ConnectionId, classInfo.DistinguishedNameKey, 
                                                                   InteropHelper.ConvertToStringId(moRef));
      }

	   /// <summary>
	   /// True only when the list is non-empty, every id is non-null with a type and a value, every
	   /// type is registered, and no id contains wildcard characters. Any null id therefore makes
	   /// the whole list false.
	   /// </summary>
	   internal static bool CanRetriveByFullIds(ICollection<VmId> idList)
      {
         if (!CommonUtil.IsEmpty(idList))
         {
            var copiedIdList = new List<VmId>(idList);
            // Exists looks for any disqualifying id; finding one sends the method straight to the
            // final false.
            var foundItem = Array.Exists(copiedIdList.ToArray(), id =>
               {
                  if (id != null)
                  {
                     var moRef = new MoRef(id);
                     return string.IsNullOrEmpty(moRef.Type)
                            || string.IsNullOrEmpty(moRef.Value)
                            || !s_apiTypeMapping.ContainsKey(moRef.Type);
                  }

                  return true;
               });

            if (!foundItem)
            {
               // Checked only after every id has a full registered type, so an id containing
               // PowerShell wildcard characters such as "*" still forces false.
               var containsWildCard = copiedIdList.Exists(id => System.Management.Automation.WildcardPattern.ContainsWildcardCharacters(id));

               return !containsWildCard;
            }
         }

         return false;
      }

      /// <summary>
      /// Runs the operation until it finishes without ManagedObjectNotFound. After each such
      /// failure it drops objects the server reports missing and tries again with the rest. Other
      /// exceptions propagate. Unlike the id variant, this one still calls the operation when the
      /// list has become empty.
      /// </summary>
      internal object PerformOperationWithObjectList<T>(IEnumerable<T> objectList, 
	      MultiObjectOperation<T> operation) where T : VIType.VIObject
      {
         object result = null;

         var retry = false;

         while (retry == false)
         {
            try
            {
               result = operation(objectList);
               retry = true;
            }
            catch (Types.V1.ErrorHandling.ManagedObjectNotFound)
            {
               RemoveInvalidObjects(ref objectList);
            }
         }

         return result;
      }

      internal object PerformOperationWithObjectIdList(IEnumerable<string> objectIdList, MultiObjectOperation<string> operation)
      {
         object result = null;

         var retry = false;

         // The operation works on a private copy, so filtering never changes the caller's
         // sequence.
         var objectIdListClone = new List<string>(objectIdList);

         while (retry == false)
         {
            try
            {
               // An empty list skips the operation and ends the loop with a null result.
               if (objectIdListClone.Count > 0)
               {
                  result = operation(objectIdListClone);
               }
               retry = true;
            }
            catch (Types.V1.ErrorHandling.ManagedObjectNotFound)
            {
               RemoveInvalidObjectIds(ref objectIdListClone);
            }
         }

         return result;
      }

      /// <summary>
      /// Enumerates the sequence twice: once to collect ids and once to keep the items whose Id
      /// survived the check. A null list is left unchanged.
      /// </summary>
      private void RemoveInvalidObjects<T>(ref IEnumerable<T> objectList) where T : VIType.VIObject
      {
         if (objectList != null)
         {
            var idList = new List<VmId>();

            foreach (var obj in objectList)
            {
               idList.Add(obj.Id);
            }

            RemoveInvalidObjectIds(ref idList);
            var validObjectList = new List<T>();

            foreach (var item in objectList)
            {
               if (idList.Contains(item.Id))
               {
                  validObjectList.Add(item);
               }
            }

            objectList = validObjectList;
         }
      }

      /// <summary>
      /// Runs one existence query per id and keeps the surviving ids in their original order. Each
      /// missing id is passed to the error service along with the exception from its check. The
      /// caller's list reference is then replaced with the filtered list.
      /// </summary>
      private void RemoveInvalidObjectIds(ref List<string> objectIdList)
      {
         if (objectIdList != null)
         {
            var newIdList = new List<string>();
            foreach (var id in objectIdList)
            {
               Exception exception;
               var result = IsMoExisting(id, out exception);

               if (result)
               {
                  newIdList.Add(id);
               }
               else
               {
                  var error = Sdk.Util10.ErrorHandling.ExceptionHelper.CreateClientSideException(
                              "Client20_MoServiceImpl_RemoveInvalidObjectIdsFromList_ObjectNotFound",
                              VIType.ErrorHandling.VimException.ErrorCategory.ObjectNotFound,
                              id, exception, typeof(ViError), ResourceHelper.ResourceService,
                              _client.ConnectionId, id);

                  CoreServiceFactory.CoreService.ErrorService.ProcessError(error);
               }
            }

            objectIdList = newIdList;
         }
      }

      /// <summary>
      /// The operation receives the current, possibly filtered list on each attempt and may return
      /// any result; the retry helpers pass that result back unchanged.
      /// </summary>
      public delegate object MultiObjectOperation<T>(IEnumerable<T> objectList);
   }
}
