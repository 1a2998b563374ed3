/*
 * Defines a VimFault subtype that holds no data of its own.
 */
namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling {
    using System;
    using System.Collections.Generic;
    using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;
    
    
    public class SwapDatastoreUnset : VimFault {
        
        /// <summary>
        /// Delegates construction wholly to VimFault with the same ten arguments; no argument is
        /// checked, so null values reach the base as given.
        /// </summary>
        public SwapDatastoreUnset(string errorId, VimException.ErrorCategory errorCategory, string message, VimException.VimExceptionSeverity severity, object targetObject, System.Exception innerException, string recommendedAction, string connectionId, VimException.MethodFault faultCause, System.Collections.Generic.List<VimException.LocalizableMessage> faultMessage) : 
                base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage) {
        }
    }
}
