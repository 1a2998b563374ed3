/*
 * Declares a guest-operations fault with no data of its own. Its constructor hands all ten
 * arguments, in the same order, to the GuestOperationsFault constructor.
 */
using System;
using System.Collections.Generic;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;

namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
    public class TooManyGuestLogons : GuestOperationsFault
    {
        /// <summary>
        /// Because nothing extra is stored, a handler can tell this case apart only by its type.
        /// </summary>
        public TooManyGuestLogons(string errorId, VimException.ErrorCategory errorCategory, string message, VimException.VimExceptionSeverity severity, object targetObject, Exception innerException, string recommendedAction, string connectionId, VimException.MethodFault faultCause, List<VimException.LocalizableMessage> faultMessage) : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage)
        {
        }
    }
}
