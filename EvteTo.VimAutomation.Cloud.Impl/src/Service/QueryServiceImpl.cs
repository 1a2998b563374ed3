/*
 * Looks up cloud entities by id and streams query-service records of a given record type. Id
 * lookups append the id to the entity resolver link, fetch the Entity view, and map resolver
 * errors to not-found or bad-id exceptions. Record queries first map the generic record type to a
 * QueryType with a default sort column. They then send one server query, following nextPage links
 * only as the caller enumerates further. An optional predicate re-checks each record client-side.
 * Name searches build name== filters, split long name lists into several queries, and confirm
 * matches locally. The retrieval-strategy factories package these filters and predicates together
 * with a link resolver.
 */
using System;
using System.Collections.Generic;
using EvteTo.VimAutomation.Cloud.Impl.V1.Exceptions;
using EvteTo.VimAutomation.Cloud.Impl.V1.Service.Retrieval;
using EvteTo.VimAutomation.Cloud.Interop.V1.Service;
using EvteTo.VimAutomation.Cloud.Types.V1;
using EvteTo.VimAutomation.Cloud.Types.V1.Exceptions;
using EvteTo.VimAutomation.Cloud.Util10;
using EvteTo.VimAutomation.Cloud.Views;
using EvteTo.VimAutomation.Cloud.Views.Exceptions;
using EvteTo.VimAutomation.Cloud.Views.Util;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.Sdk.Util10Ps;
using CIEntityNotFoundException = EvteTo.VimAutomation.Cloud.Impl.V1.Exceptions.CIEntityNotFoundException;

namespace EvteTo.VimAutomation.Cloud.Impl.V1.Service
{
    /// <summary>
    /// QueryService implementation
    /// </summary>
    internal class QueryServiceImpl : BaseServiceImpl, QueryService
    {
        /// <summary>
        /// Upper bound handed to QueryUtil.BuildQueryFilterList when several name patterns must be
        /// spread over more than one filter string, so no single query filter grows past this size.
        /// </summary>
        internal const int MAX_FILTER_LENGTH = 3000;
        /// <summary>
        /// Page size sent with every query; larger result sets arrive as further pages reached
        /// through nextPage links.
        /// </summary>
        internal const int MAX_PAGE_SIZE = 128;
        /// <summary>
        /// Default sort column for most record types and the field tested in every name== filter
        /// built here.
        /// </summary>
        internal const string NAME_FIELD_NAME = "name";

        internal const string FORMAT_REFS = "references";
        /// <summary>
        /// Format strings passed to the query: the Href* methods ask for "records" and the Id*
        /// methods ask for "idrecords".
        /// </summary>
        internal const string FORMAT_RECORDS = "records";
        internal const string FORMAT_ID_RECORDS = "idrecords";

        public QueryServiceImpl(CIClientImpl client) : base(client) {}

        /// <summary>
        /// Builds the lookup URL by appending the id to the Href of the connection's entity
        /// resolver link and fetching it as an Entity view. A result that is null or has no links
        /// is treated the same as an unknown id and raises CIEntityNotFoundException.
        /// </summary>
        internal Entity GetEntityById(string id)
        {
            Entity entity;
            try
            {
                entity = Client.ConnectivityService.ViewClient.GetView<Entity>(
                    LinkUtil.ConcatUrl(((Reference)Client.ConnectivityService.EntityResolverLink).Href, id));
            }
            catch (CloudException e)
            {
                // Only the INVALID_REFERENCE minor code is translated into
                // InvalidIdFormatException, which keeps the server error as its inner exception;
                // any other CloudException passes through unchanged.
                if (e.Error.MinorErrorCode == "INVALID_REFERENCE")
                {
                    throw new InvalidIdFormatException(id, e);
                }

                // Bare rethrow keeps the original stack trace of the cloud error.
                throw;
            }

            if (entity == null || EvteTo.VimAutomation.Sdk.Util10.CommonUtil.IsEmpty(entity.Link))
            {
                throw new CIEntityNotFoundException(id);
            }

            return entity;
        }

