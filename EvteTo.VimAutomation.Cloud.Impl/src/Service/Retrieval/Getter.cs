using System.Collections.Generic;

namespace EvteTo.VimAutomation.Cloud.Impl.V1.Service.Retrieval
{
    /// <summary>
    /// EntityGetter interface
    /// </summary>
    /// <typeparam name="T">The type of the returned entity</typeparam>
    internal interface Getter<T>
    {
        /// <summary>
        /// Gets the entities
        /// </summary>
        /// <returns>A list of PCloud entites</returns>
        IEnumerable<T> GetObjects();
    }
}
