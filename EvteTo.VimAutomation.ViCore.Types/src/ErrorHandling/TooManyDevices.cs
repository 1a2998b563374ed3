/*
 * Derives from InvalidVmConfig without adding members, so it takes that base's property argument
 * and is caught by handlers for InvalidVmConfig.
 */
namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling {
    using System;
    using System.Collections.Generic;
    using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;
    
    
    public class TooManyDevices : InvalidVmConfig {
        
        /// <summary>
        /// Forwards the ten common arguments and property to InvalidVmConfig in order; this class
        /// adds no checks.
        /// </summary>
        public TooManyDevices(string errorId, VimException.ErrorCategory errorCategory, string message, VimException.VimExceptionSeverity severity, object targetObject, System.Exception innerException, string recommendedAction, string connectionId, VimException.MethodFault faultCause, System.Collections.Generic.List<VimException.LocalizableMessage> faultMessage, string property) : 
                base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage, property) {
        }
    }
}
