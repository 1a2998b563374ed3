/*
 * Extends VimFault with one List<object>, stored from the failureInternal argument after the ten
 * common arguments go to the base constructor.
 */
using System;
using System.Collections.Generic;

using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;

namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
    public class ProfileUpdateFailed : VimFault
    {
        /// <summary>
        /// Its items are untyped objects. The list is kept by reference, so a null, empty or
        /// later-changed list shows through FailureInternal exactly as it is.
        /// </summary>
        private List<object> _failureInternal;
        public ProfileUpdateFailed(string errorId, VimException.ErrorCategory errorCategory, string message, VimException.VimExceptionSeverity severity, object targetObject, Exception innerException, string recommendedAction, string connectionId, VimException.MethodFault faultCause, List<VimException.LocalizableMessage> faultMessage, List<object> failureInternal) : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage)
        {
            _failureInternal = failureInternal;
        }
        public List<object> FailureInternal
        {
            get { return _failureInternal; }
            set { _failureInternal = value; }
        }
    }
}
