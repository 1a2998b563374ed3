/*
 * Adds one object-typed policy value to the by-value violation. The constructor sends all fourteen
 * earlier arguments unchanged to PolicyViolatedByValue and keeps only policyValue here.
 */
using System;
using System.Collections.Generic;

using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;

namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
    public class PolicyViolatedValueCannotEqual : PolicyViolatedByValue
    {
        /// <summary>
        /// Nothing in this class compares this value with CallerValue; it is only stored and
        /// returned, so any relation between the two is up to the code that reads them.
        /// </summary>
        private object _policyValue;
        public PolicyViolatedValueCannotEqual(string errorId, VimException.ErrorCategory errorCategory, string message, VimException.VimExceptionSeverity severity, object targetObject, Exception innerException, string recommendedAction, string connectionId, VimException.MethodFault faultCause, List<VimException.LocalizableMessage> faultMessage, List<string> policyUrn, object callerValue, string policyTarget, string policyTargetProperty, object policyValue) : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage, policyUrn, callerValue, policyTarget, policyTargetProperty)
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
