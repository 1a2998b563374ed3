using System.Threading;
using EvteTo.VimAutomation.Sdk.Interop.V1;

namespace EvteTo.VimAutomation.Cloud.Impl.V1.Service
{
   using System;
   using System.Collections.Generic;
   using System.Management.Automation;

   using EvteTo.VimAutomation.Cloud.Interop.V1;
   using EvteTo.VimAutomation.Cloud.Types;
   using EvteTo.VimAutomation.Cloud.Types.V1;
   using EvteTo.VimAutomation.Cloud.Types.V1.Exceptions;
   using EvteTo.VimAutomation.Cloud.Views;

   using EvteTo.VimAutomation.Sdk.Interop;
   using EvteTo.VimAutomation.Sdk.Interop.V1;
   using EvteTo.VimAutomation.Sdk.Types.V1;
   using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
   using EvteTo.VimAutomation.Sdk.Util10;
   using EvteTo.VimAutomation.Sdk.Util10.ErrorHandling;

   using EvteTo.VimAutomation.ViCore.Types.V1.VM;
    using System.Threading;

   using PsCommonUtil = EvteTo.VimAutomation.Sdk.Util10Ps.CommonUtil;
   using Org = EvteTo.VimAutomation.Cloud.Types.V1.Org;
   using Catalog = EvteTo.VimAutomation.Cloud.Types.V1.Catalog;
   using ExternalNetwork = EvteTo.VimAutomation.Cloud.Types.V1.ExternalNetwork;
   using ProviderVdc = EvteTo.VimAutomation.Cloud.Types.V1.ProviderVdc;
   using OrgNetwork = EvteTo.VimAutomation.Cloud.Types.V1.OrgNetwork;
   using NetworkPool = EvteTo.VimAutomation.Cloud.Types.V1.NetworkPool;
   using Media = EvteTo.VimAutomation.Cloud.Types.V1.Media;

   /// <summary>
   /// CICoreObjectInteropCoreServiceProviderImpl provides CI specific implementation of ObjectInteropCoreServiceProvider,
   /// which in turn allows to DynamicParameters to get values from backend (backend here is the abstract term, it may be
   /// a set of different servers and servies)
   /// </summary>
   internal class CICoreObjectInteropCoreServiceProviderImpl : ObjectInteropCoreServiceProvider, ObjectInteropCoreServiceProvider2
   {
      private ObnCache _obnCache = null;

      // Counted per thread: GetObn searches each connection on its own thread.
      [ThreadStatic]
      private static int _noRightsExceptionsThrown;
      /// <summary>
      /// Create cache that can accelarate the GetObjectsByName method
      /// </summary>
      public void CreateObjectCache()
      {
         // Creating the cache under the instance lock replaces any existing cache, dropping all
         // earlier entries.
         lock (this)
         {
            _obnCache = new ObnCache();
         }
      }

      /// <summary>
      /// Destroy the ObjectCache
      /// </summary>
      public void DestroyObjectCache()
      {
         // After this, lookups in GetObjectsByName lock on and use a null cache reference.
         _obnCache = null;
      }

      /// <summary>
      /// Get the Object list by name and object inferface type, and context info for named object
      /// </summary>
      /// <param name="connectionIdList">connection id list used to find a set of connections to search in</param>
      /// <param name="objectNameList">object name as input, if object name string contains the a wildcards(*, ?), 
      /// the list will contain all objects with matched names</param>
      /// <param name="objectInterfaceTypeList">target object types</param>
      /// <param name="contextList">Candidate set of contexts to search for the target objects</param>
      /// <returns>a name object interop list, which contains the names of objects and connection ids 
      /// they are linked to</returns>
      public List<NamedObjectInterop> GetObn(IList<string> connectionIdList, IList<string> objectNameList, IList<Type> objectInterfaceTypeList, IList<object> contextList)
      {
         // A null relation name means the context is used in the default way for each type.
         return GetObn(connectionIdList, objectNameList, objectInterfaceTypeList, contextList, null);
      }

