/*
 * Defines a VsanDiskFault subtype with no fields of its own. The constructor forwards the ten
 * common fault arguments and the device string to the base.
 */
using System;
using System.Collections.Generic;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;

namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
	/// <summary>
	/// Handlers written for VsanDiskFault also receive this type.
	/// </summary>
	public class InsufficientDisks : VsanDiskFault
	{
		public InsufficientDisks (string errorId, VimException.ErrorCategory errorCategory, string message, VimException.VimExceptionSeverity severity, object targetObject, Exception innerException, string recommendedAction, string connectionId, VimException.MethodFault faultCause, List<VimException.LocalizableMessage> faultMessage, string device) : base (errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage, device)
		{
		}
	}
}
