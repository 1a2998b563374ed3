/*
 * Declares a DvsFault subclass with no members beyond its constructor, so handlers catching
 * DvsFault receive it too.
 */
namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling {
    using System;
    using System.Collections.Generic;
    using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;
    
    
    public class SwitchIpUnset : DvsFault {
        
        /// <summary>
        /// Forwards the ten common fault arguments to DvsFault unchanged; nothing else happens.
        /// </summary>
        public SwitchIpUnset(string errorId, VimException.ErrorCategory errorCategory, string message, VimException.VimExceptionSeverity severity, object targetObject, System.Exception innerException, string recommendedAction, string connectionId, VimException.MethodFault faultCause, System.Collections.Generic.List<VimException.LocalizableMessage> faultMessage) : 
                base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage) {
        }
    }
}
