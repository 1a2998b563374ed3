/*
 * Defines a fault type that carries one extra string, a device path, beside the common fault
 * details handed to VimFault; the constructor forwards its first ten arguments unchanged and keeps
 * only the last.
 */
namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling {
    using System;
    using System.Collections.Generic;
    using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;
    
    
    public class SsdDiskNotAvailable : VimFault {
        /// <summary>
        /// Written by the constructor and by the DevicePath setter alike, with no check, so null or
        /// empty values are kept as given.
        /// </summary>
        private string _devicePath;
        
        public SsdDiskNotAvailable(string errorId, VimException.ErrorCategory errorCategory, string message, VimException.VimExceptionSeverity severity, object targetObject, System.Exception innerException, string recommendedAction, string connectionId, VimException.MethodFault faultCause, System.Collections.Generic.List<VimException.LocalizableMessage> faultMessage, string devicePath) : 
                base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage) {
            this._devicePath = devicePath;
        }
        
        public string DevicePath {
            get {
                return this._devicePath;
            }
            set {
                this._devicePath = value;
            }
        }
    }
}
