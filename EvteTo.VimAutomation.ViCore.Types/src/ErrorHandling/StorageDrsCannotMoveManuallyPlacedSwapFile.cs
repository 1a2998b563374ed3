/*
 * Defines a data-free VimFault subclass whose identity is carried entirely by its type.
 */
namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling {
    using System;
    using System.Collections.Generic;
    using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;
    
    
    public class StorageDrsCannotMoveManuallyPlacedSwapFile : VimFault {
        
        /// <summary>
        /// Delegates to the VimFault constructor with the arguments in the same order; because the
        /// parameter list matches the base exactly, a change to the VimFault constructor signature
        /// means changing this call too.
        /// </summary>
        public StorageDrsCannotMoveManuallyPlacedSwapFile(string errorId, VimException.ErrorCategory errorCategory, string message, VimException.VimExceptionSeverity severity, object targetObject, System.Exception innerException, string recommendedAction, string connectionId, VimException.MethodFault faultCause, System.Collections.Generic.List<VimException.LocalizableMessage> faultMessage) : 
                base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage) {
        }
    }
}
