/*
 * Defines InvalidState as a VimFault subclass that adds no members and only forwards construction.
 * The shorter overload chains to the ten-argument constructor, supplying null for both the fault
 * cause and the fault message list. That constructor then hands everything to the VimFault base.
 * Only errorId, errorCategory and message must be passed to the shorter overload; the rest default
 * to Error severity and null values.
 */
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;

namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
    /// <summary>
    /// Base for invalid-state faults, so catching it also catches the cluster power-off fault.
    /// </summary>
    public class InvalidState : VimFault
    {
        /// <summary>
        /// Passes all ten arguments to VimFault unchanged and in the same order, doing no checks of
        /// its own. It is the one constructor that can carry a faultCause and a faultMessage list.
        /// Any null reaching it is handled by the base.
        /// </summary>
        public InvalidState(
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
        public InvalidState(
            string errorId,
            VimException.ErrorCategory errorCategory,
            string message,
            VimException.VimExceptionSeverity severity = VimException.VimExceptionSeverity.Error,
            object targetObject = null,
            global::System.Exception innerException = null,
            string recommendedAction = null,
            string connectionId = null) : this(
                errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, null, null)
        {
        }
    }
}
