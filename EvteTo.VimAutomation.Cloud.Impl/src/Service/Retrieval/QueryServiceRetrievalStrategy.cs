using System;
using System.Collections.Generic;
using EvteTo.VimAutomation.Cloud.Impl.V1.Exceptions;
using EvteTo.VimAutomation.Cloud.Interop.V1;
using EvteTo.VimAutomation.Cloud.Types.V1.Exceptions;
using EvteTo.VimAutomation.Cloud.Views;
using CIEntityNotFoundException = EvteTo.VimAutomation.Cloud.Impl.V1.Exceptions.CIEntityNotFoundException;
using CIException = EvteTo.VimAutomation.Cloud.Types.V1.CIException;

namespace EvteTo.VimAutomation.Cloud.Impl.V1.Service.Retrieval
{
    // This is used when we retrieve entities by entity view id from the QueryService.
    // For example when querying VDC (which don't have a Query Service back)
    // by referencing a parent such as organization:
    // CloudImpl.Client.QueryService.GetIdRecords<OrgVdcRecord>("orgVdc==id")
    // There's no record for the parent reference, we have only the id.
    // A QueryResultRecord isn't a generic record. It can contain sensitive
    // data (metadata, configurations) and therefore it requires having
    // a specific record per class.
    internal class QueryServiceRetrievalStrategy<TRecord, TView> : RecordsRetrievalStrategy<TRecord, TView>
        where TRecord : QueryResultRecord
        where TView : Entity
    {
        private readonly IEnumerable<string> _serverSideFilters;
        private readonly LinkResolverDelegate _resolverDelegate;
        private readonly Predicate<TRecord> _recordFilter;
        private readonly CIClientImpl _client;

        public QueryServiceRetrievalStrategy(
            IEnumerable<string> serverSideFilters,
            Predicate<TRecord> recordFilter,
            CIClientImpl client)
        : this(serverSideFilters, client.QueryService.ResolveLinkById, recordFilter, client)
        {
        }

        public QueryServiceRetrievalStrategy(
            IEnumerable<string> serverSideFilters,
            LinkResolverDelegate resolverDelegate,
            Predicate<TRecord> recordFilter,
            CIClientImpl client)
        {
            _serverSideFilters = serverSideFilters;
            _resolverDelegate = resolverDelegate;
            _recordFilter = recordFilter;
            _client = client;
        }

        public IEnumerable<CIObjectData<TRecord, TView>> GetEntites()
        {
            // Removes duplicates by record Id across all filters, and the first occurrence wins.
            // An id enters the cache before the record filter runs, so a rejected id is not looked
            // at again.
            var recordsCache = new Dictionary<string, TRecord>();
            foreach (var filter in _serverSideFilters)
            {
                var records = _client.QueryService.GetIdRecords<TRecord>(filter);
                foreach (var record in records)
                {
                    if (recordsCache.ContainsKey(record.Id))
                    {
                        continue;
                    }

                    recordsCache.Add(record.Id, record);

                    if (_recordFilter == null || _recordFilter(record))
                    {
                        CIObjectData<TRecord, TView> entityData = null;
                        Link viewLink = null;
                        // With no resolver, the link stays null and the record is yielded as it
                        // is.
                        if (_resolverDelegate != null)
                        {
                            try
                            {
                                viewLink = _resolverDelegate(record.Id);
                            }
                            // Ignore objects that cannot be Resolved.
                            // Typically catalogItems that have been removed.
                            // This can happen because the vCD database is race condition prone.
                            catch (CIEntityNotFoundException)
                            {
                                continue;
                            }
                            catch (Exception e)
                            {
                                if (!(e is CIException))
                                {
                                    e = ExceptionUtil.ConvertException(e, "CloudImpl_RetrievalByIdStrategy_GetEntites_Resolve", _client.ConnectionId);
                                }

                                // Access violations are skipped without being reported; every
                                // other error is reported.
                                if (!ExceptionUtil.IsAccessViolationException(e as CIException))
                                {
                                    ExceptionUtil.ProcessCloudError(e, "CloudImpl_RetrievalByIdStrategy_GetEntites", _client.ConnectionId);
                                }

                                continue;
                            }
                        }

                        // The view is left null; it is fetched only when this strategy is wrapped
                        // into a full retrieval.
                        entityData = new CIObjectData<TRecord, TView>(
                            record,
                            viewLink,
                            null);
                        yield return entityData;
                    }
                }
            }
        }

        public FullRetrievalStrategy<TRecord, TView> ToFullRetrievalStrategy()
        {
            return new FullRetrievalStrategyWrapper<TRecord, TView>(this, _client);
        }

        public bool IsFullRetrievalStrategy
        {
            get { return false; }
        }
    }
}
