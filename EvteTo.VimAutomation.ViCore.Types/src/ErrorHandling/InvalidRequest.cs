/*
 * Declares a RuntimeFault subtype with no extra state. InvalidType derives from it.
 */
namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
    using System;
    using System.Collections.Generic;
    using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;


    public class InvalidRequest : RuntimeFault
    {
        #region Constructors & Destructors

        /// <summary>
        /// Forwards all ten arguments to RuntimeFault unchanged and in order.
        /// </summary>
        public InvalidRequest(string errorId, VimException.ErrorCategory errorCategory, string message, VimException.VimExceptionSeverity severity, object targetObject, Exception innerException, string recommendedAction, string connectionId, VimException.MethodFault faultCause, List<VimException.LocalizableMessage> faultMessage)
            : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage)
        {
        }

        #endregion
    }
}
