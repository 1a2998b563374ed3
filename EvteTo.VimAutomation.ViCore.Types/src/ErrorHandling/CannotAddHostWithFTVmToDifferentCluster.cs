/*
 * A HostConnectFault subtype with no fields or properties of its own; the constructor relays its
 * ten parameters to HostConnectFault in the order received. CannotAddHostWithFTVmAsStandalone and
 * CannotAddHostWithFTVmToNonHACluster share this exact shape, so only the runtime type tells them
 * apart when code inspects one.
 */
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;

namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
    public class CannotAddHostWithFTVmToDifferentCluster : HostConnectFault
    {
        public CannotAddHostWithFTVmToDifferentCluster(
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
