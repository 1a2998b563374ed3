/*
 * An IscsiFault subtype carrying a vnic device string in addition to the common fault data.
 * Construction passes the ten common values through to the base constructor in order, then keeps
 * the device string for VnicDevice to return or replace.
 */
namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling {
    using EvteTo.VimAutomation.ViCore.Types.V1;
    using EvteTo.VimAutomation.Sdk.Types.V1;
    using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;
    using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
    using EvteTo.VimAutomation.ViCore.Util10Ps;
    using System;
    using System.Collections.Generic;

    public class IscsiFaultVnicNotFound : IscsiFault {

        private string _vnicDevice;

        public IscsiFaultVnicNotFound(string errorId, ErrorCategory errorCategory, string message, VimExceptionSeverity severity, object targetObject, Exception innerException, string recommendedAction, string connectionId, MethodFault faultCause, List<LocalizableMessage> faultMessage, string vnicDevice) : 
                base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage) {
            _vnicDevice = vnicDevice;
        }

        /// <summary>
        /// Writable after construction, so code that catches this fault can still change the
        /// reported device before passing it on.
        /// </summary>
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
