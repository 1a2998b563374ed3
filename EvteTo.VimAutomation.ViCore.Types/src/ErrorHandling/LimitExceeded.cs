/*
 * Defines a VimFault subtype that adds a property string and an optional int limit to the ten
 * common fault arguments. The constructor forwards the common arguments to the VimFault
 * constructor, then stores property and limit in that order; each has a property that reads or
 * replaces it.
 */
namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling {
    using EvteTo.VimAutomation.ViCore.Types.V1;
    using EvteTo.VimAutomation.Sdk.Types.V1;
    using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;
    using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
    using EvteTo.VimAutomation.ViCore.Util10Ps;
    using System;
    using System.Collections.Generic;

    public class LimitExceeded : VimFault {

        private string _property;

        /// <summary>
        /// A nullable int, so a missing limit is kept as null and differs from a limit of 0:
        /// passing null leaves Limit.HasValue false, while passing 0 gives HasValue true and Value
        /// 0.
        /// </summary>
        private System.Nullable<int> _limit;

        public LimitExceeded(string errorId, ErrorCategory errorCategory, string message, VimExceptionSeverity severity, object targetObject, Exception innerException, string recommendedAction, string connectionId, MethodFault faultCause, List<LocalizableMessage> faultMessage, string property, System.Nullable<int> limit) : 
                base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage) {
            _property = property;
            _limit = limit;
        }

        public string Property {
            get {
                return _property;
            }
            set {
                _property = value;
            }
        }

        public System.Nullable<int> Limit {
            get {
                return _limit;
            }
            set {
                _limit = value;
            }
        }
    }
}
