/*
 * Subclasses HostPowerOpFailed with no extra state. The constructor passes the ten common
 * arguments straight through, so any handler for HostPowerOpFailed also sees this fault, and the
 * type alone marks the narrower case.
 */
namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
    #region Usings

    using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;

    #endregion

    public class NoPeerHostFound : HostPowerOpFailed
    {
        public NoPeerHostFound(string errorId, VimException.ErrorCategory errorCategory, string message,
            VimException.VimExceptionSeverity severity, object targetObject, System.Exception innerException,
            string recommendedAction, string connectionId, VimException.MethodFault faultCause,
            System.Collections.Generic.List<VimException.LocalizableMessage> faultMessage) :
            base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction,
            connectionId, faultCause, faultMessage)
        {
        }
    }
}
