/*
 * Names the reference case of an invalid attribute value as its own type without adding state. The
 * constructor passes straight through to OvfInvalidValue, so Value holds whatever text was
 * supplied.
 */
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;
using System.Collections.Generic;
using System;

namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
    public class OvfInvalidValueReference : OvfInvalidValue
    {
        /// <summary>
        /// lineNumber is a plain int on this branch, unlike the nullable line number on the
        /// OvfUnsupportedPackage branch, so a caller must provide a number.
        /// </summary>
        public OvfInvalidValueReference(string errorId, VimException.ErrorCategory errorCategory, string message, VimException.VimExceptionSeverity severity, object targetObject, Exception innerException, string recommendedAction, string connectionId, VimException.MethodFault faultCause, List<VimException.LocalizableMessage> faultMessage, int lineNumber, string elementName, string attributeName, string value)
            : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage, lineNumber, elementName, attributeName, value)
        {
        }
    }
}
