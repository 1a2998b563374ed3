/*
 * Declares a tools-upgrade fault with no data of its own. The constructor forwards its ten
 * arguments, in order, to VmToolsUpgradeFault and from there to VimFault.
 */
using System;
using System.Collections.Generic;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;

namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
    public class ToolsImageSignatureCheckFailed : VmToolsUpgradeFault
    {
        /// <summary>
        /// The empty body means every value given here is held by the base classes.
        /// </summary>
        public ToolsImageSignatureCheckFailed(string errorId, VimException.ErrorCategory errorCategory, string message, VimException.VimExceptionSeverity severity, object targetObject, Exception innerException, string recommendedAction, string connectionId, VimException.MethodFault faultCause, List<VimException.LocalizableMessage> faultMessage) : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage)
        {
        }
    }
}
