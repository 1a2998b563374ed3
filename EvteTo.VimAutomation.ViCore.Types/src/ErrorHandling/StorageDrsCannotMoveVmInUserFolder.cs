/*
 * Declares a VimFault subclass with no members beyond its constructor.
 */
namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling {
    using System;
    using System.Collections.Generic;
    using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;
    
    
    public class StorageDrsCannotMoveVmInUserFolder : VimFault {
        
        /// <summary>
        /// Passes errorId through faultMessage to the base in their declared order; since the class
        /// keeps no state, instances differ from a plain VimFault only by runtime type.
        /// </summary>
        public StorageDrsCannotMoveVmInUserFolder(string errorId, VimException.ErrorCategory errorCategory, string message, VimException.VimExceptionSeverity severity, object targetObject, System.Exception innerException, string recommendedAction, string connectionId, VimException.MethodFault faultCause, System.Collections.Generic.List<VimException.LocalizableMessage> faultMessage) : 
                base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage) {
        }
    }
}
