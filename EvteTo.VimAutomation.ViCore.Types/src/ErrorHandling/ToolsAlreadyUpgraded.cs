/*
 * Declares one of the tools-upgrade faults. It adds no fields and passes its ten arguments, in
 * order, to VmToolsUpgradeFault, which forwards them to VimFault.
 */
using System;
using System.Collections.Generic;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;

namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
    public class ToolsAlreadyUpgraded : VmToolsUpgradeFault
    {
        /// <summary>
        /// The constructor body is empty, so every value lives in the base classes.
        /// </summary>
        public ToolsAlreadyUpgraded(string errorId, VimException.ErrorCategory errorCategory, string message, VimException.VimExceptionSeverity severity, object targetObject, Exception innerException, string recommendedAction, string connectionId, VimException.MethodFault faultCause, List<VimException.LocalizableMessage> faultMessage) : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage)
        {
        }
    }
}
