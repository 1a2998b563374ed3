using EvteTo.Vim;

namespace EvteTo.VimAutomation.Client20
{
    /// <summary>
    /// Client20 interface extension (wrapper) for annotation data object.
    /// </summary>
    public interface AnnotationImpl :
        EvteTo.VimAutomation.Types.Annotation,
        EvteTo.VimAutomation.Types.VIObjectCore
    {
        /// <summary>
        /// Value of the "AnnotatedEntityId" property of the native data object.
        /// </summary>
        string AnnotatedEntityId { get; }
        /// <summary>
        /// Value of the "Name" property of the native data object.
        /// </summary>
        string Name { get; }
        /// <summary>
        /// Value of the "Value" property of the native data object.
        /// </summary>
        string Value { get; }
    }
}
