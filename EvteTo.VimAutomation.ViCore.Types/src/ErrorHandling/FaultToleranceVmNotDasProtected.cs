/*
 * Derives directly from VimFault rather than from a fault-tolerance or migration base. It attaches
 * two strings about one virtual machine, vm and vmName, to the ten shared fault values.
 */
using System;
using System.Collections.Generic;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;

namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
    public class FaultToleranceVmNotDasProtected : VimFault
    {
        private string _vm;
        private string _vmName;
        
	    /// <summary>
	    /// vm and vmName are separate, unvalidated strings. Nothing keeps them consistent, so
	    /// changing one through its property leaves the other as it was.
	    /// </summary>
	    public FaultToleranceVmNotDasProtected(string errorId, VimException.ErrorCategory errorCategory, string message, VimException.VimExceptionSeverity severity, object targetObject, Exception innerException, string recommendedAction, string connectionId, VimException.MethodFault faultCause, List<VimException.LocalizableMessage> faultMessage, string vm, string vmName) : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage)
	    {
		    _vm = vm;
		    _vmName = vmName;
	    }

        public string Vm 
        {
            get { return this._vm; }
            set { this._vm = value; }
        }

        public string VmName 
        {
            get { return this._vmName; }
            set { this._vmName = value; }
        }
    }
}
