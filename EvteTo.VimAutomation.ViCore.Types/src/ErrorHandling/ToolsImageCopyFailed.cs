/*
 * Declares a tools-upgrade fault that stores nothing beyond its base. The constructor forwards all
 * ten arguments to VmToolsUpgradeFault, which passes them on to VimFault.
 */
using System;
using System.Collections.Generic;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;

namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
    public class ToolsImageCopyFailed : VmToolsUpgradeFault
    {
        /// <summary>
        /// With an empty body, this type differs from its sibling upgrade faults only by its name.
        /// </summary>
        public ToolsImageCopyFailed(string errorId, VimException.ErrorCategory errorCategory, string message, VimException.VimExceptionSeverity severity, object targetObject, Exception innerException, string recommendedAction, string connectionId, VimException.MethodFault faultCause, List<VimException.LocalizableMessage> faultMessage) : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage)
        {
        }
    }
}
