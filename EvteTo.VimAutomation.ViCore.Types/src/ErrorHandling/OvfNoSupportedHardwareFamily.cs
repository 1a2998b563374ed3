/*
 * Extends OvfUnsupportedPackage with a version string. The nullable line number goes up to the
 * base, which stores it, and the version is kept here.
 */
using System;
using System.Collections.Generic;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;

namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
    public class OvfNoSupportedHardwareFamily : OvfUnsupportedPackage
    {
        /// <summary>
        /// A free-form string that nothing parses, so any text, including empty or null, is kept.
        /// </summary>
        private string _version;

        public OvfNoSupportedHardwareFamily(string errorId, VimException.ErrorCategory errorCategory, string message, VimException.VimExceptionSeverity severity, object targetObject, Exception innerException, string recommendedAction, string connectionId, VimException.MethodFault faultCause, List<VimException.LocalizableMessage> faultMessage, int? lineNumber, string version)
            : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage, lineNumber)
        {
            _version = version;
        }

        /// <summary>
        /// Mutable, with no validation.
        /// </summary>
        public string Version { get => _version; set => _version = value; }
    }
}