      /// <summary>
      /// Get the Object list by name and object inferface type, and context info for named object
      /// </summary>
      /// <param name="connectionIdList">connection id list used to find a set of connections to search in</param>
      /// <param name="objectNameList">object name as input, if object name string contains the a wildcards(*, ?), 
      /// the list will contain all objects with matched names</param>
      /// <param name="objectInterfaceTypeList">target object types</param>
      /// <param name="contextList">Candidate set of contexts to search for the target objects</param>
      /// <param name="contextRelationName">contextRelationName determines how the context is used. E.g. usualy it's the
      /// direct holder/container of the target object (org is container for catalogs); in some cases it's a container-like
      /// object (CIVApp contains direct reference to Org and thus should be used as org context); last it'd different
      /// for Org Network, because on Admin side org network is created typically in ProviderVdc context</param>
      /// <returns>a name object interop list, which contains the names of objects and connection ids 
      /// they are linked to</returns>
      public List<NamedObjectInterop> GetObn(IList<string> connectionIdList, IList<string> objectNameList, IList<Type> objectInterfaceTypeList, IList<object> contextList, string contextRelationName)
      {
         // create result
         var result = new List<NamedObjectInterop>();

         // we are updating IList<>, it's used by reference. We need to create a copy, so we avoid modifing input.
         result.AddRange(GetCloudServersByName(objectNameList, ref objectInterfaceTypeList));
         // Collects errors from all worker threads. It is shared, so every access is locked.
         var exceptionList = new List<VimException>();

         var waitHandles = new List<WaitHandle>();

         //// loop through all connections to get the matched objects
         foreach (var connectionId in connectionIdList)
         {
            // A connection id with no matching client is skipped without an error.
            var cIClient = CIServiceFactory.CICoreService.ClientManager.GetClientByConnectionId(connectionId);

            if (cIClient == null)
            {
               continue;
            }

            var waitHandle = new AutoResetEvent(false);
            waitHandles.Add(waitHandle);

            // The API version restriction is read here on the calling thread and handed to the
            // worker. The worker cannot read it itself because the restriction applies per thread.
            var effectiveApiVersionRestriction = CloudClient.GetEffectiveApiVersionRestriction();

            // Each connection is searched on its own thread with a 1048576-byte (1 MiB) stack, so
            // a slow server does not hold up lookups on the others.
            var thread = new Thread(() =>
            {
               var errorCallback = new StandardErrorCallback().SetCollectedType(typeof(Exception));
               try
               {
                  // Makes the worker use the caller's restriction. The finally block reverts it.
                  CloudClient.ApiVersionRestrictionInternal.ForceCompatibility(effectiveApiVersionRestriction);
                  using (new ErrorCallbackScope(errorCallback))
                  {
                     var objectsByName = GetObjectsByName(cIClient, objectNameList, objectInterfaceTypeList,
                                                          contextList, contextRelationName);

                     // Several workers append at the same time, so the shared list is locked.
                     // Results from different connections arrive in no fixed order, but always
                     // after any CIServer matches added before the threads start.
                     lock(result)
                     {
                        result.AddRange(objectsByName);
                     }
                  }

                  // Errors reported through the callback are collected rather than raised, so one
                  // failing server does not hide the results of the others.
                  if (errorCallback.CollectedErrors != null)
                  {
                     lock (exceptionList)
                     {
                        exceptionList.AddRange(errorCallback.CollectedErrors);
                     }
                  }
               }
               catch (Exception e)
               {
                  // Any failure is collected (a server that cannot be reached raises no VimException):
                  // one escaping this thread would end the process.
                  lock (exceptionList)
                  {
                     exceptionList.Add(e as VimException ?? ExceptionUtil.ConvertException(e, "CloudImpl_CICoreObjectInteropCoreServiceProvider_GetObn", cIClient.ConnectionId));
                  }
               }
               finally
               {
                  // The handle is set in finally so the wait below also returns when the lookup
                  // throws.
                  waitHandle.Set();
                  CloudClient.ApiVersionRestrictionInternal.RevertCompatibility();
               }
            }, 1048576);

            thread.Start();
         }

         if (waitHandles.Count > 0)
         {
            // In order to keep the thread-safety of TPP pipeline, we have to make the thread send back the result one 
            // by one because we're pushing the result into pipleline in main thread.
            //
            // Considering the fact that WaitHandle.WaitAny would fail in STA main thread due to the limitation of
            // number of thread handles. We have to wait event 1 by 1 in this case.
            if (Thread.CurrentThread.GetApartmentState() == ApartmentState.STA)
            {
               foreach (var singleHandle in waitHandles)
               {
                  // Waiting on a one-element array blocks until that single worker has finished.
                  WaitHandle.WaitAny(new[] {singleHandle});
               }
            }
            else
            {
               WaitHandle.WaitAll(waitHandles.ToArray());
            }
         }

         // Errors are passed to the error service only after every worker has finished, and only
         // on the calling thread.
         if (exceptionList.Count > 0)
         {
            foreach (var e in exceptionList)
            {
               CoreServiceFactory.CoreService.ErrorService.ProcessError(e);
            }
         }

         return result;
      }

