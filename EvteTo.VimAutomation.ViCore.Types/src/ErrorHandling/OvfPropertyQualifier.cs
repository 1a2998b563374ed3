/*
 * Adds a qualifier string on top of OvfProperty's type and value. The thirteen arguments up to
 * value go to the base, and the qualifier is stored here.
 */
using System;
using System.Collections.Generic;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;

namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
    public class OvfPropertyQualifier : OvfProperty
     {
        /// <summary>
        /// OvfPropertyQualifierDuplicate and OvfPropertyQualifierIgnored declare their own copies
        /// of this field instead of deriving from this class.
        /// </summary>
        private string _qualifier;

        public OvfPropertyQualifier(string errorId, VimException.ErrorCategory errorCategory, string message, VimException.VimExceptionSeverity severity, object targetObject, Exception innerException, string recommendedAction, string connectionId, VimException.MethodFault faultCause, List<VimException.LocalizableMessage> faultMessage, int lineNumber, string type, string value, string qualifier)
            : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage, lineNumber, type, value)
        {
            _qualifier = qualifier;
        }

        /// <summary>
        /// Settable without checks.
        /// </summary>
        public string Qualifier { get => _qualifier; set => _qualifier = value; }
    }
}