        /// <summary>
        /// Lazy iterator, so no lookup runs until the caller enumerates it, and each id is resolved
        /// only when reached. A failing id is not thrown from here. Its error goes to
        /// ErrorService.ProcessError and nothing is yielded for it, so the later ids are still
        /// tried. The output therefore holds at most one entity per input id, in input order.
        /// </summary>
        internal IEnumerable<Entity> GetEntitiesByIds(string[] idFilter)
        {
            foreach (var id in idFilter)
            {
                Entity entity = null;
                try
                {
                    entity = GetEntityById(id);
                }
                catch (CIException e)
                {
                    CoreServiceFactory.CoreService.ErrorService.ProcessError(e);
                }
                catch (Exception e)
                {
                    // Exceptions that are not already CIException are wrapped through
                    // ExceptionUtil with a fixed message key and this connection's id before being
                    // reported.
                    CIException ciException = ExceptionUtil.ConvertException(
                        e,
                        "CloudImpl_OrganizationServiceImpl_GetCloudOrganization",
                        Client.ConnectionId);
                    CoreServiceFactory.CoreService.ErrorService.ProcessError(ciException);
                }

                if (entity != null)
                {
                    yield return entity;
                }
            }
        }

        /// <summary>
        /// Resolves the entity, then picks its link with relation "alternate" and the given media
        /// type, and returns that link's Href.
        /// </summary>
        internal string GetHrefById(string id, string type)
        {
            var viewBase = GetEntityById(id);
            var link = (Reference) LinkUtil.GetLink(viewBase.Link, "alternate", type);
            return link.Href;
        }

        /// <summary>
        /// Used as the default LinkResolverDelegate by both strategy factories below. The lookup
        /// goes through Client.QueryService, so the entity-resolver errors of GetEntityById still
        /// apply. A resolved entity that yields no link from EntityUtils.ResolveLinkByCloudApiType
        /// is also reported as not found.
        /// </summary>
        internal Link ResolveLinkById(string id)
        {
            if (id == null)
            {
                throw new ArgumentNullException("id");
            }
            Entity entity = Client.QueryService.GetEntityById(id);

            Link link = EntityUtils.ResolveLinkByCloudApiType(entity, null, true);
            if (link == null)
            {
                throw new CIEntityNotFoundException(id);
            }

            return link;
        }

