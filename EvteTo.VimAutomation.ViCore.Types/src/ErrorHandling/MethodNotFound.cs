/*
 * An InvalidRequest subtype naming what could not be found. After the ten shared arguments reach
 * the base class, a receiver string and a method string are saved in private fields behind
 * read-write properties.
 */
namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
    public class MethodNotFound : InvalidRequest
    {
        private string _receiver;
        private string _method;

        /// <summary>
        /// The two extra arguments come last, receiver before method. Because both are strings,
        /// passing them in the other order still compiles and swaps what the two properties return.
        /// </summary>
        public MethodNotFound(string errorId, EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory errorCategory, string message, EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.VimExceptionSeverity severity, object targetObject, System.Exception innerException, string recommendedAction, string connectionId, EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.MethodFault faultCause, System.Collections.Generic.List<EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.LocalizableMessage> faultMessage, string receiver, string method) : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage)
        {
            _receiver = receiver;
            _method = method;
        }

        public string Receiver
        {
            get
            {
                return _receiver;
            }

            set
            {
                _receiver = value;
            }
        }

        public string Method
        {
            get
            {
                return _method;
            }

            set
            {
                _method = value;
            }
        }
    }
}
