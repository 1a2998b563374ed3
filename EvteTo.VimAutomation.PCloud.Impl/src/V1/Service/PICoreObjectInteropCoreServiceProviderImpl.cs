/*
 * Answers name-based object lookups across connections. GetObn first removes the PIServer type
 * from the requested types and matches open PIServer connections locally. It then starts one
 * worker thread per known connection id, and each worker resolves the remaining types through
 * GetObjectsByName, which checks a shared ObnCache before asking the server. Results from all
 * workers are gathered in connection order, and their exceptions go to the error service only
 * after every worker has finished. CreateObjectCache must run before lookups that reach the cache,
 * and DestroyObjectCache drops it.
 */
using System;
using System.Collections.Generic;
using EvteTo.VimAutomation.PCloud.Interop;
using EvteTo.VimAutomation.PCloud.Interop.V1;
using EvteTo.VimAutomation.PCloud.Types;
using EvteTo.VimAutomation.PCloud.Types.V1;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using EvteTo.VimAutomation.Sdk.Util10;
using SdkUtil10Ps = EvteTo.VimAutomation.Sdk.Util10Ps;

namespace EvteTo.VimAutomation.PCloud.Impl.V1.Service
{
    /// <summary>
    /// Object interop service implementation. Process all object interop search requests (get-obn)
    /// and returns core PI interop objects as a result.
    /// </summary>
    internal class PICoreObjectInteropCoreServiceProviderImpl : ObjectInteropCoreServiceProvider
    {
        #region Fields

        /// <summary>
        /// Shared by all worker threads; GetObjectsByName serializes access by locking on this
        /// instance, and locking while it is null throws ArgumentNullException.
        /// </summary>
        private ObnCache _obnCache;

        #endregion Fields

        #region ObjectInteropCoreServiceProvider implementations

        public void CreateObjectCache()
        {
            _obnCache = new ObnCache();
        }

        public void DestroyObjectCache()
        {
            // Dropping the reference discards every cached list, so lookups after the next
            // CreateObjectCache query servers again.
            _obnCache = null;
        }

        public List<NamedObjectInterop> GetObn(IList<string> connectionIdList,
                                               IList<string> objectNameList,
                                               IList<Type> objectInterfaceTypeList,
                                               IList<object> contextList)
        {
            // The type list is passed by ref so GetPIServersByName can replace it, which means the
            // workers below never see PIServer.
            var objectCollection = new List<NamedObjectInterop>();

            // process of PIServer type is performed locally
            objectCollection.AddRange(GetPIServersByName(objectNameList, ref objectInterfaceTypeList));

            {
                var exceptionList = new List<VimException>();
                // do it for all servers in parallel
                // initialize queries
                var processWorkerList = new List<ThreadWorker<List<NamedObjectInterop>>>(
                                            connectionIdList.Count);
                foreach (var connectionId in connectionIdList)
                {
                    // Connection ids with no matching client are skipped, so the lookup goes on
                    // for the remaining connections.
                    var client = PIServiceFactory.PICoreService.ClientManager.GetClientByConnectionId(connectionId);
                    if (client == null)
                        continue;

                    ThreadWorker<List<NamedObjectInterop>> worker = new BasicThreadWorker<List<NamedObjectInterop>>(
                        () =>
                        GetObjectsByName(client,
                                         CommonUtil.AsReadOnly(objectNameList),
                                         CommonUtil.AsReadOnly(objectInterfaceTypeList),
                                         CommonUtil.AsReadOnly(contextList)),
                        string.Format("OBN for connection id: {0}", connectionId));

                    // Add query job
                    processWorkerList.Add(worker);
                    // start thread
                    worker.Start();
                }

                if (processWorkerList.Count > 0)
                {
                    // Workers are awaited in start order, so results are appended in
                    // connectionIdList order even when a later worker finishes first.
                    foreach (var request in processWorkerList)
                    {
                        // wait for tread
                        request.Wait();
                        objectCollection.AddRange(request.Result);
                        exceptionList.AddRange(request.ExceptionList);
                    }
                }
                // Errors are reported only after every worker has been awaited, so one failing
                // connection does not stop results from the others being returned.
                if (exceptionList.Count > 0)
                {
                    foreach (var exception in exceptionList)
                    {
                        CoreServiceFactory.CoreService.ErrorService.ProcessError(exception);
                    }
                }
            }

            return objectCollection;
        }

        public VIObjectCore GetObjectById(string id)
        {
            // Only a null id is rejected; any other id yields null.
            if (id == null)
                throw new ArgumentNullException();

            // currently not supported/impltmented
            return null;
        }

