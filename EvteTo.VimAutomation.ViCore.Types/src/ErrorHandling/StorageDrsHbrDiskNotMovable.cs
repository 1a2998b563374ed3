/*
 * Defines a VimFault subtype that adds one string, the non-movable disk ids, to the common fault
 * data; the first ten constructor arguments go to VimFault and the eleventh is kept in a private
 * field behind a read-write property.
 */
namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling {
    using System;
    using System.Collections.Generic;
    using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;
    
    
    public class StorageDrsHbrDiskNotMovable : VimFault {
        /// <summary>
        /// Held as one string that the class never parses or splits, so its format is whatever the
        /// caller supplied; null is kept too.
        /// </summary>
        private string _nonMovableDiskIds;
        
        public StorageDrsHbrDiskNotMovable(string errorId, VimException.ErrorCategory errorCategory, string message, VimException.VimExceptionSeverity severity, object targetObject, System.Exception innerException, string recommendedAction, string connectionId, VimException.MethodFault faultCause, System.Collections.Generic.List<VimException.LocalizableMessage> faultMessage, string nonMovableDiskIds) : 
                base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage) {
            this._nonMovableDiskIds = nonMovableDiskIds;
        }
        
        public string NonMovableDiskIds {
            get {
                return this._nonMovableDiskIds;
            }
            set {
                this._nonMovableDiskIds = value;
            }
        }
    }
}
