using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;

namespace EvteTo.VimAutomation.Client20
{
    /// <summary>
    /// Client20 interface extension (wrapper) for logDescriptor data object.
    /// </summary>
    public interface LogDescriptorImpl :
        EvteTo.VimAutomation.Types.LogDescriptor
    {
        /// <summary>
        /// Value of the "SourceEntityId" property of the native data object.
        /// </summary>
        string SourceEntityId { get; }
        /// <summary>
        /// Value of the "Creator" property of the native data object.
        /// </summary>
        string Creator { get; }
        /// <summary>
        /// Value of the "Filename" property of the native data object.
        /// </summary>
        string Filename { get; }
        /// <summary>
        /// Value of the "Format" property of the native data object.
        /// </summary>
        string Format { get; }
        /// <summary>
        /// Value of the "Info" property of the native data object.
        /// </summary>
        Description Info { get; }
        /// <summary>
        /// Value of the "Key" property of the native data object.
        /// </summary>
        string Key { get; }
        /// <summary>
        /// Value of the "MimeType" property of the native data object.
        /// </summary>
        string MimeType { get; }
    }
}
