/*
 * Adds a VimFault subclass that is only a distinct type and holds no fields.
 */
namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling {
    using System;
    using System.Collections.Generic;
    using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;
    
    
    public class StorageDrsHmsMoveInProgress : VimFault {
        
        /// <summary>
        /// Calls the VimFault constructor with every argument unchanged; no work follows the base
        /// call, so the instance is fully set up once the base returns.
        /// </summary>
        public StorageDrsHmsMoveInProgress(string errorId, VimException.ErrorCategory errorCategory, string message, VimException.VimExceptionSeverity severity, object targetObject, System.Exception innerException, string recommendedAction, string connectionId, VimException.MethodFault faultCause, System.Collections.Generic.List<VimException.LocalizableMessage> faultMessage) : 
                base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage) {
        }
    }
}
