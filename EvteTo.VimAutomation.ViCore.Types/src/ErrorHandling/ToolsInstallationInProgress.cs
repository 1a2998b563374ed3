/*
 * Declares a migration fault with no extra fields. Its ten constructor arguments go unchanged to
 * the MigrationFault constructor, as they do for TooManyDisksOnLegacyHost.
 */
using System;
using System.Collections.Generic;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;

namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
    public class ToolsInstallationInProgress : MigrationFault
    {
        /// <summary>
        /// Unlike TooManyDisksOnLegacyHost, this type keeps no extra values, so only its type sets
        /// it apart.
        /// </summary>
        public ToolsInstallationInProgress(string errorId, VimException.ErrorCategory errorCategory, string message, VimException.VimExceptionSeverity severity, object targetObject, Exception innerException, string recommendedAction, string connectionId, VimException.MethodFault faultCause, List<VimException.LocalizableMessage> faultMessage) : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage)
        {
        }
    }
}
