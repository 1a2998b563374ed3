/*
 * Marks this StorageDrs condition with its own VimFault-derived type and no added data.
 */
namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling {
    using System;
    using System.Collections.Generic;
    using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;
    
    
    public class StorageDrsCannotMoveVmWithMountedCDROM : VimFault {
        
        /// <summary>
        /// Straight delegation: each argument reaches VimFault unaltered, and the faultMessage list
        /// is passed as the same reference rather than a copy.
        /// </summary>
        public StorageDrsCannotMoveVmWithMountedCDROM(string errorId, VimException.ErrorCategory errorCategory, string message, VimException.VimExceptionSeverity severity, object targetObject, System.Exception innerException, string recommendedAction, string connectionId, VimException.MethodFault faultCause, System.Collections.Generic.List<VimException.LocalizableMessage> faultMessage) : 
                base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage) {
        }
    }
}