      private static List<NamedObjectInterop> GetCloudServersByName(IList<string> objectNameList, ref IList<Type> objectInterfaceTypeList)
      {
         var containsCiServer = false;
         // The caller's list is copied and then replaced through ref, so the list the caller
         // passed in is never modified.
         var newObjectInterfaceTypeList = new List<Type>(objectInterfaceTypeList);

         // containsCiServer is true if the target is CIServer and it will be removed
         for (var i = 0; i < newObjectInterfaceTypeList.Count; i++)
         {
            if (newObjectInterfaceTypeList[i] == typeof(CIServer))
            {
               containsCiServer = true;
               newObjectInterfaceTypeList.RemoveAt(i);
               // Steps back after RemoveAt so the element that moved into this slot is still
               // checked, for example when CIServer appears twice in a row.
               i--;
            }
         }

         // assign new targe list contains no more ciserver
         objectInterfaceTypeList = newObjectInterfaceTypeList;

         var result = new List<NamedObjectInterop>();

         if (containsCiServer)
         {
            // get all CIServers from connectionList and cast into objectinterop
            var cIServerInteropList = new List<CIServerInterop>();
            // Servers are not looked up remotely. They come from the open connections and are
            // matched by name locally.
            foreach (var c in CoreServiceFactory.CoreService.ConnectionService.ConnectionList)
            {
               if (c is CIServer)
               {
                  cIServerInteropList.Add((CIServerInterop)c);
               }
            }

            result.AddRange(
               FilterCollection(CommonUtil.UpcastList<CIServerInterop, NamedObjectInterop>(cIServerInteropList),
                                objectNameList));
         }

         return result;
      }

      /// <summary>
      /// Get the object based on the object Id
      /// </summary>
      /// <param name="id">object Id</param>
      /// <returns>Always null; lookup by id is not supported</returns>
      public VIObjectCore GetObjectById(string id)
      {
         // A null id throws ArgumentNullException. Any other id returns null.
         if (id == null)
         {
            throw new ArgumentNullException();
         }
         return null;
      }

