/*
 * Adds a host name to the fault-tolerance issue fault. The constructor forwards the ten shared
 * fault values to the base and keeps hostName, which the HostName property reads and can
 * overwrite.
 */
using System;
using System.Collections.Generic;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;

namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
    public class FaultToleranceNotLicensed : VmFaultToleranceIssue
    {
        private string _hostName;
        
	    /// <summary>
	    /// hostName is stored without validation, so a null passed here is kept and later returned
	    /// by HostName.
	    /// </summary>
	    public FaultToleranceNotLicensed(string errorId, VimException.ErrorCategory errorCategory, string message, VimException.VimExceptionSeverity severity, object targetObject, Exception innerException, string recommendedAction, string connectionId, VimException.MethodFault faultCause, List<VimException.LocalizableMessage> faultMessage, string hostName) : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage)
	    {
		    _hostName = hostName;
	    }

        public string HostName 
        {
            get { return this._hostName; }
            set { this._hostName = value; }
        }
    }
}
