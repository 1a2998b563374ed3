/*
 * Represents a MigrationFault that names a device as a string. The constructor passes the ten
 * common fault arguments to MigrationFault and keeps device for the read-write Device property.
 */
using System;
using System.Collections.Generic;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;

namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
	public class IncompatibleDefaultDevice : MigrationFault
	{
		/// <summary>
		/// Stored as given with no validation, so null or an empty string is kept as is.
		/// </summary>
		private string _device;

		public IncompatibleDefaultDevice (string errorId, VimException.ErrorCategory errorCategory, string message, VimException.VimExceptionSeverity severity, object targetObject, Exception innerException, string recommendedAction, string connectionId, VimException.MethodFault faultCause, List<VimException.LocalizableMessage> faultMessage, string device) : base (errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage)
		{
			_device = device;
		}

		public string Device {
			get { return _device; }
			set { _device = value; }
		}
	}
}
