/*
 * Defines a RuntimeFault subtype that carries an obj string and offers three constructors. The
 * main one forwards the ten common arguments to the RuntimeFault constructor and stores obj; the
 * eight-argument one chains to it with null for faultCause, faultMessage and obj, so Obj starts
 * out null there; the obsolete one takes two further arguments and otherwise does the same as the
 * main one.
 */
namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling {
    using EvteTo.VimAutomation.ViCore.Types.V1;
    using EvteTo.VimAutomation.Sdk.Types.V1;
    using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;
    using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
    using EvteTo.VimAutomation.ViCore.Util10Ps;
    using System;
    using System.Collections.Generic;

    public class ManagedObjectNotFound : RuntimeFault {

        private string _obj;

        public ManagedObjectNotFound(string errorId, ErrorCategory errorCategory, string message, VimExceptionSeverity severity, object targetObject, Exception innerException, string recommendedAction, string connectionId, MethodFault faultCause, List<LocalizableMessage> faultMessage, string obj) : 
                base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage) {
            _obj = obj;
        }

        /// <summary>
        /// The standard eight-argument constructor that client-side errors use; no server fault
        /// lies behind them.
        /// </summary>
        public ManagedObjectNotFound(string errorId, ErrorCategory errorCategory, string message, VimExceptionSeverity severity, object targetObject, System.Exception innerException, string recommendedAction, string connectionId)
           : this(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, null, null, null)
        {
        }

        /// <summary>
        /// Marking it obsolete makes calls to it compile with a warning rather than an error, so
        /// existing callers still build; dynamicType and dynamicPropertyInternal sit between
        /// connectionId and faultCause, shifting the remaining parameters.
        /// </summary>
        [Obsolete("This constructor is obsolete because dynamic type and properties are no longer supported by VIM API.")]
        public ManagedObjectNotFound(string errorId, ErrorCategory errorCategory, string message, VimExceptionSeverity severity, object targetObject, Exception innerException, string recommendedAction, string connectionId, string dynamicType, List<object> dynamicPropertyInternal, MethodFault faultCause, List<LocalizableMessage> faultMessage, string obj) : 
                base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage) {
            _obj = obj;
        }

        /// <summary>
        /// Reads and writes the same field whichever constructor ran, so after the eight-argument
        /// form it returns null until set.
        /// </summary>
        public string Obj {
            get {
                return _obj;
            }
            set {
                _obj = value;
            }
        }
    }
}