        /// <summary>
        /// Maps a record CLR type to its QueryType and default sort. The match is exact type
        /// equality, so a subclass of a listed record type falls through to the ArgumentException,
        /// and the branch order does not matter. Most types sort by name ascending. Catalog items
        /// sort by entityName, and task records sort by endDate descending. A new record type must
        /// get a branch here before any generic query method can use it.
        /// </summary>
        private static QueryType GetQueryType(Type objectType, out string defaultSortColumn,
                                              out bool sortAscending)
        {
            // Ascending unless a branch overrides it; only the two task branches do.
            sortAscending = true;
            QueryType queryType;

            if (objectType == typeof (QueryResultOrgRecord))
            {
                queryType = QueryType.Organization;
                defaultSortColumn = NAME_FIELD_NAME;
            }
            else if (objectType == typeof (QueryResultAdminVAppTemplateRecord))
            {
                queryType = QueryType.AdminVAppTemplate;
                defaultSortColumn = NAME_FIELD_NAME;
            }
            else if (objectType == typeof (QueryResultVAppTemplateRecord))
            {
                queryType = QueryType.VAppTemplate;
                defaultSortColumn = NAME_FIELD_NAME;
            }
            else if (objectType == typeof (QueryResultAdminMediaRecord))
            {
                queryType = QueryType.AdminMedia;
                defaultSortColumn = NAME_FIELD_NAME;
            }
            else if (objectType == typeof (QueryResultMediaRecord))
            {
                queryType = QueryType.Media;
                defaultSortColumn = NAME_FIELD_NAME;
            }
            else if (objectType == typeof (QueryResultAdminVMRecord))
            {
                queryType = QueryType.AdminVM;
                defaultSortColumn = NAME_FIELD_NAME;
            }
            else if (objectType == typeof (QueryResultVMRecord))
            {
                queryType = QueryType.Vm;
                defaultSortColumn = NAME_FIELD_NAME;
            }
            else if (objectType == typeof (QueryResultAdminCatalogRecord))
            {
                queryType = QueryType.AdminCatalog;
                defaultSortColumn = NAME_FIELD_NAME;
            }
            else if (objectType == typeof (QueryResultCatalogRecord))
            {
                queryType = QueryType.Catalog;
                defaultSortColumn = NAME_FIELD_NAME;
            }
            else if (objectType == typeof (QueryResultNetworkRecord))
            {
                queryType = QueryType.ExternalNetwork;
                defaultSortColumn = NAME_FIELD_NAME;
            }
            else if (objectType == typeof (QueryResultPortgroupRecord))
            {
                queryType = QueryType.Portgroup;
                defaultSortColumn = NAME_FIELD_NAME;
            }
            else if (objectType == typeof (QueryResultRoleRecord))
            {
                queryType = QueryType.Role;
                defaultSortColumn = NAME_FIELD_NAME;
            }
            else if (objectType == typeof (QueryResultAdminOrgNetworkRecord))
            {
                queryType = QueryType.AdminOrgNetwork;
                defaultSortColumn = NAME_FIELD_NAME;
            }
            else if (objectType == typeof (QueryResultOrgNetworkRecord))
            {
                queryType = QueryType.OrgNetwork;
                defaultSortColumn = NAME_FIELD_NAME;
            }
            else if (objectType == typeof (QueryResultOrgVdcNetworkRecord))
            {
                queryType = QueryType.OrgVdcNetwork;
                defaultSortColumn = NAME_FIELD_NAME;
            }
            else if (objectType == typeof (QueryResultUserRecord))
            {
                queryType = QueryType.User;
                defaultSortColumn = NAME_FIELD_NAME;
            }
            else if (objectType == typeof (QueryResultNetworkPoolRecord))
            {
                queryType = QueryType.NetworkPool;
                defaultSortColumn = NAME_FIELD_NAME;
            }
            else if (objectType == typeof (QueryResultAdminUserRecord))
            {
                queryType = QueryType.AdminUser;
                defaultSortColumn = NAME_FIELD_NAME;
            }
            else if (objectType == typeof (QueryResultOrgVdcRecord))
            {
                queryType = QueryType.OrgVdc;
                defaultSortColumn = NAME_FIELD_NAME;
            } 
            else if (objectType == typeof (QueryResultAdminVdcRecord))
            {
                queryType = QueryType.AdminOrgVdc;
                defaultSortColumn = NAME_FIELD_NAME;
            }
            else if (objectType == typeof (QueryResultAdminVAppRecord))
            {
                queryType = QueryType.AdminVApp;
                defaultSortColumn = NAME_FIELD_NAME;
            }
            else if (objectType == typeof (QueryResultVAppRecord))
            {
                queryType = QueryType.VApp;
                defaultSortColumn = NAME_FIELD_NAME;
            }
            else if (objectType == typeof (QueryResultVirtualCenterRecord))
            {
                queryType = QueryType.VirtualCenter;
                defaultSortColumn = NAME_FIELD_NAME;
            }
            else if (objectType == typeof(QueryResultCatalogItemRecord))
            {
                queryType = QueryType.CatalogItem;
                // Catalog item records are sorted by entityName rather than the shared name
                // column.
                defaultSortColumn = "entityName";
            }
            else if (objectType == typeof(QueryResultAdminCatalogItemRecord))
            {
                queryType = QueryType.AdminCatalogItem;
                defaultSortColumn = "entityName";
            }
            else if (objectType == typeof(QueryResultAdminTaskRecord))
            {
                queryType = QueryType.AdminTask;
                // Tasks come back newest-finished first because this column is paired with
                // sortAscending = false.
                defaultSortColumn = "endDate";
                sortAscending = false;
            }
            else if (objectType == typeof(QueryResultTaskRecord))
            {
                queryType = QueryType.Task;
                defaultSortColumn = "endDate";
                sortAscending = false;
            }
            else if (objectType == typeof (QueryResultDatastoreRecord))
            {
                queryType = QueryType.Datastore;
                defaultSortColumn = NAME_FIELD_NAME;
            }
            else if (objectType == typeof (QueryResultDatastoreProviderVdcRelationRecord))
            {
                queryType = QueryType.DatastoreProviderVdcRelation;
                defaultSortColumn = NAME_FIELD_NAME;
            }
            else if (objectType == typeof (QueryResultAdminVAppNetworkRecord))
            {
                queryType = QueryType.AdminVAppNetwork;
                defaultSortColumn = NAME_FIELD_NAME;
            }
            else if (objectType == typeof (QueryResultVAppNetworkRecord))
            {
                queryType = QueryType.VAppNetwork;
                defaultSortColumn = NAME_FIELD_NAME;
            }
            else if (objectType == typeof (QueryResultVAppOrgNetworkRelationRecord))
            {
                queryType = QueryType.VAppOrgNetworkRelation;
                defaultSortColumn = NAME_FIELD_NAME;
            }
            else
            {
                throw new ArgumentException(
                    String.Format("Unknown object type - '{0}'", objectType.Name));
            }

            return queryType;
        }

