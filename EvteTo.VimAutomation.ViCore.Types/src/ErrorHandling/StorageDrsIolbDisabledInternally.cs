/*
 * Gives this condition its own VimFault-derived class with no added members.
 */
namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling {
    using System;
    using System.Collections.Generic;
    using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;
    
    
    public class StorageDrsIolbDisabledInternally : VimFault {
        
        /// <summary>
        /// Delegates the full set of common fault arguments to VimFault and stores nothing locally,
        /// so reading any detail goes through base members.
        /// </summary>
        public StorageDrsIolbDisabledInternally(string errorId, VimException.ErrorCategory errorCategory, string message, VimException.VimExceptionSeverity severity, object targetObject, System.Exception innerException, string recommendedAction, string connectionId, VimException.MethodFault faultCause, System.Collections.Generic.List<VimException.LocalizableMessage> faultMessage) : 
                base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage) {
        }
    }
}
