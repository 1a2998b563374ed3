using EvteTo.Vim;

namespace EvteTo.VimAutomation.Client20
{
    /// <summary>
    /// Client20 interface extension (wrapper) for descriptionImpl data object.
    /// </summary>
    public interface DescriptionImpl :
        EvteTo.VimAutomation.Types.Description
    {
        /// <summary>
        /// Value of the "Label" property of the native data object.
        /// </summary>
        string Label { get; }
        /// <summary>
        /// Value of the "Summary" property of the native data object.
        /// </summary>
        string Summary { get; }
    }
}
