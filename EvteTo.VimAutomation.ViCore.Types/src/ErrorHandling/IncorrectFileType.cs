/*
 * Defines a FileFault subtype that adds no state. Its constructor forwards the ten common fault
 * arguments and the file string to FileFault.
 */
using System;
using System.Collections.Generic;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;

namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
	public class IncorrectFileType : FileFault
	{
		/// <summary>
		/// The @ prefix lets the parameter be named file. Its value goes to the base and is not
		/// stored in this class.
		/// </summary>
		public IncorrectFileType (string errorId, VimException.ErrorCategory errorCategory, string message, VimException.VimExceptionSeverity severity, object targetObject, Exception innerException, string recommendedAction, string connectionId, VimException.MethodFault faultCause, List<VimException.LocalizableMessage> faultMessage, string @file) : base (errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage, @file)
		{
		}
	}
}
