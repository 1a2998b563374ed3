/*
 * A RuntimeFault that carries one extra string, a source id. The constructor forwards the ten
 * shared arguments to the base and stores the last argument in a private field that SourceId reads
 * and replaces.
 */
namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
    public class MethodAlreadyDisabledFault : RuntimeFault
    {
        private string _sourceId;

        public MethodAlreadyDisabledFault(string errorId, EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory errorCategory, string message, EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.VimExceptionSeverity severity, object targetObject, System.Exception innerException, string recommendedAction, string connectionId, EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.MethodFault faultCause, System.Collections.Generic.List<EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.LocalizableMessage> faultMessage, string sourceId) : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage)
        {
            _sourceId = sourceId;
        }

        public string SourceId
        {
            get
            {
                return _sourceId;
            }

            // The setter overwrites without checks, so null or an empty string can replace the
            // value given at construction.
            set
            {
                _sourceId = value;
            }
        }
    }
}
