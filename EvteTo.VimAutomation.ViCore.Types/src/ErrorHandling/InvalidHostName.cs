/*
 * Declares a fault type derived from HostConfigFault that adds no data. Callers can catch or test
 * for it by its type, while the base holds every detail of the fault.
 */
namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
    using System;
    using System.Collections.Generic;
    using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;


    public class InvalidHostName : HostConfigFault
    {
        #region Constructors & Destructors

        /// <summary>
        /// Hands the ten shared fault arguments to the HostConfigFault constructor unchanged and in
        /// order. No argument is validated here.
        /// </summary>
        public InvalidHostName(
            string errorId, 
            VimException.ErrorCategory errorCategory, 
            string message, 
            VimException.VimExceptionSeverity severity, 
            object targetObject, 
            Exception innerException, 
            string recommendedAction, 
            string connectionId, 
            VimException.MethodFault faultCause, 
            List<VimException.LocalizableMessage> faultMessage)
            : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage)
        {
        }

        #endregion
    }
}
