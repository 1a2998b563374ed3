/*
 * Describes a fault-tolerance issue that refers to two virtual machines, a secondary and a
 * primary. Both are kept as strings alongside the ten shared fault values that go to the base
 * constructor, and each has its own read-write property.
 */
using System;
using System.Collections.Generic;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;

namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
    public class FaultTolerancePrimaryPowerOnNotAttempted : VmFaultToleranceIssue
    {
        private string _secondaryVm;
        private string _primaryVm;
        
	    /// <summary>
	    /// The two VM arguments come last, secondary first and then primary. Both are strings, so
	    /// swapping them at a call site compiles without error and silently stores each VM under
	    /// the wrong property.
	    /// </summary>
	    public FaultTolerancePrimaryPowerOnNotAttempted(string errorId, VimException.ErrorCategory errorCategory, string message, VimException.VimExceptionSeverity severity, object targetObject, Exception innerException, string recommendedAction, string connectionId, VimException.MethodFault faultCause, List<VimException.LocalizableMessage> faultMessage, string secondaryVm, string primaryVm) : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage)
	    {
		    _secondaryVm = secondaryVm;
		    _primaryVm = primaryVm;
	    }

        public string SecondaryVm 
        {
            get { return this._secondaryVm; }
            set { this._secondaryVm = value; }
        }

        public string PrimaryVm 
        {
            get { return this._primaryVm; }
            set { this._primaryVm = value; }
        }
    }
}
