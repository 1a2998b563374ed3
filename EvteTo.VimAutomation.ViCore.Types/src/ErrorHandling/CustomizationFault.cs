/*
 * Sits between VimFault and subtypes such as CannotDecryptPasswords. It declares only a
 * constructor that forwards its ten arguments to VimFault unchanged. Code can test for this type
 * to handle CannotDecryptPasswords together with any other type derived from it.
 */
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;

namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
    public class CustomizationFault : VimFault
    {
        public CustomizationFault(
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
