/*
 * Extends VirtualHardwareCompatibilityIssue with a single datastore string; the ten common
 * arguments go to the base constructor and the extra one is kept in a private field read and
 * written through Datastore.
 */
namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling {
    using System;
    using System.Collections.Generic;
    using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;
    
    
    public class StorageVmotionIncompatible : VirtualHardwareCompatibilityIssue {
        /// <summary>
        /// A plain string with no check: null, empty or any text set by the constructor or the
        /// setter is returned unchanged by Datastore.
        /// </summary>
        private string _datastore;
        
        public StorageVmotionIncompatible(string errorId, VimException.ErrorCategory errorCategory, string message, VimException.VimExceptionSeverity severity, object targetObject, System.Exception innerException, string recommendedAction, string connectionId, VimException.MethodFault faultCause, System.Collections.Generic.List<VimException.LocalizableMessage> faultMessage, string datastore) : 
                base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage) {
            this._datastore = datastore;
        }
        
        public string Datastore {
            get {
                return this._datastore;
            }
            set {
                this._datastore = value;
            }
        }
    }
}
