/*
 * Extends InvalidRequest with an Argument string. Code that catches InvalidRequest or RuntimeFault
 * also receives this fault.
 */
namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
    using System;
    using System.Collections.Generic;
    using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;


    public class InvalidType : InvalidRequest
    {
        #region Instance Variables & Properties

        /// <summary>
        /// Backing field for Argument. It accepts null and any text, with no validation.
        /// </summary>
        private string _argument;

        public string Argument
        {
            get { return _argument;  }
            set { _argument = value; }
        }

        #endregion

        #region Constructors & Destructors

        /// <summary>
        /// Forwards the ten common arguments to InvalidRequest. The trailing argument value is the
        /// only thing stored here.
        /// </summary>
        public InvalidType(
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
            string argument)
            : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage)
        {
            // Set after the base constructor runs, so Argument is null during base construction.
            _argument = argument;
        }

        #endregion
    }
}
