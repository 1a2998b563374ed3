/*
 * Defines an error type that adds nothing to DiskNotSupported. Its constructor hands all eleven
 * arguments to the base in order, including the disk number.
 */
using System;
using System.Collections.Generic;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;

namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
	public class IDEDiskNotSupported : DiskNotSupported
	{
		/// <summary>
		/// The int disk is not kept in this class; any storage or exposure of it happens in
		/// DiskNotSupported.
		/// </summary>
		public IDEDiskNotSupported (string errorId, VimException.ErrorCategory errorCategory, string message, VimException.VimExceptionSeverity severity, object targetObject, Exception innerException, string recommendedAction, string connectionId, VimException.MethodFault faultCause, List<VimException.LocalizableMessage> faultMessage, int disk) : base (errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage, disk)
		{
		}
	}
}
