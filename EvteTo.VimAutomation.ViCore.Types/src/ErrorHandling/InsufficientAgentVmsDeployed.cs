/*
 * Represents an InsufficientResourcesFault for one host that records the host name and two counts,
 * RequiredNumAgentVms and CurrentNumAgentVms. The constructor forwards the common fault arguments
 * to the base and stores the three values, each behind a read-write property.
 */
using System;
using System.Collections.Generic;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;

namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
	public class InsufficientAgentVmsDeployed : InsufficientResourcesFault
	{
		private string _hostName;
		/// <summary>
		/// The two counts are stored independently, and nothing in this class checks their relation
		/// or their sign. For example, required 3 and current 1 are both kept, and callers can
		/// compute the gap of 2 from the properties.
		/// </summary>
		private int _requiredNumAgentVms;
		private int _currentNumAgentVms;

		public InsufficientAgentVmsDeployed (string errorId, VimException.ErrorCategory errorCategory, string message, VimException.VimExceptionSeverity severity, object targetObject, Exception innerException, string recommendedAction, string connectionId, VimException.MethodFault faultCause, List<VimException.LocalizableMessage> faultMessage, string hostName, int requiredNumAgentVms, int currentNumAgentVms) : base (errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage)
		{
			_hostName = hostName;
			_requiredNumAgentVms = requiredNumAgentVms;
			_currentNumAgentVms = currentNumAgentVms;
		}

		public string HostName {
			get { return _hostName; }
			set { _hostName = value; }
		}

		public int RequiredNumAgentVms {
			get { return _requiredNumAgentVms; }
			set { _requiredNumAgentVms = value; }
		}

		public int CurrentNumAgentVms {
			get { return _currentNumAgentVms; }
			set { _currentNumAgentVms = value; }
		}
	}
}
