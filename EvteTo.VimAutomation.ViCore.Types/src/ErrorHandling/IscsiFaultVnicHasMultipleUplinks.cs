/*
 * An IscsiFault subtype whose single addition is a vnic device string. The ten leading constructor
 * arguments go unchanged to the base constructor; the eleventh is stored in a private field that
 * VnicDevice returns and overwrites.
 */
namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling {
    using EvteTo.VimAutomation.ViCore.Types.V1;
    using EvteTo.VimAutomation.Sdk.Types.V1;
    using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;
    using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
    using EvteTo.VimAutomation.ViCore.Util10Ps;
    using System;
    using System.Collections.Generic;

    public class IscsiFaultVnicHasMultipleUplinks : IscsiFault {

        private string _vnicDevice;

        /// <summary>
        /// The device argument comes last, after faultMessage, so callers pass the common values
        /// first, in the order the base constructor takes them.
        /// </summary>
        public IscsiFaultVnicHasMultipleUplinks(string errorId, ErrorCategory errorCategory, string message, VimExceptionSeverity severity, object targetObject, Exception innerException, string recommendedAction, string connectionId, MethodFault faultCause, List<LocalizableMessage> faultMessage, string vnicDevice) : 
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
