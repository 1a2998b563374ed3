using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.ServiceModel;
using System.Linq;
using InternalVimApi_50;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.ViCore.Impl.V1.EsxCli;
using EvteTo.VimAutomation.ViCore.Interop.V1;

namespace EvteTo.VimAutomation.ViCore.Impl.V1.Service
{
   /// <summary>
   /// This class provides the caching for the DynamicTypeManagerService and EsxCliService.
   /// </summary>
   public class DtmCacheImpl
   {
      // Client associated with this cache
      private readonly VimClient _client;

      private const string DYNAMIC_TYPE_MANAGER_ID =
         "InternalDynamicTypeManager-ha-dynamic-type-manager";

      // host ID --> DTM ID map
      private static readonly ConcurrentDictionary<string, string> _hostToDtmMap =
         new ConcurrentDictionary<string, string>();

      // DTM ID --> MME ID map
      private static readonly ConcurrentDictionary<string, ManagedObjectReference> _dtmToMmeMap =
         new ConcurrentDictionary<string, ManagedObjectReference>();

      // DTM ID --> MO instance ID map
      private readonly Dictionary<string, Dictionary<string, MoInstanceDescriptorImpl>> _dtmMoInstanceCache =
         new Dictionary<string, Dictionary<string, MoInstanceDescriptorImpl>>();

      // Data object used in DTM.QueryTypeInfo() call
      // DTM ID --> per-DTM cache of type info
      private readonly Dictionary<string, DynamicTypeMgrAllTypeInfo> _dtmTypeInfoCache =
         new Dictionary<string, DynamicTypeMgrAllTypeInfo>();

      // DTM ID --> per-DTM cache of type info by type name
      private readonly Dictionary<string, Dictionary<string, DynamicData>> _dtmTypeInfoByTypeNameCache =
         new Dictionary<string, Dictionary<string, DynamicData>>();

      // EsxCli ID --> MO instance ID map
      private readonly Dictionary<string, Dictionary<string, MoInstanceDescriptorImpl>> _esxCliMoInstanceCache =
         new Dictionary<string, Dictionary<string, MoInstanceDescriptorImpl>>();

      // Data objects used in DTM.QueryTypeInfo() call
      // EsxCli ID --> per-EsxCli cache of type info
      private readonly Dictionary<string, DynamicTypeMgrAllTypeInfo> _esxCliTypeInfoCache =
         new Dictionary<string, DynamicTypeMgrAllTypeInfo>();

      // EsxCli ID --> per-EsxCli cache of type info by type name
      private readonly Dictionary<string, Dictionary<string, DynamicData>> _esxCliTypeInfoByTypeNameCache =
         new Dictionary<string, Dictionary<string, DynamicData>>();

      public DtmCacheImpl(VimClient client)
      {
         _client = client;
      }

      #region Public methods

      /// <summary>
      /// Get MO Instance descriptors keyed by the managed object instance identifier.
      /// </summary>
      /// <returns>Dictionary of managed object instance descriptors</returns>
      [MethodImpl(MethodImplOptions.Synchronized)]
      public Dictionary<string, MoInstanceDescriptorImpl> GetDtmMoInstances(
         string dtmId)
      {
         if (!_dtmMoInstanceCache.ContainsKey(dtmId))
         {
            // Build per-DTM cache of managed object instances by type
            var moRef = InteropHelper.ConvertToMoRef50(dtmId);
            var moInstances = GetMoInstances(moRef);

            InitMoInstanceCache(dtmId, moInstances);
         }

         // Return Managed Object instances
         return _dtmMoInstanceCache[dtmId];
      }


