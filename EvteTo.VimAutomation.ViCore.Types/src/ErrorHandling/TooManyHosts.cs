/*
 * Declares a host-connect fault with no extra fields. The constructor forwards its ten arguments,
 * in order, to the HostConnectFault constructor.
 */
using System;
using System.Collections.Generic;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;

namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
    public class TooManyHosts : HostConnectFault
    {
        /// <summary>
        /// No state is added, so catching this type is the only way to single out this case.
        /// </summary>
        public TooManyHosts(string errorId, VimException.ErrorCategory errorCategory, string message, VimException.VimExceptionSeverity severity, object targetObject, Exception innerException, string recommendedAction, string connectionId, VimException.MethodFault faultCause, List<VimException.LocalizableMessage> faultMessage) : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage)
        {
        }
    }
}
