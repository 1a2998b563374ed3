/*
 * Records a lower and an upper policy bound alongside the caller value. Both bounds are
 * object-typed and are stored exactly as given, after the fourteen shared arguments reach
 * PolicyViolatedByValue.
 */
using System;
using System.Collections.Generic;

using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;

namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
    public class PolicyViolatedValueNotInRange : PolicyViolatedByValue
    {
        private object _policyMinValue;
        private object _policyMaxValue;
        /// <summary>
        /// Nothing checks that policyMinValue is at most policyMaxValue, or that either one is
        /// non-null; the two are simply assigned in order.
        /// </summary>
        public PolicyViolatedValueNotInRange(string errorId, VimException.ErrorCategory errorCategory, string message, VimException.VimExceptionSeverity severity, object targetObject, Exception innerException, string recommendedAction, string connectionId, VimException.MethodFault faultCause, List<VimException.LocalizableMessage> faultMessage, List<string> policyUrn, object callerValue, string policyTarget, string policyTargetProperty, object policyMinValue, object policyMaxValue) : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage, policyUrn, callerValue, policyTarget, policyTargetProperty)
        {
            _policyMinValue = policyMinValue;
            _policyMaxValue = policyMaxValue;
        }
        /// <summary>
        /// This is a plain accessor pair, like PolicyMaxValue below. CallerValue and both bounds
        /// are all object, so a reader that compares them must first cast them to a comparable
        /// type.
        /// </summary>
        public object PolicyMinValue
        {
            get { return _policyMinValue; }
            set { _policyMinValue = value; }
        }
        public object PolicyMaxValue
        {
            get { return _policyMaxValue; }
            set { _policyMaxValue = value; }
        }
    }
}
