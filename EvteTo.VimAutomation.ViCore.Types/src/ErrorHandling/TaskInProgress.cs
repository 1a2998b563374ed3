/*
 * Adds to VimFault one task string, stored locally while the ten common fault arguments go to the
 * base constructor.
 */
namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling {
    using System;
    using System.Collections.Generic;
    using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;
    
    
    public class TaskInProgress : VimFault {
        /// <summary>
        /// Kept as plain text rather than an object reference, so the class never resolves or
        /// checks it; the constructor and the Task setter both write it unchanged, null included.
        /// </summary>
        private string _task;
        
        public TaskInProgress(string errorId, VimException.ErrorCategory errorCategory, string message, VimException.VimExceptionSeverity severity, object targetObject, System.Exception innerException, string recommendedAction, string connectionId, VimException.MethodFault faultCause, System.Collections.Generic.List<VimException.LocalizableMessage> faultMessage, string task) : 
                base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage) {
            this._task = task;
        }
        
        public string Task {
            get {
                return this._task;
            }
            set {
                this._task = value;
            }
        }
    }
}
