/*
 * Gives this fault its own class under VimFault without extra data, letting handlers select it by
 * type rather than by message text.
 */
namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling {
    using System;
    using System.Collections.Generic;
    using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;
    
    
    public class StorageDrsCannotMoveIndependentDisk : VimFault {
        
        /// <summary>
        /// The body is empty: the ten arguments pass straight through to VimFault in declaration
        /// order.
        /// </summary>
        public StorageDrsCannotMoveIndependentDisk(string errorId, VimException.ErrorCategory errorCategory, string message, VimException.VimExceptionSeverity severity, object targetObject, System.Exception innerException, string recommendedAction, string connectionId, VimException.MethodFault faultCause, System.Collections.Generic.List<VimException.LocalizableMessage> faultMessage) : 
                base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage) {
        }
    }
}
