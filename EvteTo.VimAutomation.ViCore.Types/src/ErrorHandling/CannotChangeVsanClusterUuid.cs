/*
 * A VsanFault subtype whose constructor passes all ten of its parameters straight to VsanFault,
 * keeping their order, and which declares no fields or properties. Any data it holds, such as the
 * message or the fault cause, is therefore stored and read through VsanFault and the types above
 * it.
 */
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;

namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
    public class CannotChangeVsanClusterUuid : VsanFault
    {
        public CannotChangeVsanClusterUuid(
            string errorId,
            VimException.ErrorCategory errorCategory,
            string message,
            VimException.VimExceptionSeverity severity,
            object targetObject,
            global::System.Exception innerException,
            string recommendedAction,
            string connectionId,
            VimException.MethodFault faultCause,
            System.Collections.Generic.List<VimException.LocalizableMessage> faultMessage) : base(
                errorId,
                errorCategory,
                message,
                severity,
                targetObject,
                innerException,
                recommendedAction,
                connectionId,
                faultCause,
                faultMessage
            )
        {
        }
    }
}
