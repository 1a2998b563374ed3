/*
 * Resolves objects by name, and by id, across the open server connections. GetObn first takes
 * VIServer out of the requested types and matches the open connections directly. It then starts
 * one worker per connection. For each requested type and context, a worker reads the object list
 * from a shared cache or fetches it from the server, then filters it by name. The merged results
 * have their partial inventory objects replaced by fully loaded ones, while worker exceptions go
 * to the error service. CreateObjectCache must run before name lookups, and a list of disabled
 * types is checked before each kind of lookup.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.Sdk.Util10Ps;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Alarm;
using EvteTo.VimAutomation.ViCore.Interop.V1.AnnotationManagement;
using EvteTo.VimAutomation.ViCore.Interop.V1.Cluster;
using EvteTo.VimAutomation.ViCore.Interop.V1.ContentLibrary;
using EvteTo.VimAutomation.ViCore.Interop.V1.DatastoreManagement;
using EvteTo.VimAutomation.ViCore.Interop.V1.Host;
using EvteTo.VimAutomation.ViCore.Interop.V1.Host.Networking;
using EvteTo.VimAutomation.ViCore.Interop.V1.Host.Networking.Nic;
using EvteTo.VimAutomation.ViCore.Interop.V1.Host.Profile;
using EvteTo.VimAutomation.ViCore.Interop.V1.Host.Storage;
using EvteTo.VimAutomation.ViCore.Interop.V1.Host.Storage.Scsi;
using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Interop.V1.OSCustomization;
using EvteTo.VimAutomation.ViCore.Interop.V1.PermissionManagement;
using EvteTo.VimAutomation.ViCore.Interop.V1.Service;
using EvteTo.VimAutomation.ViCore.Interop.V1.Stat;
using EvteTo.VimAutomation.ViCore.Interop.V1.Tagging;
using EvteTo.VimAutomation.ViCore.Interop.V1.VirtualDevice;
using EvteTo.VimAutomation.ViCore.Interop.V1.VM;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.Alarm;
using EvteTo.VimAutomation.ViCore.Types.V1.AnnotationManagement;
using EvteTo.VimAutomation.ViCore.Types.V1.Cluster;
using EvteTo.VimAutomation.ViCore.Types.V1.ContentLibrary;
using EvteTo.VimAutomation.ViCore.Types.V1.DatastoreManagement;
using EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling;
using EvteTo.VimAutomation.ViCore.Types.V1.Host;
using EvteTo.VimAutomation.ViCore.Types.V1.Host.Account;
using EvteTo.VimAutomation.ViCore.Types.V1.Host.Networking;
using EvteTo.VimAutomation.ViCore.Types.V1.Host.Networking.Nic;
using EvteTo.VimAutomation.ViCore.Types.V1.Host.Profile;
using EvteTo.VimAutomation.ViCore.Types.V1.Host.Storage;
using EvteTo.VimAutomation.ViCore.Types.V1.Host.Storage.Scsi;
using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Types.V1.OSCustomization;
using EvteTo.VimAutomation.ViCore.Types.V1.PermissionManagement;
using EvteTo.VimAutomation.ViCore.Types.V1.Stat;
using EvteTo.VimAutomation.ViCore.Types.V1.Tagging;
using EvteTo.VimAutomation.ViCore.Types.V1.VirtualDevice;
using EvteTo.VimAutomation.ViCore.Types.V1.VM;
using EvteTo.VimAutomation.ViCore.Util10;
using NamedObjectInterop = EvteTo.VimAutomation.ViCore.Interop.V1.NamedObjectInterop;
using SdkNamedObjectInterop = EvteTo.VimAutomation.Sdk.Interop.V1.NamedObjectInterop;

namespace EvteTo.VimAutomation.ViCore.Impl.V1.Service
{
   /// <summary>
   /// One instance serves both the core-specific and the SDK provider interfaces, so the
   /// disabled-type list and the cache belong to that instance.
   /// </summary>
   internal class ViCoreObjectInteropCoreServiceProviderImpl : ViCoreObjectInteropCoreServiceProvider, ObjectInteropCoreServiceProvider
   {
      // Fields
      private readonly List<Type> _disabledTypes = new List<Type>();
      /// <summary>
      /// Shared by every per-connection worker of a GetObn call and kept across calls until it is
      /// replaced or dropped; entries are keyed by client, requested type and context.
      /// </summary>
      private ObnCache _obnCache;

      // Methods
      public void CreateObjectCache()
      {
         // Replacing the cache throws away all earlier entries, so the next lookups go back to the
         // servers.
         lock (this)
         {
            _obnCache = new ObnCache();
         }
      }

      public void DestroyObjectCache()
      {
         // Once this runs, GetObjectsByName has no cache to lock, so CreateObjectCache has to run
         // again before the next GetObn.
         _obnCache = null;
      }

      /// <summary>
      /// The result lists VIServer matches first, then each connection's matches in
      /// connectionIdList order, after partial objects are expanded. Connection ids with no known
      /// client are skipped without an error. A null contextList lets each connection use the
      /// default context.
      /// </summary>
      public List<SdkNamedObjectInterop> GetObn(IList<string> connectionIdList, IList<string> objectNameList, IList<Type> objectInterfaceTypeList, IList<object> contextList)
      {
         var list = new List<NamedObjectInterop>();
         // This must come before the workers are built: it points objectInterfaceTypeList at a
         // copy without VIServer, and the worker lambdas read that variable, so servers are never
         // queried for VIServer objects.
         list.AddRange(ProcessViServers(objectNameList, ref objectInterfaceTypeList));
         var list2 = new List<VimException>();
         var list3 = new List<ThreadWorker<List<NamedObjectInterop>>>(connectionIdList.Count);
         foreach (var text in connectionIdList)
         {
            var viCoreService = ViCoreServiceFactory.ViCoreService.ClientManager.GetClientByConnectionId(text);
            if (viCoreService != null)
            {
               // Each worker runs GetObjectsByName for one client on its own thread. The inputs
               // are passed as read-only views because all workers share them.
               ThreadWorker<List<NamedObjectInterop>> threadWorker = new BasicThreadWorker<List<NamedObjectInterop>>(() => GetObjectsByName(viCoreService, objectNameList.AsReadOnly(), objectInterfaceTypeList.AsReadOnly(), contextList == null ? null : contextList.AsReadOnly()), "OBN for connection id: " + text);
               list3.Add(threadWorker);
               threadWorker.Start();
            }
         }

         if (list3.Count > 0)
         {
            // Waiting in start order keeps the merged list grouped by connection in request order,
            // even when a later worker finishes first.
            foreach (var threadWorker2 in list3)
            {
               threadWorker2.Wait();
               // A worker that failed has no result; its errors are reported below.
               list.AddRange(threadWorker2.Result ?? new List<NamedObjectInterop>());
               // Exceptions are gathered instead of rethrown, so one failing connection does not
               // discard the results of the others.
               list2.AddRange(threadWorker2.ExceptionList);
            }
         }

         if (list2.Count > 0)
         {
            foreach (var exception in list2)
            {
               // Errors are handed over only after every worker has finished and all results have
               // been merged.
               CoreServiceFactory.CoreService.ErrorService.ProcessError(exception);
            }
         }

         // Partial objects from all connections are expanded in a single pass, so full-data
         // retrieval is batched per client rather than per type or context.
         return ProcessItemList(list).UpcastList<NamedObjectInterop, SdkNamedObjectInterop>();
      }

      /// <summary>
      /// Answers the VIServer part of a query from the open connection list instead of from a
      /// server. It also removes that type from the caller's type list.
      /// </summary>
      private IEnumerable<NamedObjectInterop> ProcessViServers(IList<string> objectNameList, ref IList<Type> objectInterfaceTypeList)
      {
         var containsVIServer = false;
         var list = new List<Type>(objectInterfaceTypeList);
         // Every occurrence is removed. Stepping i back after RemoveAt re-checks the element that
         // slid into slot i. For example, [VIServer, VIServer, VM] becomes [VM].
         for (var i = 0; i < list.Count; i++)
         {
            if (list[i] == typeof(VIServer))
            {
               containsVIServer = true;
               list.RemoveAt(i);
               i--;
            }
         }

         // The caller's variable now refers to the copy, and the list the caller passed in stays
         // unchanged.
         objectInterfaceTypeList = list;

         var list2 = new List<NamedObjectInterop>();

         if (containsVIServer)
         {
            // If VIServer, or a type it is assignable to, is disabled, these matches are dropped.
            // VIServer stays out of the type list either way.
            containsVIServer = !IsTypeDisabled(typeof(VIServer));
         }

         if (containsVIServer)
         {
            var list3 = new List<VIServerInterop>();

            foreach (var viConnection in CoreServiceFactory.CoreService.ConnectionService.ConnectionList)
            {
               if (viConnection is VIServer)
               {
                  list3.Add((VIServerInterop)viConnection);
               }
            }

            // Connections are matched by name with the same wildcard rules that apply to server
            // objects.
            list2.AddRange(FilterCollection(list3.UpcastList<VIServerInterop, NamedObjectInterop>(), objectNameList));
         }

         return list2;
      }

      /// <summary>
      /// Returns an object only for an id that lies on a VIServer connection with a live client.
      /// Any other id, a missing client or a disabled object type gives null, and a null id throws.
      /// </summary>
      public VIObjectCore GetObjectById(string id)
      {
         if (id == null)
         {
            throw new ArgumentNullException();
         }

         VIObjectCore viObject = null;

         if (DistinguishedName.IsOnConnection(id, "VIServer", null))
         {
            var viCoreService = (VimClient)ViCoreServiceFactory.ViCoreService.ClientManager.TryGetClientByConnectionId(DistinguishedName.GetConnectionDn(id));
            if (viCoreService == null)
            {
               return null;
            }

            // The type is resolved from the managed object reference first, so the object itself
            // is fetched only when its type is not disabled.
            var typeByMoRef = viCoreService.MoService.GetTypeByMoRef(InteropHelper.ConvertToMoRef(DistinguishedName.GetRdnValue(id)), true);
            if (!IsTypeDisabled(typeByMoRef))
            {
               viObject = viCoreService.MoService.GetMoById(DistinguishedName.GetRdnValue(id));
            }
         }

         return viObject;
      }

      /// <summary>
      /// Expands partial objects into full ones and keeps the input order. Partial objects are
      /// grouped per client, so each client gets one bulk retrieval call. Each partial object is
      /// then matched back by connection id and object Id. A partial object with no returned match
      /// is left out, items that are not partial pass through unchanged, and an empty input gives
      /// an empty list.
      /// </summary>
      private static List<NamedObjectInterop> ProcessItemList(IList<NamedObjectInterop> itemList)
      {
         var itemList2 = new List<NamedObjectInterop>();

         if (itemList.Count > 0)
         {
            var dictionary = new Dictionary<VIAutomation, List<PartialObject>>();
            foreach (var upcastItem in itemList)
            {
               if (upcastItem is PartialObject partialObject)
               {
                  if (!dictionary.ContainsKey(partialObject.GetClient()))
                  {
                     dictionary[partialObject.GetClient()] = new List<PartialObject>();
                  }

                  dictionary[partialObject.GetClient()].Add(partialObject);
               }
            }

            var list = new List<VIObjectInterop>();
            foreach (var key in dictionary.Keys)
            {
               list.AddRange(key.InventoryService.RetrieveFullDataForPartialObjects(dictionary[key]));
            }

            foreach (var upcastItem2 in itemList)
            {
               if (upcastItem2 is PartialObject)
               {
                  // This is a linear search over everything retrieved; the first object with the
                  // same connection id and Id takes the partial object's place.
                  foreach (var viObjectInterop in list)
                  {
                     if (((PartialObject)upcastItem2).GetClient().ConnectionId == viObjectInterop.GetClient().ConnectionId && ((VIObject)upcastItem2).Id == ((VIObject)viObjectInterop).Id)
                     {
                        itemList2.Add((NamedObjectInterop)viObjectInterop);
                        break;
                     }
                  }
               }
               else
               {
                  itemList2.Add(upcastItem2);
               }
            }
         }

         return itemList2;
      }

      /// <summary>
      /// Gathers every object of each requested type in each context for one client, then filters
      /// the whole collection by name once. With a null contextList, the default context of the
      /// first type is stored in the parameter and reused for every later type, because the null
      /// check succeeds only once. Being virtual, it lets a derived provider change how a single
      /// connection is searched.
      /// </summary>
      protected virtual List<NamedObjectInterop> GetObjectsByName(VIAutomation client, ReadOnlyCollection<string> nameList, ReadOnlyCollection<Type> interfaceTypeList, ReadOnlyCollection<object> contextList)
      {
         var list = new List<NamedObjectInterop>();
         List<NamedObjectInterop> list2 = null;

         foreach (var type in interfaceTypeList)
         {
            if (contextList == null)
            {
               contextList = GetDefaultContextByType(client, type).AsReadOnly();
            }

            foreach (var contextEntity in contextList)
            {
               // The cache is locked because workers for other connections use this instance at
               // the same time. Since the lock is held across the server fetch, only one fetch
               // runs at a time across all workers.
               lock (_obnCache)
               {
                  // On a hit, list2 is filled through the ref argument. On a miss, the fetched
                  // list is stored, even when empty, so the same client, type and context is not
                  // fetched again.
                  if (!_obnCache.TryGetObjectList(client, type, contextEntity, ref list2))
                  {
                     list2 = GetObjectListFromServer(client, type, contextEntity);
                     _obnCache.InsertObjectList(client, type, contextEntity, list2);
                  }
               }

               // Lists from different types and contexts are appended with no duplicate removal.
               list.AddRange(list2);
            }
         }

         return FilterCollection(list, nameList);
      }

      private List<NamedObjectInterop> GetObjectListFromServer(VIAutomation client, Type type, object contextEntity)
      {
         // Connectivity is checked once per cache miss, before any type-specific request is made.
         client.ConnectivityService.TryVerifyIsConnected();

         var list = new List<NamedObjectInterop>();

         // The interface is looked up by its simple name. If InventoryItem, or a type it is
         // assignable to, is disabled, every type goes to the non-inventory branch instead.
         if (type.GetInterface(typeof(InventoryItem).Name) != null && !IsTypeDisabled(typeof(InventoryItem)))
         {
            list.AddRange(GetInventoryObjectList(client, type, contextEntity));
         }
         else
         {
            list.AddRange(GetNonInventoryObjectList(client, type, contextEntity));
         }

         return list;
      }

      private static List<NamedObjectInterop> GetInventoryObjectList(VIAutomation client, Type interfaceType, object contextEntity)
      {
         var list = new List<NamedObjectInterop>();
         // Inventory types come back as partial objects for the whole inventory, and
         // ProcessItemList loads them fully later. VApp is requested only when the server supports
         // API 4.0; otherwise the list stays empty.
         if (interfaceType != typeof(VApp) || client.ConnectivityService.IsApiVersionSupported(4, 0))
         {
            list = client.InventoryService.RetrievePartialObjectsOfType(new[]
            {
               interfaceType
            }).UpcastList<PartialObject, NamedObjectInterop>();
         }

         return list;
      }

      /// <summary>
      /// Dispatches on the exact requested type, and the first matching branch wins. The test is
      /// equality, not assignability, so a derived interface matches no branch. A disabled type
      /// fails its own branch and all the others: disabling Datastore, for example, makes a
      /// Datastore request return an empty list. Several branches add nothing on servers below a
      /// given API version.
      /// </summary>
      private List<NamedObjectInterop> GetNonInventoryObjectList(VIAutomation client, Type interfaceType, object contextEntity)
      {
         var list = new List<NamedObjectInterop>();
         if (CheckRequestedTypeIsCompatibleForObnOfType(interfaceType, typeof(Datastore)))
         {
            list.AddRange(client.StorageService.GetDatastore(null, null, null, false));
         }
         else if (CheckRequestedTypeIsCompatibleForObnOfType(interfaceType, typeof(DatastoreCluster)))
         {
            // Datastore clusters are requested only from API 5.0 on; older servers add nothing.
            if (client.ConnectivityService.IsApiVersionSupported(5, 0))
            {
               list.AddRange(client.StorageService.GetDatastoreClusterStream((VIObjectInterop[])null, null).CollectStreamToArray());
            }
         }
         else if (CheckRequestedTypeIsCompatibleForObnOfType(interfaceType, typeof(OSCustomizationSpec)))
         {
            list.AddRange(ViCoreServiceFactory.ViCoreService.GetOSCustomizationSpec(null, null, null, client).UpcastList<OSCustomizationSpecInterop, NamedObjectInterop>());
         }
         else if (CheckRequestedTypeIsCompatibleForObnOfType(interfaceType, typeof(StatInterval)))
         {
            list.AddRange(client.RuntimeDataService.GetStatsInterval(null, null).UpcastList<StatIntervalInterop, NamedObjectInterop>());
         }
         else if (CheckRequestedTypeIsCompatibleForObnOfType(interfaceType, typeof(DistributedSwitch)))
         {
            // Distributed switches need API 4.0.
            if (client.ConnectivityService.IsApiVersionSupported(4, 0))
            {
               // A host or VM context limits the query to that entity. Any other context, null
               // included, runs the query without an entity filter.
               if (contextEntity is VMHostInterop || contextEntity is VirtualMachineInterop)
               {
                  list.AddRange(client.VirtualNetworkService.GetVirtualSwitch(null, null, ((VIObjectInterop)contextEntity).CreateSingleElementList<VIObjectInterop>(), false, true).UpcastList<VirtualSwitchBaseInterop, NamedObjectInterop>());
               }
               else
               {
                  list.AddRange(client.VirtualNetworkService.GetVirtualSwitch(null, null, null, false, true).UpcastList<VirtualSwitchBaseInterop, NamedObjectInterop>());
               }
            }
         }
         else if (CheckRequestedTypeIsCompatibleForObnOfType(interfaceType, typeof(VirtualSwitch)))
         {
            if (contextEntity is VMHostInterop)
            {
               list.AddRange(client.VirtualNetworkService.GetVirtualSwitch((VMHostInterop)contextEntity).UpcastList<VirtualSwitchInterop, NamedObjectInterop>());
            }
            else if (contextEntity is VirtualMachineInterop)
            {
               list.AddRange(client.VirtualNetworkService.GetVirtualSwitch((VirtualMachineInterop)contextEntity).UpcastList<VirtualSwitchInterop, NamedObjectInterop>());
            }
            else
            {
               // Without a host or VM context, this uses the same general switch query as the
               // distributed branch, with its two flags swapped.
               list.AddRange(client.VirtualNetworkService.GetVirtualSwitch(null, null, null, true, false).UpcastList<VirtualSwitchBaseInterop, NamedObjectInterop>());
            }
         }
         else if (CheckRequestedTypeIsCompatibleForObnOfType(interfaceType, typeof(VMHostProfile)))
         {
            if (client.ConnectivityService.IsApiVersionSupported(4, 0))
            {
               list.AddRange(client.SystemManagementService.GetVMHostProfile(null, null, null, null, null).UpcastList<VMHostProfileInterop, NamedObjectInterop>());
            }
         }
         else if (CheckRequestedTypeIsCompatibleForObnOfType(interfaceType, typeof(AlarmDefinition)))
         {
            var alarmService = (AlarmService)ViCoreServiceFactory.ViCoreService.GetClientService(client, typeof(AlarmService));
            list.AddRange(alarmService.GetAlarmDefinition(null, null, null, null).UpcastList<AlarmDefinitionInterop, NamedObjectInterop>());
         }
         else if (CheckRequestedTypeIsCompatibleForObnOfType(interfaceType, typeof(CustomAttribute)))
         {
            list.AddRange(client.InventoryService.GetAnnotation(null, null, null, false).UpcastList<CustomAttributeInterop, NamedObjectInterop>());
         }
         else if (CheckRequestedTypeIsCompatibleForObnOfType(interfaceType, typeof(VMHostTimeZone)))
         {
            // The context is cast to a host, so this branch needs a host context or null; null is
            // passed on as null.
            list.AddRange(client.SystemManagementService.GetVMHostAvailableTimeZone((VMHostInterop)contextEntity, null).UpcastList<VMHostTimeZoneInterop, NamedObjectInterop>());
         }
         else if (CheckRequestedTypeIsCompatibleForObnOfType(interfaceType, typeof(IScsiHba)))
         {
            list.AddRange(client.StorageService.GetVMHostIScsiHba(null).UpcastList<IScsiHbaInterop, NamedObjectInterop>());
         }
         else if (CheckRequestedTypeIsCompatibleForObnOfType(interfaceType, typeof(Hba)))
         {
            list.AddRange(client.StorageService.GetVMHostHba(null, null).UpcastList<HbaInterop, NamedObjectInterop>());
         }
         else if (CheckRequestedTypeIsCompatibleForObnOfType(interfaceType, typeof(IScsiHbaTarget)))
         {
            list.AddRange(client.StorageService.GetIScsiHbaTarget(null, null).UpcastList<IScsiHbaTargetInterop, NamedObjectInterop>());
         }
         else if (CheckRequestedTypeIsCompatibleForObnOfType(interfaceType, typeof(HostUserAccount)))
         {
            // The user, group and combined account branches differ only in the two flags passed to
            // GetVIAccount.
            list.AddRange(client.SystemManagementService.GetVIAccount(null, null, true, false).UpcastList<VIAccountInterop, NamedObjectInterop>());
         }
         else if (CheckRequestedTypeIsCompatibleForObnOfType(interfaceType, typeof(HostGroupAccount)))
         {
            list.AddRange(client.SystemManagementService.GetVIAccount(null, null, false, true).UpcastList<VIAccountInterop, NamedObjectInterop>());
         }
         else if (CheckRequestedTypeIsCompatibleForObnOfType(interfaceType, typeof(HostAccount)))
         {
            list.AddRange(client.SystemManagementService.GetVIAccount(null, null, true, true).UpcastList<VIAccountInterop, NamedObjectInterop>());
         }
         else if (CheckRequestedTypeIsCompatibleForObnOfType(interfaceType, typeof(VIAccount)))
         {
            VIAccountInterop[] accountInterops;
            try
            {
               // The context is cast to string, so it must be a string or null. A NotFound from
               // the server produces an empty result instead of an error.
               accountInterops = client.SystemManagementService.GetAllVIAccounts(new[]
               {
                  (string)contextEntity
               });
            }
            catch (NotFound)
            {
               accountInterops = null;
            }

            if (accountInterops != null)
            {
               list.AddRange(accountInterops.UpcastList<VIAccountInterop, NamedObjectInterop>());
            }
         }
         else if (CheckRequestedTypeIsCompatibleForObnOfType(interfaceType, typeof(Role)))
         {
            list.AddRange(client.InventoryService.GetRole(null, null).UpcastList<RoleInterop, NamedObjectInterop>());
         }
         else if (CheckRequestedTypeIsCompatibleForObnOfType(interfaceType, typeof(PrivilegeGroup)))
         {
            // Privilege groups come from the privilege query and are narrowed to the group type
            // before being upcast.
            list.AddRange(client.InventoryService.GetPrivilege(true, false, null, null).DowncastList<PrivilegeInterop, PrivilegeGroupInterop>().UpcastList<PrivilegeGroupInterop, NamedObjectInterop>());
         }
         else if (CheckRequestedTypeIsCompatibleForObnOfType(interfaceType, typeof(Privilege)))
         {
            list.AddRange(client.InventoryService.GetPrivilege(true, true, null, null).UpcastList<PrivilegeInterop, NamedObjectInterop>());
         }
         else if (CheckRequestedTypeIsCompatibleForObnOfType(interfaceType, typeof(PhysicalNic)))
         {
            if (contextEntity is VMHostInterop)
            {
               list.AddRange(client.VirtualNetworkService.GetVMHostNetworkAdapter((VMHostInterop)contextEntity, true, false, false, null, null).UpcastList<HostNicInterop, NamedObjectInterop>());
            }
            else if (contextEntity is string)
            {
               // A string context is taken as a host id and resolved through MoService before the
               // adapters are queried; other contexts add nothing.
               var vmhost = client.MoService.GetMoById<VMHostInterop>((string)contextEntity, true);
               list.AddRange(client.VirtualNetworkService.GetVMHostNetworkAdapter(vmhost, true, false, false, null, null).UpcastList<HostNicInterop, NamedObjectInterop>());
            }
         }
         else if (CheckRequestedTypeIsCompatibleForObnOfType(interfaceType, typeof(ScsiLunPath)))
         {
            // Any exception in the path query, including a failed cast of the context, leaves this
            // context with an empty list.
            try
            {
               list.AddRange(client.StorageService.GetScsiLunPath((ScsiLunInterop)contextEntity, null).UpcastList<ScsiLunPathInterop, NamedObjectInterop>());
            }
            catch
            {
            }
         }
         else if (CheckRequestedTypeIsCompatibleForObnOfType(interfaceType, typeof(ScsiController)))
         {
            // A string context is passed straight through as the VM identifier.
            if (contextEntity is string)
            {
               list.AddRange(client.VirtualDeviceService.GetScsiController(new[]
               {
                  (string)contextEntity
               }, null, null, null, null).UpcastList<ScsiControllerInterop, NamedObjectInterop>());
            }
            else if (contextEntity is VirtualMachineInterop)
            {
               // A VM context contributes its Uid; any other context adds no controllers.
               list.AddRange(client.VirtualDeviceService.GetScsiController(new[]
               {
                  ((VirtualMachine)contextEntity).Uid
               }, null, null, null, null).UpcastList<ScsiControllerInterop, NamedObjectInterop>());
            }
         }
         else if (CheckRequestedTypeIsCompatibleForObnOfType(interfaceType, typeof(Snapshot)))
         {
            // The context is cast to a VM, so snapshots are listed per VM context.
            list.AddRange(client.VmService.GetSnapshot((VirtualMachineInterop)contextEntity, null, null, null).UpcastList<SnapshotInterop, NamedObjectInterop>());
         }
         else if (CheckRequestedTypeIsCompatibleForObnOfType(interfaceType, typeof(DistributedPortGroup)))
         {
            list.AddRange(GetPortGroup(client, contextEntity, true, false));
         }
         else if (CheckRequestedTypeIsCompatibleForObnOfType(interfaceType, typeof(VirtualPortGroup)))
         {
            list.AddRange(GetPortGroup(client, contextEntity, false, true));
         }
         else if (CheckRequestedTypeIsCompatibleForObnOfType(interfaceType, typeof(RemoteConsoleVM)))
         {
            list.AddRange(client.InventoryService.GetVM(null, null, null, null, true, null, null).UpcastList<VirtualMachineInterop, NamedObjectInterop>());
         }
         else if (CheckRequestedTypeIsCompatibleForObnOfType(interfaceType, typeof(Tag)))
         {
            // Tags and categories are fetched only from API 5.1 on, and only when the server
            // reports the VirtualCenter API type.
            if (client.ConnectivityService.IsApiVersionSupported(5, 1) && client.ConnectivityService.GetApiInfo().ApiType == ApiType.VirtualCenter)
            {
               list.AddRange(client.InventoryService.TaggingService.GetTag(null, null).UpcastList<TagInterop, NamedObjectInterop>());
            }
         }
         else if (CheckRequestedTypeIsCompatibleForObnOfType(interfaceType, typeof(TagCategory)))
         {
            if (client.ConnectivityService.IsApiVersionSupported(5, 1) && client.ConnectivityService.GetApiInfo().ApiType == ApiType.VirtualCenter)
            {
               list.AddRange(client.InventoryService.TaggingService.GetCategory(null).UpcastList<TagCategoryInterop, NamedObjectInterop>());
            }
         }
         else if (CheckRequestedTypeIsCompatibleForObnOfType(interfaceType, typeof(ContentLibraryItem)))
         {
            // Content library items need API 6.0 and the VirtualCenter API type, and they go
            // through the content library client service.
            if (client.ConnectivityService.IsApiVersionSupported(6, 0) && client.ConnectivityService.GetApiInfo().ApiType == ApiType.VirtualCenter)
            {
               var contentLibraryService = (ContentLibraryService)ViCoreServiceFactory.ViCoreService.GetClientService(client, typeof(ContentLibraryService));
               list.AddRange(contentLibraryService.GetContentLibraryItemStream(null, null).UpcastList<ContentLibraryItemInterop, NamedObjectInterop>());
            }
         }
         else if (CheckRequestedTypeIsCompatibleForObnOfType(interfaceType, typeof(DrsClusterVMGroup)) || CheckRequestedTypeIsCompatibleForObnOfType(interfaceType, typeof(DrsClusterVMHostGroup)))
         {
            // VM groups and host groups share one helper, which picks the group kind from the
            // requested type and appends to list.
            GetDrsClusterGroup(client, interfaceType, contextEntity, list);
         }
         else if (CheckRequestedTypeIsCompatibleForObnOfType(interfaceType, typeof(DrsVMHostRule)))
         {
            // This replaces list instead of appending to it; nothing has been added at this point,
            // so nothing is lost.
            list = GetDrsVMHostRule(client);
         }

         return list;
      }

      private List<NamedObjectInterop> GetDrsVMHostRule(VIAutomation client)
      {
         var list = new List<NamedObjectInterop>();

         // The cluster stream is turned into a list before the rule queries run, and rules are
         // gathered from every cluster it returns.
         foreach (var clusterInterop in client.InventoryService.GetClusterStream(null, null, new List<VIContainerInterop>(), true, null, null, new List<TagInterop>()).ToList())
         {
            list.AddRange(client.ComputeResourceService.GetDrsVMHostRule(clusterInterop, null, null, null, null).UpcastList<DrsVMHostRuleInterop, NamedObjectInterop>());
         }

         return list;
      }

      private void GetDrsClusterGroup(VIAutomation client, Type interfaceType, object contextEntity, List<NamedObjectInterop> result)
      {
         // The group kind follows from the requested type: DrsClusterVMGroup asks for VM groups,
         // and anything else reaching here asks for host groups.
         var drsClusterGroupType = CheckRequestedTypeIsCompatibleForObnOfType(interfaceType, typeof(DrsClusterVMGroup)) ? DrsClusterGroupType.VMGroup : DrsClusterGroupType.VMHostGroup;

         // A cluster context limits the search to that cluster; any other context searches every
         // cluster.
         if (contextEntity is ClusterInterop)
         {
            result.AddRange(client.ComputeResourceService.GetDrsClusterGroup(null, (ClusterInterop)contextEntity, drsClusterGroupType, null).UpcastList<DrsClusterGroupInterop, NamedObjectInterop>());
         }
         else
         {
            foreach (var context in client.InventoryService.GetClusterStream(null, null, new List<VIContainerInterop>(), true, null, null, new List<TagInterop>()).ToList())
            {
               result.AddRange(client.ComputeResourceService.GetDrsClusterGroup(null, context, drsClusterGroupType, null).UpcastList<DrsClusterGroupInterop, NamedObjectInterop>());
            }
         }
      }

      private bool CheckRequestedTypeIsCompatibleForObnOfType(Type requestedObnType, Type targetObnType)
      {
         // A branch applies only for the exact type, and a disabled target type makes it fail even
         // then.
         return requestedObnType == targetObnType && !IsTypeDisabled(targetObnType);
      }

      private List<object> GetDefaultContextByType(VIAutomation client, Type interfaceType)
      {
         // The result is always a single null entry, whatever the client or type, so each
         // requested type gets one pass with no context.
         var list = new List<object>();
         list.Add(null);
         return list;
      }

      private static List<NamedObjectInterop> FilterCollection(IEnumerable<NamedObjectInterop> nonFilteredCollection, IList<string> nameList)
      {
         var list = new List<NamedObjectInterop>();
         // One matcher list is built from all names; what a null or empty nameList matches is
         // decided by the matcher.
         var wildcardPatternList = EvteTo.VimAutomation.Sdk.Util10Ps.CommonUtil.CreateMatcher(nameList);

         foreach (var x in nonFilteredCollection)
         {
            if (EvteTo.VimAutomation.Sdk.Util10Ps.CommonUtil.MatchAny(wildcardPatternList, x.Name))
            {
               list.Add(x);
            }
            else if (x is StatIntervalInterop && nameList != null && int.TryParse(nameList[0], out var num) && num == ((StatInterval)(StatIntervalInterop)x).SamplingPeriodSecs)
            {
               // A stat interval whose name does not match is still kept when the first name
               // parses as an integer equal to its sampling period. For example, nameList ["300"]
               // keeps an interval whose SamplingPeriodSecs is 300. Only the first name is tried
               // this way.
               list.Add(x);
            }
         }

         return list;
      }

      public void DisableObjectTypeSupport(Type[] typesToDisable)
      {
         foreach (var type in typesToDisable)
         {
            // A type that is already listed is not added twice.
            if (!_disabledTypes.Contains(type))
            {
               _disabledTypes.Add(type);
            }
         }
      }

      public void ResetDisabledTypeSupport()
      {
         // Re-enables every type at once.
         _disabledTypes.Clear();
      }

      private bool IsTypeDisabled(Type type)
      {
         // True when the type equals, derives from or implements any disabled type. Disabling
         // InventoryItem, for example, also disables every interface that extends it.
         return _disabledTypes.Exists(delegate (Type disabledType)
         {
            return disabledType.IsAssignableFrom(type);
         });
      }

      // Helpers
      private static List<NamedObjectInterop> GetPortGroup(VIAutomation client, object contextEntity, bool distributed, bool standard)
      {
         // Builds standard and distributed port groups as the two flags ask; the callers set
         // exactly one flag.
         var list = new List<NamedObjectInterop>();

         if (standard)
         {
            // A standard request with a switch context lists that switch's groups, and one with no
            // context lists them all; any other context adds no standard groups.
            if (contextEntity is VirtualSwitchInterop)
            {
               list.AddRange(client.VirtualNetworkService.GetVirtualPortGroup((VirtualSwitchInterop)contextEntity, null).UpcastList<VirtualPortGroupInterop, NamedObjectInterop>());
            }
            else if (contextEntity == null)
            {
               list.AddRange(client.VirtualNetworkService.GetVirtualPortGroup(null, null, null, true, false).DowncastList<VirtualPortGroupBaseInterop, VirtualPortGroupInterop>().UpcastList<VirtualPortGroupInterop, NamedObjectInterop>());
            }
         }

         // Distributed port groups need API 4.0 and are fetched for the whole server, whatever the
         // context.
         if (distributed && client.ConnectivityService.IsApiVersionSupported(4, 0))
         {
            list.AddRange(client.VirtualNetworkService.GetVirtualPortGroup(null, null, null, false, true).DowncastList<VirtualPortGroupBaseInterop, DistributedPortGroupInterop>().UpcastList<DistributedPortGroupInterop, NamedObjectInterop>());
         }

         return list;
      }
   }
}
