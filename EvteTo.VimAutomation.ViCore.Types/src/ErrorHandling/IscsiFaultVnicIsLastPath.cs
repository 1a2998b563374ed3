/*
 * An IscsiFault subtype with one extra value, a vnic device string. The constructor's ten leading
 * parameters match the base constructor's and are passed through in the same order; the final
 * parameter is stored and then exposed through VnicDevice for reading and writing.
 */
namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling {
    using EvteTo.VimAutomation.ViCore.Types.V1;
    using EvteTo.VimAutomation.Sdk.Types.V1;
    using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;
    using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
    using EvteTo.VimAutomation.ViCore.Util10Ps;
    using System;
    using System.Collections.Generic;

    public class IscsiFaultVnicIsLastPath : IscsiFault {

        private string _vnicDevice;

        public IscsiFaultVnicIsLastPath(string errorId, ErrorCategory errorCategory, string message, VimExceptionSeverity severity, object targetObject, Exception innerException, string recommendedAction, string connectionId, MethodFault faultCause, List<LocalizableMessage> faultMessage, string vnicDevice) : 
                base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage) {
            _vnicDevice = vnicDevice;
        }

        /// <summary>
        /// Getter and setter touch only this class's field, so changing it leaves the message and
        /// other base data as they were.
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
