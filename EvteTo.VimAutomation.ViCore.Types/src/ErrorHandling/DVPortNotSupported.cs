/*
 * Flags a DVPort backing as not supported, as a DeviceBackingNotSupported subtype with no fields
 * of its own. The constructor passes the ten shared fault arguments, plus device, reason and
 * backing, unchanged to that base.
 */
using System;
using System.Collections.Generic;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;

namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
   public  class DVPortNotSupported : DeviceBackingNotSupported
    {
        
        public DVPortNotSupported(string errorId, VimException.ErrorCategory errorCategory, string message, VimException.VimExceptionSeverity severity, object targetObject, Exception innerException, string recommendedAction, string connectionId, VimException.MethodFault faultCause, List<VimException.LocalizableMessage> faultMessage, string device, string reason, string backing) : 
                base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage, device, reason, backing)
        {
        }
    }
}
