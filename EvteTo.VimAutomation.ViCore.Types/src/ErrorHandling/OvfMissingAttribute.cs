/*
 * Labels a missing-attribute case under OvfAttribute without adding fields. All thirteen
 * constructor arguments, ending with line number, element name and attribute name, go to the base
 * unchanged.
 */
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;
using System.Collections.Generic;
using System;

namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
    public class OvfMissingAttribute : OvfAttribute
    {
        /// <summary>
        /// It has no value parameter, which is what separates its signature from the
        /// OvfInvalidValue family.
        /// </summary>
        public OvfMissingAttribute(string errorId, VimException.ErrorCategory errorCategory, string message, VimException.VimExceptionSeverity severity, object targetObject, Exception innerException, string recommendedAction, string connectionId, VimException.MethodFault faultCause, List<VimException.LocalizableMessage> faultMessage, int lineNumber, string elementName, string attributeName)
            : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage, lineNumber, elementName, attributeName)
        {
        }
    }
}
