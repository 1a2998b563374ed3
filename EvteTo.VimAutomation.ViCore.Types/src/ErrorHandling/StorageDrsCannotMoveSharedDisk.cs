/*
 * Represents this StorageDrs condition as a bare VimFault subclass, distinguishable only by its
 * type.
 */
namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling {
    using System;
    using System.Collections.Generic;
    using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;
    
    
    public class StorageDrsCannotMoveSharedDisk : VimFault {
        
        /// <summary>
        /// Mirrors the VimFault constructor signature one to one and passes the values through, so
        /// construction behaves exactly as for the base type.
        /// </summary>
        public StorageDrsCannotMoveSharedDisk(string errorId, VimException.ErrorCategory errorCategory, string message, VimException.VimExceptionSeverity severity, object targetObject, System.Exception innerException, string recommendedAction, string connectionId, VimException.MethodFault faultCause, System.Collections.Generic.List<VimException.LocalizableMessage> faultMessage) : 
                base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage) {
        }
    }
}
