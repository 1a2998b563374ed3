/*
 * Declares a VimFault-derived type carrying no data of its own.
 */
namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling {
    using System;
    using System.Collections.Generic;
    using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;
    
    
    public class StorageDrsDisabledOnVm : VimFault {
        
        /// <summary>
        /// Forwards its ten arguments to VimFault; because the body is empty, whatever the base
        /// does with null or empty inputs applies here unchanged.
        /// </summary>
        public StorageDrsDisabledOnVm(string errorId, VimException.ErrorCategory errorCategory, string message, VimException.VimExceptionSeverity severity, object targetObject, System.Exception innerException, string recommendedAction, string connectionId, VimException.MethodFault faultCause, System.Collections.Generic.List<VimException.LocalizableMessage> faultMessage) : 
                base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage) {
        }
    }
}
