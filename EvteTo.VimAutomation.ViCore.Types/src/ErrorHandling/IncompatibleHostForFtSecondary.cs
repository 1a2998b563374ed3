/*
 * Represents a VmFaultToleranceIssue that carries a host string and a list of MethodFault entries.
 * The constructor forwards the common fault arguments to the base, then stores both extra values
 * for the Host and Error properties.
 */
using System;
using System.Collections.Generic;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;

namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
	public class IncompatibleHostForFtSecondary : VmFaultToleranceIssue
	{
		private string _host;
		/// <summary>
		/// Holds the caller's list of nested VimException.MethodFault entries by reference. A null
		/// list is kept as is.
		/// </summary>
		private List<VimException.MethodFault> _error;

		public IncompatibleHostForFtSecondary (string errorId, VimException.ErrorCategory errorCategory, string message, VimException.VimExceptionSeverity severity, object targetObject, Exception innerException, string recommendedAction, string connectionId, VimException.MethodFault faultCause, List<VimException.LocalizableMessage> faultMessage, string host, List<VimException.MethodFault> error) : base (errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage)
		{
			_host = host;
			_error = error;
		}

		public string Host {
			get { return _host; }
			set { _host = value; }
		}

		public List<VimException.MethodFault> Error {
			get { return _error; }
			set { _error = value; }
		}
	}
}
