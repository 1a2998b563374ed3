/*
 * Defines a MigrationFeatureNotSupported subtype with no state of its own. All thirteen
 * constructor arguments go to the base.
 */
using System;
using System.Collections.Generic;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;

namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
	public class IndependentDiskVMotionNotSupported : MigrationFeatureNotSupported
	{
		/// <summary>
		/// atSourceHost, failedHostName and failedHost are passed through in that order. Their
		/// storage and properties live in MigrationFeatureNotSupported.
		/// </summary>
		public IndependentDiskVMotionNotSupported (string errorId, VimException.ErrorCategory errorCategory, string message, VimException.VimExceptionSeverity severity, object targetObject, Exception innerException, string recommendedAction, string connectionId, VimException.MethodFault faultCause, List<VimException.LocalizableMessage> faultMessage, bool atSourceHost, string failedHostName, string failedHost) : base (errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage, atSourceHost, failedHostName, failedHost)
		{
		}
	}
}
