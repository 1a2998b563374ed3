/*
 * Declares a CustomizationFault subtype without fields of its own. The constructor forwards the
 * ten common arguments unchanged, so the class adds only a distinct type for handlers to catch or
 * test against.
 */
namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
    #region Usings

    using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;

    #endregion

    public class NoDisksToCustomize : CustomizationFault
    {
        public NoDisksToCustomize(string errorId, VimException.ErrorCategory errorCategory, string message,
            VimException.VimExceptionSeverity severity, object targetObject, System.Exception innerException,
            string recommendedAction, string connectionId, VimException.MethodFault faultCause,
            System.Collections.Generic.List<VimException.LocalizableMessage> faultMessage) :
            base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction,
            connectionId, faultCause, faultMessage)
        {
        }
    }
}
