/*
 * Mirrors InsufficientHostCpuCapacityFault: it extends InsufficientHostCapacityFault and passes
 * host and the common fault arguments to it. It stores its own unreserved and requested amounts as
 * 64-bit values.
 */
using System;
using System.Collections.Generic;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;

namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
	public class InsufficientHostMemoryCapacityFault : InsufficientHostCapacityFault
	{
		/// <summary>
		/// These values are stored without range checks. Because they are long, they can hold
		/// amounts above int's limit of 2147483647, such as 8589934592, without overflow.
		/// </summary>
		private long _unreserved;
		private long _requested;

		public InsufficientHostMemoryCapacityFault (string errorId, VimException.ErrorCategory errorCategory, string message, VimException.VimExceptionSeverity severity, object targetObject, Exception innerException, string recommendedAction, string connectionId, VimException.MethodFault faultCause, List<VimException.LocalizableMessage> faultMessage, string host, long unreserved, long requested) : base (errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage, host)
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
