/*
 * A SnapshotFault subclass that adds no state. Its constructor hands all ten arguments straight to
 * the base, so everything it carries lives in the base class and only its type tells it apart.
 */
namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
    public class MemorySnapshotOnIndependentDisk : SnapshotFault
    {

        /// <summary>
        /// Argument order must match the base constructor exactly; the body is empty because no
        /// extra field needs filling.
        /// </summary>
        public MemorySnapshotOnIndependentDisk(string errorId, EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory errorCategory, string message, EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.VimExceptionSeverity severity, object targetObject, System.Exception innerException, string recommendedAction, string connectionId, EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.MethodFault faultCause, System.Collections.Generic.List<EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.LocalizableMessage> faultMessage) : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage)
        {
        }
    }
}
