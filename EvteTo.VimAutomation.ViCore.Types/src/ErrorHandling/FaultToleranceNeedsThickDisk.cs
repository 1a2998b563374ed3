/*
 * Extends the migration fault with a VM name. The constructor first passes the ten shared fault
 * values to the base constructor, then stores vmName, which the VmName property reads and can
 * replace.
 */
using System;
using System.Collections.Generic;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;

namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
    public class FaultToleranceNeedsThickDisk : MigrationFault
    {
        private string _vmName;
        
	    /// <summary>
	    /// vmName is not checked, so null or an empty string is stored as given and comes back
	    /// unchanged through VmName.
	    /// </summary>
	    public FaultToleranceNeedsThickDisk(string errorId, VimException.ErrorCategory errorCategory, string message, VimException.VimExceptionSeverity severity, object targetObject, Exception innerException, string recommendedAction, string connectionId, VimException.MethodFault faultCause, List<VimException.LocalizableMessage> faultMessage, string vmName) : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage)
	    {
		    _vmName = vmName;
	    }

        public string VmName 
        {
            get { return this._vmName; }
            set { this._vmName = value; }
        }
    }
}
