/*
 * Defines an IscsiFault subtype that adds one vnic device string to the common fault data. The
 * base constructor first receives the ten shared arguments, then the device is recorded;
 * VnicDevice is a plain pass-through to that field.
 */
namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling {
    using EvteTo.VimAutomation.ViCore.Types.V1;
    using EvteTo.VimAutomation.Sdk.Types.V1;
    using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;
    using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
    using EvteTo.VimAutomation.ViCore.Util10Ps;
    using System;
    using System.Collections.Generic;

    public class IscsiFaultVnicHasNoUplinks : IscsiFault {

        private string _vnicDevice;

        public IscsiFaultVnicHasNoUplinks(string errorId, ErrorCategory errorCategory, string message, VimExceptionSeverity severity, object targetObject, Exception innerException, string recommendedAction, string connectionId, MethodFault faultCause, List<LocalizableMessage> faultMessage, string vnicDevice) : 
                base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage) {
            // Any string, null included, is stored as received.
            _vnicDevice = vnicDevice;
        }

        /// <summary>
        /// The setter replaces the value without touching the base fault's data.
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
