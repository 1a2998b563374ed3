using EvteTo.Vim;

namespace EvteTo.VimAutomation.Client20
{
    /// <summary>
    /// Client20 interface extension (wrapper) for longSample data object.
    /// </summary>
    public interface LongSampleImpl :
        EvteTo.VimAutomation.Types.Sample,
        EvteTo.VimAutomation.Types.LongSample,
        SampleImpl
    {
        /// <summary>
        /// Value of the "Value" property of the native data object.
        /// </summary>
        long Value { get; }
    }
}
