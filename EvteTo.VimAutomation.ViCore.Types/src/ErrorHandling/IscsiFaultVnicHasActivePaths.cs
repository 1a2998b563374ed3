/*
 * Defines an IscsiFault subtype holding a vnic device string on top of the common fault data. Its
 * constructor passes the first ten arguments straight to the base constructor and assigns the last
 * one to a field; VnicDevice reads and writes that field directly with no validation.
 */
namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling {
    using EvteTo.VimAutomation.ViCore.Types.V1;
    using EvteTo.VimAutomation.Sdk.Types.V1;
    using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;
    using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
    using EvteTo.VimAutomation.ViCore.Util10Ps;
    using System;
    using System.Collections.Generic;

    public class IscsiFaultVnicHasActivePaths : IscsiFault {

        /// <summary>
        /// Starts as whatever the constructor received and changes only through the VnicDevice
        /// setter.
        /// </summary>
        private string _vnicDevice;

        public IscsiFaultVnicHasActivePaths(string errorId, ErrorCategory errorCategory, string message, VimExceptionSeverity severity, object targetObject, Exception innerException, string recommendedAction, string connectionId, MethodFault faultCause, List<LocalizableMessage> faultMessage, string vnicDevice) : 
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
