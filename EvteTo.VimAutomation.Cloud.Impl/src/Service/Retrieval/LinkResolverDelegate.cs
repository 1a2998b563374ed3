using System;
using EvteTo.VimAutomation.Cloud.Views;

namespace EvteTo.VimAutomation.Cloud.Impl.V1.Service.Retrieval
{
    /// <summary>
    /// Delegate for the method that will resolve a CI object by its view id and return a link to it.
    /// </summary>
    /// <param name="id">The CI view id that needs resolving</param>
    internal delegate Link LinkResolverDelegate(string id);
}
