/*
 * Declares a CustomizationFault subtype that carries no extra data. Its type alone identifies the
 * fault.
 */
namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
    using System;
    using System.Collections.Generic;
    using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;


    public class IpHostnameGeneratorError : CustomizationFault
    {
        #region Constructors & Destructors

        /// <summary>
        /// Forwards each argument to the CustomizationFault constructor unchanged and in order.
        /// </summary>
        public IpHostnameGeneratorError(string errorId, VimException.ErrorCategory errorCategory, string message, VimException.VimExceptionSeverity severity, object targetObject, Exception innerException, string recommendedAction, string connectionId, VimException.MethodFault faultCause, List<VimException.LocalizableMessage> faultMessage)
            : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage)
        {
        }

        #endregion
    }
}
