/*
 * Serves as the common VimFault base for several subclasses in this namespace. It offers two ways
 * to build an instance: the full ten-argument form, which takes a server fault cause and messages,
 * and a shorter form with defaults that chains into the full form.
 */
using System;
using System.Collections.Generic;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;

namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
	public class InsufficientResourcesFault : VimFault
	{
		/// <summary>
		/// Forwards every argument to VimFault. The shorter overload below also ends here, passing
		/// null for faultCause and faultMessage.
		/// </summary>
		public InsufficientResourcesFault (string errorId, VimException.ErrorCategory errorCategory, string message, VimException.VimExceptionSeverity severity, object targetObject, Exception innerException, string recommendedAction, string connectionId, VimException.MethodFault faultCause, List<VimException.LocalizableMessage> faultMessage) : base (errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage)
		{
		}

		/// <summary>
		/// The standard eight-argument constructor that client-side errors use; no server fault
		/// lies behind them.
		/// </summary>
		public InsufficientResourcesFault (string errorId, VimException.ErrorCategory errorCategory, string message, VimException.VimExceptionSeverity severity = VimException.VimExceptionSeverity.Error, object targetObject = null, Exception innerException = null, string recommendedAction = null, string connectionId = null) : this (errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, null, null)
		{
		}
	}
}
