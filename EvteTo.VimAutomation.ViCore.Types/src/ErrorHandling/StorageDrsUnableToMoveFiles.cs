/*
 * Adds a stateless VimFault subtype for this case; handlers can match it by type.
 */
namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling {
    using System;
    using System.Collections.Generic;
    using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;
    
    
    public class StorageDrsUnableToMoveFiles : VimFault {
        
        /// <summary>
        /// The empty body means construction is exactly the VimFault constructor with identical
        /// arguments; nothing is validated or stored here.
        /// </summary>
        public StorageDrsUnableToMoveFiles(string errorId, VimException.ErrorCategory errorCategory, string message, VimException.VimExceptionSeverity severity, object targetObject, System.Exception innerException, string recommendedAction, string connectionId, VimException.MethodFault faultCause, System.Collections.Generic.List<VimException.LocalizableMessage> faultMessage) : 
                base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage) {
        }
    }
}