        #endregion ObjectInteropCoreService implementations

        #region Implementation

        private static List<NamedObjectInterop> GetPIServersByName(IList<string> objectNameList,
                                                                   ref IList<Type> objectInterfaceTypeList)
        {
            // Example: types [PIServer, X, PIServer] give serverRequested = true and a remaining
            // list [X], so repeated PIServer entries collapse into one local lookup.
            bool serverRequested = false;
            var remainingInterfaceTypeList = new List<Type>();
            foreach (var t in objectInterfaceTypeList)
            {
                if (t != typeof(PIServer))
                {
                    remainingInterfaceTypeList.Add(t);
                    continue;
                }
                serverRequested = true;
            }
            // overwrite the old collection
            objectInterfaceTypeList = remainingInterfaceTypeList;

            var result = new List<NamedObjectInterop>();
            if (serverRequested)
            {
                var piServerCollection = new List<PIServerInterop>();
                // Servers come from the connection service's open connections, not from the client
                // manager; only connections implementing PIServer are kept before name filtering.
                foreach (var connection in CoreServiceFactory.CoreService.ConnectionService.ConnectionList)
                {
                    if (connection is PIServer)
                    {
                        piServerCollection.Add((PIServerInterop)connection);
                    }
                }
                result.AddRange(FilterCollection(
                                    CommonUtil.UpcastList<PIServerInterop, NamedObjectInterop>(piServerCollection),
                                    objectNameList));
            }
            return result;
        }

        protected virtual List<NamedObjectInterop> GetObjectsByName(PIClient client,
                                                                    IList<string> nameList,
                                                                    IList<Type> interfaceTypeList,
                                                                    IList<object> contextList)
        {
            var collection = new List<NamedObjectInterop>();

            // The names are copied to an array (null stays null) because the cache and server
            // query take string[]; the same array is used for both lookup and insert, so both
            // produce the same key.
            var nameArray = nameList == null ? null : new List<string>(nameList).ToArray();

            foreach (var interfaceType in interfaceTypeList)
            {
                // get objects for all context keys
                if (contextList == null)
                {
                    // Once replaced, contextList is no longer null, so the default context picked
                    // for the first interface type is also used for every later type.
                    contextList = GetDefaultContextByType(client, interfaceType);
                }
                // The lock covers both the cache check and the server fetch, so two workers cannot
                // both miss and then both Add the same key, which would throw. It also makes
                // server fetches from different connections run one at a time.
                lock (_obnCache)
                {
                    foreach (var contextEntity in contextList)
                    {
                        List<NamedObjectInterop> list;

                        if (!(_obnCache.TryGetObjectList(client,
                                                         interfaceType,
                                                         contextEntity,
                                                         nameArray,
                                                         out list)))
                        {
                            // get objects from server
                            list = GetObjectListFromServer(nameArray,
                                                           client,
                                                           interfaceType,
                                                           contextEntity);

                            _obnCache.InsertObjectList(client, interfaceType, contextEntity, nameArray, list);
                        }
                        collection.AddRange(list);
                    }
                }
            }
            // The combined lists are filtered by name once more, so each returned object's name
            // matches at least one pattern in nameList.
            return FilterCollection(collection, nameList);
        }

        private static List<NamedObjectInterop> GetObjectListFromServer(string[] nameFilter,
                                                                        PIClient client,
                                                                        Type interfaceType,
                                                                        object contextEntity)
        {
            return new List<NamedObjectInterop>();
        }

        private static List<object> GetDefaultContextByType(PIClient client, Type interfaceType)
        {
            // A single null entry makes GetKey fall back to the client's service URI as the
            // context key.
            var contextList = new List<object>();

            // add null ie. no context
            contextList.Add(null);

            return contextList;
        }

        private static List<NamedObjectInterop> FilterCollection(
            IEnumerable<NamedObjectInterop> nonFilteredCollection,
            IList<string> nameList)
        {
            var result = new List<NamedObjectInterop>();

            // The patterns are built once and reused for every item rather than rebuilt for each
            // match.
            var matchPatternList = SdkUtil10Ps.CommonUtil.CreateMatcher(nameList);

            foreach (var item in nonFilteredCollection)
            {
                if (SdkUtil10Ps.CommonUtil.MatchAny(matchPatternList, item.Name))
                {
                    result.Add(item);
                }
            }

            return result;
        }

        #endregion Implementation
    }
}
