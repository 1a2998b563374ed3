/*
 * Records the value a caller supplied, along with the name of the policy target and the target
 * property, on top of what PolicyViolatedDetail receives. The constructor passes its first eleven
 * arguments, including the policyUrn list, straight to the base constructor and keeps the last
 * three in private fields. PolicyViolatedValueCannotEqual, PolicyViolatedValueNotEqual,
 * PolicyViolatedValueNotInRange, PolicyViolatedValueNotInSet, PolicyViolatedValueTooBig and
 * PolicyViolatedValueTooSmall all extend it and forward these fourteen arguments before adding
 * their own policy data.
 */
using System;
using System.Collections.Generic;

using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;

namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
    public class PolicyViolatedByValue : PolicyViolatedDetail
    {
        /// <summary>
        /// Typed as object, so a value of any kind can be recorded; it is stored exactly as given,
        /// with no check or conversion, and may be null.
        /// </summary>
        private object _callerValue;
        private string _policyTarget;
        private string _policyTargetProperty;
        /// <summary>
        /// The base constructor runs with its eleven arguments before this body, so the three
        /// fields below are still unset while the base constructor runs.
        /// </summary>
        public PolicyViolatedByValue(string errorId, VimException.ErrorCategory errorCategory, string message, VimException.VimExceptionSeverity severity, object targetObject, Exception innerException, string recommendedAction, string connectionId, VimException.MethodFault faultCause, List<VimException.LocalizableMessage> faultMessage, List<string> policyUrn, object callerValue, string policyTarget, string policyTargetProperty) : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage, policyUrn)
        {
            _callerValue = callerValue;
            _policyTarget = policyTarget;
            _policyTargetProperty = policyTargetProperty;
        }
        /// <summary>
        /// This setter, like the two below, overwrites the field without validation, so a handler
        /// can change the recorded data after construction.
        /// </summary>
        public object CallerValue
        {
            get { return _callerValue; }
            set { _callerValue = value; }
        }
        public string PolicyTarget
        {
            get { return _policyTarget; }
            set { _policyTarget = value; }
        }
        public string PolicyTargetProperty
        {
            get { return _policyTargetProperty; }
            set { _policyTargetProperty = value; }
        }
    }
}