      [MethodImpl(MethodImplOptions.Synchronized)]
      public DynamicData GetDtmTypeInfo(
         string dtmId, string typeName)
      {
         // Is typeName in the DTM type info cache?
         if (!_dtmTypeInfoByTypeNameCache.ContainsKey(dtmId))
         {
            // Get all type info for the DTM
            var allTypeInfo = GetDtmAllTypeInfo(dtmId, null);

            // The per-DTM dictionary is added after the type info is fetched, so a fetch that
            // throws leaves no entry and a later call fetches again.
            _dtmTypeInfoByTypeNameCache[dtmId] = new Dictionary<string, DynamicData>();

            // Build per-DTM cache of all type info keyed by type name
            if (allTypeInfo.dataTypeInfo != null)
            {
               foreach (var dtmTypeInfo in allTypeInfo.dataTypeInfo)
               {
                  // Data types are added first and managed types second, so a managed type with
                  // the same name replaces the data type. Enum types are never added to this
                  // index.
                  _dtmTypeInfoByTypeNameCache[dtmId][dtmTypeInfo.name]
                     = dtmTypeInfo;
               }
            }

            if (allTypeInfo.managedTypeInfo != null)
            {
               foreach (var managedObjectTypeInfo
                        in allTypeInfo.managedTypeInfo)
               {
                  _dtmTypeInfoByTypeNameCache[dtmId][managedObjectTypeInfo.name]
                     = managedObjectTypeInfo;
               }
            }
         }

         // Return type info
         DynamicData typeInfoResult = null;
         // A type name missing from the DTM gives null, not an exception.
         if (_dtmTypeInfoByTypeNameCache[dtmId].ContainsKey(typeName))
         {
            typeInfoResult = _dtmTypeInfoByTypeNameCache[dtmId][typeName];
         }

         return typeInfoResult;
      }


      /// <summary>
      /// Retrieves the type information for all types in the Dynamic Type Manager.
      /// </summary>
      /// <param name="typeSubstring">Filter 1: Managed object type substring</param>
      /// <param name="dtmId">Dynamic Type Manager empty string (default), host-based ID</param>
      /// <returns>All type info object from the DTM API server</returns>
      [MethodImpl(MethodImplOptions.Synchronized)]
      public DynamicTypeMgrAllTypeInfo GetDtmAllTypeInfo(
         string dtmId, string typeSubstring)
      {
         // Does DTM type info cache contain type info with this DTM?
         if (!_dtmTypeInfoCache.ContainsKey(dtmId))
         {
            // Not a substring-based query. Query from the back-end, and cache the results.
            var moRef = InteropHelper.ConvertToMoRef50(dtmId);
            var allTypeInfo = GetAllTypeInfo(moRef, null);

            InitTypeInfoCache(dtmId, allTypeInfo);
         }

         var typeInfo = _dtmTypeInfoCache[dtmId];

         // A null or empty filter returns the cached object itself, so changes by the caller reach
         // the cache. Any other filter builds a new object that the cache does not keep.
         if (!string.IsNullOrEmpty(typeSubstring))
         {
            // Return a type info result consisting of the type info that contains a string match
            var managedTypeInfos = new List<DynamicTypeMgrManagedTypeInfo>();
            var dataTypeInfos    = new List<DynamicTypeMgrDataTypeInfo>();
            var enumTypeInfos    = new List<DynamicTypeEnumTypeInfo>();

            if (typeInfo.managedTypeInfo != null)
            {
               foreach (var mgt in typeInfo.managedTypeInfo)
               {
                  // Despite the name, this keeps only names equal to the filter, ignoring case.
                  // "host" matches "Host" but not "HostSystem".
                  if(mgt.name.Equals(typeSubstring, StringComparison.OrdinalIgnoreCase))
                  {
                     managedTypeInfos.Add(mgt);
                  }
               }
            }

            if (typeInfo.dataTypeInfo != null)
            {
               foreach (var dt in typeInfo.dataTypeInfo)
               {
                  if (dt.name.Equals(typeSubstring, StringComparison.OrdinalIgnoreCase))
                  {
                     dataTypeInfos.Add(dt);
                  }
               }
            }

            if (typeInfo.enumTypeInfo != null)
            {
               foreach (var et in typeInfo.enumTypeInfo)
               {
                  if (et.name.Equals(typeSubstring, StringComparison.OrdinalIgnoreCase))
                  {
                     enumTypeInfos.Add(et);
                  }
               }
            }

            typeInfo = new DynamicTypeMgrAllTypeInfo();
            // A category with no matches is set to null, not to an empty array, matching the null
            // checks used on server results.
            typeInfo.managedTypeInfo = managedTypeInfos.Count > 0 ? managedTypeInfos.ToArray() : null;
            typeInfo.dataTypeInfo = dataTypeInfos.Count > 0 ? dataTypeInfos.ToArray() : null;
            typeInfo.enumTypeInfo = enumTypeInfos.Count > 0 ? enumTypeInfos.ToArray() : null;
         }

         return typeInfo;
      }


