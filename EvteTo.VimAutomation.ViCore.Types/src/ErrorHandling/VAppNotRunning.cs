/*
 * Declares a VM-configuration fault with no data of its own. The constructor forwards its ten
 * arguments, in order, to VmConfigFault.
 */
using System;
using System.Collections.Generic;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;

namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
    public class VAppNotRunning : VmConfigFault
    {
        /// <summary>
        /// Nothing is stored here, so only the type distinguishes this case from other
        /// VmConfigFault subclasses.
        /// </summary>
        public VAppNotRunning(string errorId, VimException.ErrorCategory errorCategory, string message, VimException.VimExceptionSeverity severity, object targetObject, Exception innerException, string recommendedAction, string connectionId, VimException.MethodFault faultCause, List<VimException.LocalizableMessage> faultMessage) : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage)
        {
        }
    }
}
