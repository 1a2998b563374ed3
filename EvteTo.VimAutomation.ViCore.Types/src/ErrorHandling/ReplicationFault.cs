/*
 * Defines the VimFault base that IncompatibleHostForVmReplication builds on. It has no fields of
 * its own.
 */
using System;
using System.Collections.Generic;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;

namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
	public class ReplicationFault : VimFault
	{
		/// <summary>
		/// All ten standard fault arguments pass to VimFault unchanged.
		/// </summary>
		public ReplicationFault (string errorId, VimException.ErrorCategory errorCategory, string message, VimException.VimExceptionSeverity severity, object targetObject, Exception innerException, string recommendedAction, string connectionId, VimException.MethodFault faultCause, List<VimException.LocalizableMessage> faultMessage) : base (errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage)
		{
		}
	}
}
