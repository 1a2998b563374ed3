/*
 * Extends VimFault with four values: an untyped key, a fault type id string, a fault severity
 * string and a list of named parameters. The constructor forwards the ten common arguments to the
 * base and stores the four extras in private fields, each exposed by a read-write property with no
 * checks.
 */
namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling {
    using System;
    using System.Collections.Generic;
    using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;
    
    
    public class TestletFault : VimFault {
        /// <summary>
        /// Typed as object, so any value or null fits; callers must cast when reading KeyInternal.
        /// </summary>
        private object _keyInternal;
        private string _faultTypeId;
        /// <summary>
        /// A string separate from the severity argument passed to the base; the two are not
        /// reconciled here, so they can differ.
        /// </summary>
        private string _faultSeverity;
        /// <summary>
        /// Being a list of pairs rather than a dictionary, it keeps insertion order and allows a
        /// key to appear twice, for example two entries both keyed "a".
        /// </summary>
        private System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<string, object>> _faultParameters;
        
        public TestletFault(string errorId, VimException.ErrorCategory errorCategory, string message, VimException.VimExceptionSeverity severity, object targetObject, System.Exception innerException, string recommendedAction, string connectionId, VimException.MethodFault faultCause, System.Collections.Generic.List<VimException.LocalizableMessage> faultMessage, object keyInternal, string faultTypeId, string faultSeverity, System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<string, object>> faultParameters) : 
                base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage) {
            this._keyInternal = keyInternal;
            this._faultTypeId = faultTypeId;
            this._faultSeverity = faultSeverity;
            // Stores the caller's list reference, not a copy, so later changes to that list show
            // through FaultParameters; null is stored as well.
            this._faultParameters = faultParameters;
        }
        
        public object KeyInternal {
            get {
                return this._keyInternal;
            }
            set {
                this._keyInternal = value;
            }
        }
        
        public string FaultTypeId {
            get {
                return this._faultTypeId;
            }
            set {
                this._faultTypeId = value;
            }
        }
        
        public string FaultSeverity {
            get {
                return this._faultSeverity;
            }
            set {
                this._faultSeverity = value;
            }
        }
        
        public System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<string, object>> FaultParameters {
            get {
                return this._faultParameters;
            }
            set {
                this._faultParameters = value;
            }
        }
    }
}
