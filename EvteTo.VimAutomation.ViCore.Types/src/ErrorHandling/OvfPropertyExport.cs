/*
 * Holds a property type and value like OvfProperty, but derives from OvfExport and takes no line
 * number. A type test for OvfProperty therefore does not match it, and the two pairs of fields are
 * not shared.
 */
using System;
using System.Collections.Generic;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;

namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
    public class OvfPropertyExport : OvfExport
    {
        /// <summary>
        /// Both values are stored as passed, and null is kept.
        /// </summary>
        private string _type;
        private string _value;

        public OvfPropertyExport(string errorId, VimException.ErrorCategory errorCategory, string message, VimException.VimExceptionSeverity severity, object targetObject, Exception innerException, string recommendedAction, string connectionId, VimException.MethodFault faultCause, List<VimException.LocalizableMessage> faultMessage, string type, string value)
            : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage)
        {
            _type = type;
            _value = value;
        }

        /// <summary>
        /// Read-write, with no checks.
        /// </summary>
        public string Type { get => _type; set => _type = value; }
        public string Value { get => _value; set => _value = value; }
    }
}
