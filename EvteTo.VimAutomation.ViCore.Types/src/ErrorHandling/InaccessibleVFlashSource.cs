/*
 * Represents a VimFault that names a host. The constructor forwards the ten common fault arguments
 * to VimFault and stores hostName, which the HostName property exposes for reading and writing.
 */
using System;
using System.Collections.Generic;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;

namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
	public class InaccessibleVFlashSource : VimFault
	{
		/// <summary>
		/// May hold null or an empty string, since nothing in this class checks the value.
		/// </summary>
		private string _hostName;

		public InaccessibleVFlashSource (string errorId, VimException.ErrorCategory errorCategory, string message, VimException.VimExceptionSeverity severity, object targetObject, Exception innerException, string recommendedAction, string connectionId, VimException.MethodFault faultCause, List<VimException.LocalizableMessage> faultMessage, string hostName) : base (errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage)
		{
			_hostName = hostName;
		}

		public string HostName {
			get { return _hostName; }
			set { _hostName = value; }
		}
	}
}
