/*
 * Extends CannotAccessVmComponent with a second MethodFault, reason, next to the faultCause that
 * goes to the base. The constructor hands the ten common arguments to CannotAccessVmComponent in
 * their given order and stores only reason itself.
 */
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;

namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
    public class CannotAccessVmConfig : CannotAccessVmComponent
    {
        /// <summary>
        /// Kept apart from the faultCause passed to the base constructor, so the two MethodFault
        /// values can differ, match or both be null. The Reason setter replaces it with no check.
        /// </summary>
        private VimException.MethodFault _reason;

        public CannotAccessVmConfig(
            string errorId,
            VimException.ErrorCategory errorCategory,
            string message,
            VimException.VimExceptionSeverity severity,
            object targetObject,
            global::System.Exception innerException,
            string recommendedAction,
            string connectionId,
            VimException.MethodFault faultCause,
            System.Collections.Generic.List<VimException.LocalizableMessage> faultMessage,
            VimException.MethodFault reason) : base(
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
            _reason = reason;
        }

        public VimException.MethodFault Reason
        {
            get
            {
                return _reason;
            }
            set
            {
                _reason = value;
            }
        }
    }
}