      /// <summary>
      /// Get MO Instance descriptors keyed by the managed object instance identifier.
      /// </summary>
      /// <returns>Dictionary of managed object instance descriptors</returns>
      [MethodImpl(MethodImplOptions.Synchronized)]
      public Dictionary<string, MoInstanceDescriptorImpl> GetEsxCliMoInstances(
         string esxCliId)
      {
         if (!_esxCliMoInstanceCache.ContainsKey(esxCliId))
         {
            // Build per-EsxCli cache of managed object instances by type
            var moRef = InteropHelper.ConvertToMoRef50(esxCliId);
            var moInstances = GetMoInstances(moRef);

            InitMoInstanceCache(esxCliId, moInstances);
         }

         // Return Managed Object instances
         return _esxCliMoInstanceCache[esxCliId];
      }


      [MethodImpl(MethodImplOptions.Synchronized)]
      public DynamicData GetEsxCliTypeInfo(
         string esxCliId, string typeName)
      {
         // Is typeName in the EsxCli type info cache?
         if (!_esxCliTypeInfoByTypeNameCache.ContainsKey(esxCliId))
         {
            // Get all type info for the EsxCli
            var allTypeInfo = GetEsxCliAllTypeInfo(esxCliId);

            // As with the DTM index, the entry is added after the fetch, so a failed fetch leaves
            // none.
            _esxCliTypeInfoByTypeNameCache[esxCliId]
               = new Dictionary<string, DynamicData>();

            // Build per-EsxCli cache of all type info keyed by type name
            if (allTypeInfo.dataTypeInfo != null)
            {
               foreach (var esxCliTypeInfo in allTypeInfo.dataTypeInfo)
               {
                  _esxCliTypeInfoByTypeNameCache[esxCliId][esxCliTypeInfo.name]
                     = esxCliTypeInfo;
               }
            }

            if (allTypeInfo.managedTypeInfo != null)
            {
               foreach (var dataObjectTypeInfo
                        in allTypeInfo.managedTypeInfo)
               {
                  // Managed types override same-named data types; enum types are not indexed.
                  _esxCliTypeInfoByTypeNameCache[esxCliId][dataObjectTypeInfo.name]
                     = dataObjectTypeInfo;
               }
            }
         }

         // Return type info
         DynamicData typeInfoResult = null;
         if (_esxCliTypeInfoByTypeNameCache[esxCliId].ContainsKey(typeName))
         {
            typeInfoResult = _esxCliTypeInfoByTypeNameCache[esxCliId][typeName];
         }

         return typeInfoResult;
      }


