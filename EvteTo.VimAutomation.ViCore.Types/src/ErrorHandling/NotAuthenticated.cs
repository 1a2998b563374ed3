/*
 * Defines an exception for a request made without authentication. It derives from NoPermission, so
 * any handler that catches NoPermission also catches it.
 */
using System.Collections.Generic;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;

namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling 
{ 
    /// <summary>
    /// Class for exception - NotAuthenticated
    /// </summary>
    public class NotAuthenticated : NoPermission 
    {
        #region Addtional methods

        /// <summary>
        /// Passes all twelve arguments, including objectInternal and privilegeId, straight to
        /// NoPermission; the class adds no fields, so those values go only to the base.
        /// </summary>
        public NotAuthenticated(
            string errorId,
            VimException.ErrorCategory errorCategory,
            string message,
            VimException.VimExceptionSeverity severity,
            object targetObject,
            System.Exception innerException,
            string recommendedAction,
            string connectionId,
            VimException.MethodFault faultCause,
            List<VimException.LocalizableMessage> faultMessage,
            string objectInternal,
            string privilegeId) : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage, objectInternal, privilegeId)
        {
        }

        #endregion
    } 
} 
