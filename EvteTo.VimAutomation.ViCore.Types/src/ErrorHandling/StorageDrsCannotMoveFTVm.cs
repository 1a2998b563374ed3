/*
 * Adds a distinct VimFault type for this condition; it holds no state beyond what the base type
 * keeps.
 */
namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling {
    using System;
    using System.Collections.Generic;
    using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;
    
    
    public class StorageDrsCannotMoveFTVm : VimFault {
        
        /// <summary>
        /// Forwards every parameter unchanged to the base constructor, so a null message, cause or
        /// message list reaches VimFault exactly as supplied.
        /// </summary>
        public StorageDrsCannotMoveFTVm(string errorId, VimException.ErrorCategory errorCategory, string message, VimException.VimExceptionSeverity severity, object targetObject, System.Exception innerException, string recommendedAction, string connectionId, VimException.MethodFault faultCause, System.Collections.Generic.List<VimException.LocalizableMessage> faultMessage) : 
                base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage) {
        }
    }
}
