/*
 * Defines a NotEnoughLicenses subtype that declares no state beyond what its base holds.
 */
namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling {
    using EvteTo.VimAutomation.ViCore.Types.V1;
    using EvteTo.VimAutomation.Sdk.Types.V1;
    using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;
    using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
    using EvteTo.VimAutomation.ViCore.Util10Ps;
    using System;
    using System.Collections.Generic;

    public class LicenseKeyEntityMismatch : NotEnoughLicenses {

        /// <summary>
        /// Forwards the ten common fault arguments unchanged and in order; its meaning comes only
        /// from its runtime type, which catch clauses or type tests can match separately from other
        /// NotEnoughLicenses faults.
        /// </summary>
        public LicenseKeyEntityMismatch(string errorId, ErrorCategory errorCategory, string message, VimExceptionSeverity severity, object targetObject, Exception innerException, string recommendedAction, string connectionId, MethodFault faultCause, List<LocalizableMessage> faultMessage) : 
                base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage) {
        }
    }
}
