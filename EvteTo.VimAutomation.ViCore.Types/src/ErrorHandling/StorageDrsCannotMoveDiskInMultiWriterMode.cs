/*
 * Declares a VimFault subtype with no fields of its own, so its type alone marks this case for
 * code that catches or tests for it.
 */
namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling {
    using System;
    using System.Collections.Generic;
    using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;
    
    
    public class StorageDrsCannotMoveDiskInMultiWriterMode : VimFault {
        
        /// <summary>
        /// All ten arguments go to the VimFault constructor in the same order; nothing is checked
        /// or stored here.
        /// </summary>
        public StorageDrsCannotMoveDiskInMultiWriterMode(string errorId, VimException.ErrorCategory errorCategory, string message, VimException.VimExceptionSeverity severity, object targetObject, System.Exception innerException, string recommendedAction, string connectionId, VimException.MethodFault faultCause, System.Collections.Generic.List<VimException.LocalizableMessage> faultMessage) : 
                base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage) {
        }
    }
}
