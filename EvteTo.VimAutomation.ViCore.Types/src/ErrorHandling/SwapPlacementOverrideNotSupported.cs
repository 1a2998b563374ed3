/*
 * Subclasses InvalidVmConfig without new fields, taking the same property argument as that base
 * along with the common fault details.
 */
namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling {
    using System;
    using System.Collections.Generic;
    using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;
    
    
    public class SwapPlacementOverrideNotSupported : InvalidVmConfig {
        
        /// <summary>
        /// Passes the ten common arguments plus property to InvalidVmConfig in order; the property
        /// value is neither checked nor stored in this class.
        /// </summary>
        public SwapPlacementOverrideNotSupported(string errorId, VimException.ErrorCategory errorCategory, string message, VimException.VimExceptionSeverity severity, object targetObject, System.Exception innerException, string recommendedAction, string connectionId, VimException.MethodFault faultCause, System.Collections.Generic.List<VimException.LocalizableMessage> faultMessage, string property) : 
                base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage, property) {
        }
    }
}
