/*
 * An IscsiFault subtype carrying one vnic device string. The ten common arguments are forwarded in
 * order to the base constructor before the device value is saved, and VnicDevice reads or replaces
 * that saved value afterwards.
 */
namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling {
    using EvteTo.VimAutomation.ViCore.Types.V1;
    using EvteTo.VimAutomation.Sdk.Types.V1;
    using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;
    using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
    using EvteTo.VimAutomation.ViCore.Util10Ps;
    using System;
    using System.Collections.Generic;

    public class IscsiFaultVnicHasWrongUplink : IscsiFault {

        /// <summary>
        /// Null or empty values are stored unchanged; the field holds nothing beyond what the
        /// constructor or setter passes.
        /// </summary>
        private string _vnicDevice;

        public IscsiFaultVnicHasWrongUplink(string errorId, ErrorCategory errorCategory, string message, VimExceptionSeverity severity, object targetObject, Exception innerException, string recommendedAction, string connectionId, MethodFault faultCause, List<LocalizableMessage> faultMessage, string vnicDevice) : 
                base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage) {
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
