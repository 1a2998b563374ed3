/*
 * Has the same fields and constructor shape as OvfPropertyQualifier but derives directly from
 * OvfProperty, so a type test for OvfPropertyQualifier does not match it. Type and value go to the
 * base, and the qualifier is kept locally.
 */
using System;
using System.Collections.Generic;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;

namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
    public class OvfPropertyQualifierDuplicate :OvfProperty
    {
        /// <summary>
        /// This is its own copy, so a change to how OvfPropertyQualifier handles its qualifier does
        /// not reach it.
        /// </summary>
        private string _qualifier;

        public OvfPropertyQualifierDuplicate(string errorId, VimException.ErrorCategory errorCategory, string message, VimException.VimExceptionSeverity severity, object targetObject, Exception innerException, string recommendedAction, string connectionId, VimException.MethodFault faultCause, List<VimException.LocalizableMessage> faultMessage, int lineNumber, string type, string value, string qualifier)
            : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage, lineNumber, type, value)
        {
            _qualifier = qualifier;
        }

        /// <summary>
        /// Mutable and unchecked.
        /// </summary>
        public string Qualifier { get => _qualifier; set => _qualifier = value; }
    }
}
