/*
 * Subclasses FileFault with no new data, taking the same file argument as that base along with the
 * common fault details.
 */
namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling {
    using System;
    using System.Collections.Generic;
    using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;
    
    
    public class TooManyConcurrentNativeClones : FileFault {
        
        /// <summary>
        /// The @ prefix lets file serve as a parameter name; it is forwarded with the ten common
        /// arguments to FileFault and not stored here.
        /// </summary>
        public TooManyConcurrentNativeClones(string errorId, VimException.ErrorCategory errorCategory, string message, VimException.VimExceptionSeverity severity, object targetObject, System.Exception innerException, string recommendedAction, string connectionId, VimException.MethodFault faultCause, System.Collections.Generic.List<VimException.LocalizableMessage> faultMessage, string @file) : 
                base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage, @file) {
        }
    }
}
