/*
 * Narrows OvfProperty to a network case by type alone. Every argument, including type and value,
 * is passed to the base, and nothing is added.
 */
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;
using System.Collections.Generic;
using System;

namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
    public class OvfPropertyNetwork : OvfProperty
    {
        /// <summary>
        /// Unrelated to OvfPropertyNetworkExport, which derives from OvfExport and keeps a network
        /// string instead of type and value.
        /// </summary>
        public OvfPropertyNetwork(string errorId, VimException.ErrorCategory errorCategory, string message, VimException.VimExceptionSeverity severity, object targetObject, Exception innerException, string recommendedAction, string connectionId, VimException.MethodFault faultCause, List<VimException.LocalizableMessage> faultMessage, int lineNumber, string type, string value)
            : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage, lineNumber, type, value)
        {
        }
    }
}
