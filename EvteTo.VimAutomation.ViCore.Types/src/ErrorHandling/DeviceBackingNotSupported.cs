/*
 * Adds the backing, as a string, to the device-not-supported fault. The constructor passes the ten
 * shared fault arguments, plus device and reason, to DeviceNotSupported, which stores those two,
 * and keeps the backing here. DVPortNotSupported derives from this class and forwards all thirteen
 * arguments.
 */
using System;
using System.Collections.Generic;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;

namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
   public  class DeviceBackingNotSupported : DeviceNotSupported
    {
        string _backing;
        
        public DeviceBackingNotSupported(string errorId, VimException.ErrorCategory errorCategory, string message, VimException.VimExceptionSeverity severity, object targetObject, Exception innerException, string recommendedAction, string connectionId, VimException.MethodFault faultCause, List<VimException.LocalizableMessage> faultMessage, string device, string reason, string backing) : 
                base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage, device, reason)
        {
            _backing = backing;
        }
        
        public string Backing
        {
            get
            {
                return _backing;
            }
            set
            {
                _backing = value;
            }
        }
    }
}
