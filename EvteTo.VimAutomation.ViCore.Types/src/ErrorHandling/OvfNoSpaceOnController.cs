/*
 * Sits two levels below OvfUnsupportedPackage and adds a parent string. OvfUnsupportedElement
 * keeps the element name, and the line number goes further up.
 */
using System;
using System.Collections.Generic;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;

namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
    public class OvfNoSpaceOnController : OvfUnsupportedElement
    {
        /// <summary>
        /// Not forwarded to the base, so this field is its only copy.
        /// </summary>
        private string _parent;

        public OvfNoSpaceOnController(string errorId, VimException.ErrorCategory errorCategory, string message, VimException.VimExceptionSeverity severity, object targetObject, Exception innerException, string recommendedAction, string connectionId, VimException.MethodFault faultCause, List<VimException.LocalizableMessage> faultMessage, int? lineNumber, string name, string parent)
            : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage, lineNumber, name)
        {
            _parent = parent;
        }

        /// <summary>
        /// Settable after construction, without checks.
        /// </summary>
        public string Parent { get => _parent; set => _parent = value; }
    }
}
