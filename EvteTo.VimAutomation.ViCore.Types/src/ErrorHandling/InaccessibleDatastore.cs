/*
 * Extends InvalidDatastore with a free-text detail string. The constructor passes datastore and
 * name on to InvalidDatastore together with the common fault arguments, and keeps only detail in
 * this class.
 */
using System;
using System.Collections.Generic;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;

namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
	public class InaccessibleDatastore : InvalidDatastore
	{
		private string _detail;

		public InaccessibleDatastore (string errorId, VimException.ErrorCategory errorCategory, string message, VimException.VimExceptionSeverity severity, object targetObject, Exception innerException, string recommendedAction, string connectionId, VimException.MethodFault faultCause, List<VimException.LocalizableMessage> faultMessage, string datastore, string name, string detail) : base (errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage, datastore, name)
		{
			// This is assigned after the base constructor has run; the Detail property can
			// overwrite it later.
			_detail = detail;
		}

		public string Detail {
			get { return _detail; }
			set { _detail = value; }
		}
	}
}
