/*
 * Represents a DvsFault that bundles a list of further import faults typed as object. The
 * constructor forwards the common arguments to DvsFault and keeps that list, which
 * ImportFaultsInternal exposes for reading and replacing.
 */
using System;
using System.Collections.Generic;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;

namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
	public class ImportOperationBulkFault : DvsFault
	{
		/// <summary>
		/// The elements are untyped, so readers must cast each entry. The list is the caller's own
		/// instance, not a copy.
		/// </summary>
		private List<object> _importFaultsInternal;

		public ImportOperationBulkFault (string errorId, VimException.ErrorCategory errorCategory, string message, VimException.VimExceptionSeverity severity, object targetObject, Exception innerException, string recommendedAction, string connectionId, VimException.MethodFault faultCause, List<VimException.LocalizableMessage> faultMessage, List<object> importFaultsInternal) : base (errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage)
		{
			_importFaultsInternal = importFaultsInternal;
		}

		public List<object> ImportFaultsInternal {
			get { return _importFaultsInternal; }
			set { _importFaultsInternal = value; }
		}
	}
}
