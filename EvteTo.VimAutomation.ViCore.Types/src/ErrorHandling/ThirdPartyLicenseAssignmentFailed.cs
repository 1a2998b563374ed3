/*
 * Extends RuntimeFault with three strings, host, module and reason. The ten common arguments go to
 * the base constructor and the three extras are stored in private fields, each exposed through a
 * read-write property with no validation.
 */
namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling {
    using System;
    using System.Collections.Generic;
    using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;
    
    
    public class ThirdPartyLicenseAssignmentFailed : RuntimeFault {
        private string _host;
        private string _module;
        private string _reason;
        
        /// <summary>
        /// The three extra strings come after faultMessage in the order host, module, reason; since
        /// all are strings, swapping two at a call site compiles and is not detected.
        /// </summary>
        public ThirdPartyLicenseAssignmentFailed(string errorId, VimException.ErrorCategory errorCategory, string message, VimException.VimExceptionSeverity severity, object targetObject, System.Exception innerException, string recommendedAction, string connectionId, VimException.MethodFault faultCause, System.Collections.Generic.List<VimException.LocalizableMessage> faultMessage, string host, string module, string reason) : 
                base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage) {
            this._host = host;
            this._module = module;
            this._reason = reason;
        }
        
        public string Host {
            get {
                return this._host;
            }
            set {
                this._host = value;
            }
        }
        
        public string Module {
            get {
                return this._module;
            }
            set {
                this._module = value;
            }
        }
        
        public string Reason {
            get {
                return this._reason;
            }
            set {
                this._reason = value;
            }
        }
    }
}
