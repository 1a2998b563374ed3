/*
 * Fetches one view per given href through the view client and yields it with a link built from
 * that href and no record. Each href is handled on its own: a failed fetch is passed to
 * ExceptionUtil.ProcessCloudError and only that href is skipped. The optional view filter can then
 * drop a view after it has been fetched. ToFullRetrievalStrategy wraps this strategy so that
 * FullRetrievalStrategyWrapper can look up a record for each view.
 */
using System;
using System.Collections.Generic;
using EvteTo.VimAutomation.Cloud.Types.V1.Exceptions;
using EvteTo.VimAutomation.Cloud.Views;

namespace EvteTo.VimAutomation.Cloud.Impl.V1.Service.Retrieval
{
    // This is used when we retrieve entities by reference from the ViewService.
    internal class RetrievalByHrefStrategy<TRecord, TView> : ViewRetrievalStrategy<TRecord, TView>
        where TRecord : QueryResultRecord
        where TView : Entity
    {
        private readonly IEnumerable<string> _hrefs;
        /// <summary>
        /// Null keeps every fetched view.
        /// </summary>
        private readonly Predicate<TView> _viewFilter;
        private readonly CIClientImpl _client;

        public RetrievalByHrefStrategy(IEnumerable<string> hrefs, CIClientImpl client)
            : this(hrefs, null, client)
        { }

        public RetrievalByHrefStrategy(
            IEnumerable<string> hrefs,
            Predicate<TView> viewFilter,
            CIClientImpl client)
        {
            _hrefs = hrefs;
            _viewFilter = viewFilter;
            _client = client;
        }

        /// <summary>
        /// Lazy, and nothing is de-duplicated: hrefs {a, a} cause two fetches and two yielded
        /// items.
        /// </summary>
        public IEnumerable<CIObjectData<TRecord, TView>> GetEntites()
        {
            foreach (var href in _hrefs)
            {
                // Get view
                TView view;
                try
                {
                    view = _client.ConnectivityService.ViewClient.GetView<TView>(href); 
                }
                catch (Exception e)
                {
                    ExceptionUtil.ProcessCloudError(e, "CloudImpl_RetrievalByHrefStrategy_GetEntites", _client.ConnectionId);
                    continue;
                }

                if (_viewFilter == null || _viewFilter(view))
                {
                    // The Link carries only the Href; the wrapper later uses the view's Id, not
                    // this link, to find the record.
                    var entityData = new CIObjectData<TRecord, TView>(default(TRecord), new Link { Href = href }, view);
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
