/*
 * A runtime fault that adds a single free-text details string to the standard fault data forwarded
 * to RuntimeFault.
 */
using System;
using System.Collections.Generic;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;

namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
    public class RestrictedByAdministrator : RuntimeFault {
        private string _details;

        /// <summary>
        /// details is stored without a check, so it may be null or empty. The Details setter can
        /// replace it after the fault is built.
        /// </summary>
        public RestrictedByAdministrator(string errorId, VimException.ErrorCategory errorCategory, string message, VimException.VimExceptionSeverity severity, object targetObject, Exception innerException, string recommendedAction, string connectionId, VimException.MethodFault faultCause, List<VimException.LocalizableMessage> faultMessage, string details) : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage)
        {
            _details = details;
        }

        public string Details
        {
            get { return _details; }
            set { _details = value; }
        }

    }
}
