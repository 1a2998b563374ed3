/*
 * Declares a VimFault subtype that carries no extra data. Its type alone tells handlers which
 * fault occurred.
 */
namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
    using System;
    using System.Collections.Generic;
    using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;


    public class InvalidLocale : VimFault
    {
        #region Constructors & Destructors

        /// <summary>
        /// Forwards each argument to the VimFault constructor unchanged and adds nothing of its
        /// own.
        /// </summary>
        public InvalidLocale(string errorId, VimException.ErrorCategory errorCategory, string message, VimException.VimExceptionSeverity severity, object targetObject, Exception innerException, string recommendedAction, string connectionId, VimException.MethodFault faultCause, List<VimException.LocalizableMessage> faultMessage)
            : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage)
        {
        }

        #endregion
    }
}