      public static string GetDtmId(
         string hostUid)
      {
         string dtmId;

         // A null host UID selects the fixed default DTM ID, with no server call and no caching.
         if (hostUid != null)
         {
            if (!_hostToDtmMap.ContainsKey(hostUid))
            {
               InternalvimPortTypeClient viClient;
               InternalServiceInstanceContent svcInst;

               // The cast needs the connection for this host's DN to be a VimClient; the
               // connection is looked up from the host UID, not taken from any instance's client.
               var conn = (VimClient)ViCoreServiceFactory.ViCoreService.ClientManager.TryGetClientByConnectionId(
                  DistinguishedName.GetConnectionDn(hostUid));
               conn.ConnectivityService.GetInternalVimService50(out viClient, out svcInst);

               var hostMoRef = InteropHelper.ConvertToMoRef50(
                  DistinguishedName.GetRdnValue(hostUid));

               ManagedObjectReference dtmMoRef;
               ManagedObjectReference mmeMoRef;
               try
               {
                  // Both acquisitions use the current user's session for impersonation.

                  // Get host's DTM
                  dtmMoRef =
                     viClient.RetrieveDynamicTypeManager(
                        new RetrieveDynamicTypeManagerRequest
                        {
                           RetrieveDynamicTypeManager = new
                              RetrieveDynamicTypeManagerRequestType
                           {
                              _this = hostMoRef
                           }
                        }
                     )?.RetrieveDynamicTypeManagerResponse?.returnval;

                  // Get the host's managed method executor
                  mmeMoRef =
                     viClient.RetrieveManagedMethodExecuter(
                        new RetrieveManagedMethodExecuterRequest
                        {
                           RetrieveManagedMethodExecuter = new
                              RetrieveManagedMethodExecuterRequestType
                           {
                              _this = hostMoRef
                           }
                        }
                     )?.RetrieveManagedMethodExecuterResponse?.returnval;
               }
               catch (FaultException detail)
               {
                  // SOAP faults are wrapped through the connection's error service with a message
                  // key, so callers see that service's error type rather than a raw
                  // FaultException.
                  throw conn.ErrorService.HandleInternalVim50FaultException(
                     detail,
                     "Client20_DtmCacheImpl_GetDtmId_VIError");
               }

               // Both maps are static, so one host's entry is shared by every client in the
               // process. The DTM ID is cached by host UID, and the MME reference is keyed by
               // connection DN plus an "EsxCli" RDN, the key GetMmeMoRef rebuilds.
               _hostToDtmMap[hostUid] = InteropHelper.ConvertToStringId(dtmMoRef);

               var fullDtmId = DistinguishedName.AppendRdn(
                  DistinguishedName.GetConnectionDn(hostUid), "EsxCli", InteropHelper.ConvertToStringId(dtmMoRef));

               _dtmToMmeMap[fullDtmId] = mmeMoRef;
            }

            dtmId = _hostToDtmMap[hostUid];
         }
         else
         {
            dtmId = DYNAMIC_TYPE_MANAGER_ID;
         }

         return dtmId;
      }

      /// <summary>
      /// Get the method execution manager's managed object reference for this DTM ID.
      /// </summary>
      /// <param name="dtmId">The specified DTM (mm-addr) ID</param>
      public ManagedObjectReference GetMmeMoRef(string dtmId)
      {
         // Map EsxCli IDs back to host for the purpose of looking up the right MMEM.
         string hostId = DistinguishedName.AppendRdn(_client.ConnectionId, "EsxCli", dtmId);

         ManagedObjectReference mmemMoRef = null;
         // Returns null if GetDtmId has not run for that host on this connection.
         if (_dtmToMmeMap.ContainsKey(hostId))
         {
            mmemMoRef = _dtmToMmeMap[hostId];
         }

         return mmemMoRef;
      }


      /// <summary>
      /// Initialize Dtm MO Instance cache with moInstances
      /// </summary>
      /// <param name="moInstances">moInstances to fill the Dtm MO Instance cache with.</param>
      [MethodImpl(MethodImplOptions.Synchronized)]
      public void InitMoInstanceCache(
         string sourceId, Dictionary<string, MoInstanceDescriptorImpl> moInstances)
      {
         // One ID fills both the DTM and EsxCli caches with the same dictionary, so loading
         // through either path answers lookups from the other.
         _dtmMoInstanceCache[sourceId] = moInstances;
         _esxCliMoInstanceCache[sourceId] = moInstances;
      }


      /// <summary>
      /// Initialize Dtm Type Info cache with allTypeInfo for the source with Id sourceId
      /// </summary>
      /// <param name="sourceId">Id of the Dtm.</param>
      [MethodImpl(MethodImplOptions.Synchronized)]
      public void InitTypeInfoCache(
         string sourceId, DynamicTypeMgrAllTypeInfo allTypeInfo)
      {
         // The same object goes into both caches, as with the MO instance cache.
         _dtmTypeInfoCache[sourceId] = allTypeInfo;
         _esxCliTypeInfoCache[sourceId] = allTypeInfo;
      }


      #endregion


      #region Private methods

      /// <summary>
      /// Shares its backing cache with GetDtmAllTypeInfo, but never filters.
      /// </summary>
      private DynamicTypeMgrAllTypeInfo GetEsxCliAllTypeInfo(string esxCliId)
      {
         if (!_esxCliTypeInfoCache.ContainsKey(esxCliId))
         {
            // Build per-EsxCli cache of type info by type name
            var moRef = InteropHelper.ConvertToMoRef50(esxCliId);
            var allTypeInfo = GetAllTypeInfo(moRef, null);
            InitTypeInfoCache(esxCliId, allTypeInfo);
         }

         // Return all type info
         return _esxCliTypeInfoCache[esxCliId];
      }


