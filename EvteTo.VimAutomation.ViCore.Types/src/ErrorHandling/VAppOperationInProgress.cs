/*
 * Declares a runtime fault with no added fields. Its ten constructor arguments go unchanged to the
 * RuntimeFault constructor.
 */
using System;
using System.Collections.Generic;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;

namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
    public class VAppOperationInProgress : RuntimeFault
    {
        /// <summary>
        /// Unlike UnexpectedFault, which also derives from RuntimeFault, this type keeps no extra
        /// values.
        /// </summary>
        public VAppOperationInProgress(string errorId, VimException.ErrorCategory errorCategory, string message, VimException.VimExceptionSeverity severity, object targetObject, Exception innerException, string recommendedAction, string connectionId, VimException.MethodFault faultCause, List<VimException.LocalizableMessage> faultMessage) : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage)
        {
        }
    }
}
