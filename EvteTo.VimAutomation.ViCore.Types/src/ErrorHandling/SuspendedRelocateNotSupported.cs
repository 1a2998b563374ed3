/*
 * Declares a MigrationFault subclass with no fields of its own, so code catching MigrationFault
 * also catches it.
 */
namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling {
    using System;
    using System.Collections.Generic;
    using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;
    
    
    public class SuspendedRelocateNotSupported : MigrationFault {
        
        /// <summary>
        /// Forwards the ten common fault arguments to MigrationFault in order and does nothing
        /// else; no extra values are taken here.
        /// </summary>
        public SuspendedRelocateNotSupported(string errorId, VimException.ErrorCategory errorCategory, string message, VimException.VimExceptionSeverity severity, object targetObject, System.Exception innerException, string recommendedAction, string connectionId, VimException.MethodFault faultCause, System.Collections.Generic.List<VimException.LocalizableMessage> faultMessage) : 
                base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage) {
        }
    }
}
