/*
 * Declares a migration-feature fault with no fields of its own. The constructor takes the ten
 * common arguments plus atSourceHost, failedHostName and failedHost, and forwards all thirteen to
 * MigrationFeatureNotSupported.
 */
using System;
using System.Collections.Generic;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;

namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
    public class UnsharedSwapVMotionNotSupported : MigrationFeatureNotSupported
    {
        /// <summary>
        /// The three trailing values are not stored here. The base receives them in the same order
        /// they arrive.
        /// </summary>
        public UnsharedSwapVMotionNotSupported(string errorId, VimException.ErrorCategory errorCategory, string message, VimException.VimExceptionSeverity severity, object targetObject, Exception innerException, string recommendedAction, string connectionId, VimException.MethodFault faultCause, List<VimException.LocalizableMessage> faultMessage, bool atSourceHost, string failedHostName, string failedHost) : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage, atSourceHost, failedHostName, failedHost)
        {
        }
    }
}
