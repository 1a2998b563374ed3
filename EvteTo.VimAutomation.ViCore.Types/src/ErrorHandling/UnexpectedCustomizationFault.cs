/*
 * Declares a customization fault with no data of its own. The constructor forwards its ten
 * arguments, in order, to the CustomizationFault constructor.
 */
using System;
using System.Collections.Generic;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;

namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
    public class UnexpectedCustomizationFault : CustomizationFault
    {
        /// <summary>
        /// Unlike UncustomizableGuest, this type stores no guest value, so only its type identifies
        /// the case.
        /// </summary>
        public UnexpectedCustomizationFault(string errorId, VimException.ErrorCategory errorCategory, string message, VimException.VimExceptionSeverity severity, object targetObject, Exception innerException, string recommendedAction, string connectionId, VimException.MethodFault faultCause, List<VimException.LocalizableMessage> faultMessage) : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage)
        {
        }
    }
}
