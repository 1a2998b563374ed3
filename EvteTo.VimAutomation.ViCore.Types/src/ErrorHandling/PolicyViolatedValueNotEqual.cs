/*
 * Has the same shape as PolicyViolatedValueCannotEqual: fourteen arguments go to
 * PolicyViolatedByValue, and one extra object, policyValue, is stored in a field of this class.
 */
using System;
using System.Collections.Generic;

using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;

namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
    public class PolicyViolatedValueNotEqual : PolicyViolatedByValue
    {
        /// <summary>
        /// This field is separate from the identically named one in PolicyViolatedValueCannotEqual,
        /// because the two types share only PolicyViolatedByValue as a base; code must test for
        /// each type to read PolicyValue.
        /// </summary>
        private object _policyValue;
        public PolicyViolatedValueNotEqual(string errorId, VimException.ErrorCategory errorCategory, string message, VimException.VimExceptionSeverity severity, object targetObject, Exception innerException, string recommendedAction, string connectionId, VimException.MethodFault faultCause, List<VimException.LocalizableMessage> faultMessage, List<string> policyUrn, object callerValue, string policyTarget, string policyTargetProperty, object policyValue) : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage, policyUrn, callerValue, policyTarget, policyTargetProperty)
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
