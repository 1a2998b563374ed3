using EvteTo.Vim;

namespace EvteTo.VimAutomation.Client20
{
    /// <summary>
    /// Client20 interface extension (wrapper) for floatSample data object.
    /// </summary>
    public interface FloatSampleImpl :
        EvteTo.VimAutomation.Types.Sample,
        EvteTo.VimAutomation.Types.FloatSample,
        SampleImpl
    {
        /// <summary>
        /// Value of the "Value" property of the native data object.
        /// </summary>
        float Value { get; }
    }
}
