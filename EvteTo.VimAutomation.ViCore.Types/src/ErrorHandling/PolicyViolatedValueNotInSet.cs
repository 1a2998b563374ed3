/*
 * Holds the allowed values as a List<object> rather than a single object. The fourteen shared
 * arguments are forwarded to PolicyViolatedByValue.
 */
using System;
using System.Collections.Generic;

using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;

namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
    public class PolicyViolatedValueNotInSet : PolicyViolatedByValue
    {
        /// <summary>
        /// The field keeps the list reference that was passed in, not a copy, so later changes the
        /// owner makes to that list show through PolicyValue; a null or empty list is stored as it
        /// is.
        /// </summary>
        private List<object> _policyValue;
        public PolicyViolatedValueNotInSet(string errorId, VimException.ErrorCategory errorCategory, string message, VimException.VimExceptionSeverity severity, object targetObject, Exception innerException, string recommendedAction, string connectionId, VimException.MethodFault faultCause, List<VimException.LocalizableMessage> faultMessage, List<string> policyUrn, object callerValue, string policyTarget, string policyTargetProperty, List<object> policyValue) : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage, policyUrn, callerValue, policyTarget, policyTargetProperty)
        {
            _policyValue = policyValue;
        }
        public List<object> PolicyValue
        {
            get { return _policyValue; }
            set { _policyValue = value; }
        }
    }
}
