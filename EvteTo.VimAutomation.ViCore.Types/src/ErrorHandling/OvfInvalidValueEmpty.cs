/*
 * Separates an empty-value case from other OvfInvalidValue faults only by its type. Every
 * constructor argument, including value, goes straight to the base constructor, so a type test is
 * how callers tell it apart.
 */
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;
using System.Collections.Generic;
using System;

namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
    public class OvfInvalidValueEmpty : OvfInvalidValue
    {
        /// <summary>
        /// The base stores the value argument as passed, and this constructor imposes no condition
        /// on it.
        /// </summary>
        public OvfInvalidValueEmpty(string errorId, VimException.ErrorCategory errorCategory, string message, VimException.VimExceptionSeverity severity, object targetObject, Exception innerException, string recommendedAction, string connectionId, VimException.MethodFault faultCause, List<VimException.LocalizableMessage> faultMessage, int lineNumber, string elementName, string attributeName, string value)
            : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage, lineNumber, elementName, attributeName, value)
        {
        }
    }
}
