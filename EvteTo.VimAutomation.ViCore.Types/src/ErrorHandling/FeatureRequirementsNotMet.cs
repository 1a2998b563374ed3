/*
 * Adds three pieces of context to the virtual hardware compatibility fault: an untyped list of
 * feature requirements plus vm and host strings. The constructor forwards the ten shared fault
 * values to the base and stores the other three, each exposed by a read-write property.
 */
using System;
using System.Collections.Generic;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;

namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
    public class FeatureRequirementsNotMet : VirtualHardwareCompatibilityIssue
    {
        /// <summary>
        /// The list is typed as List&lt;object&gt;, so consumers must cast each element. The
        /// constructor stores the caller's list reference without copying it, so later changes the
        /// caller makes to that list show up here.
        /// </summary>
        private List<object> _featureRequirementInternal;
        private string _vm;
        private string _host;
        
	    /// <summary>
	    /// Null is accepted for the list as well as for vm and host, so code that reads
	    /// FeatureRequirementInternal should handle a missing list.
	    /// </summary>
	    public FeatureRequirementsNotMet(string errorId, VimException.ErrorCategory errorCategory, string message, VimException.VimExceptionSeverity severity, object targetObject, Exception innerException, string recommendedAction, string connectionId, VimException.MethodFault faultCause, List<VimException.LocalizableMessage> faultMessage, List<object> featureRequirementInternal, string vm, string host) : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage)
	    {
		    _featureRequirementInternal = featureRequirementInternal;
		    _vm = vm;
		    _host = host;
	    }

        public List<object> FeatureRequirementInternal 
        {
            get { return this._featureRequirementInternal; }
            set { this._featureRequirementInternal = value; }
        }

        public string Vm 
        {
            get { return this._vm; }
            set { this._vm = value; }
        }

        public string Host 
        {
            get { return this._host; }
            set { this._host = value; }
        }
    }
}
