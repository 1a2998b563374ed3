/*
 * Subtype of OvfInvalidValue with no members beyond its constructor, which hands every argument to
 * the base in the same order. The distinct type lets code that inspects faults separate the
 * malformed-format case from other invalid values.
 */
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;
using System.Collections.Generic;
using System;

namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
    public class OvfInvalidValueFormatMalformed : OvfInvalidValue
    {
        /// <summary>
        /// It has fourteen parameters matching OvfInvalidValue one for one, so the two signatures
        /// change together.
        /// </summary>
        public OvfInvalidValueFormatMalformed(string errorId, VimException.ErrorCategory errorCategory, string message, VimException.VimExceptionSeverity severity, object targetObject, Exception innerException, string recommendedAction, string connectionId, VimException.MethodFault faultCause, List<VimException.LocalizableMessage> faultMessage, int lineNumber, string elementName, string attributeName, string value)
            : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage, lineNumber, elementName, attributeName, value)
        {
        }
    }
}
