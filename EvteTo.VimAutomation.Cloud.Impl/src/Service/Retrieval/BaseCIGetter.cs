/*
 * Turns the entities produced by a retrieval strategy into result objects, lazily. GetObjects
 * pulls CIObjectData items from the strategy and keeps those that the subclass's
 * CheckClientSideFilter accepts. It converts each kept item with ConstructResult. A conversion
 * that throws is passed to ExceptionUtil.ProcessCloudError with the client's connection id and
 * that item is skipped, so one failing entity does not end the enumeration.
 */
using System;
using System.Collections.Generic;
using EvteTo.VimAutomation.Cloud.Interop.V1;
using EvteTo.VimAutomation.Cloud.Types.V1;
using EvteTo.VimAutomation.Cloud.Views;

namespace EvteTo.VimAutomation.Cloud.Impl.V1.Service.Retrieval
{
    // Extends the functionality of Getter providing a default implementation for the GetObjects method.
    // It relies on the host object to have a retrieval strategy instance.
    internal abstract class BaseCIGetter<TResult, TRecord, TView> : Getter<TResult>
        where TRecord : QueryResultRecord
        where TView : Entity
    {
        private readonly RetrievalStrategy<TRecord, TView> _retrievalStrategy;
        private readonly CIClientImpl _client;

        protected CIClientImpl Client
        {
            get { return _client; }
        }

        protected BaseCIGetter(
            RetrievalStrategy<TRecord, TView> retrievalStrategy,
            CIClientImpl client)
        {
            _retrievalStrategy = retrievalStrategy;
            _client = client;
        }

        /// <summary>
        /// Runs as an iterator: nothing is fetched until enumeration starts, and each new
        /// enumeration calls GetEntites again.
        /// </summary>
        public IEnumerable<TResult> GetObjects()
        {
            IEnumerable<CIObjectData<TRecord, TView>> entities = _retrievalStrategy.GetEntites();

            foreach (var entityData in entities)
            {
                if (CheckClientSideFilter(entityData))
                {
                    TResult result;
                    // Only the conversion sits in the try, because C# does not allow yield return
                    // inside a try block that has a catch clause.
                    try
                    {
                        result = ConstructResult(entityData);
                    }
                    catch (Exception e)
                    {
                        ExceptionUtil.ProcessCloudError(e, "CloudImpl_QueryService_GeneralGetStrategy", _client.ConnectionId);
                        continue;
                    }

                    yield return result;
                }
            }
        }

        /// <summary>
        /// Returning false drops the entity before any conversion work is done.
        /// </summary>
        protected abstract bool CheckClientSideFilter(CIObjectData<TRecord, TView> data);

        protected abstract TResult ConstructResult(CIObjectData<TRecord, TView> data);

    }
}
