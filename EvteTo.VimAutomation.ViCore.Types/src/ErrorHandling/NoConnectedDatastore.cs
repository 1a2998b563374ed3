/*
 * Provides a VimFault subtype with no data of its own. The constructor forwards the ten common
 * fault arguments unchanged, so all it adds is a type that handlers can catch or test for on its
 * own.
 */
namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
    #region Usings

    using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;

    #endregion

    public class NoConnectedDatastore : VimFault
    {
        public NoConnectedDatastore(string errorId, VimException.ErrorCategory errorCategory, string message,
            VimException.VimExceptionSeverity severity, object targetObject, System.Exception innerException,
            string recommendedAction, string connectionId, VimException.MethodFault faultCause,
            System.Collections.Generic.List<VimException.LocalizableMessage> faultMessage) :
            base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction,
            connectionId, faultCause, faultMessage)
        {
        }
    }
}
