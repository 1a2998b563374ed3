using EvteTo.VimAutomation.Cloud.Views;

namespace EvteTo.VimAutomation.Cloud.Impl.V1.Service.Retrieval
{
    /// <summary>
    /// A retrieval strategy whose entities carry both the query record and the view.
    /// </summary>
    /// <typeparam name="TRecord">The query result record type</typeparam>
    /// <typeparam name="TView">The type of the entity that was retrieved</typeparam>
    internal interface FullRetrievalStrategy<TRecord, TView> : RetrievalStrategy<TRecord, TView>
        where TRecord : QueryResultRecord
        where TView : Entity
    {
    }
}
