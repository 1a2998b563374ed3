/*
 * Extends the attribute-level data of OvfAttribute with the offending attribute text. It is the
 * shared base for the configuration, empty, malformed-format and reference variants, none of which
 * adds state of its own.
 */
using System;
using System.Collections.Generic;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;


namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
    public class OvfInvalidValue : OvfAttribute
    {
        /// <summary>
        /// Held only here. The base receives every other constructor argument unchanged, and a null
        /// value is stored as given.
        /// </summary>
        private string _value;

        public OvfInvalidValue(string errorId, VimException.ErrorCategory errorCategory, string message, VimException.VimExceptionSeverity severity, object targetObject, Exception innerException, string recommendedAction, string connectionId, VimException.MethodFault faultCause, List<VimException.LocalizableMessage> faultMessage, int lineNumber, string elementName, string attributeName, string value)
            : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage, lineNumber, elementName, attributeName)
        {
            _value = value;
        }

        /// <summary>
        /// Read-write, so code holding the object can replace the value after construction; nothing
        /// checks it.
        /// </summary>
        public string Value { get => _value; set => _value = value; }
    }
}
