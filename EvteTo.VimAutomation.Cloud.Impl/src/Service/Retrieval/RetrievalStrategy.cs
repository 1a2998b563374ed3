using System.Collections.Generic;
using EvteTo.VimAutomation.Cloud.Interop.V1.Service;
using EvteTo.VimAutomation.Cloud.Views;

namespace EvteTo.VimAutomation.Cloud.Impl.V1.Service.Retrieval
{
    /// <summary>
    /// Interface for the getter strategies
    /// </summary>
    /// <typeparam name="TRecord">The query result record type</typeparam>
    /// <typeparam name="TView">The type of the entity that was retrieved</typeparam>
    internal interface RetrievalStrategy<TRecord, TView> 
        where TRecord : QueryResultRecord
        where TView : Entity
    {
        /// <summary>
        /// Gets the entity List
        /// </summary>
        /// <returns>The list with all the entites</returns>
        IEnumerable<CIObjectData<TRecord, TView>> GetEntites();

        /// <summary>
        /// Gets a full retrieval strategy
        /// </summary>
        /// <returns>The full retrieval strategy</returns>
        FullRetrievalStrategy<TRecord, TView> ToFullRetrievalStrategy();

        /// <summary>
        /// Gets a value indicating whether this instance is a full retrieval strategy.
        /// </summary>
        bool IsFullRetrievalStrategy { get;}
    }
}
