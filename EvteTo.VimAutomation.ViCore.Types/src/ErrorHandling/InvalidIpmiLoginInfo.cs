/*
 * Declares a VimFault subtype with no fields of its own. It exists so that callers can tell this
 * fault apart from others by its type.
 */
namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
    using System;
    using System.Collections.Generic;
    using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;


    public class InvalidIpmiLoginInfo : VimFault
    {
        #region Constructors & Destructors

        /// <summary>
        /// Forwards every argument unchanged and in order to the VimFault constructor. It adds no
        /// validation and no extra state.
        /// </summary>
        public InvalidIpmiLoginInfo(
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
