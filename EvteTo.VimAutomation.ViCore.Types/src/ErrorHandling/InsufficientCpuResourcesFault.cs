/*
 * Represents an InsufficientResourcesFault that records an unreserved amount and a requested
 * amount as 64-bit values. The constructor passes the common arguments to the base and keeps both
 * numbers behind read-write properties.
 */
using System;
using System.Collections.Generic;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;

namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
	public class InsufficientCpuResourcesFault : InsufficientResourcesFault
	{
		/// <summary>
		/// Neither value is compared with the other in this class. For example, unreserved 500 and
		/// requested 800 are simply stored, and callers must work out the shortfall of 300
		/// themselves.
		/// </summary>
		private long _unreserved;
		private long _requested;

		public InsufficientCpuResourcesFault (string errorId, VimException.ErrorCategory errorCategory, string message, VimException.VimExceptionSeverity severity, object targetObject, Exception innerException, string recommendedAction, string connectionId, VimException.MethodFault faultCause, List<VimException.LocalizableMessage> faultMessage, long unreserved, long requested) : base (errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage)
		{
			_unreserved = unreserved;
			_requested = requested;
		}

		public long Unreserved {
			get { return _unreserved; }
			set { _unreserved = value; }
		}

		public long Requested {
			get { return _requested; }
			set { _requested = value; }
		}
	}
}
