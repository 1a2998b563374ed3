/*
 * Adds a data-free DvsFault subtype recognizable only by its type.
 */
namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling {
    using System;
    using System.Collections.Generic;
    using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;
    
    
    public class SwitchNotInUpgradeMode : DvsFault {
        
        /// <summary>
        /// Same ten parameters as DvsFault, passed in the same order with no checks; null arguments
        /// reach the base as supplied.
        /// </summary>
        public SwitchNotInUpgradeMode(string errorId, VimException.ErrorCategory errorCategory, string message, VimException.VimExceptionSeverity severity, object targetObject, System.Exception innerException, string recommendedAction, string connectionId, VimException.MethodFault faultCause, System.Collections.Generic.List<VimException.LocalizableMessage> faultMessage) : 
                base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage) {
        }
    }
}
