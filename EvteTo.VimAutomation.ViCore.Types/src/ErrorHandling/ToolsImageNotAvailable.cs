/*
 * Declares a tools-upgrade fault with no added fields. All ten constructor arguments go, in order,
 * through VmToolsUpgradeFault to VimFault.
 */
using System;
using System.Collections.Generic;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;

namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
    public class ToolsImageNotAvailable : VmToolsUpgradeFault
    {
        /// <summary>
        /// No state is added, so a handler recognises this case only by catching this type.
        /// </summary>
        public ToolsImageNotAvailable(string errorId, VimException.ErrorCategory errorCategory, string message, VimException.VimExceptionSeverity severity, object targetObject, Exception innerException, string recommendedAction, string connectionId, VimException.MethodFault faultCause, List<VimException.LocalizableMessage> faultMessage) : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage)
        {
        }
    }
}
