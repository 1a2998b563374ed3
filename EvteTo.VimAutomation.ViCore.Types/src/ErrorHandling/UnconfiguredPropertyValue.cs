/*
 * Declares a property-value fault that stores nothing itself. The constructor takes the ten common
 * arguments plus five strings (id, category, label, type and value) and passes all fifteen to
 * InvalidPropertyValue.
 */
using System;
using System.Collections.Generic;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;

namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
    public class UnconfiguredPropertyValue : InvalidPropertyValue
    {
        /// <summary>
        /// The five trailing strings must stay in the order the InvalidPropertyValue constructor
        /// expects. They are all strings, so a swap would compile without error.
        /// </summary>
        public UnconfiguredPropertyValue(string errorId, VimException.ErrorCategory errorCategory, string message, VimException.VimExceptionSeverity severity, object targetObject, Exception innerException, string recommendedAction, string connectionId, VimException.MethodFault faultCause, List<VimException.LocalizableMessage> faultMessage, string id, string category, string label, string type, string value) : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage, id, category, label, type, value)
        {
        }
    }
}
