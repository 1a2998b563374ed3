/*
 * Defines a fault derived directly from VimFault that records a principal string and an unresolved
 * flag. Two constructors set them: a full one taking twelve arguments, and a shorter
 * eight-argument overload that chains to it.
 */
using System;
using System.Collections.Generic;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;

namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
    public class UserNotFound : VimFault
    {
        private string _principal;
        private bool _unresolved;

        /// <summary>
        /// Both constructors end here. The shorter overload passes null for faultCause,
        /// faultMessage and principal, and false for unresolved, so every object gets its two
        /// fields from this body.
        /// </summary>
        public UserNotFound(string errorId, VimException.ErrorCategory errorCategory, string message, VimException.VimExceptionSeverity severity, object targetObject, Exception innerException, string recommendedAction, string connectionId, VimException.MethodFault faultCause, List<VimException.LocalizableMessage> faultMessage, string principal, bool unresolved) : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage)
        {
            _principal = principal;
            _unresolved = unresolved;
        }

        /// <summary>
        /// The standard eight-argument constructor that client-side errors use; no server fault
        /// lies behind them.
        /// </summary>
        public UserNotFound(string errorId, VimException.ErrorCategory errorCategory, string message, VimException.VimExceptionSeverity severity, object targetObject, System.Exception innerException, string recommendedAction, string connectionId)
           : this(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, null, null, null, false)
        {
        }

        /// <summary>
        /// When the object comes from the eight-argument constructor, this stays null until
        /// something assigns it.
        /// </summary>
        public string Principal { get => _principal; set => _principal = value; }
        /// <summary>
        /// This is false for objects made by the eight-argument constructor, unless it is set
        /// later.
        /// </summary>
        public bool Unresolved { get => _unresolved; set => _unresolved = value; }
    }
}
