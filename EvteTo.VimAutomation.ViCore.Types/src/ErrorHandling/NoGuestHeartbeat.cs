/*
 * Adds a MigrationFault subtype with no state of its own. Its constructor forwards all ten common
 * arguments unchanged, so the type itself is the only thing that sets this fault apart from other
 * migration faults.
 */
namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
    #region Usings

    using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;

    #endregion

    public class NoGuestHeartbeat : MigrationFault
    {
        public NoGuestHeartbeat(string errorId, VimException.ErrorCategory errorCategory, string message,
            VimException.VimExceptionSeverity severity, object targetObject, System.Exception innerException,
            string recommendedAction, string connectionId, VimException.MethodFault faultCause,
            System.Collections.Generic.List<VimException.LocalizableMessage> faultMessage) :
            base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction,
            connectionId, faultCause, faultMessage)
        {
        }
    }
}
