/*
 * Declares a tools-upgrade fault with no fields of its own. Its ten arguments go, in order,
 * through VmToolsUpgradeFault to the VimFault constructor.
 */
using System;
using System.Collections.Generic;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;

namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
    public class ToolsUpgradeCancelled : VmToolsUpgradeFault
    {
        /// <summary>
        /// The empty body leaves all values to the base classes.
        /// </summary>
        public ToolsUpgradeCancelled(string errorId, VimException.ErrorCategory errorCategory, string message, VimException.VimExceptionSeverity severity, object targetObject, Exception innerException, string recommendedAction, string connectionId, VimException.MethodFault faultCause, List<VimException.LocalizableMessage> faultMessage) : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage)
        {
        }
    }
}
