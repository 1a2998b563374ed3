/*
 * Carries a VimFault that also records a datastore, its name and a list of hosts. The constructor
 * forwards the ten common fault arguments to VimFault and then stores the three extra values. Each
 * value stays readable and writable through its matching property.
 */
using System;
using System.Collections.Generic;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;

namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
	public class IORMNotSupportedHostOnDatastore : VimFault
	{
		private string _datastore;
		private string _datastoreName;
		/// <summary>
		/// Holds the caller's list reference rather than a copy, so later changes to that list show
		/// through Host. A null list is accepted and kept.
		/// </summary>
		private List<string> _host;

		public IORMNotSupportedHostOnDatastore (string errorId, VimException.ErrorCategory errorCategory, string message, VimException.VimExceptionSeverity severity, object targetObject, Exception innerException, string recommendedAction, string connectionId, VimException.MethodFault faultCause, List<VimException.LocalizableMessage> faultMessage, string datastore, string datastoreName, List<string> host) : base (errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage)
		{
			_datastore = datastore;
			_datastoreName = datastoreName;
			_host = host;
		}

		public string Datastore {
			get { return _datastore; }
			set { _datastore = value; }
		}

		public string DatastoreName {
			get { return _datastoreName; }
			set { _datastoreName = value; }
		}

		public List<string> Host {
			get { return _host; }
			set { _host = value; }
		}
	}
}
