/*
 * Adds the controller, as a string, to the device-not-supported fault. Its constructor passes the
 * ten shared fault arguments, with device and reason, to DeviceNotSupported, which stores them.
 * The controller is kept in this class's own field, behind a read-write property with no checks.
 */
using System;
using System.Collections.Generic;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;

namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
   public  class DeviceControllerNotSupported : DeviceNotSupported
    {
        string _controller;
        
        public DeviceControllerNotSupported(string errorId, VimException.ErrorCategory errorCategory, string message, VimException.VimExceptionSeverity severity, object targetObject, Exception innerException, string recommendedAction, string connectionId, VimException.MethodFault faultCause, List<VimException.LocalizableMessage> faultMessage, string device, string reason, string controller) : 
                base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage, device, reason)
        {
            _controller = controller;
        }
        
        public string Controller
        {
            get
            {
                return _controller;
            }
            set
            {
                _controller = value;
            }
        }
    }
}
