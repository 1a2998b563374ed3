/*
 * Completes partial entity data so that each item carries both a record and a view. The object
 * wraps either a records strategy or a view strategy, chosen by the constructor used. GetEntites
 * checks which one is set and fills in the missing half item by item. For a view it looks up the
 * record by the view's id through the query service; for a record it fetches the view from the
 * link href. An item whose lookup fails is reported through ExceptionUtil.ProcessCloudError and
 * skipped, so the output can be shorter than the wrapped strategy's.
 */
using System;
using System.Collections.Generic;
using EvteTo.VimAutomation.Cloud.Impl.V1.Exceptions;
using EvteTo.VimAutomation.Cloud.Types.V1;
using EvteTo.VimAutomation.Cloud.Views;

namespace EvteTo.VimAutomation.Cloud.Impl.V1.Service.Retrieval
{
    internal class FullRetrievalStrategyWrapper<TRecord, TView> : FullRetrievalStrategy<TRecord, TView>
        where TRecord : QueryResultRecord
        where TView : Entity
    {
        /// <summary>
        /// Each constructor sets only one of these two fields; the other stays null, and GetEntites
        /// uses that to decide the direction.
        /// </summary>
        private readonly RecordsRetrievalStrategy<TRecord, TView> _recordsRetrievalStrategy;
        private readonly ViewRetrievalStrategy<TRecord, TView> _viewRetrievalStrategy;
        private readonly CIClientImpl _client;

        public FullRetrievalStrategyWrapper(
            RecordsRetrievalStrategy<TRecord, TView> recordsRetrievalStrategy,
            CIClientImpl client)
        {
            _recordsRetrievalStrategy = recordsRetrievalStrategy;
            _client = client;
        }

        public FullRetrievalStrategyWrapper(
            ViewRetrievalStrategy<TRecord, TView> viewRetrievalStrategy,
            CIClientImpl client)
        {
            _viewRetrievalStrategy = viewRetrievalStrategy;
            _client = client;
        }

        public IEnumerable<CIObjectData<TRecord, TView>> GetEntites()
        {
            if (_recordsRetrievalStrategy == null)
            {
                return RetrieveViews();
            }

            return RetrieveRecords();
        }

        /// <summary>
        /// Already a full strategy, so it returns itself instead of wrapping again.
        /// </summary>
        public FullRetrievalStrategy<TRecord, TView> ToFullRetrievalStrategy()
        {
            return this;
        }

        public bool IsFullRetrievalStrategy
        {
            get { return true; }
        }

        private IEnumerable<CIObjectData<TRecord, TView>> RetrieveViews()
        {
            IEnumerable<CIObjectData<TRecord, TView>> entities = _viewRetrievalStrategy.GetEntites();

            foreach (var cloudView in entities)
            {
                TRecord record;

                try
                {
                    // The record is found by the view's id under the record name that
                    // QueryServiceImpl.GetRecordNameByView derives from the view object.
                    record = _client.QueryService.GetIdRecordByView<TRecord>(
                        id: cloudView.ViewObject.Id,
                        name: QueryServiceImpl.GetRecordNameByView(cloudView.ViewObject));
                    // A missing record is turned into an exception so that it takes the same
                    // report-and-skip path as a failed query.
                    if (record == null)
                    {
                        throw new CIEntityNotFoundException(cloudView.ViewObject.Id);
                    }
                }
                catch (Exception e)
                {
                    ExceptionUtil.ProcessCloudError(e, "CloudImpl_FullRetrievalStrategyWrapper_RetrieveViews", _client.ConnectionId);
                    continue;
                }

                yield return new CIObjectData<TRecord, TView>(record, cloudView.ViewLink, cloudView.ViewObject);
            }
        }

        private IEnumerable<CIObjectData<TRecord, TView>> RetrieveRecords()
        {
            IEnumerable<CIObjectData<TRecord, TView>> entities = _recordsRetrievalStrategy.GetEntites();

            foreach (var entityData in entities)
            {
                TView view;
                try
                {
                    // Needs the wrapped records strategy to supply a ViewLink with an Href for
                    // every item.
                    view = _client.ConnectivityService.ViewClient.GetView<TView>(entityData.ViewLink.Href);
                }
                catch (Exception e)
                {
                    ExceptionUtil.ProcessCloudError(e, "CloudImpl_FullRetrievalStrategyWrapper_RetrieveRecords", _client.ConnectionId);
                    continue;
                }

                yield return
                    new CIObjectData<TRecord, TView>(entityData.Record, entityData.ViewLink, view);
            }
        }
    }
}
