/*
 * Introduces a plain VimFault subtype whose constructor only passes the ten common arguments
 * through to VimFault and stores nothing. Its sole role is to be caught or matched by type apart
 * from other faults.
 */
namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
    #region Usings

    using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;

    #endregion

    public class NoDiskFound : VimFault
    {
        public NoDiskFound(string errorId, VimException.ErrorCategory errorCategory, string message,
            VimException.VimExceptionSeverity severity, object targetObject, System.Exception innerException,
            string recommendedAction, string connectionId, VimException.MethodFault faultCause,
            System.Collections.Generic.List<VimException.LocalizableMessage> faultMessage) :
            base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction,
            connectionId, faultCause, faultMessage)
        {
        }
    }
}
