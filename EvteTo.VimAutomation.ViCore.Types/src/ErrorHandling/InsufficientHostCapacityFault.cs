/*
 * Extends InsufficientResourcesFault with a host string. It serves as the base for
 * InsufficientHostCpuCapacityFault and InsufficientHostMemoryCapacityFault, which pass host up
 * through this constructor.
 */
using System;
using System.Collections.Generic;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;

namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
	public class InsufficientHostCapacityFault : InsufficientResourcesFault
	{
		/// <summary>
		/// Set once by the constructor. Because the field is private, subclasses read and write it
		/// only through the Host property.
		/// </summary>
		private string _host;

		public InsufficientHostCapacityFault (string errorId, VimException.ErrorCategory errorCategory, string message, VimException.VimExceptionSeverity severity, object targetObject, Exception innerException, string recommendedAction, string connectionId, VimException.MethodFault faultCause, List<VimException.LocalizableMessage> faultMessage, string host) : base (errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage)
		{
			_host = host;
		}

		public string Host {
			get { return _host; }
			set { _host = value; }
		}
	}
}
