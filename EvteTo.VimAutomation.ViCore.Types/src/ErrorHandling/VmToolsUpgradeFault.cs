/*
 * Serves as the common base for the tools-upgrade faults ToolsAlreadyUpgraded,
 * ToolsAutoUpgradeNotSupported, ToolsImageCopyFailed, ToolsImageNotAvailable,
 * ToolsImageSignatureCheckFailed and ToolsUpgradeCancelled.
 */
using System;
using System.Collections.Generic;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;

namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
    public class VmToolsUpgradeFault : VimFault
    {
        /// <summary>
        /// This constructor adds no state and passes its ten arguments, in order, to VimFault. A
        /// change to its parameter list would affect every subclass that chains to it.
        /// </summary>
        public VmToolsUpgradeFault(string errorId, VimException.ErrorCategory errorCategory, string message, VimException.VimExceptionSeverity severity, object targetObject, Exception innerException, string recommendedAction, string connectionId, VimException.MethodFault faultCause, List<VimException.LocalizableMessage> faultMessage) : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage)
        {
        }
    }
}
