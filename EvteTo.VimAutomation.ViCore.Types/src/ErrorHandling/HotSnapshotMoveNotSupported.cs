/*
 * Defines an error type that extends SnapshotCopyNotSupported and adds no state of its own. The
 * constructor passes all ten arguments straight through to the base.
 */
using System;
using System.Collections.Generic;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;

namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
	public class HotSnapshotMoveNotSupported : SnapshotCopyNotSupported
	{
		/// <summary>
		/// Each argument is forwarded unchanged and in the same order, so this type differs from
		/// its base only in its runtime type.
		/// </summary>
		public HotSnapshotMoveNotSupported (string errorId, VimException.ErrorCategory errorCategory, string message, VimException.VimExceptionSeverity severity, object targetObject, Exception innerException, string recommendedAction, string connectionId, VimException.MethodFault faultCause, List<VimException.LocalizableMessage> faultMessage) : base (errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage)
		{
		}
	}
}
