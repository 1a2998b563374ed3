/*
 * Defines an IscsiFault subtype that records one vnic device string next to the ten common fault
 * arguments. Construction hands the common arguments to the base constructor unchanged and keeps
 * the device string in a private field, which VnicDevice exposes for reading and for later
 * replacement.
 */
namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling {
    using EvteTo.VimAutomation.ViCore.Types.V1;
    using EvteTo.VimAutomation.Sdk.Types.V1;
    using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;
    using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
    using EvteTo.VimAutomation.ViCore.Util10Ps;
    using System;
    using System.Collections.Generic;

    public class IscsiFaultVnicAlreadyBound : IscsiFault {

        private string _vnicDevice;

        public IscsiFaultVnicAlreadyBound(string errorId, ErrorCategory errorCategory, string message, VimExceptionSeverity severity, object targetObject, Exception innerException, string recommendedAction, string connectionId, MethodFault faultCause, List<LocalizableMessage> faultMessage, string vnicDevice) : 
                base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage) {
            // No check is made here, so null or an empty string is kept as is.
            _vnicDevice = vnicDevice;
        }

        public string VnicDevice {
            get {
                return _vnicDevice;
            }
            set {
                _vnicDevice = value;
            }
        }
    }
}
