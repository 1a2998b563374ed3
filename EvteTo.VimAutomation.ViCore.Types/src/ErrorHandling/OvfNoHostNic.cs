/*
 * Subtype of OvfUnsupportedPackage that adds nothing; its constructor forwards the ten shared
 * arguments plus a nullable line number.
 */
using System;
using System.Collections.Generic;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;

namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
    public class OvfNoHostNic : OvfUnsupportedPackage
    {
        /// <summary>
        /// lineNumber may be null, and OvfUnsupportedPackage stores it as given.
        /// </summary>
        public OvfNoHostNic(string errorId, VimException.ErrorCategory errorCategory, string message, VimException.VimExceptionSeverity severity, object targetObject, Exception innerException, string recommendedAction, string connectionId, VimException.MethodFault faultCause, List<VimException.LocalizableMessage> faultMessage, int? lineNumber)
            : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage, lineNumber)
        {
        }
    }
}
