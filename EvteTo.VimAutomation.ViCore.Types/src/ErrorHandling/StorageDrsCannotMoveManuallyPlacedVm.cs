/*
 * Supplies a VimFault subtype that stores nothing itself; error id, category, severity and the
 * rest are handed to the base.
 */
namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling {
    using System;
    using System.Collections.Generic;
    using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;
    
    
    public class StorageDrsCannotMoveManuallyPlacedVm : VimFault {
        
        /// <summary>
        /// Every argument, null ones included, is handed to VimFault unchanged; this class performs
        /// no validation of its own.
        /// </summary>
        public StorageDrsCannotMoveManuallyPlacedVm(string errorId, VimException.ErrorCategory errorCategory, string message, VimException.VimExceptionSeverity severity, object targetObject, System.Exception innerException, string recommendedAction, string connectionId, VimException.MethodFault faultCause, System.Collections.Generic.List<VimException.LocalizableMessage> faultMessage) : 
                base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage) {
        }
    }
}
