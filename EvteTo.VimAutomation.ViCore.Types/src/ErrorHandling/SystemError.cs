/*
 * Extends RuntimeFault with a single reason string; the ten common arguments go to the base and
 * reason is kept in a private field behind the Reason property.
 */
namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling {
    using System;
    using System.Collections.Generic;
    using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;
    
    
    public class SystemError : RuntimeFault {
        /// <summary>
        /// Settable after construction through Reason; no check is made, so null or empty text is
        /// stored as given.
        /// </summary>
        private string _reason;
        
        public SystemError(string errorId, VimException.ErrorCategory errorCategory, string message, VimException.VimExceptionSeverity severity, object targetObject, System.Exception innerException, string recommendedAction, string connectionId, VimException.MethodFault faultCause, System.Collections.Generic.List<VimException.LocalizableMessage> faultMessage, string reason) : 
                base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage) {
            this._reason = reason;
        }
        
        public string Reason {
            get {
                return this._reason;
            }
            set {
                this._reason = value;
            }
        }
    }
}