        #region Retrieval by view

        /// <summary>
        /// Does a case-sensitive exact-name search, then compares the id extracted from each
        /// record's Href (using idPrefix) with the wanted id. The first hit is returned. It returns
        /// null when no record with that name carries the id, which keeps same-named objects apart.
        /// </summary>
        internal T GetHrefRecordByView<T>(string id, string name, string idPrefix) where T : QueryResultRecord
        {
            foreach (var record in GetHrefRecordsByExactName<T>(name, false))
            {
                if (IdUtil.GetIdFromUrl(record.Href, idPrefix) == id)
                {
                    return record;
                }
            }

            return default(T);
        }

        /// <summary>
        /// Same as the Href variant, but compares the record's Id property directly, as
        /// idrecords-format results carry it.
        /// </summary>
        internal T GetIdRecordByView<T>(string id, string name) where T : QueryResultRecord
        {
            foreach (var record in GetIdRecordsByExactName<T>(name, false))
            {
                if (record.Id == id)
                {
                    return record;
                }
            }

            return default(T);
        }
        #endregion

        internal IEnumerable<T> GetHrefRecordsByExactName<T>(string name, string format,
                                                             bool forceCaseInsensitive)
            where T : QueryResultRecord
        {
            return GetRecordsByExactName<T>(name, format, forceCaseInsensitive, FORMAT_RECORDS);
        }

        internal IEnumerable<T> GetHrefRecordsByExactName<T>(string name, bool forceCaseInsensitive)
            where T : QueryResultRecord
        {
            return GetRecordsByExactName<T>(name, null, forceCaseInsensitive, FORMAT_RECORDS);
        }

        internal IEnumerable<T> GetIdRecordsByExactName<T>(string name, string filter, bool forceCaseInsensitive)
            where T : QueryResultRecord
        {
            return GetRecordsByExactName<T>(name, filter, forceCaseInsensitive, FORMAT_ID_RECORDS);
        }

        internal IEnumerable<T> GetIdRecordsByExactName<T>(string name, bool forceCaseInsensitive)
            where T : QueryResultRecord
        {
            return GetRecordsByExactName<T>(name, null, forceCaseInsensitive, FORMAT_ID_RECORDS);
        }

        /// <summary>
        /// The name is escaped with FilterUtil.ExpandQueryServiceChars before it enters the filter,
        /// and any extra filter is joined after a ';'. Both branches also keep a client-side
        /// predicate, so only records whose Name property matches the original, unescaped name are
        /// returned. The query is sent as soon as this is called, not when the result is
        /// enumerated.
        /// </summary>
        private IEnumerable<T> GetRecordsByExactName<T>(
            string name, string filter, bool forceCaseInsensitive, string format) where T : QueryResultRecord
        {
            IEnumerable<T> records;
            string wildcardName = FilterUtil.ExpandQueryServiceChars(name);

            if (forceCaseInsensitive)
            {
                // The trailing '*' widens the server match to names beginning with the value. For
                // name "Web" the filter is "name==Web*", which may return "Web" and "WebServer".
                // The predicate then keeps only records whose name equals "Web" under
                // OrdinalIgnoreCase, so "WEB" passes and "WebServer" does not.
                string exactNameQuery = string.Format("{0}=={1}", NAME_FIELD_NAME, wildcardName + "*");
                if (!string.IsNullOrEmpty(filter))
                {
                    exactNameQuery += string.Format(";{0}", filter);
                }
                records = GetRecords<T>(
                    exactNameQuery,
                    format,
                    record => name.Equals(GetRecordName(record), StringComparison.OrdinalIgnoreCase));
            }
            else
            {
                string exactNameQuery = string.Format("{0}=={1}", NAME_FIELD_NAME, wildcardName);
                if (!string.IsNullOrEmpty(filter))
                {
                    exactNameQuery += string.Format(";{0}", filter);
                }
                // Without forced case-insensitivity the server filter is the escaped name alone,
                // and the local check is an exact ordinal match.
                records = GetRecords<T>(exactNameQuery, format, record => name == GetRecordName(record));
            }

            return records;
        }

