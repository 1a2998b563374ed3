/*
 * Defines a NotEnoughLicenses subtype that adds a license key string to the common fault data. The
 * ten common arguments go unchanged to the NotEnoughLicenses constructor, and the key is kept in a
 * field that LicenseKey exposes for reading and writing.
 */
namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling {
    using EvteTo.VimAutomation.ViCore.Types.V1;
    using EvteTo.VimAutomation.Sdk.Types.V1;
    using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;
    using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
    using EvteTo.VimAutomation.ViCore.Util10Ps;
    using System;
    using System.Collections.Generic;

    public class LicenseExpired : NotEnoughLicenses {

        /// <summary>
        /// Holds the key text exactly as received, with no format check, trimming or masking in
        /// this class.
        /// </summary>
        private string _licenseKey;

        public LicenseExpired(string errorId, ErrorCategory errorCategory, string message, VimExceptionSeverity severity, object targetObject, Exception innerException, string recommendedAction, string connectionId, MethodFault faultCause, List<LocalizableMessage> faultMessage, string licenseKey) : 
                base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage) {
            _licenseKey = licenseKey;
        }

        public string LicenseKey {
            get {
                return _licenseKey;
            }
            set {
                _licenseKey = value;
            }
        }
    }
}
