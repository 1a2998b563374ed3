/*
 * Subclasses ActiveDirectoryFault without adding fields. The constructor forwards the ten common
 * arguments and a nullable integer error code to the base, so a null errorCode passes through
 * unchanged and no value range is enforced here.
 */
namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
    #region Usings

    using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;

    #endregion

    public class NoPermissionOnAD : ActiveDirectoryFault
    {
        public NoPermissionOnAD(string errorId, VimException.ErrorCategory errorCategory, string message,
            VimException.VimExceptionSeverity severity, object targetObject, System.Exception innerException,
            string recommendedAction, string connectionId, VimException.MethodFault faultCause,
            System.Collections.Generic.List<VimException.LocalizableMessage> faultMessage, int? errorCode) :
            base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction,
            connectionId, faultCause, faultMessage, errorCode)
        {
        }
    }
}