        internal IEnumerable<T> GetHrefRecordsByWildcardNames<T>(string[] nameFilter) where T : QueryResultRecord
        {
            return GetRecordsByWildcardNames<T>(nameFilter, FORMAT_RECORDS, null);
        }

        internal IEnumerable<T> GetIdRecordsByWildcardNames<T>(string[] nameFilter) where T : QueryResultRecord
        {
            return GetRecordsByWildcardNames<T>(nameFilter, FORMAT_ID_RECORDS, null);
        }

        internal IEnumerable<T> GetIdRecordsByWildcardNames<T>(string[] nameFilter, string filter) where T : QueryResultRecord
        {
            return GetRecordsByWildcardNames<T>(nameFilter, FORMAT_ID_RECORDS, filter);
        }

        /// <summary>
        /// QueryUtil.BuildQueryFilterList turns the whole name list into one or more name filter
        /// strings bounded by MAX_FILTER_LENGTH. One query is run per string, and the results are
        /// yielded one after another. Every record is re-checked with MatchAny against the full
        /// name list, whichever chunk fetched it. This is an iterator, so no query is sent until
        /// enumeration starts.
        /// </summary>
        private IEnumerable<T> GetRecordsByWildcardNames<T>(string[] names, string format, string filter) where T : QueryResultRecord
        {
            IEnumerable<string> filterList = QueryUtil.BuildQueryFilterList(
                NAME_FIELD_NAME, new List<string>(names), MAX_FILTER_LENGTH, true);

            foreach (var wildcardsName in filterList)
            {
                string newFilter = wildcardsName;
                if (!string.IsNullOrEmpty(filter))
                {
                    // The caller's filter is placed before the name chunk, separated by ';'.
                    newFilter = string.Format("{0}{1}{2}", filter, ';', wildcardsName);
                }

                IEnumerable<T> records = GetRecords<T>(
                    newFilter,
                    format,
                    record => EvteTo.VimAutomation.Sdk.Util10Ps.CommonUtil.MatchAny(names, GetRecordName(record)));
                foreach (var record in records)
                {
                    yield return record;
                }
            }
        }

        internal IEnumerable<T> GetHrefRecords<T>() where T : QueryResultRecord
        {
            return GetHrefRecords<T>(null);
        }

        /// <summary>
        /// Looks up the query type and default sort for T, then fills only one of the two sort
        /// arguments. For QueryResultTaskRecord, sortAsc is null and sortDesc is "endDate". For
        /// QueryResultOrgRecord, sortAsc is "name" and sortDesc is null. The first page is
        /// requested right away, and later pages are fetched lazily by the record stream.
        /// </summary>
        private IEnumerable<T> GetRecords<T>(string filter, string format, Predicate<T> clientSideFilter) 
            where T : QueryResultRecord
        {
            string defaultSortColumn;
            bool sortAscending;

            QueryType queryType = GetQueryType(typeof (T), out defaultSortColumn, out sortAscending);

            string sortAsc = sortAscending ? defaultSortColumn : null;
            string sortDesc = sortAscending ? null : defaultSortColumn;

            QueryResultRecords queryResult =
                Client.ConnectivityService.ViewCloudServer.Query(queryType, format, null, filter, sortAsc, sortDesc, null, MAX_PAGE_SIZE, null);

            IEnumerable<T> recordsIterator = GetQueryResultRecordStream<T>(queryResult);
            // With a predicate, records failing it are dropped as the stream is consumed; without
            // one the raw stream is returned.
            return clientSideFilter != null ? EvteTo.VimAutomation.Cloud.Util10.CommonUtil.FilterIterator(recordsIterator, clientSideFilter) : recordsIterator;
        }

