/*
 * Extends InvalidState with two PowerState values, a requested state and an existing state. The
 * requested state may be absent, but the existing state always has a value.
 */
namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
    using System;
    using System.Collections.Generic;
    using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;
    using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;


    public class InvalidPowerState : InvalidState
    {
        #region Instance Variables & Properties

        /// <summary>
        /// Nullable, so it can be null when the constructor receives null for requestedState.
        /// Callers should check HasValue before reading it.
        /// </summary>
        private PowerState? _requestedState;

        public PowerState? RequestedState
        {
            get { return _requestedState;  }
            set { _requestedState = value; }
        }

        /// <summary>
        /// Not nullable, so it always holds a PowerState. It takes the constructor's value or, if
        /// the setter is used, whatever value is assigned.
        /// </summary>
        private PowerState _existingState;

        public PowerState ExistingState
        {
            get { return _existingState;  }
            set { _existingState = value; }
        }

        #endregion
        #region Constructors & Destructors

        /// <summary>
        /// Forwards the ten common arguments to InvalidState. It then stores requestedState, which
        /// may be null, and existingState.
        /// </summary>
        public InvalidPowerState(string errorId, VimException.ErrorCategory errorCategory, string message, VimException.VimExceptionSeverity severity, object targetObject, Exception innerException, string recommendedAction, string connectionId, VimException.MethodFault faultCause, List<VimException.LocalizableMessage> faultMessage, PowerState? requestedState, PowerState existingState)
            : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage)
        {
            _requestedState = requestedState;
            _existingState = existingState;
        }

        #endregion
    }
}
