/*
 * Error type with no fields of its own. Its constructor forwards the ten common error arguments
 * and a list of MethodFault values to EVCConfigFault, which decides how that list is held.
 */
using System.Collections.Generic;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;
using ErrorCategory = EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory;
using VimExceptionSeverity = EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.VimExceptionSeverity;
using MethodFault = EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.MethodFault;
using LocalizableMessage = EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.LocalizableMessage;
using System;

namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
    /// <summary>
    /// Its data matches EVCConfigFault exactly. Only the type marks this case.
    /// </summary>
    public class DisconnectedHostsBlockingEVC : EVCConfigFault
    {
        /// <summary>
        /// The faults list is passed to the base as a reference, so no list is created here.
        /// </summary>
        public DisconnectedHostsBlockingEVC(string errorId, ErrorCategory errorCategory, string message, VimExceptionSeverity severity, object targetObject, Exception innerException, string recommendedAction, string connectionId, MethodFault faultCause, List<LocalizableMessage> faultMessage, List<MethodFault> faults)
            : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage, faults)
        {
        }
    }
}
