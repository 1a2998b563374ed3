/*
 * Declares a fault derived directly from VimFault, with no added data. The constructor passes its
 * ten arguments through in the same order.
 */
using System;
using System.Collections.Generic;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;

namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
    public class ToolsUnavailable : VimFault
    {
        /// <summary>
        /// With nothing stored here, handlers can single out this case only by its type.
        /// </summary>
        public ToolsUnavailable(string errorId, VimException.ErrorCategory errorCategory, string message, VimException.VimExceptionSeverity severity, object targetObject, Exception innerException, string recommendedAction, string connectionId, VimException.MethodFault faultCause, List<VimException.LocalizableMessage> faultMessage) : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage)
        {
        }
    }
}
