/*
 * Extends InsufficientHostCapacityFault with unreserved and requested amounts. The constructor
 * sends host and the common arguments to the base, which stores host, and keeps the two numbers in
 * this class.
 */
using System;
using System.Collections.Generic;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;

namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
	public class InsufficientHostCpuCapacityFault : InsufficientHostCapacityFault
	{
		/// <summary>
		/// These fields are separate from the same-named fields in InsufficientCpuResourcesFault.
		/// The two classes share no base class that holds these values.
		/// </summary>
		private long _unreserved;
		private long _requested;

		public InsufficientHostCpuCapacityFault (string errorId, VimException.ErrorCategory errorCategory, string message, VimException.VimExceptionSeverity severity, object targetObject, Exception innerException, string recommendedAction, string connectionId, VimException.MethodFault faultCause, List<VimException.LocalizableMessage> faultMessage, string host, long unreserved, long requested) : base (errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage, host)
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
