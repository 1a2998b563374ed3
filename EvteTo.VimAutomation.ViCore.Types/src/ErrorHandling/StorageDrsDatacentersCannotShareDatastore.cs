/*
 * Provides a stateless VimFault subclass for this named condition.
 */
namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling {
    using System;
    using System.Collections.Generic;
    using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;
    
    
    public class StorageDrsDatacentersCannotShareDatastore : VimFault {
        
        /// <summary>
        /// A pure pass-through: the base receives error id, category, message, severity, target
        /// object, inner exception, recommended action, connection id, cause and message list, in
        /// that order.
        /// </summary>
        public StorageDrsDatacentersCannotShareDatastore(string errorId, VimException.ErrorCategory errorCategory, string message, VimException.VimExceptionSeverity severity, object targetObject, System.Exception innerException, string recommendedAction, string connectionId, VimException.MethodFault faultCause, System.Collections.Generic.List<VimException.LocalizableMessage> faultMessage) : 
                base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage) {
        }
    }
}
