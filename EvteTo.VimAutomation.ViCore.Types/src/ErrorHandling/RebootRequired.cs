/*
 * Adds one string, patch, to VimFault, assigned after the ten common arguments are forwarded.
 */
using System;
using System.Collections.Generic;

using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;

namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
    public class RebootRequired : VimFault
    {
        /// <summary>
        /// May be null, since no check is made, so code that reads Patch should allow for a missing
        /// value.
        /// </summary>
        private string _patch;
        public RebootRequired(string errorId, VimException.ErrorCategory errorCategory, string message, VimException.VimExceptionSeverity severity, object targetObject, Exception innerException, string recommendedAction, string connectionId, VimException.MethodFault faultCause, List<VimException.LocalizableMessage> faultMessage, string patch) : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage)
        {
            _patch = patch;
        }
        public string Patch
        {
            get { return _patch; }
            set { _patch = value; }
        }
    }
}
