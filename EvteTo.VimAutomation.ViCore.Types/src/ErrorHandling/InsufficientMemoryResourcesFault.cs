/*
 * Represents an InsufficientResourcesFault that keeps unreserved and requested amounts. The
 * constructor forwards the ten common fault arguments and stores both long values for the matching
 * read-write properties.
 */
using System;
using System.Collections.Generic;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;

namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
	public class InsufficientMemoryResourcesFault : InsufficientResourcesFault
	{
		/// <summary>
		/// This class has the same shape as InsufficientCpuResourcesFault but is a separate type,
		/// so a catch for one does not catch the other.
		/// </summary>
		private long _unreserved;
		private long _requested;

		public InsufficientMemoryResourcesFault (string errorId, VimException.ErrorCategory errorCategory, string message, VimException.VimExceptionSeverity severity, object targetObject, Exception innerException, string recommendedAction, string connectionId, VimException.MethodFault faultCause, List<VimException.LocalizableMessage> faultMessage, long unreserved, long requested) : base (errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage)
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
