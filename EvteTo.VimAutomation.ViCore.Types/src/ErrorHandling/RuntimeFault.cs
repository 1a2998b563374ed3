/*
 * Derives straight from VimException.MethodFault and offers two constructors. The ten-argument one
 * forwards every value to MethodFault in the same order. The eight-argument one chains into it
 * with null for both faultCause and faultMessage. CannotDisableDrsOnClusterManagedByVDC and
 * CannotDisableDrsOnClustersWithVApps call only the ten-argument form.
 */
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;

namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
    public class RuntimeFault : VimException.MethodFault
    {
        /// <summary>
        /// Full constructor. The eight-argument overload below reaches MethodFault through this
        /// one, so any change to the forwarding here applies to both.
        /// </summary>
        public RuntimeFault(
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

        /// <summary>
        /// The standard eight-argument constructor that client-side errors use; no server fault
        /// lies behind them.
        /// </summary>
        public RuntimeFault(string errorId, VimException.ErrorCategory errorCategory, string message, VimException.VimExceptionSeverity severity, object targetObject, System.Exception innerException, string recommendedAction, string connectionId)
           : this(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, null, null)
        {
        }
    }
}
