/*
 * A RuntimeFault carrying one extra string. The ten common arguments pass unchanged to the base
 * constructor, and the trailing argument is kept in a private field exposed as SourceInternal.
 */
namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
    public class MethodDisabled : RuntimeFault
    {
        private string _sourceInternal;

        public MethodDisabled(string errorId, EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory errorCategory, string message, EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.VimExceptionSeverity severity, object targetObject, System.Exception innerException, string recommendedAction, string connectionId, EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.MethodFault faultCause, System.Collections.Generic.List<EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.LocalizableMessage> faultMessage, string sourceInternal) : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage)
        {
            // Null is accepted here and is later read back as null by the getter, since neither
            // the constructor nor the property checks it.
            _sourceInternal = sourceInternal;
        }

        public string SourceInternal
        {
            get
            {
                return _sourceInternal;
            }

            set
            {
                _sourceInternal = value;
            }
        }
    }
}
