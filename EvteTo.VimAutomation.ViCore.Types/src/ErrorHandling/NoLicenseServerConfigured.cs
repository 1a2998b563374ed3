/*
 * Derives from NotEnoughLicenses without adding data. The constructor forwards the ten common
 * arguments unchanged, so handlers that catch NotEnoughLicenses also receive this fault, while
 * code that needs the narrower case can test for this type.
 */
namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
    #region Usings

    using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;

    #endregion

    public class NoLicenseServerConfigured : NotEnoughLicenses
    {
        public NoLicenseServerConfigured(string errorId, VimException.ErrorCategory errorCategory, string message,
            VimException.VimExceptionSeverity severity, object targetObject, System.Exception innerException,
            string recommendedAction, string connectionId, VimException.MethodFault faultCause,
            System.Collections.Generic.List<VimException.LocalizableMessage> faultMessage) :
            base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction,
            connectionId, faultCause, faultMessage)
        {
        }
    }
}
