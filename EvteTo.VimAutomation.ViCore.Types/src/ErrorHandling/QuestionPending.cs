/*
 * Adds a single text string to InvalidState; the constructor forwards the ten common arguments and
 * then keeps text.
 */
using System;
using System.Collections.Generic;

using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;

namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
    public class QuestionPending : InvalidState
    {
        /// <summary>
        /// Kept apart from the message argument given to the base; within this class, setting one
        /// has no effect on the other.
        /// </summary>
        private string _text;
        public QuestionPending(string errorId, VimException.ErrorCategory errorCategory, string message, VimException.VimExceptionSeverity severity, object targetObject, Exception innerException, string recommendedAction, string connectionId, VimException.MethodFault faultCause, List<VimException.LocalizableMessage> faultMessage, string text) : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage)
        {
            _text = text;
        }
        public string Text
        {
            get { return _text; }
            set { _text = value; }
        }
    }
}
