/*
 * Marks a property-value case of OvfProperty with no extra members; its constructor forwards type,
 * value and line number along with the shared arguments.
 */
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;
using System.Collections.Generic;
using System;

namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
    public class OvfPropertyValue : OvfProperty
    {
        /// <summary>
        /// Differs from OvfPropertyType only in its type name, so code must test the runtime type
        /// to tell the two apart.
        /// </summary>
        public OvfPropertyValue(string errorId, VimException.ErrorCategory errorCategory, string message, VimException.VimExceptionSeverity severity, object targetObject, Exception innerException, string recommendedAction, string connectionId, VimException.MethodFault faultCause, List<VimException.LocalizableMessage> faultMessage, int lineNumber, string type, string value)
            : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage, lineNumber, type, value)
        {
        }
    }
}
