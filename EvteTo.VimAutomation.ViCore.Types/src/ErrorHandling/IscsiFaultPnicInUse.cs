/*
 * Defines an exception type, derived from IscsiFault, that carries a pnic device string beyond the
 * ten common fault arguments. The constructor forwards those ten arguments to the base constructor
 * in order, then stores the device string, which PnicDevice later returns or replaces.
 */
namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling {
    using EvteTo.VimAutomation.ViCore.Types.V1;
    using EvteTo.VimAutomation.Sdk.Types.V1;
    using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;
    using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
    using EvteTo.VimAutomation.ViCore.Util10Ps;
    using System;
    using System.Collections.Generic;

    public class IscsiFaultPnicInUse : IscsiFault {

        private string _pnicDevice;

        public IscsiFaultPnicInUse(string errorId, ErrorCategory errorCategory, string message, VimExceptionSeverity severity, object targetObject, Exception innerException, string recommendedAction, string connectionId, MethodFault faultCause, List<LocalizableMessage> faultMessage, string pnicDevice) : 
                base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage) {
            // Stored as given, so a null or empty device string passes through with no check.
            _pnicDevice = pnicDevice;
        }

        public string PnicDevice {
            get {
                return _pnicDevice;
            }
            set {
                _pnicDevice = value;
            }
        }
    }
}
