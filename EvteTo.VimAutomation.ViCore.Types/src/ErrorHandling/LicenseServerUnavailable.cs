/*
 * Defines a VimFault subtype that adds a license server string to the ten common fault arguments.
 * The constructor forwards those arguments in order to the VimFault constructor and stores the
 * server string, which LicenseServer reads or replaces.
 */
namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling {
    using EvteTo.VimAutomation.ViCore.Types.V1;
    using EvteTo.VimAutomation.Sdk.Types.V1;
    using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;
    using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
    using EvteTo.VimAutomation.ViCore.Util10Ps;
    using System;
    using System.Collections.Generic;

    public class LicenseServerUnavailable : VimFault {

        /// <summary>
        /// Kept as the raw string given; this class does not parse, resolve or check it, and null
        /// is stored as null.
        /// </summary>
        private string _licenseServer;

        public LicenseServerUnavailable(string errorId, ErrorCategory errorCategory, string message, VimExceptionSeverity severity, object targetObject, Exception innerException, string recommendedAction, string connectionId, MethodFault faultCause, List<LocalizableMessage> faultMessage, string licenseServer) : 
                base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage) {
            _licenseServer = licenseServer;
        }

        public string LicenseServer {
            get {
                return _licenseServer;
            }
            set {
                _licenseServer = value;
            }
        }
    }
}