      /// <summary>
      /// Return the set of object of given types that have the given names in the given contexts.
      /// It will loop through all objetc types and get objects on backend
      /// </summary>
      /// <param name="client">virtual infrastructure client</param>
      /// <param name="nameList">The names of the objects to be returned. No value or null sent will result in all 
      /// objects of the type/in the context being returned.</param>
      /// <param name="interfaceTypeList">return type list, the names of this relative type will be returned</param>
      /// <param name="contextList">Candidate set of contexts to search for the target objects</param>
      /// <param name="contextRelationName">Could be used to advise some more details on how exactly is the object context
      /// to be used</param>
      /// <returns>list of NamedObject list which satify this query </returns>
      protected virtual List<NamedObjectInterop> GetObjectsByName(CIClient client, IList<string> nameList, IList<Type> interfaceTypeList, IList<object> contextList, string contextRelationName)
      {
         var result = new List<NamedObjectInterop>();

         // A null name list stays null and means "all objects". Otherwise the list is copied into
         // an array for the service calls.
         var nameFilter = nameList == null ? null : new List<string>(nameList).ToArray();
         // The count is reset for each client searched.
         _noRightsExceptionsThrown = 0;

         //loop through all object types
         // and do the GetParameter 
         // on these objects
         foreach (var interfaceType in interfaceTypeList)
         {
            using (new ErrorCallbackScope(new CustomErrorCallback(HandleError)))
            {
               try
               {
                  if (contextList == null)
                  {
                     // A null contextList is replaced once, on the first type, and the replacement
                     // is then reused for every later type.
                     contextList = GetDefaultContextByType(client, interfaceType);
                  }
                  // If there was no selection definined by context blindly get all objects of given types on server
                  foreach (var contextEntity in contextList)
                  {
                     List<NamedObjectInterop> objectList;

                     // The cache lookup, the server query on a miss and the insert happen under
                     // one lock. Concurrent connection threads therefore never query and insert
                     // the same entry twice, but their server calls are serialized while the lock
                     // is held.
                     lock (_obnCache)
                     {
                        // Cache entries are keyed by client, type, context and name filter. The
                        // same names in a different context cause a new server query.
                        if (!_obnCache.TryGetObjectList(client, interfaceType, contextEntity, nameFilter, out objectList))
                        {
                           //Not found: need to get object list from server
                           objectList = GetObjectListFromServer(nameFilter, client, interfaceType, contextEntity, contextRelationName);

                           _obnCache.InsertObjectList(client, interfaceType, contextEntity, nameFilter, objectList);
                        }
                     }

                     result.AddRange(objectList);
                  }
               }
               catch (CIInvalidSystemOperationException)
               {
                  // A no-rights failure for a whole type is counted. HandleError also adds to this
                  // count for no-rights errors that come through the callback.
                  _noRightsExceptionsThrown++;
               }
            }
         }

         // Throws only when every requested type failed for lack of rights. For example, with 3
         // types and 3 failures this throws; with 2 failures the matches for the remaining type
         // are returned.
         if (_noRightsExceptionsThrown > 0 && _noRightsExceptionsThrown == interfaceTypeList.Count)
         {
            throw new CISystemObnOperationException(nameList, interfaceTypeList, "CloudImpl_Core_GetObjectsByName_CloudSystemObnOperation_Unavailable", null, null, client.ConnectionId);
         }

         // The name list is matched again here so that wildcard patterns such as "web*" or "db?"
         // are applied to whatever the server returned.
         return FilterCollection(result, nameList);
      }

      private bool HandleError(VimException error)
      {
         var handled = false;
         // Returns true only for no-rights errors, so they are counted and treated as handled. All
         // other errors are left unhandled.
         if (error is CIException && IsNoRightsException((CIException)error))
         {
            _noRightsExceptionsThrown++;
            handled = true;
         }

         return handled;
      }

