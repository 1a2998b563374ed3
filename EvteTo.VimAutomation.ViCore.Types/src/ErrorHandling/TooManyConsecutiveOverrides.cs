/*
 * Declares a VimFault subtype with no fields, identified solely by its type.
 */
namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling {
    using System;
    using System.Collections.Generic;
    using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;
    
    
    public class TooManyConsecutiveOverrides : VimFault {
        
        /// <summary>
        /// Hands all ten arguments to VimFault unchanged; the body is empty, so nothing is
        /// validated or recorded here.
        /// </summary>
        public TooManyConsecutiveOverrides(string errorId, VimException.ErrorCategory errorCategory, string message, VimException.VimExceptionSeverity severity, object targetObject, System.Exception innerException, string recommendedAction, string connectionId, VimException.MethodFault faultCause, System.Collections.Generic.List<VimException.LocalizableMessage> faultMessage) : 
                base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage) {
        }
    }
}
