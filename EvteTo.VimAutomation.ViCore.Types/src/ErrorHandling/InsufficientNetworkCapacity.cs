/*
 * Defines an InsufficientResourcesFault subtype that carries no fields. Its constructor forwards
 * the ten standard fault arguments.
 */
using System;
using System.Collections.Generic;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;

namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
	/// <summary>
	/// Catching InsufficientResourcesFault also catches this type.
	/// </summary>
	public class InsufficientNetworkCapacity : InsufficientResourcesFault
	{
		public InsufficientNetworkCapacity (string errorId, VimException.ErrorCategory errorCategory, string message, VimException.VimExceptionSeverity severity, object targetObject, Exception innerException, string recommendedAction, string connectionId, VimException.MethodFault faultCause, List<VimException.LocalizableMessage> faultMessage) : base (errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage)
		{
		}
	}
}
