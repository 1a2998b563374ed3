/*
 * Marks a full destination switch as a CannotAccessNetwork subtype with no fields of its own. The
 * constructor forwards the ten shared fault arguments, plus device, backing, connected and network
 * in that order, to the base.
 */
using System;
using System.Collections.Generic;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;

namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
   public  class DestinationSwitchFull : CannotAccessNetwork
    {
        
        public DestinationSwitchFull(string errorId, VimException.ErrorCategory errorCategory, string message, VimException.VimExceptionSeverity severity, object targetObject, Exception innerException, string recommendedAction, string connectionId, VimException.MethodFault faultCause, List<VimException.LocalizableMessage> faultMessage, string device, string backing, bool connected, string network) : 
                base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage, device, backing, connected, network)
        {
        }
    }
}
