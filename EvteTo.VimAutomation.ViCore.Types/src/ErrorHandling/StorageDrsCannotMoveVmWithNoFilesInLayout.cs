/*
 * Introduces a VimFault subtype that adds no fields, so type checks are the only way to tell it
 * from its siblings.
 */
namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling {
    using System;
    using System.Collections.Generic;
    using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;
    
    
    public class StorageDrsCannotMoveVmWithNoFilesInLayout : VimFault {
        
        /// <summary>
        /// Hands all ten constructor parameters to VimFault without change or inspection; nothing
        /// runs after the base call.
        /// </summary>
        public StorageDrsCannotMoveVmWithNoFilesInLayout(string errorId, VimException.ErrorCategory errorCategory, string message, VimException.VimExceptionSeverity severity, object targetObject, System.Exception innerException, string recommendedAction, string connectionId, VimException.MethodFault faultCause, System.Collections.Generic.List<VimException.LocalizableMessage> faultMessage) : 
                base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage) {
        }
    }
}
