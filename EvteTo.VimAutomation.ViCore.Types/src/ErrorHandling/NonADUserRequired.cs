/*
 * Defines an exception for the case where the client user is not authenticated through Active
 * Directory. It holds no state of its own and only passes every constructor argument to the
 * ActiveDirectoryFault base.
 */
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;

namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
    /// <summary>
    /// Client user is not authenticated via Active Directory.     
    /// </summary>
    public class NonADUserRequired : ActiveDirectoryFault
    {

        #region Constructors

        /// <summary>
        /// Forwards all eleven arguments unchanged and in the same order, including the nullable
        /// errorCode, so the base class receives every value.
        /// </summary>
        public NonADUserRequired(
            string errorId,
            VimException.ErrorCategory errorCategory,
            string message,
            VimException.VimExceptionSeverity severity,
            object targetObject,
            System.Exception innerException,
            string recommendedAction,
            string connectionId,
            VimException.MethodFault faultCause,
            System.Collections.Generic.List<VimException.LocalizableMessage> faultMessage,
            int? errorCode) : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage, errorCode)
        {
        }

        #endregion
    }
}
