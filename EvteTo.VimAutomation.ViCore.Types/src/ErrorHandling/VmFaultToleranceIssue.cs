/*
 * A VimFault subtype with only a forwarding constructor. It is the base of
 * CannotChangeDrsBehaviorForFtSecondary, CannotChangeHaSettingsForFtSecondary and
 * CannotComputeFTCompatibleHosts. Each of those passes its ten common arguments through here to
 * VimFault and keeps vm and vmName in fields of its own, since this type declares none.
 */
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;

namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
    public class VmFaultToleranceIssue : VimFault
    {
        public VmFaultToleranceIssue(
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
