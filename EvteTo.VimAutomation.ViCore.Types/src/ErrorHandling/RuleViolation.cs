/*
 * A VmConfigFault that records a host string and a rule held only as an untyped object. The
 * constructor forwards the standard fault data to VmConfigFault and stores both values as given.
 */
using System;
using System.Collections.Generic;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;

namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
    public class RuleViolation : VmConfigFault {
        private string _host;
        private object _ruleInternal;

        public RuleViolation(string errorId, VimException.ErrorCategory errorCategory, string message, VimException.VimExceptionSeverity severity, object targetObject, Exception innerException, string recommendedAction, string connectionId, VimException.MethodFault faultCause, List<VimException.LocalizableMessage> faultMessage, string host, object ruleInternal) : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage)
        {
            _host = host;
            _ruleInternal = ruleInternal;
        }

        public string Host
        {
            get { return _host; }
            set { _host = value; }
        }

        /// <summary>
        /// RuleInternal is typed object, so a reader must cast it to whatever type the creator
        /// stored. This class never inspects or converts the value, and it may be null.
        /// </summary>
        public object RuleInternal
        {
            get { return _ruleInternal; }
            set { _ruleInternal = value; }
        }

    }
}
