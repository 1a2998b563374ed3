/*
 * Defines a MigrationFault subtype with no state. HotSnapshotMoveNotSupported extends it, so a
 * handler for this type catches both.
 */
using System;
using System.Collections.Generic;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;

namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
	public class SnapshotCopyNotSupported : MigrationFault
	{
		/// <summary>
		/// Forwards the ten standard fault arguments to MigrationFault in the same order.
		/// </summary>
		public SnapshotCopyNotSupported (string errorId, VimException.ErrorCategory errorCategory, string message, VimException.VimExceptionSeverity severity, object targetObject, Exception innerException, string recommendedAction, string connectionId, VimException.MethodFault faultCause, List<VimException.LocalizableMessage> faultMessage) : base (errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage)
		{
		}
	}
}