        /// <summary>
        /// Yields every record on the current page, then fetches the page named by the nextPage
        /// link. It stops at the first page with no records or at a page without a nextPage link.
        /// Each extra request happens only when enumeration runs past the records already yielded.
        /// The foreach cast means a record that is not a T throws InvalidCastException.
        /// </summary>
        private IEnumerable<T> GetQueryResultRecordStream<T>(QueryResultRecords records) where T : QueryResultRecord
        {
            while (true)
            {
                if (EvteTo.VimAutomation.Sdk.Util10.CommonUtil.IsEmpty(records.Record))
                    break;

                foreach (T it in records.Record)
                {
                    yield return it;
                }

                /*
                 * According to the documentation, the following Link properties are required 
                 * in the query service response: rel="nextPage" and rel="pageSize".
                 * In order to simplify the code and avoid unnecessary reference resolvings here
                 * we just check if the next page link is present. Otherwise, we can't go further.
                 */
                Link nextPageLink = LinkUtil.GetLinkByRelation(records.Link, "nextPage");
                if (nextPageLink == null)
                    break;

                // The fetched page replaces the current one, so the loop's emptiness and link
                // checks apply to it next.
                records = Client.ConnectivityService.ViewClient.GetView<QueryResultRecords>(nextPageLink.Href);
            }
        }

        internal IEnumerable<T> GetHrefRecords<T>(string filter, Predicate<T> clientSideFilter) 
            where T : QueryResultRecord
        {
            return GetRecords<T>(filter, FORMAT_RECORDS, clientSideFilter);
        }

        internal IEnumerable<T> GetHrefRecords<T>(string filter) where T : QueryResultRecord
        {
            return GetRecords<T>(filter, FORMAT_RECORDS, null);
        }

        /// <summary>
        /// Fetches every record of T with no server filter and matches them to the requested ids
        /// locally. The map is seeded with every requested id mapped to null, so ids with no
        /// matching record stay in the result with a null value. Repeated ids in the array make
        /// Dictionary.Add throw. Records whose Href id, extracted with cloudIdPrefix, was not
        /// requested are ignored, and key matching is case-sensitive.
        /// </summary>
        internal Dictionary<string, T> GetHrefRecordsByIds<T>(string[] ids, string cloudIdPrefix) 
            where T : QueryResultRecord
        {
            IEnumerable<T> allRecords = Client.QueryService.GetHrefRecords<T>();
            var idToRecordMap = new Dictionary<string, T>();

            foreach (var id in ids)
            {
                idToRecordMap.Add(id, null);
            }

            foreach (T r in allRecords)
            {
                string id = IdUtil.GetIdFromUrl(r.Href, cloudIdPrefix);
                if (idToRecordMap.ContainsKey(id))
                {
                    idToRecordMap[id] = r;
                }
            }
            return idToRecordMap;
        }
        internal IEnumerable<T> GetIdRecords<T>(string filter, Predicate<T> clientSideFilter)
            where T : QueryResultRecord
        {
            return GetRecords<T>(filter, FORMAT_ID_RECORDS, clientSideFilter);
        }

        internal IEnumerable<T> GetIdRecords<T>(string filter) where T : QueryResultRecord
        {
            return GetRecords<T>(filter, FORMAT_ID_RECORDS, null);
        }

        internal IEnumerable<T> GetIdRecords<T>() where T : QueryResultRecord
        {
            return GetIdRecords<T>(null);
        }

        /// <summary>
        /// Generic entry point where the caller picks the QueryType directly. Property names and
        /// filter property names are first corrected to the record type's casing. The query asks
        /// for idrecords with no sort order, and the result is a lazy stream of base
        /// QueryResultRecord items.
        /// </summary>
        public IEnumerable<QueryResultRecord> GetRecords(QueryType type, string filter, string[] properties)
        {
            if (properties != null)
            {
                properties = NormalizeQueryRecordProperties(properties, type);
            }

            if (!string.IsNullOrEmpty(filter))
            {
                filter = NormalizeQueryFilter(filter, type);
            }

            QueryResultRecords queryResult =
                Client.ConnectivityService.ViewCloudServer.Query(type, 
                    FORMAT_ID_RECORDS, properties, filter, null, null, null, MAX_PAGE_SIZE, null);
            return GetQueryResultRecordStream<QueryResultRecord>(queryResult);
        }

