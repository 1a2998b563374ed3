/*
 * Defines a MigrationFault subtype that adds one device string to the ten common fault arguments.
 * The constructor forwards those arguments in order to the MigrationFault constructor and stores
 * the device, which Device reads and overwrites with no validation.
 */
namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling {
    using EvteTo.VimAutomation.ViCore.Types.V1;
    using EvteTo.VimAutomation.Sdk.Types.V1;
    using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;
    using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
    using EvteTo.VimAutomation.ViCore.Util10Ps;
    using System;
    using System.Collections.Generic;

    public class LargeRDMConversionNotSupported : MigrationFault {

        /// <summary>
        /// Set only by the constructor and by the Device setter.
        /// </summary>
        private string _device;

        public LargeRDMConversionNotSupported(string errorId, ErrorCategory errorCategory, string message, VimExceptionSeverity severity, object targetObject, Exception innerException, string recommendedAction, string connectionId, MethodFault faultCause, List<LocalizableMessage> faultMessage, string device) : 
                base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage) {
            _device = device;
        }

        /// <summary>
        /// Returns the field directly; the setter replaces it without any other effect.
        /// </summary>
        public string Device {
            get {
                return _device;
            }
            set {
                _device = value;
            }
        }
    }
}
