/*
 * Defines a NotEnoughLicenses subtype that carries one extra value typed as object. The
 * constructor passes the ten common arguments to the NotEnoughLicenses constructor and stores the
 * extra value, which LicenseSourceInternal returns or replaces.
 */
namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling {
    using EvteTo.VimAutomation.ViCore.Types.V1;
    using EvteTo.VimAutomation.Sdk.Types.V1;
    using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;
    using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
    using EvteTo.VimAutomation.ViCore.Util10Ps;
    using System;
    using System.Collections.Generic;

    public class LicenseSourceUnavailable : NotEnoughLicenses {

        /// <summary>
        /// Typed as object, so any value, including null, is accepted with no type check, and code
        /// reading LicenseSourceInternal must test or cast it before use.
        /// </summary>
        private object _licenseSourceInternal;

        public LicenseSourceUnavailable(string errorId, ErrorCategory errorCategory, string message, VimExceptionSeverity severity, object targetObject, Exception innerException, string recommendedAction, string connectionId, MethodFault faultCause, List<LocalizableMessage> faultMessage, object licenseSourceInternal) : 
                base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage) {
            _licenseSourceInternal = licenseSourceInternal;
        }

        public object LicenseSourceInternal {
            get {
                return _licenseSourceInternal;
            }
            set {
                _licenseSourceInternal = value;
            }
        }
    }
}
