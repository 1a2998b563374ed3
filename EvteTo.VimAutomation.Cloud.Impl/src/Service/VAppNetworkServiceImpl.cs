/*
 * Creates, updates, looks up and deletes vApp networks on a cloud endpoint through the shared
 * client. Creation and settings updates are handed to helper objects built per call with the same
 * client. Lookups build a server-side filter such as "vApp==id" and run a query, choosing admin or
 * non-admin record types from IsSysAdmin. They then fetch each record's full view, drop views that
 * fail the parent-network or connection-type test, and build CIVAppNetworkImpl objects. Deletion
 * removes the network's entry from its vApp's network config section and submits the change inside
 * a conflicting-task transaction. Most lookups are lazy iterators, and per-item failures are
 * reported to the error service and skipped.
 */
namespace EvteTo.VimAutomation.Cloud.Impl.V1.Service
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Net;

    using EvteTo.VimAutomation.Cloud.Impl.Resources;
    using EvteTo.VimAutomation.Cloud.Impl.V1.Tasks;
    using EvteTo.VimAutomation.Cloud.Interop.V1;
    using EvteTo.VimAutomation.Cloud.Interop.V1.Service;
    using EvteTo.VimAutomation.Cloud.Types.V1;
    using EvteTo.VimAutomation.Cloud.Types.V1.Exceptions;
    using EvteTo.VimAutomation.Cloud.Views;
    using EvteTo.VimAutomation.Sdk.Interop.V1;
    using EvteTo.VimAutomation.Sdk.Interop.V1.Task;
    using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
    using EvteTo.VimAutomation.Sdk.Util10;
    using ConnectionMismatchExceptionImpl = EvteTo.VimAutomation.Cloud.Impl.V1.Exceptions.ConnectionMismatchExceptionImpl;

    /// <summary>
    /// API level methods for working with <see cref="CIVAppNetwork"/> instances
    /// </summary>
    internal class VAppNetworkServiceImpl : BaseServiceImpl, VAppNetworkService
    {
        #region Constructors

        /// <summary>
        /// Construct vApp Network service specifying a <see cref="CIClientImpl"/> to be used by the
        /// service.
        /// </summary>
        /// <param name="client">The <see cref="CIClientImpl"/> to be used to access the
        /// remote endpoint.</param>
        public VAppNetworkServiceImpl(CIClientImpl client)
            : base(client)
        {
        }

        #endregion Constructors

        #region Public Methods

        /// <summary>
        /// Created direct vApp Network
        /// </summary>
        /// <param name="vapp">vApp, which must contain virtual machine just after creation.</param>
        /// <param name="parentNetwork">Organization vDC Network for which the direct
        /// vApp Network would be created.</param>
        /// <returns>Task of the creation of a vApp Network</returns>
        public TaskInterop CreateDirectCiVAppNetwork(CIVAppInterop vapp, OrgNetworkBaseInterop parentNetwork)
        {
            // A new creation helper is built on every call with this service's client, so the
            // service itself holds no creation state between calls.
            VAppNetworkCreationHelper helper = new VAppNetworkCreationHelper(Client);
            return helper.CreateDirectCiVAppNetwork(vapp, parentNetwork);
        }

        /// <summary>
        /// Created routed vApp Network
        /// </summary>
        /// <param name="name">The name of the new vApp Network</param>
        /// <param name="description">The description of the new vApp Network</param>
        /// <param name="parentNetwork">Extra network link connection</param>
        /// <param name="netmask">The net mask of the new vApp Network</param>
        /// <param name="gateway">The gateway adress of the new vApp Network</param>
        /// <param name="dnsSuffix">The DNS suffix of the new vApp Network</param>
        /// <param name="primaryDns">The primary DNS server of the new vApp Network</param>
        /// <param name="secondaryDns">The secondary DNS server of the new vApp Network</param>
        /// <param name="staticIpPool">IP ranges to create the static pool</param>
        /// <param name="firewallEnabled">The state of the firewall of the new vApp Network</param>
        /// <param name="vapp">vApp, which must contain virtual machine just after creation.</param>
        /// <returns>Task of the creation of a vApp Network</returns>
        public TaskInterop CreateRoutedCiVAppNetwork(string description, bool firewallEnabled,
            string dnsSuffix, IPAddress gateway, string name, IPAddress netmask,
            OrgNetworkBaseInterop parentNetwork, IPAddress primaryDns, IPAddress secondaryDns,
            IPRangeList staticIpPool, CIVAppInterop vapp)
        {
            // Arguments go to the helper in the same order as this method's signature, which
            // differs from the order of the param tags above; keep that order if either signature
            // changes.
            VAppNetworkCreationHelper helper = new VAppNetworkCreationHelper(Client);
            return helper.CreateRoutedCiVAppNetwork(description, firewallEnabled, dnsSuffix, gateway,
                name, netmask, parentNetwork, primaryDns, secondaryDns, staticIpPool, vapp);
        }

        #endregion Public Methods

        #region Private Static Methods


        /// <summary>
        /// Converts <see cref="IPRangeList"/> to DataObject suitable for one of
        /// the API methods.
        /// </summary>
        /// <param name="staticIpPool">IP ranges to be converted.</param>
        /// <returns>The converted IP ranges.</returns>
        internal static IpRanges ConvertIpRangeListToView(IPRangeList staticIpPool)
        {
            var result = new IpRanges();

            // The array is sized to the pool count so that slot i holds range i; an empty pool
            // gives a zero-length array, not a null one.
            result.IpRange = new IpRange[staticIpPool.Count];
            for (int i = 0; i < staticIpPool.Count; ++i)
            {
                var iprange = staticIpPool[i];
                result.IpRange[i] = new IpRange
                                        {
                                            StartAddress = iprange.FirstAddress.ToString(),
                                            EndAddress = iprange.LastAddress.ToString()
                                        };
            }

            return result;
        }

        #endregion Private Static Methods

        #region Implementation of VAppNetworkService

        /// <summary>
        /// Basic-settings updates are delegated to an update helper built with this client; its
        /// result is returned as is.
        /// </summary>
        public IEnumerable<TaskInterop> UpdateVAppNetworkBasicSettings(IList<CIVAppNetworkInterop> networkList,
            string description, string dnsSuffix, string name, IPAddress primaryDns, IPAddress secondaryDns,
            IPRangeList staticIpPool)
        {
            VAppNetworkUpdateHelper helper = new VAppNetworkUpdateHelper(Client);
            return helper.UpdateVAppNetworkBasicSettings(networkList, description,
                dnsSuffix, name, primaryDns, secondaryDns, staticIpPool);
        }

        /// <summary>
        /// The nullable flags are passed to the update helper unchanged, so callers can leave any
        /// of them null.
        /// </summary>
        public IEnumerable<TaskInterop> UpdateVAppNetworkUplinkSettings(IList<CIVAppNetworkInterop> networkList,
            bool? fenced, bool? firewallEnabled, bool? natEnabled, OrgNetworkBaseInterop parentNetwork)
        {
            VAppNetworkUpdateHelper helper = new VAppNetworkUpdateHelper(Client);
            return helper.UpdateVAppNetworkUplinkSettings(networkList, fenced, firewallEnabled, natEnabled, parentNetwork);
        }
        
        /// <summary>
        /// Gets a <see cref="CIVAppNetwork"/> instance collection that match
        /// the specified search criteria.
        /// </summary>
        /// <param name="vappList">The parent list where the result needs to be searched. Might be
        /// null in which case no parent filtering is used.</param>
        /// <param name="nameFilter">A string list to filter results.
        /// Might contain a named wildcard search patterns [*?].
        /// Note that given null means no filtering by pattern. In that case methods returns all objects as is.</param>
        /// <param name="connectionType">A connectionType list to filter results.
        /// Note that given null means no filtering by type. In that case methods returns all objects as is.</param>
        /// <returns>A collection of <see cref="CIVAppNetworkInterop"/> instances that match the
        /// specified search criteria.</returns>
        public IEnumerable<CIVAppNetworkInterop> GetVAppNetwork(CIVAppInterop[] vappList, string[] nameFilter, CIVAppNetworkConnectionType[] connectionType)
        {
            // This is an iterator, so no query runs until the caller starts enumerating the
            // result.
            IEnumerable<CIVAppNetworkImpl> resultStream;

            // When vApps are given, one filtered query runs per vApp, and results are streamed
            // vApp by vApp in the order of vappList.
            if (!CommonUtil.IsEmpty(vappList))
            {
                foreach (var vapp in vappList)
                {
                    // For a vApp whose Id is "abc" the filter reads "vApp==abc", which limits the
                    // query to that vApp's networks.
                    string serverSideFilter = string.Format("{0}=={1}", VAPP_FIELD_NAME, vapp.Id);

                    // Errors caught here are converted, reported to the error service, and the
                    // loop moves on to the next vApp instead of ending the enumeration.
                    try
                    {
                        resultStream = GetVAppNetwork(serverSideFilter, nameFilter, connectionType, null);
                    }
                    catch (Exception ex)
                    {
                        CoreServiceFactory.CoreService.ErrorService.ProcessError(
                            ExceptionUtil.ConvertException(ex, "CloudImpl_VAppNetworkServiceImpl_GetVAppNetwork_CIError", Client.ConnectionId));
                        continue;
                    }

                    foreach (var network in resultStream)
                    {
                        yield return network;
                    }
                }

                // Ends the iterator here so that the unfiltered query below never runs when a vApp
                // list was supplied.
                yield break;
            }

            // With no vApp list, a single query runs with a null server-side filter, so only the
            // name and connection-type filters apply. Unlike the per-vApp branch, a caught error
            // here is converted and thrown to the caller.
            try
            {
                resultStream = GetVAppNetwork(null, nameFilter, connectionType, null);
            }
            catch (Exception ex)
            {
                throw ExceptionUtil.ConvertException(ex, "CloudImpl_VAppNetworkServiceImpl_GetVAppNetwork_CIError", Client.ConnectionId);
            }

            foreach (var network in resultStream)
            {
                yield return network;
            }
        }

        /// <summary>
        /// Gets a <see cref="CIVAppNetwork"/> instance that represents the given vApp Network by exact name 
        /// if such exists.
        /// </summary>
        /// <param name="name">The name of the vApp Network by which one to search.
        /// Can not be null. Wildcards are not allowed and if present those are treated
        /// just like any other characters.</param>
        /// <param name="vapp">The vApp on which to search. Cannot be null.</param>
        /// <returns>If there is a vApp Network by the given exact name on this vApp
        /// an <see cref="CIVAppNetworkInterop"/> object will be returned. If there is no such a vApp Network
        /// this method will return null reference.</returns>
        public CIVAppNetworkInterop GetVAppNetworkByExactName(string name, CIVAppInterop vapp)
        {
            // Both arguments are checked first; an empty name is rejected with the same
            // ArgumentNullException as a null one.
            if (vapp == null)
            {
                throw new ArgumentNullException("vapp");
            }

            if (string.IsNullOrEmpty(name))
            {
                throw new ArgumentNullException("name");
            }

            string serverSideFilter = null;
            CIVAppNetworkImpl result = null;
            // The vApp is cast to CIObjectInterop to read its Id for the "vApp==id" filter.
            serverSideFilter = string.Format("{0}=={1}", VAPP_FIELD_NAME, ((CIObjectInterop)vapp).Id);

            IEnumerable<CIVAppNetworkImpl> resultIter;
            try
            {
                // Passing the name as a one-element filter sends the private query down its
                // name-filter branch; no connection-type or parent filter is applied.
                resultIter = GetVAppNetwork(serverSideFilter, new[] { name }, null, null);
            }
            catch (Exception ex)
            {
                throw ExceptionUtil.ConvertException(ex, 
                    "CloudImpl_VAppNetworkServiceImpl_GetVAppNetworkByExactName_CIError", 
                    Client.ConnectionId);
            }
            // The whole stream is collected before picking a result. If several networks match,
            // the first one is returned; if none match, result stays null and null is returned.
            var testResult = CommonUtil.CollectStreamToArray<CIVAppNetworkImpl>(resultIter);
            if (!CommonUtil.IsEmpty(testResult))
            {
                result = testResult[0];
            }

            return result;
        }

        /// <summary>
        /// Requires a non-empty org network list; null or empty throws ArgumentNullException when
        /// enumeration begins. For each org network, the vApps linked to it are found through
        /// relation records, and each vApp's networks are then queried and kept only if their
        /// parent is that org network.
        /// </summary>
        public IEnumerable<CIVAppNetworkInterop> GetVAppNetwork(OrgNetworkBaseInterop[] orgNetworkList,
            string[] nameFilter, CIVAppNetworkConnectionType[] connectionType)
        {
            if (CommonUtil.IsEmpty(orgNetworkList))
            {
                throw new ArgumentNullException("orgNetworkList");
            }

            foreach (var orgNetwork in orgNetworkList)
            {
                string serverSideFilter = string.Format("{0}=={1}", ORGNETWORK_FIELD_NAME, orgNetwork.Id);

                // The relation query sits outside any try block, so its errors reach the caller
                // and end the enumeration.
                IEnumerable<QueryResultVAppOrgNetworkRelationRecord> relationRecords = Client.QueryService.GetIdRecords<QueryResultVAppOrgNetworkRelationRecord>(serverSideFilter);
                foreach (var relationRecord in relationRecords)
                {
                    // The relation record's Id is used as the vApp id in the "vApp==id" filter for
                    // the next query.
                    serverSideFilter = string.Format("{0}=={1}", VAPP_FIELD_NAME, relationRecord.Id);

                    IEnumerable<CIVAppNetworkImpl> resultStream;
                    try
                    {
                        // orgNetwork.Id is passed as parentNetwork so that MatchVAppNetworkView
                        // keeps only networks whose parent href resolves to this org network.
                        resultStream = GetVAppNetwork(serverSideFilter, nameFilter, connectionType, orgNetwork.Id);
                    }
                    catch (Exception ex)
                    {
                        CoreServiceFactory.CoreService.ErrorService.ProcessError(
                            ExceptionUtil.ConvertException(ex, "CloudImpl_VAppNetworkServiceImpl_GetVAppNetwork_CIError", Client.ConnectionId));
                        continue;
                    }

                    foreach (var vAppNetwork in resultStream)
                    {
                        yield return vAppNetwork;
                    }
                }
            }
        }

        /// <summary>
        /// Gets a list of <see cref="CIVAppNetwork"/> by their IDs.
        /// If only one ID has matched this method will also return it as
        /// a <see cref="CIVAppNetworkInterop"/>.
        /// </summary>
        /// <param name="idList">The identifiers by which one to search. Note that
        /// this method only accepts complete identifiers for objects of this type.
        /// If the provided identifier is not properly formatted an exception will be thrown.</param>
        /// <returns>An array of vApp Network objects that match the by ID given identifiers..</returns>
        public IEnumerable<CIVAppNetworkInterop> GetVAppNetwork(params string[] idList)
        {
            // Views are fetched for all the given ids. Each vApp network view is paired with its
            // query record and turned into a CIVAppNetworkImpl. Any other view type throws
            // InvalidArgument, which ends the enumeration, although results already yielded stay
            // with the caller.
            IEnumerable<SchemaConvertable> resultViewList = Client.ViewService.GetCiView(idList);

            foreach (var view in resultViewList)
            {
                // No need to convert to a specific view - there is only one vApp network view for 1.5
                if (view is VAppNetwork)
                {
                    VAppNetwork vappNetworkView = (VAppNetwork)view;

                    // The two branches differ only in the record type they query and the
                    // CreateVAppNetwork overload they call; the admin record type is used for
                    // system administrators.
                    if (IsSysAdmin)
                    {
                        QueryResultAdminVAppNetworkRecord orgNetworkRecord;
                        try
                        {
                            // The record is looked up by the view's Id and Name. If the lookup
                            // fails, the error is reported and this view is skipped.
                            orgNetworkRecord = Client.QueryService.GetIdRecordByView<QueryResultAdminVAppNetworkRecord>(vappNetworkView.Id, vappNetworkView.Name);
                        }
                        catch (Exception ex)
                        {
                            CoreServiceFactory.CoreService.ErrorService.ProcessError(
                                ExceptionUtil.ConvertException(ex, "CloudImpl_VAppNetworkServiceImpl_GetVAppNetwork_CIError", Client.ConnectionId));
                            continue;
                        }

                        yield return CreateVAppNetwork(orgNetworkRecord, (VAppNetwork)view);
                    }
                    else
                    {
                        QueryResultVAppNetworkRecord orgNetworkRecord;
                        try
                        {
                            orgNetworkRecord = Client.QueryService.GetIdRecordByView<QueryResultVAppNetworkRecord>(vappNetworkView.Id, vappNetworkView.Name);
                        }
                        catch (Exception ex)
                        {
                            CoreServiceFactory.CoreService.ErrorService.ProcessError(
                                ExceptionUtil.ConvertException(ex, "CloudImpl_VAppNetworkServiceImpl_GetVAppNetwork_CIError", Client.ConnectionId));
                            continue;
                        }

                        yield return CreateVAppNetwork(orgNetworkRecord, (VAppNetwork)view);
                    }
                }
                else
                {
                    // The message shows the view's Id when the view is an Entity; otherwise it
                    // lists every requested id joined by ", ", such as "a, b".
                    throw new InvalidArgument("CloudImpl_VAppNetworkServiceImpl_GetVAppNetwork_InvalidId",
                        string.Format(Strings.CloudImpl_VAppNetworkServiceImpl_GetVAppNetwork_InvalidId, (view is Entity) ? ((Entity)view).Id : string.Join(", ", idList)),
                        "Id",
                        Client.ConnectionId);
                }
            }
        }

        #endregion Implementation of VAppNetworkService

        #region Internal methods

        /// <summary>
        /// Create a network service object for the given smart parameters.
        /// </summary>
        /// <param name="id">Id of the VAppNetwork.</param>
        /// <param name="name">Name of the VAppNetwork.</param>
        internal CIVAppNetworkImpl CreateSmartLazyVAppNetwork(string id, string name)
        {
            // Only id, name and client are stored here; no server call is made when the object is
            // built.
            return new CIVAppNetworkImpl(id, name, Client);
        }

        #endregion Internal methods

        #region Private methods

        /// <summary>
        /// Shared query core for all lookups. A non-empty nameFilter selects the wildcard-name
        /// query, and otherwise every record under serverSideFilter is fetched; a null filter
        /// applies no restriction. The records then go to the matching process method, together
        /// with the connection-type and parent filters.
        /// </summary>
        private IEnumerable<CIVAppNetworkImpl> GetVAppNetwork(string serverSideFilter,
            string[] nameFilter, IEnumerable<CIVAppNetworkConnectionType> connectionType, string parentNetwork)
        {
            if (IsSysAdmin)
            {
                IEnumerable<QueryResultAdminVAppNetworkRecord> orgNetworkRecords = null;
                try
                {
                    if (!CommonUtil.IsEmpty(nameFilter))
                    {
                        orgNetworkRecords = Client.QueryService.GetIdRecordsByWildcardNames<QueryResultAdminVAppNetworkRecord>(nameFilter, serverSideFilter);
                    }
                    else
                    {
                        orgNetworkRecords = Client.QueryService.GetIdRecords<QueryResultAdminVAppNetworkRecord>(serverSideFilter);
                    }

                }
                catch (Exception ex)
                {
                    throw ExceptionUtil.ConvertException(ex, "CloudImpl_VAppNetworkServiceImpl_GetVAppNetwork_CIError", Client.ConnectionId);
                }

                // The process method is itself lazy, so each view is fetched only as the caller
                // advances through the results.
                IEnumerable<CIVAppNetworkImpl> resultStream = ProcessAdminVAppNetworkQueryRecords(orgNetworkRecords, connectionType, parentNetwork);

                foreach (var network in resultStream)
                {
                    yield return network;
                }
            }
            else
            {
                IEnumerable<QueryResultVAppNetworkRecord> orgNetworkRecords = null;
                try
                {
                    if (!CommonUtil.IsEmpty(nameFilter))
                    {
                        orgNetworkRecords = Client.QueryService.GetIdRecordsByWildcardNames<QueryResultVAppNetworkRecord>(nameFilter, serverSideFilter);
                    }
                    else
                    {
                        orgNetworkRecords = Client.QueryService.GetIdRecords<QueryResultVAppNetworkRecord>(serverSideFilter);
                    }
                }
                catch (Exception ex)
                {
                    throw ExceptionUtil.ConvertException(ex, "CloudImpl_VAppNetworkServiceImpl_GetVAppNetwork_CIError", Client.ConnectionId);
                }

                IEnumerable<CIVAppNetworkImpl> resultStream = ProcessVAppNetworkQueryRecords(orgNetworkRecords, connectionType, parentNetwork);

                foreach (var network in resultStream)
                {
                    yield return network;
                }
            }
        }

        /// <summary>
        /// For each admin record, the full view is fetched from the record's Href, checked against
        /// the filters, and built into a network object. A failed fetch is reported and that record
        /// is skipped, so one bad record does not end the stream.
        /// </summary>
        private IEnumerable<CIVAppNetworkImpl> ProcessAdminVAppNetworkQueryRecords(
            IEnumerable<QueryResultAdminVAppNetworkRecord> orgAdminNetworkRecords,
            IEnumerable<CIVAppNetworkConnectionType> connectionTypeFilter, string parentNetwork)
        {
            foreach (var record in orgAdminNetworkRecords)
            {
                VAppNetwork vappNetworkView;
                try
                {
                    // The cast sits inside the try block, so an Href that returns some other view
                    // type raises InvalidCastException, which is reported and skipped like a fetch
                    // failure.
                    vappNetworkView = (VAppNetwork)Client.ConnectivityService.ViewClient.GetView(record.Href);
                }
                catch (Exception ex)
                {
                    CoreServiceFactory.CoreService.ErrorService.ProcessError(
                        ExceptionUtil.ConvertException(ex, "CloudImpl_VAppNetworkServiceImpl_ProcessAdminVAppNetworkQueryRecords_CIError", Client.ConnectionId));
                    continue;
                }

                if (!this.MatchVAppNetworkView(vappNetworkView, connectionTypeFilter, parentNetwork))
                {
                    continue;
                }

                yield return this.CreateVAppNetwork(record, vappNetworkView);
            }                
        }

        /// <summary>
        /// Same flow as the admin variant, fetch view, filter, then build, but for non-admin query
        /// records and their CreateVAppNetwork overload.
        /// </summary>
        private IEnumerable<CIVAppNetworkImpl> ProcessVAppNetworkQueryRecords(IEnumerable<QueryResultVAppNetworkRecord> orgNetworkRecords,
            IEnumerable<CIVAppNetworkConnectionType> connectionTypeFilter, string parentNetwork)
        {
            foreach (var record in orgNetworkRecords)
            {
                VAppNetwork vappNetworkView;
                try
                {
                    vappNetworkView = (VAppNetwork)Client.ConnectivityService.ViewClient.GetView(record.Href);
                }
                catch (Exception ex)
                {
                    CoreServiceFactory.CoreService.ErrorService.ProcessError(
                        ExceptionUtil.ConvertException(ex, "CloudImpl_VAppNetworkServiceImpl_ProcessAdminVAppNetworkQueryRecords_CIError", Client.ConnectionId));
                    continue;
                }

                if (!this.MatchVAppNetworkView(vappNetworkView, connectionTypeFilter, parentNetwork))
                {
                    continue;
                }

                yield return CreateVAppNetwork(record, vappNetworkView);
            }
        }

        /// <summary>
        /// Builds a network object from an admin record plus its full view. Addresses come from the
        /// record, while description, href, IP pool, parent and services come from the view. NAT
        /// and firewall status are read only for routed networks and stay false for every other
        /// connection type.
        /// </summary>
        private CIVAppNetworkImpl CreateVAppNetwork(
            QueryResultAdminVAppNetworkRecord adminQueryRecord, 
            VAppNetwork vappNetworkView)
        {
            IPAddress gateway;
            IPAddress dns1;
            IPAddress dns2;
            IPAddress netmask;

            // TryParse sets the address to null when the string is null or malformed, so a missing
            // gateway or DNS value becomes a null address instead of an exception.
            IPAddress.TryParse(adminQueryRecord.Gateway, out gateway);
            IPAddress.TryParse(adminQueryRecord.Dns1, out dns1);
            IPAddress.TryParse(adminQueryRecord.Dns2, out dns2);
            IPAddress.TryParse(adminQueryRecord.Netmask, out netmask);

            // The parent vApp is created as a lazy object from the record's vApp reference and
            // name, without a server call at this point.
            CIVAppImpl vapp = Client.VAppService.CreateSmartLazyVApp(adminQueryRecord.VApp, adminQueryRecord.VappName);
            OrgNetworkImpl parentNetwork = null;
            OrgVdcNetworkImpl orgVDCNetwork = null;
            bool natEnabled = false;
            bool firewallEnabled = false;
            CIVAppNetworkConnectionType connectionType = CIVAppNetworkConnectionType.Routed;

            // The same parent reference feeds both an org network object and an org vDC network
            // object; when the view has no parent, both stay null.
            if (vappNetworkView.Configuration.ParentNetwork != null)
            {
                parentNetwork = (OrgNetworkImpl)Client.OrganizationNetworkService.CreateSmartLazyOrgNetwork(vappNetworkView.Configuration.ParentNetwork);
                orgVDCNetwork = (OrgVdcNetworkImpl)Client.OrgVdcNetworkService.CreateSmartLazyOrgVdcNetwork(vappNetworkView.Configuration.ParentNetwork);
            }

            connectionType = this.GetNetworkConnectionType(vappNetworkView.Configuration);
            // Service status is read only for Routed, so Direct, Isolated and DirectFenced
            // networks always report NAT and firewall as disabled here.
            if (connectionType == CIVAppNetworkConnectionType.Routed)
            {
                GetNetworkServicesStatus(vappNetworkView.Configuration, out natEnabled, out firewallEnabled);
            }

            // The content type string is fixed for every network, and the static IP pool is
            // rebuilt from the view's IP scope rather than taken from the query record.
            return new CIVAppNetworkImpl(
                    adminQueryRecord.Id,
                    adminQueryRecord.Name,
                    vappNetworkView.Description,
                    vappNetworkView.Href,
                    "application/vnd.evteto.vcloud.network+xml",
                    gateway,
                    dns1,
                    dns2,
                    netmask,
                    adminQueryRecord.DnsSuffix,
                    this.GetStaticIpPool(vappNetworkView),
                    connectionType,
                    firewallEnabled,
                    natEnabled,
                    parentNetwork,
                    orgVDCNetwork,
                    vapp,
                    vappNetworkView,
                    Client);
        }

        /// <summary>
        /// Takes the IP ranges of the scope chosen by GetIpScopeFromNetworkConfig and converts them
        /// with the org network service's pool converter.
        /// </summary>
        private IPRangeList GetStaticIpPool(VAppNetwork vappNetworkView)
        {
            return OrganizationNetworkServiceImpl.GetStaticIPPool(GetIpScopeFromNetworkConfig(vappNetworkView.Configuration).IpRanges);
        }

        internal IpScope GetIpScopeFromNetworkConfig(NetworkConfiguration networkConfiguration)
        {
            // On API version 1.5 the configuration has a single IpScope. On any other version the
            // first entry of IpScopes is used, so any later scopes are ignored.
            if (Client.ConnectivityService.IsApiVersion(1, 5))
            {
                return (networkConfiguration.IpScope);
            }
            else
            {
                return networkConfiguration.IpScopes.IpScope[0];
            }
        }

        /// <summary>
        /// Same version rule as the overload above, applied to the configuration nested in a
        /// VAppNetworkConfiguration.
        /// </summary>
        internal IpScope GetIpScopeFromNetworkConfig(VAppNetworkConfiguration configuration)
        {
            if (Client.ConnectivityService.IsApiVersion(1, 5))
            {
                return (configuration.Configuration.IpScope);
            }
            else
            {
                return configuration.Configuration.IpScopes.IpScope[0];
            }
        }

        /// <summary>
        /// Non-admin counterpart of the builder above. One difference: NAT and firewall status are
        /// read for every connection type, not only for routed networks.
        /// </summary>
        private CIVAppNetworkImpl CreateVAppNetwork(
            QueryResultVAppNetworkRecord queryRecord,
            VAppNetwork vappNetworkView)
        {
            IPAddress gateway;
            IPAddress dns1;
            IPAddress dns2;
            IPAddress netmask;

            IPAddress.TryParse(queryRecord.Gateway, out gateway);
            IPAddress.TryParse(queryRecord.Dns1, out dns1);
            IPAddress.TryParse(queryRecord.Dns2, out dns2);
            IPAddress.TryParse(queryRecord.Netmask, out netmask);

            CIVAppImpl vapp = Client.VAppService.CreateSmartLazyVApp(queryRecord.VApp, queryRecord.VAppName);
            OrgNetworkImpl parentNetwork = null;
            OrgVdcNetworkImpl orgVDCNetwork = null;
            bool natEnabled = false;
            bool firewallEnabled = false;
            CIVAppNetworkConnectionType connectionType = CIVAppNetworkConnectionType.Routed;

            if (vappNetworkView.Configuration.ParentNetwork != null)
            {
                parentNetwork = (OrgNetworkImpl)Client.OrganizationNetworkService.CreateSmartLazyOrgNetwork(vappNetworkView.Configuration.ParentNetwork);
                orgVDCNetwork = (OrgVdcNetworkImpl)Client.OrgVdcNetworkService.CreateSmartLazyOrgVdcNetwork(vappNetworkView.Configuration.ParentNetwork);
            }

            connectionType = this.GetNetworkConnectionType(vappNetworkView.Configuration);
            // Runs whatever the connection type, so a non-routed network can still report enabled
            // services if its Features list holds them.
            GetNetworkServicesStatus(vappNetworkView.Configuration, out natEnabled, out firewallEnabled);

            return new CIVAppNetworkImpl(
                    queryRecord.Id,
                    queryRecord.Name,
                    vappNetworkView.Description,
                    vappNetworkView.Href,
                    "application/vnd.evteto.vcloud.network+xml",
                    gateway,
                    dns1,
                    dns2,
                    netmask,
                    queryRecord.DnsSuffix,
                    GetStaticIpPool(vappNetworkView),
                    connectionType,
                    firewallEnabled,
                    natEnabled,
                    parentNetwork,
                    orgVDCNetwork,
                    vapp,
                    vappNetworkView,
                    Client);
        }

        /// <summary>
        /// The parent test runs first: a null or empty parentNetwork skips it, a view without a
        /// parent fails it, and otherwise the id taken from the parent href is compared to
        /// parentNetwork, ignoring case. A null or empty type filter accepts any connection type.
        /// For example, with filter [Direct, Isolated] and FenceMode "bridged", the type is Direct
        /// and the view matches.
        /// </summary>
        private bool MatchVAppNetworkView(VAppNetwork vappNetworkView, IEnumerable<CIVAppNetworkConnectionType> connectionTypeFilter, string parentNetwork)
        {
            NetworkConfiguration networkConfiguration = vappNetworkView.Configuration;
            bool result = true;

            if (!string.IsNullOrEmpty(parentNetwork))
            {
                if (networkConfiguration.ParentNetwork == null)
                {
                    result = false;
                }
                else
                {
                    result = parentNetwork.Equals(IdUtil.GetIdFromUrl(
                            networkConfiguration.ParentNetwork.Href, 
                            OrgNetworkImpl.ApiTypeInfo.IdTypeName), StringComparison.OrdinalIgnoreCase);
                }
            }

            // The connection-type test is skipped once the parent test has failed, so a false
            // result is never overturned.
            if (result && !CommonUtil.IsEmpty(connectionTypeFilter))
            {
                CIVAppNetworkConnectionType networkConnectionType = this.GetNetworkConnectionType(networkConfiguration);

                bool foundConnectionType = false;
                foreach (var element in connectionTypeFilter)
                {
                    if (networkConnectionType == element)
                    {
                        foundConnectionType = true;
                        break;
                    }
                }

                result = foundConnectionType;
            }

            return result;
        }

        /// <summary>
        /// Both flags start false and are set from the Features list. If a list holds more than one
        /// firewall or NAT entry, the last one wins, and an unset IsEnabled counts as false.
        /// </summary>
        private static void GetNetworkServicesStatus(NetworkConfiguration vappNetworkConfiguration, out bool natEnabled, out bool firewallEnabled)
        {            
            natEnabled = false;
            firewallEnabled = false;

            if (vappNetworkConfiguration.Features != null)
            {
                foreach (var networkService in vappNetworkConfiguration.Features)
                {
                    if (networkService is FirewallService)
                    {
                        // The cast chain only reaches the IsEnabled property on the NetworkService
                        // base type.
                        firewallEnabled = ((networkService as FirewallService) as NetworkService).IsEnabled.GetValueOrDefault(false);
                    }

                    if (networkService is NatService)
                    {
                        natEnabled = ((networkService as NatService) as NetworkService).IsEnabled.GetValueOrDefault(false);
                    }
                }
            }
        }

        /// <summary>
        /// FenceMode is lowercased before comparing, so "Bridged" maps to Direct and "ISOLATED" to
        /// Isolated. Any other mode becomes DirectFenced when the IP scope is inherited and Routed
        /// otherwise; for example, "natRouted" with an inherited scope gives DirectFenced.
        /// </summary>
        private CIVAppNetworkConnectionType GetNetworkConnectionType(NetworkConfiguration vappNetworkConfiguration)
        {
            CIVAppNetworkConnectionType connectionType = CIVAppNetworkConnectionType.Routed;

            if (vappNetworkConfiguration.FenceMode.ToLower() == "bridged")
            {
                connectionType = CIVAppNetworkConnectionType.Direct;
            }
            else if (vappNetworkConfiguration.FenceMode.ToLower() == "isolated")
            {
                connectionType = CIVAppNetworkConnectionType.Isolated;
            }
            else if (GetIpScopeFromNetworkConfig(vappNetworkConfiguration).IsInherited)
            {
                connectionType = CIVAppNetworkConnectionType.DirectFenced;
            }
            else
            {
                connectionType = CIVAppNetworkConnectionType.Routed;
            }

            return connectionType;
        }


        /// <summary>
        /// <para>
        /// Delete vApp network.
        /// </para>
        /// </summary>
        /// <param name="networkList">
        /// <para>
        /// Collection of vApp networks to delete.
        /// </para>
        /// </param>
        /// <returns>
        /// <para>
        /// The task for the deleting operation.
        /// </para>
        /// </returns>
        /// <exception cref="VimException">Top level exception for operation failure.</exception>
        public IEnumerable<CITaskInterop> DeleteVAppNetwork(ICollection<CIVAppNetworkInterop> networkList)
        {
            // Each network is deleted in its own transaction keyed on its vApp's Uid. A failure is
            // reported to the error service and nothing is yielded for that network, and the loop
            // goes on to the next one.
            VAppNetworkViewHelper viewHelper = new VAppNetworkViewHelper(Client);

            foreach (var network in networkList)
            {
                // Because the yield sits inside the using block, the transaction stays open until
                // the caller moves the enumeration forward, and it is disposed only then.
                using (ConflictingTaskTracker.Transaction transaction = this.Client.TaskService.ConflictingTaskTracker.BeginTransaction(((CIVAppNetwork)network).VApp.Uid))
                {
                    Task task = null;
                    try
                    {
                        NetworkConfigSection networkConfig = viewHelper.GetVAppNetworkConfigSection(network);
                        // The array is copied into a list so one entry can be removed by index. An
                        // index out of range throws inside the try block and is reported like any
                        // other failure.
                        var networkConfigurationSections = new List<VAppNetworkConfiguration>(networkConfig.NetworkConfig);
                        networkConfigurationSections.RemoveAt(viewHelper.LocateVAppNetworkConfigurationIndexForNetwork(networkConfig, network));
                        networkConfig.NetworkConfig = networkConfigurationSections.ToArray();
                        
                        // The trimmed section is sent back to the server through
                        // UpdateServerData_Task, called via CommonUtil.InsistExecuteTask; the
                        // returned Task view is kept for wrapping below.
                        task = EvteTo.VimAutomation.Cloud.Util10.CommonUtil.InsistExecuteTask<Task>(() => networkConfig.UpdateServerData_Task());
                    }
                    catch (Exception ex)
                    {
                        CoreServiceFactory.CoreService.ErrorService.ProcessError(
                            ExceptionUtil.ConvertException(ex, "CloudImpl_VAppNetworkUpdateHelper_UpdateVAppNetworkUplinkSettings_CIError", Client.ConnectionId));
                    }

                    if (task != null)
                    {
                        // The server task view is wrapped as a CITaskImpl and recorded on the
                        // transaction before it is yielded, so the tracker links the task to this
                        // vApp.
                        CITaskImpl vapp = CiTaskServiceProviderImpl.CreateTaskByView(task, this.Client, null);
                        transaction.Complete(vapp);
                        yield return vapp;
                    }
                }
            }      
        }

        /// <summary>
        /// Returns silently when either object is null. Throws ConnectionMismatchExceptionImpl when
        /// the two connection ids differ, listing only the non-null parameter names; for example,
        /// names "vapp" and null give ["vapp"], followed by both connection ids.
        /// </summary>
        internal static void TryVerifySameConnection(CIObjectInterop obj1, CIObjectInterop obj2, string parameterName1, string parameterName2)
        {
            if (obj1 == null || obj2 == null)
            {
                return;
            }

            if (obj1.GetClient().ConnectionId != obj2.GetClient().ConnectionId)
            {
                var parameters = new List<string>();
                if (parameterName1 != null)
                {
                    parameters.Add(parameterName1);
                }
                if (parameterName2 != null)
                {
                    parameters.Add(parameterName2);
                }

                throw new ConnectionMismatchExceptionImpl(
                    parameters.ToArray(),
                    new string[]
                    {
                        obj1.GetClient().ConnectionId,
                        obj2.GetClient().ConnectionId
                    });
            }
        }
        
        #endregion Private methods

        #region Constants

        /// <summary>
        /// Field name for vApp in filter query
        /// </summary>
        private const string VAPP_FIELD_NAME = "vApp";

        /// <summary>
        /// Field name for orgNetwork in filter query
        /// </summary>
        private const string ORGNETWORK_FIELD_NAME = "orgNetwork";

        #endregion Constants
    }
}