      private static List<NamedObjectInterop> GetObjectListFromServer(string[] nameFilter, CIClient client, Type interfaceType, object contextEntity, string contextRelationName)
      {
         var result = new List<NamedObjectInterop>();
         // The branches are tested in order, and the first type the requested type is assignable
         // to decides the query. A type that matches more than one branch gets the earlier one.
         if (typeof(Org).IsAssignableFrom(interfaceType))
         {
            result.AddRange(
               CommonUtil.UpcastList<OrgInterop, NamedObjectInterop>(client.OrganizationService.GetCloudOrganization(nameFilter)));
         }
         else if (typeof(Catalog).IsAssignableFrom(interfaceType))
         {
            result.AddRange(CommonUtil.UpcastList<CatalogInterop,
                                     NamedObjectInterop>(
                                                         client.CatalogService.GetCloudCatalog(nameFilter, null, false)));
         }
         else if (typeof(ExternalNetwork).IsAssignableFrom(interfaceType))
         {
            result.AddRange(
               CommonUtil.UpcastList<ExternalNetworkInterop, NamedObjectInterop>(
                   client.ExternalNetworkService.GetCloudExternalNetwork(nameFilter, null, null)));
         }
         else if (typeof(ProviderVdc).IsAssignableFrom(interfaceType))
         {
            result.AddRange(
               CommonUtil.UpcastList<ProviderVdcInterop, NamedObjectInterop>(
                   client.ProviderVdcService.GetProviderVdc(nameFilter, null, null)));
         }
         else if (typeof(OrgNetwork).IsAssignableFrom(interfaceType))
         {
            // If we supply no relationName or a recognized one, check if we know ho to constrain the query
            if(contextRelationName == null)
            {
               result.AddRange(
                  CommonUtil.UpcastList<OrgNetworkInterop, NamedObjectInterop>(
                      client.OrganizationNetworkService.GetCloudOrganizationNetwork(nameFilter, null, null, null, null)));
            }
            else
            {
               // A relation name that is neither of the cases below leaves the result empty for
               // OrgNetwork.
               switch (contextRelationName)
               {
                  case "VAppInSameOrg":
                     if (contextEntity is CIVApp)
                     {
                        CIVAppInterop vapp = ((VersionedObjectInterop)contextEntity).ConvertToVersion<CIVAppInterop>();
                        result.AddRange(GetOrgNetworkListByNameAndVAppInSameOrg(nameFilter, client, vapp));
                     }
                     else
                     {
                        // The named relation requires a vApp context. Any other context object is
                        // rejected here.
                        throw new ArgumentException(String.Format("An OBN attempt was made for target type OrgNetwork with relation {0} but a context object was not of type {1}", contextRelationName, typeof(CIVApp)));
                     }
                     break;
                  case "VAppNetworkInSameOrg":
                     if (contextEntity is CIVAppNetwork)
                     {
                        var vappNetworkInterop = ((VersionedObjectInterop)contextEntity).ConvertToVersion<CIVAppNetworkInterop>();
                        result.AddRange(GetOrgNetworkListByNameAndVAppNetworkInSameOrg(nameFilter, (CIClientImpl)client, vappNetworkInterop));
                     }
                     else
                     {
                        throw new ArgumentException(String.Format("An OBN attempt was made for target type OrgNetwork with relation {0} but a context object was not of type {1}", contextRelationName, typeof(CIVAppNetwork)));
                     }
                     break;
               }
            }
         }
         else if (typeof(NetworkPool).IsAssignableFrom(interfaceType))
         {
            result.AddRange(
               CommonUtil.UpcastList<NetworkPoolInterop, NamedObjectInterop>(
                   client.NetworkPoolService.GetCloudNetworkPool(nameFilter)));
         }
         else if (typeof(OrgVdc).IsAssignableFrom(interfaceType))
         {
            result.AddRange(
               CommonUtil.UpcastList<OrgVdcInterop, NamedObjectInterop>(
                   client.OrganizationVdcService.GetOrganizationVdc(nameFilter, null, null)));
         }
         else if (typeof(CIVAppTemplate).IsAssignableFrom(interfaceType))
         {
            result.AddRange(
               CommonUtil.UpcastList<CIVAppTemplateInterop, 
                                     NamedObjectInterop>(
                   client.VAppTemplateService.GetCloudVAppTemplate(nameFilter, null, null)));
         }
         else if (typeof(CIVMTemplate).IsAssignableFrom(interfaceType))
         {
            result.AddRange(
               CommonUtil.UpcastList<CIVMTemplateInterop, NamedObjectInterop>(
                   client.VmTemplateService.GetCIVMTemplate(nameFilter, (List<CatalogInterop>)null)));
         }
         else if (typeof(CIVM).IsAssignableFrom(interfaceType))
         {
            result.AddRange(
               CommonUtil.UpcastList<CIVMInterop, NamedObjectInterop>(
                   client.VMService.GetCloudVM(null, nameFilter, null, null, null, null, (contextEntity != null && contextEntity is CIVAppInterop) ?
                        new List<CIVAppInterop> { contextEntity as CIVAppInterop } : null)));
         }
         else if (typeof(CIUser).IsAssignableFrom(interfaceType))
         {
            result.AddRange(
               CommonUtil.UpcastList<CIUserInterop, NamedObjectInterop>(
                   client.UserService.GetUser(nameFilter, null, null)));
         }
         else if (typeof(CIRole).IsAssignableFrom(interfaceType))
         {
            result.AddRange(
               CommonUtil.UpcastList<CIRoleInterop, NamedObjectInterop>(
                   client.RoleService.GetRole(nameFilter, null)));
         }
         else if (typeof(CIVApp).IsAssignableFrom(interfaceType))
         {
            result.AddRange(
               CommonUtil.UpcastList<CIVAppInterop, NamedObjectInterop>(
                   client.VAppService.GetCloudVApp(nameFilter, null, null, null, null, null)));
         }
         else if (typeof(Media).IsAssignableFrom(interfaceType))
         {
            result.AddRange(
               CommonUtil.UpcastList<MediaInterop, NamedObjectInterop>(
                   client.MediaService.GetCloudMedia(nameFilter, null, null)));
         }
         else if (typeof(CIVAppNetwork).IsAssignableFrom(interfaceType))
         {
            result.AddRange(
               CommonUtil.UpcastList<CIVAppNetworkInterop, NamedObjectInterop>(
                   client.VAppNetworkService.GetVAppNetwork((CIVAppInterop[])null, nameFilter, null)));
         }
         else if (typeof(RemoteConsoleVM).IsAssignableFrom(interfaceType))
         {
            // Remote console lookups use the same VM query and context handling as CIVM.
            result.AddRange(
               CommonUtil.UpcastList<CIVMInterop, NamedObjectInterop>(
                   client.VMService.GetCloudVM(null, nameFilter, null, null, null, null, (contextEntity != null && contextEntity is CIVAppInterop) ?
                        new List<CIVAppInterop> { contextEntity as CIVAppInterop } : null)));
         }
         return result;
      }

