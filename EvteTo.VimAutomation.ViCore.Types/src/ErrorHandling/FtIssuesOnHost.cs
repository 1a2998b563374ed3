/*
 * Groups several underlying faults reported for one host. Alongside the ten shared fault values
 * sent to the base, it keeps a host string, a host name and a list of MethodFault entries, each
 * behind a read-write property.
 */
using System;
using System.Collections.Generic;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;

namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
    public class FtIssuesOnHost : VmFaultToleranceIssue
    {
        private string _host;
        private string _hostName;
        /// <summary>
        /// This list is separate from the single faultCause handed to the base. It can hold any
        /// number of faults, including none, and null is also accepted.
        /// </summary>
        private List<VimException.MethodFault> _errors;
        
	    /// <summary>
	    /// host and hostName are separate strings with no enforced link between them. Callers that
	    /// change one through its property must update the other themselves.
	    /// </summary>
	    public FtIssuesOnHost(string errorId, VimException.ErrorCategory errorCategory, string message, VimException.VimExceptionSeverity severity, object targetObject, Exception innerException, string recommendedAction, string connectionId, VimException.MethodFault faultCause, List<VimException.LocalizableMessage> faultMessage, string host, string hostName, List<VimException.MethodFault> errors) : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage)
	    {
		    _host = host;
		    _hostName = hostName;
		    _errors = errors;
	    }

        public string Host 
        {
            get { return this._host; }
            set { this._host = value; }
        }

        public string HostName 
        {
            get { return this._hostName; }
            set { this._hostName = value; }
        }

        public List<VimException.MethodFault> Errors 
        {
            get { return this._errors; }
            set { this._errors = value; }
        }
    }
}
