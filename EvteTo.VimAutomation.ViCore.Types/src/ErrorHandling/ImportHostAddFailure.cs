/*
 * Represents a DvsFault that also lists host IP strings. The constructor passes the common fault
 * arguments to DvsFault and keeps the list for the HostIp property.
 */
using System;
using System.Collections.Generic;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;

namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
	public class ImportHostAddFailure : DvsFault
	{
		/// <summary>
		/// Stores the passed list by reference; null stays null. The setter can replace the list
		/// after construction.
		/// </summary>
		private List<string> _hostIp;

		public ImportHostAddFailure (string errorId, VimException.ErrorCategory errorCategory, string message, VimException.VimExceptionSeverity severity, object targetObject, Exception innerException, string recommendedAction, string connectionId, VimException.MethodFault faultCause, List<VimException.LocalizableMessage> faultMessage, List<string> hostIp) : base (errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage)
		{
			_hostIp = hostIp;
		}

		public List<string> HostIp {
			get { return _hostIp; }
			set { _hostIp = value; }
		}
	}
}
