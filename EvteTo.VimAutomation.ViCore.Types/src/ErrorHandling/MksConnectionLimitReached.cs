/*
 * An InvalidState subtype that reports a connection limit as a single integer. The ten common
 * arguments go to the base, and the limit is stored in a private field exposed through
 * ConnectionLimit.
 */
namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
    public class MksConnectionLimitReached : InvalidState
    {
        private int _connectionLimit;

        public MksConnectionLimitReached(string errorId, EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory errorCategory, string message, EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.VimExceptionSeverity severity, object targetObject, System.Exception innerException, string recommendedAction, string connectionId, EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.MethodFault faultCause, System.Collections.Generic.List<EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.LocalizableMessage> faultMessage, int connectionLimit) : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage)
        {
            // Stored as given: zero or a negative number is accepted here, and the setter can
            // later replace it, also without any check.
            _connectionLimit = connectionLimit;
        }

        public int ConnectionLimit
        {
            get
            {
                return _connectionLimit;
            }

            set
            {
                _connectionLimit = value;
            }
        }
    }
}
