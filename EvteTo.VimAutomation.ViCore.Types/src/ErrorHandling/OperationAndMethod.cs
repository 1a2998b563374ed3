/*
 * Declares three exception types for operations that a guest OS or a host refuses. Two derive from
 * GuestOperationsFault and one from RuntimeFault. None adds fields or behaviour, so callers tell
 * the refusals apart only by catching the specific type. Each constructor passes its ten arguments
 * to the base unchanged and in the same order.
 */
using System;
using System.Collections.Generic;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;

namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
    /// <summary>
    /// An operation in the Guest OS is disabled as a guest restriction.
    /// </summary>
    public class OperationDisabledByGuest : GuestOperationsFault
    {
        #region Constructors

        /// <summary>
        /// Forwards the ten standard arguments unchanged; faultCause and faultMessage carry the
        /// server fault detail, and the class keeps nothing of its own.
        /// </summary>
        public OperationDisabledByGuest(
            string errorId,
            VimException.ErrorCategory errorCategory,
            string message,
            VimException.VimExceptionSeverity severity,
            object targetObject,
            System.Exception innerException,
            string recommendedAction,
            string connectionId,
            VimException.MethodFault faultCause,
            List<VimException.LocalizableMessage> faultMessage)
            : base(
                errorId,
                errorCategory,
                message,
                severity,
                targetObject,
                innerException,
                recommendedAction,
                connectionId,
                faultCause,
                faultMessage)
        {
        }

        #endregion
    }

    /// <summary>
    /// An operation can not be performed on the host.
    /// </summary>
    public class OperationDisallowedOnHost : RuntimeFault
    {
        #region Constructors

        /// <summary>
        /// Derives from RuntimeFault rather than GuestOperationsFault, so a handler for guest
        /// operation faults will not catch it; the ten arguments pass straight through.
        /// </summary>
        public OperationDisallowedOnHost(
            string errorId,
            VimException.ErrorCategory errorCategory,
            string message,
            VimException.VimExceptionSeverity severity,
            object targetObject,
            System.Exception innerException,
            string recommendedAction,
            string connectionId,
            VimException.MethodFault faultCause,
            List<VimException.LocalizableMessage> faultMessage)
            : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage)
        {
        }

        #endregion
    }

    /// <summary>
    /// An operation in the Guest OS failed because the current Guest state cannot support the operation.
    /// </summary>
    public class OperationNotSupportedByGuest : GuestOperationsFault
    {
        #region Constructors

        /// <summary>
        /// Takes the same arguments as OperationDisabledByGuest and passes them through the same
        /// way; only the type differs, which lets callers tell a disabled operation from one the
        /// current guest state cannot support.
        /// </summary>
        public OperationNotSupportedByGuest(
            string errorId,
            VimException.ErrorCategory errorCategory,
            string message,
            VimException.VimExceptionSeverity severity,
            object targetObject,
            System.Exception innerException,
            string recommendedAction,
            string connectionId,
            VimException.MethodFault faultCause,
            List<VimException.LocalizableMessage> faultMessage)
            : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage)
        {
        }

        #endregion
    }
}
