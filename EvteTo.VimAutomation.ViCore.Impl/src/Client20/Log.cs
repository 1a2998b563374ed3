using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
using EvteTo.Vim;

namespace EvteTo.VimAutomation.Client20
{
    /// <summary>
    /// Client20 interface extension (wrapper) for log data object.
    /// </summary>
    public interface LogImpl :
        EvteTo.VimAutomation.Types.Log
    {
        /// <summary>
        /// Value of the "Key" property of the native data object.
        /// </summary>
        string Key { get; }
        /// <summary>
        /// Value of the "SourceEntityId" property of the native data object.
        /// </summary>
        string SourceEntityId { get; }
        /// <summary>
        /// Value of the "StartLineNum" property of the native data object.
        /// </summary>
        int StartLineNum { get; }
        /// <summary>
        /// Value of the "LastLineNum" property of the native data object.
        /// </summary>
        int LastLineNum { get; }
        /// <summary>
        /// Value of the "Entries" property of the native data object.
        /// </summary>
        string[] Entries { get; }
        /// <summary>
        /// Value of the "Server" property of the native data object.
        /// </summary>
        VIServer Server { get; }
        /// <summary>
        /// Value of the "Host" property of the native data object.
        /// </summary>
        VMHost Host { get; }
    }
}
