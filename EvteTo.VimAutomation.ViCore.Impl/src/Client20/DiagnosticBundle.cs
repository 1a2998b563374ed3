using System.IO;
using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
using EvteTo.Vim;
using FileInfo = System.IO.FileInfo;

namespace EvteTo.VimAutomation.Client20
{
    /// <summary>
    /// Client20 interface extension (wrapper) for diagnosticBundle data object.
    /// </summary>
    public interface DiagnosticBundleImpl :
        EvteTo.VimAutomation.Types.DiagnosticBundle
    {
        /// <summary>
        /// Value of the "Url" property of the native data object.
        /// </summary>
        string Url { get; }
        /// <summary>
        /// Value of the "Host" property of the native data object.
        /// </summary>
        VMHost Host { get; }
        /// <summary>
        /// Value of the "Data" property of the native data object.
        /// </summary>
        FileInfo Data { get; }
    }
}
