/*
 * Marks an invalid attribute value as a configuration case by its type alone. Its constructor
 * takes exactly the OvfInvalidValue arguments and forwards all of them in the same order, so the
 * class adds no fields.
 */
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;
using System.Collections.Generic;
using System;

namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
    public class OvfInvalidValueConfiguration : OvfInvalidValue
    {
        /// <summary>
        /// This signature must stay in step with OvfInvalidValue's, so a parameter added there has
        /// to be added here too.
        /// </summary>
        public OvfInvalidValueConfiguration(string errorId, VimException.ErrorCategory errorCategory, string message, VimException.VimExceptionSeverity severity, object targetObject, Exception innerException, string recommendedAction, string connectionId, VimException.MethodFault faultCause, List<VimException.LocalizableMessage> faultMessage, int lineNumber, string elementName, string attributeName, string value)
            : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage, lineNumber, elementName, attributeName, value)
        {
        }
    }
}
