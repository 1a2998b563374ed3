/*
 * Derives from MigrationFeatureNotSupported rather than VimFault directly and adds no data, so it
 * takes the same three extra arguments as that base alongside the common fault details.
 */
namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling {
    using System;
    using System.Collections.Generic;
    using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;
    
    
    public class StorageVMotionNotSupported : MigrationFeatureNotSupported {
        
        /// <summary>
        /// Passes all thirteen arguments on in order, ending with atSourceHost, failedHostName and
        /// failedHost; none of them is stored in this class.
        /// </summary>
        public StorageVMotionNotSupported(string errorId, VimException.ErrorCategory errorCategory, string message, VimException.VimExceptionSeverity severity, object targetObject, System.Exception innerException, string recommendedAction, string connectionId, VimException.MethodFault faultCause, System.Collections.Generic.List<VimException.LocalizableMessage> faultMessage, bool atSourceHost, string failedHostName, string failedHost) : 
                base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage, atSourceHost, failedHostName, failedHost) {
        }
    }
}