        /// <summary>
        /// Finds the record CLR type for the query type through DataHelper, so the property names
        /// can be checked against that type.
        /// </summary>
        private string[] NormalizeQueryRecordProperties(string[] properties, QueryType type)
        {
            Type queryResultRecordType = 
                DataHelper.Instance.QueryTypeToQueryResultRecordMap[type];

            // Some properties are inherited from base type, such as href, id and more. We can't query a subset of 
            // these propeties using the QS, we always get the entire set of base properties. We need to filter them 
            // locally since the QS supports queries only against the unique record type's properties. 
            properties = FilterQueryServiceSearchProperties(properties);

            // Casing and validity of the remaining names are resolved against the record type for
            // this connection.
            return EvteTo.VimAutomation.Cloud.Util10.CommonUtil.NormalizeProperties(properties, queryResultRecordType, Client.ConnectionId);
        }

        /// <summary>
        /// Collects every property name that appears directly before == or != and is followed by a
        /// value of word characters or '*'. Each collected name is then swapped for the casing that
        /// GetCorrectCasingProperties returns. For "NAME==web*;isDeployed!=true", NAME and
        /// isDeployed are collected. If the map pairs NAME with name, the filter becomes
        /// "name==web*;isDeployed!=true".
        /// </summary>
        private string NormalizeQueryFilter(string filter, QueryType type)
        {
            var regexq = new System.Text.RegularExpressions.Regex(@"((?<prop>\w+)((==)|(!=))[\w*]+)", System.Text.RegularExpressions.RegexOptions.Compiled);
            var matches = regexq.Matches(filter);
            var properties = new List<string>();
            foreach (System.Text.RegularExpressions.Match m in matches)
            {
                properties.Add(m.Groups["prop"].Value);
            }

            Type queryResultRecordType =
                DataHelper.Instance.QueryTypeToQueryResultRecordMap[type];

            var propertyMap = EvteTo.VimAutomation.Cloud.Util10.CommonUtil.GetCorrectCasingProperties(properties, queryResultRecordType, Client.ConnectionId);
            var normalizedFilter = filter;

            // Whole-word boundaries stop a short property name from being replaced inside a longer
            // one.
            var reformatTemplate = @"\b({0})\b";
            foreach (var se in propertyMap)
            {
                var regex = new System.Text.RegularExpressions.Regex(
                      string.Format(reformatTemplate, se.Key));
                normalizedFilter = regex.Replace(normalizedFilter, se.Value);
            }

            return normalizedFilter;
        }

        #region Helper methods

        /// <summary>
        /// Returns null when given null; otherwise returns a new array without any name that
        /// matches a base QueryResultRecord property, ignoring case.
        /// </summary>
        private static string[] FilterQueryServiceSearchProperties(IEnumerable<string> properties)
        {
            string[] newPropArray = null;
            if (properties != null)
            {
                var newPropertyList = new List<string>(properties);
                // Walking backwards keeps indexes that have not been visited yet valid after
                // RemoveAt shifts later items down.
                for (int j = newPropertyList.Count - 1; j >= 0; j--)
                {
                    if (IsBaseQueryRecordProperty(newPropertyList[j]))
                    {
                        newPropertyList.RemoveAt(j);
                    }
                }
                newPropArray = newPropertyList.ToArray();
            }

            return newPropArray;
        }

        /// <summary>
        /// Compares the name against the property list of QueryResultRecord, ignoring case, and
        /// stops at the first match. The list is fetched again on each call.
        /// </summary>
        private static bool IsBaseQueryRecordProperty(string propertyName)
        {
            bool equalsBaseRecordProp = false;
            foreach (var propInfo in 
                EvteTo.VimAutomation.Cloud.Util10.CommonUtil.GetPropertyList(typeof (QueryResultRecord)))
            {
                if (String.Equals(propInfo.Name, propertyName, StringComparison.OrdinalIgnoreCase))
                {
                    equalsBaseRecordProp = true;
                    break;
                }
            }
            return equalsBaseRecordProp;
        }
        #endregion

