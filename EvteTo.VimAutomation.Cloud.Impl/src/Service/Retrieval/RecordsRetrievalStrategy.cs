using EvteTo.VimAutomation.Cloud.Views;

namespace EvteTo.VimAutomation.Cloud.Impl.V1.Service.Retrieval
{
    /// <summary>
    /// A retrieval strategy that yields query records (with a link to the view when a resolver is
    /// given) and leaves the view to be fetched by the full retrieval wrapper.
    /// </summary>
    /// <typeparam name="TRecord">The query result record type</typeparam>
    /// <typeparam name="TView">The type of the entity that was retrieved</typeparam>
    internal interface RecordsRetrievalStrategy<TRecord, TView> : RetrievalStrategy<TRecord, TView>
        where TRecord : QueryResultRecord
        where TView : Entity
    {
    }
}
