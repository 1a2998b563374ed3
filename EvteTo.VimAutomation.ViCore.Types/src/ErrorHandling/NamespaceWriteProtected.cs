/*
 * A VimFault that names a namespace with a single string. The ten shared arguments go to the base
 * constructor, and the name is stored in a private field that the Name property reads and
 * replaces.
 */
namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
    public class NamespaceWriteProtected : VimFault
    {
        private string _name;

        public NamespaceWriteProtected(string errorId, EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory errorCategory, string message, EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.VimExceptionSeverity severity, object targetObject, System.Exception innerException, string recommendedAction, string connectionId, EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.MethodFault faultCause, System.Collections.Generic.List<EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.LocalizableMessage> faultMessage, string name) : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage)
        {
            _name = name;
        }

        public string Name
        {
            get
            {
                return _name;
            }

            // There is no validation on set, so a null or empty name is kept as given.
            set
            {
                _name = value;
            }
        }
    }
}
