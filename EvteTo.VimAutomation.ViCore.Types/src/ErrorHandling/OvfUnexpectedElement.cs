/*
 * Subtype of OvfElement for the unexpected-element case that adds nothing. The line number and
 * element name are forwarded to the base constructor.
 */
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;
using System.Collections.Generic;
using System;

namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
    public class OvfUnexpectedElement : OvfElement
    {
        /// <summary>
        /// Same signature as OvfMissingElement, so only the runtime type separates the two.
        /// </summary>
        public OvfUnexpectedElement(string errorId, VimException.ErrorCategory errorCategory, string message, VimException.VimExceptionSeverity severity, object targetObject, Exception innerException, string recommendedAction, string connectionId, VimException.MethodFault faultCause, List<VimException.LocalizableMessage> faultMessage, int lineNumber, string name)
            : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage, lineNumber, name)
        {
        }
    }
}
