/*
 * Adds a type-only VimFault variant; catching VimFault also catches this class, while catching it
 * directly singles out this case.
 */
namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling {
    using System;
    using System.Collections.Generic;
    using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;
    
    
    public class StorageDrsCannotMoveTemplate : VimFault {
        
        /// <summary>
        /// Only forwards the ten common fault arguments in order; no field is set here, so all
        /// reported data comes from the base.
        /// </summary>
        public StorageDrsCannotMoveTemplate(string errorId, VimException.ErrorCategory errorCategory, string message, VimException.VimExceptionSeverity severity, object targetObject, System.Exception innerException, string recommendedAction, string connectionId, VimException.MethodFault faultCause, System.Collections.Generic.List<VimException.LocalizableMessage> faultMessage) : 
                base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage) {
        }
    }
}
