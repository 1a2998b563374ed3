/*
 * Defines an exception type for a host connection state problem that adds no members of its own,
 * so every detail it carries lives in the InvalidHostState base.
 */
namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
    using System;
    using System.Collections.Generic;
    using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;


    public class InvalidHostConnectionState : InvalidHostState
    {
        #region Constructors & Destructors

        /// <summary>
        /// Passes all eleven arguments, including host, straight to the base constructor in the
        /// same order. Nothing is checked or stored here, so null values reach the base unchanged.
        /// </summary>
        public InvalidHostConnectionState(
            string errorId,
            VimException.ErrorCategory errorCategory,
            string message,
            VimException.VimExceptionSeverity severity,
            object targetObject,
            Exception innerException,
            string recommendedAction,
            string connectionId,
            VimException.MethodFault faultCause,
            List<VimException.LocalizableMessage> faultMessage,
            string host)
            : base(
            errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId,
            faultCause, faultMessage, host)
        {
        }

        #endregion
    }
}
