/*
 * Defines a RuntimeFault subtype that adds a reason string to the ten common fault arguments. The
 * constructor forwards the common arguments to the RuntimeFault constructor in order and then
 * stores the reason, which Reason returns and lets callers replace.
 */
namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling {
    using EvteTo.VimAutomation.ViCore.Types.V1;
    using EvteTo.VimAutomation.Sdk.Types.V1;
    using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;
    using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
    using EvteTo.VimAutomation.ViCore.Util10Ps;
    using System;
    using System.Collections.Generic;

    public class LicenseAssignmentFailed : RuntimeFault {

        /// <summary>
        /// Free-form text as far as this class goes; no value is checked or restricted.
        /// </summary>
        private string _reason;

        public LicenseAssignmentFailed(string errorId, ErrorCategory errorCategory, string message, VimExceptionSeverity severity, object targetObject, Exception innerException, string recommendedAction, string connectionId, MethodFault faultCause, List<LocalizableMessage> faultMessage, string reason) : 
                base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage) {
            _reason = reason;
        }

        public string Reason {
            get {
                return _reason;
            }
            set {
                _reason = value;
            }
        }
    }
}
