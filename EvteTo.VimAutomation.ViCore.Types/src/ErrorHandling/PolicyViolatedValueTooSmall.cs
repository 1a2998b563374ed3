/*
 * Mirrors PolicyViolatedValueTooBig field for field and differs only in its type, so a type test
 * or catch on the class is what tells the two cases apart.
 */
using System;
using System.Collections.Generic;

using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;

namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
    public class PolicyViolatedValueTooSmall : PolicyViolatedByValue
    {
        /// <summary>
        /// Stored as passed, including null. No shared base property holds it, so code that has a
        /// PolicyViolatedByValue must cast to this type to read it.
        /// </summary>
        private object _policyValue;
        public PolicyViolatedValueTooSmall(string errorId, VimException.ErrorCategory errorCategory, string message, VimException.VimExceptionSeverity severity, object targetObject, Exception innerException, string recommendedAction, string connectionId, VimException.MethodFault faultCause, List<VimException.LocalizableMessage> faultMessage, List<string> policyUrn, object callerValue, string policyTarget, string policyTargetProperty, object policyValue) : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage, policyUrn, callerValue, policyTarget, policyTargetProperty)
        {
            _policyValue = policyValue;
        }
        public object PolicyValue
        {
            get { return _policyValue; }
            set { _policyValue = value; }
        }
    }
}
