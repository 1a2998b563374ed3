/*
 * Extends OvfInvalidPackage with a property type and value, both strings, and passes the base the
 * shared arguments plus a plain int line number. It is the base of the network, qualifier,
 * duplicate-qualifier, ignored-qualifier, type and value variants here, which pass type and value
 * up unchanged.
 */
using System;
using System.Collections.Generic;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;

namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
    public class OvfProperty : OvfInvalidPackage
    {
        /// <summary>
        /// Held as text, so a type name is never resolved or checked here.
        /// </summary>
        private string _type;
        private string _value;

        public OvfProperty(string errorId, VimException.ErrorCategory errorCategory, string message, VimException.VimExceptionSeverity severity, object targetObject, Exception innerException, string recommendedAction, string connectionId, VimException.MethodFault faultCause, List<VimException.LocalizableMessage> faultMessage, int lineNumber, string type, string value)
            : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage, lineNumber)
        {
            _type = type;
            _value = value;
        }

        /// <summary>
        /// Both setters replace the stored strings directly, without checks.
        /// </summary>
        public string Type { get => _type; set => _type = value; }
        public string Value { get => _value; set => _value = value; }
    }
}
