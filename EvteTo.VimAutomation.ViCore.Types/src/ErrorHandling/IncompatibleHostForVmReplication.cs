/*
 * Represents a ReplicationFault that records vmName, hostName and a reason string. The constructor
 * hands the ten common fault arguments to ReplicationFault, which adds nothing itself, and then
 * stores the three strings behind read-write properties.
 */
using System;
using System.Collections.Generic;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;

namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
	public class IncompatibleHostForVmReplication : ReplicationFault
	{
		private string _vmName;
		private string _hostName;
		/// <summary>
		/// This is a plain string, not an enum, so any value the caller supplies is kept without a
		/// check.
		/// </summary>
		private string _reason;

		public IncompatibleHostForVmReplication (string errorId, VimException.ErrorCategory errorCategory, string message, VimException.VimExceptionSeverity severity, object targetObject, Exception innerException, string recommendedAction, string connectionId, VimException.MethodFault faultCause, List<VimException.LocalizableMessage> faultMessage, string vmName, string hostName, string reason) : base (errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage)
		{
			_vmName = vmName;
			_hostName = hostName;
			_reason = reason;
		}

		public string VmName {
			get { return _vmName; }
			set { _vmName = value; }
		}

		public string HostName {
			get { return _hostName; }
			set { _hostName = value; }
		}

		public string Reason {
			get { return _reason; }
			set { _reason = value; }
		}
	}
}