      private static IEnumerable<NamedObjectInterop> GetOrgNetworkListByNameAndVAppInSameOrg(string[] nameFilter, CIClient client, CIVAppInterop vapp)
      {
         // Results are enumerated straight away by the caller's AddRange, so the query runs while
         // the cache lock is still held.
         IEnumerable<OrgNetworkInterop> orgNetworkInterops = client.OrganizationNetworkService.GetCloudOrganizationNetwork(nameFilter, new OrgInterop[] { MoHelper.ConvertToVersion<OrgInterop>(vapp.Org) }, null, null, null);
         foreach (OrgNetworkInterop orgNetwork in orgNetworkInterops)
         {
            yield return orgNetwork;
         }
      }

      private static IEnumerable<NamedObjectInterop> GetOrgNetworkListByNameAndVAppNetworkInSameOrg(string[] nameFilter, CIClientImpl client, CIVAppNetworkInterop vAppNetwork)
      {
         OrgInterop org;
         // A system administrator sees the organization that owns the vApp. Other users are
         // limited to the organization they are connected to.
         if (client.ConnectivityService.IsSysAdmin())
         {
            org = MoHelper.ConvertToVersion<OrgInterop>(vAppNetwork.VApp.Org);
         }
         else
         {
            org = client.OrganizationService.GetConnectedOrganization();
         }
         IEnumerable<OrgNetworkInterop> orgNetworkInterops = client.OrganizationNetworkService.GetCloudOrganizationNetwork(nameFilter, new OrgInterop[] { org }, null, null, null);

         foreach (OrgNetworkInterop orgNetwork in orgNetworkInterops)
         {
            yield return orgNetwork;
         }
      }

      private static List<object> GetDefaultContextByType(CIClient client, Type interfaceType)
      {
         // A single null entry makes the context loop run once with no context, which the queries
         // treat as no constraint.
         return new List<object>() { null };
      }

      private static List<NamedObjectInterop> FilterCollection(IEnumerable<NamedObjectInterop> nonFilteredCollection, IList<string> nameList)
      {
         var resultCollection = new List<NamedObjectInterop>();

         // Create a pattern match that is used to filter the objects coming from the server
         var pattern = PsCommonUtil.CreateMatcher(nameList);
         foreach (var nonFilteredObject in nonFilteredCollection)
         {
            // An object is kept when its name matches any pattern in the name list.
            if (PsCommonUtil.MatchAny(pattern, nonFilteredObject.Name))
               resultCollection.Add(nonFilteredObject);
         }

         return resultCollection;
      }

      private static bool IsNoRightsException(CIException e)
      {
         var noRights = false;
         // Both access violations and invalid system operations count as missing rights.
         if (ExceptionUtil.IsAccessViolationException(e) || e is CIInvalidSystemOperationException)
         {
            noRights = true;
         }

         return noRights;
      }
   }
}
