/*
 * Turns entity ids into views. Each id that IdUtil.IsCloudId accepts is resolved to a link by the
 * resolver delegate, and the view is then fetched from that link's href. Items carry the link and
 * the view but no record; ToFullRetrievalStrategy wraps this strategy so a record can be added. A
 * failure in either the resolve or the fetch is reported through ExceptionUtil.ProcessCloudError
 * and skips only that id. The optional view filter then decides which fetched views are yielded.
 */
using System;
using System.Collections.Generic;
using EvteTo.VimAutomation.Cloud.Interop.V1;
using EvteTo.VimAutomation.Cloud.Types.V1.Exceptions;
using EvteTo.VimAutomation.Cloud.Views;

namespace EvteTo.VimAutomation.Cloud.Impl.V1.Service.Retrieval
{
    // This is used when we retrieve entities by entity id from the ViewService.
    // For example when retrieving a VDC by id, VAppTemplate by id.
    internal class RetrievalByIdStrategy<TRecord, TView>
        : ViewRetrievalStrategy<TRecord, TView>
        where TRecord : QueryResultRecord
        where TView : Entity
    {
        private readonly IEnumerable<string> _idFilter;
        /// <summary>
        /// The three-argument constructor sets this to client.QueryService.ResolveLinkById; the
        /// other constructor lets a caller pass its own resolver.
        /// </summary>
        private readonly LinkResolverDelegate _resolveDelegate;
        private readonly CIClientImpl _client;
        /// <summary>
        /// Null keeps every fetched view.
        /// </summary>
        private readonly Predicate<TView> _viewFilter; 

        public RetrievalByIdStrategy(
            IEnumerable<string> idFilter,
            CIClientImpl client,
            Predicate<TView> viewFilter) : this(idFilter, client.QueryService.ResolveLinkById, client, viewFilter)
        { }

        public RetrievalByIdStrategy(
            IEnumerable<string> idFilter,
            LinkResolverDelegate resolveDelegate,
            CIClientImpl client,
            Predicate<TView> viewFilter)
        {
            _idFilter = idFilter;
            _resolveDelegate = resolveDelegate;
            _client = client;
            _viewFilter = viewFilter;
        }

        public IEnumerable<CIObjectData<TRecord, TView>> GetEntites()
        {
            foreach (string id in _idFilter)
            {
                // Ids that fail this check are skipped silently, without the error reporting used
                // for failures below.
                if (!IdUtil.IsCloudId(id))
                {
                    // Skip malformed ids from the id index
                    continue;
                }

                TView view;
                Link viewLink;
                // Resolve and fetch share one try block, so a failed resolve also skips the fetch
                // for that id.
                try
                {
                    viewLink = _resolveDelegate(id);
                    view = _client.ConnectivityService.ViewClient.GetView<TView>(viewLink.Href);
                }
                catch (Exception e)
                {
                    ExceptionUtil.ProcessCloudError(e, "CloudImpl_RetrievalByIdStrategy_GetEntites", _client.ConnectionId);
                    continue;
                }

                if (_viewFilter == null || _viewFilter(view))
                {
                    // Keeps the resolved link so that a later full retrieval has the href without
                    // resolving the id again.
                    var entityData = new CIObjectData<TRecord, TView>(default(TRecord), viewLink, view);
                    yield return entityData;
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
