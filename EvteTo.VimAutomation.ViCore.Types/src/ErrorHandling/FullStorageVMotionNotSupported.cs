/*
 * A MigrationFeatureNotSupported case with no fields of its own. The ten shared fault values plus
 * atSourceHost, failedHostName and failedHost pass unchanged to the base, which stores them.
 */
using System;
using System.Collections.Generic;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;

namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
    public class FullStorageVMotionNotSupported : MigrationFeatureNotSupported
    {
	    /// <summary>
	    /// The arguments after faultMessage must follow the base order: the bool first, then
	    /// failedHostName before failedHost.
	    /// </summary>
	    public FullStorageVMotionNotSupported(string errorId, VimException.ErrorCategory errorCategory, string message, VimException.VimExceptionSeverity severity, object targetObject, Exception innerException, string recommendedAction, string connectionId, VimException.MethodFault faultCause, List<VimException.LocalizableMessage> faultMessage, bool atSourceHost, string failedHostName, string failedHost) : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage, atSourceHost, failedHostName, failedHost)
	    {
	    }

    }
}
