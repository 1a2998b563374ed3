using EvteTo.Vim;

namespace EvteTo.VimAutomation.Client20
{
    /// <summary>
    /// Client20 interface extension (wrapper) for diskInfo data object.
    /// </summary>
    public interface DiskInfoImpl :
        EvteTo.VimAutomation.Types.DiskInfo
    {
        /// <summary>
        /// Value of the "Path" property of the native data object.
        /// </summary>
        string Path { get; }
        /// <summary>
        /// Value of the "Capacity" property of the native data object.
        /// </summary>
        long Capacity { get; }
        /// <summary>
        /// Value of the "FreeSpace" property of the native data object.
        /// </summary>
        long FreeSpace { get; }
    }
}
