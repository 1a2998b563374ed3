using EvteTo.Vim;

namespace EvteTo.VimAutomation.Client20
{
    /// <summary>
    /// Client20 interface extension (wrapper) for statInterval data object.
    /// </summary>
    public interface StatIntervalImpl :
        EvteTo.VimAutomation.Types.StatInterval,
        EvteTo.VimAutomation.Types.VIObjectCore,
        EvteTo.VimAutomation.Types.NamedObject
    {
        /// <summary>
        /// Value of the "ServerId" property of the native data object.
        /// </summary>
        string ServerId { get; }
        /// <summary>
        /// Value of the "Name" property of the native data object.
        /// </summary>
        string Name { get; }
        /// <summary>
        /// Value of the "SamplingPeriodSecs" property of the native data object.
        /// </summary>
        int SamplingPeriodSecs { get; }
        /// <summary>
        /// Value of the "StorageTimeSecs" property of the native data object.
        /// </summary>
        int StorageTimeSecs { get; }
    }
}
