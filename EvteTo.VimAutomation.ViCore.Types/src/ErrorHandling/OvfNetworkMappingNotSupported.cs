/*
 * Subtype of OvfImport with no extra data. The constructor takes the ten shared arguments and
 * passes them through, so only the type itself carries the meaning.
 */
using System;
using System.Collections.Generic;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;

namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
    public class OvfNetworkMappingNotSupported : OvfImport
    {
        /// <summary>
        /// Unlike the other OvfImport subtypes here, it takes no parameters after faultMessage.
        /// </summary>
        public OvfNetworkMappingNotSupported(string errorId, VimException.ErrorCategory errorCategory, string message, VimException.VimExceptionSeverity severity, object targetObject, Exception innerException, string recommendedAction, string connectionId, VimException.MethodFault faultCause, List<VimException.LocalizableMessage> faultMessage)
            : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage)
        {
        }
    }
}
