/*
 * Records an unsupported device as a virtual hardware compatibility issue, with the device and a
 * reason as strings. The constructor forwards the ten shared fault arguments to
 * VirtualHardwareCompatibilityIssue and stores device and reason. DeviceBackingNotSupported and
 * DeviceControllerNotSupported build on this class by passing those two values through.
 */
using System;
using System.Collections.Generic;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;

namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
   public  class DeviceNotSupported : VirtualHardwareCompatibilityIssue
    {
        string _device;
        
        string _reason;
        
        /// <summary>
        /// Device comes before reason, and both are strings. Subclasses must keep that order when
        /// calling this constructor, or the values end up swapped.
        /// </summary>
        public DeviceNotSupported(string errorId, VimException.ErrorCategory errorCategory, string message, VimException.VimExceptionSeverity severity, object targetObject, Exception innerException, string recommendedAction, string connectionId, VimException.MethodFault faultCause, List<VimException.LocalizableMessage> faultMessage, string device, string reason) : 
                base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage)
        {
            _device = device;
            _reason = reason;
        }
        
        public string Device
        {
            get
            {
                return _device;
            }
            set
            {
                _device = value;
            }
        }
        
        public string Reason
        {
            get
            {
                return _reason;
            }
            set
            {
                _reason = value;
            }
        }
    }
}
