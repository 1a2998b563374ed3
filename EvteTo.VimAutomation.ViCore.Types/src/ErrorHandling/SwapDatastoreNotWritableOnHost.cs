/*
 * Specializes DatastoreNotWritableOnHost with no added data, so it takes the same datastore, name
 * and host arguments as its base.
 */
namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling {
    using System;
    using System.Collections.Generic;
    using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;
    
    
    public class SwapDatastoreNotWritableOnHost : DatastoreNotWritableOnHost {
        
        /// <summary>
        /// Thirteen arguments pass straight through: the ten common fault values followed by
        /// datastore, name and host, in that order; since all three are strings, swapping name and
        /// host at a call site would compile and not be caught here.
        /// </summary>
        public SwapDatastoreNotWritableOnHost(string errorId, VimException.ErrorCategory errorCategory, string message, VimException.VimExceptionSeverity severity, object targetObject, System.Exception innerException, string recommendedAction, string connectionId, VimException.MethodFault faultCause, System.Collections.Generic.List<VimException.LocalizableMessage> faultMessage, string datastore, string name, string host) : 
                base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage, datastore, name, host) {
        }
    }
}