      private Dictionary<string, MoInstanceDescriptorImpl> GetMoInstances(
         ManagedObjectReference dtmMoRef)
      {
         return GetMoInstance50(dtmMoRef);
      }

      private Dictionary<string, MoInstanceDescriptorImpl> GetMoInstance50(
         ManagedObjectReference dtmMoRef)
      {
         var moInstancesResult =
            new Dictionary<string, MoInstanceDescriptorImpl>();

         InternalvimPortTypeClient viClient;
         InternalServiceInstanceContent _svcInst;
         _client.ConnectivityService.GetInternalVimService50(out viClient, out _svcInst);

         // An empty filter spec requests every managed object instance from the DTM.
         var filterSpec = new DynamicTypeMgrMoFilterSpec();

         DynamicTypeMgrMoInstance[] moInstances;
         try
         {
            // Use the current user's session for impersonation.
            moInstances =
               viClient.DynamicTypeMgrQueryMoInstances(
                  new DynamicTypeMgrQueryMoInstancesRequest
                  {
                     DynamicTypeMgrQueryMoInstances = new
                     DynamicTypeMgrQueryMoInstancesRequestType
                     {
                        _this = dtmMoRef,
                        filterSpec = filterSpec
                     }
                  }
               )?.DynamicTypeMgrQueryMoInstancesResponse1;
         }
         catch (FaultException detail)
         {
            throw _client.ErrorService.HandleInternalVim50FaultException(
               detail,
               "Client20_DynamicTypeManagerServiceImpl_GetMoInstances_ViError");
         }


         // A null response gives an empty dictionary, which is still cached, so the server is not
         // asked again for that ID.
         if (moInstances != null)
         {
            // Create intermediate model objects
            //
            foreach (var mo in moInstances)
            {
               var mo_instance =
                  new MoInstanceDescriptorImpl(mo.id, mo.moType);

               // Dictionary.Add throws on a repeated instance ID, which stops the cache from being
               // filled.
               moInstancesResult.Add(mo.id, mo_instance);
            }
         }

         return moInstancesResult;
      }


      private DynamicTypeMgrAllTypeInfo GetAllTypeInfo(
         ManagedObjectReference dtmMoRef, string typeSubstring)
      {
         return GetAllTypeInfo50(typeSubstring, dtmMoRef);
      }

      private DynamicTypeMgrAllTypeInfo GetAllTypeInfo50(
         string typeSubstring, ManagedObjectReference dtmMoRef)
      {
         DynamicTypeMgrAllTypeInfo allTypeInfo;

         InternalvimPortTypeClient viClient;
         InternalServiceInstanceContent _svcInst;
         _client.ConnectivityService.GetInternalVimService50(out viClient, out _svcInst);

         var filterSpec = new DynamicTypeMgrTypeFilterSpec();
         // The cache callers always pass null, so the full type set is fetched and cached and any
         // filtering happens locally.
         filterSpec.typeSubstr = typeSubstring;

         try
         {
            // Use the current user's session for impersonation.
            allTypeInfo =
               viClient.DynamicTypeMgrQueryTypeInfo(
                  new DynamicTypeMgrQueryTypeInfoRequest
                  {
                     DynamicTypeMgrQueryTypeInfo = new
                     DynamicTypeMgrQueryTypeInfoRequestType
                     {
                        _this = dtmMoRef,
                        filterSpec = filterSpec
                     }
                  }
               )?.DynamicTypeMgrQueryTypeInfoResponse?.returnval;
         }
         catch (FaultException detail)
         {
            throw _client.ErrorService.HandleInternalVim50FaultException(
               detail,
               "Client20_DynamicTypeManagerServiceImpl_QueryTypeInfo_ViError");
         }

         // May be null if the response carries no value. Callers read fields of the result
         // directly, so a null here turns into a NullReferenceException after it has been cached.
         return allTypeInfo;
      }

      #endregion
   }
}