        #region Util methods

        /// <summary>
        /// Looks through the record's extra XML attributes and returns the value of the first one
        /// whose Name equals attributeName with an ordinal, case-sensitive match. It returns null
        /// when the record has no extra attributes or none matches.
        /// </summary>
        public static string GetRecordAttribute(QueryResultRecord record, string attributeName)
        {
            if (EvteTo.VimAutomation.Sdk.Util10.CommonUtil.IsEmpty(record.AnyAttr))
            {
                return null;
            }

            var xmlAttribute = record.AnyAttr.Find(element => element.Name == attributeName);
            if (xmlAttribute != null)
            {
                return xmlAttribute.Value;
            }

            return null;
        }

        /// <summary>
        /// Reads a public string property called Name by reflection, so it works for any record
        /// subtype that has one. The shown code has no fallback for a type without that property.
        /// </summary>
        private static string GetRecordName(QueryResultRecord record)
        {
            return (string)record.GetType().GetProperty("Name", typeof(string)).GetValue(record, null);
        }
        #endregion

        /// <summary>
        /// Same as the overload below, with ResolveLinkById as the link resolver.
        /// </summary>
        public RecordsRetrievalStrategy<TR, TV> CreateRetrievalByNameStrategy<TR, TV>(string[] nameFilter,
                                                                                      Predicate<TR> recordsFilter,
                                                                                      Converter<TR, string> retrieveRecordName)
            where TR : QueryResultRecord
            where TV : Entity
        {
            return CreateRetrievalByNameStrategy<TR, TV>(nameFilter,
                                                         ResolveLinkById,
                                                         recordsFilter, retrieveRecordName);
        }

        /// <summary>
        /// Each name pattern is turned into a cloud wildcard by ExpandToCloudWildcard and then
        /// escaped by ExpandQueryServiceChars, giving one name== filter per input name. The
        /// strategy's predicate repeats the name check on the original patterns through
        /// CheckNameFilter. It applies recordsFilter only after that check, and only when
        /// recordsFilter is not null.
        /// </summary>
        public RecordsRetrievalStrategy<TR, TV> CreateRetrievalByNameStrategy<TR, TV>(
            string[] nameFilter,
            LinkResolverDelegate linkResolverDelegate,
            Predicate<TR> recordsFilter,
            Converter<TR, string> retrieveRecordName)
            where TR : QueryResultRecord
            where TV : Entity
        {
            var filters = new List<string>();

            foreach (var name in nameFilter)
            {
                string namePattern = FilterUtil.ExpandToCloudWildcard(name);
                filters.Add(
                    string.Format(
                        "{0}=={1}",
                        NAME_FIELD_NAME,
                        FilterUtil.ExpandQueryServiceChars(namePattern)));
            }
            return new QueryServiceRetrievalStrategy<TR, TV>(
                filters,
                linkResolverDelegate,
                record => FilterUtil.CheckNameFilter(retrieveRecordName(record), nameFilter) && (recordsFilter == null || recordsFilter(record)),
                Client);
        }

        public RecordsRetrievalStrategy<TR, TV> CreateAllRecordsRetrievalStrategy<TR, TV>(Predicate<TR> recordsFilter)
            where TR : QueryResultRecord
            where TV : Entity
        {
            return CreateAllRecordsRetrievalStrategy<TR, TV>(ResolveLinkById, recordsFilter);
            
        }

        public RecordsRetrievalStrategy<TR, TV> CreateAllRecordsRetrievalStrategy<TR, TV>(LinkResolverDelegate linkResolverDelegate, Predicate<TR> recordsFilter) 
            where TR : QueryResultRecord
            where TV : Entity
        {
            // Unlike the name strategy, which passes one filter per name, this passes a
            // single-element array whose only filter is null.
            return new QueryServiceRetrievalStrategy<TR, TV>(
                new string[1],
                linkResolverDelegate,
                recordsFilter,
                Client);
        }

        /// <summary>
        /// Task views report OperationName as their name; every other entity reports Name.
        /// </summary>
        public static string GetRecordNameByView(Entity viewObject)
        {
            return viewObject is Task ? (viewObject as Task).OperationName : viewObject.Name;
        }
    }
}
