/*
 * Defines a file fault subtype that adds no data of its own. Its constructor passes all eleven
 * arguments, with the file string last, straight to FileFault, so the type exists only so catch
 * blocks and type checks can tell this fault apart.
 */
namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
    #region Usings

    using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;

    #endregion

    public class NetworkCopyFault : FileFault
    {
        public NetworkCopyFault(string errorId, VimException.ErrorCategory errorCategory, string message,
            VimException.VimExceptionSeverity severity, object targetObject, System.Exception innerException,
            string recommendedAction, string connectionId, VimException.MethodFault faultCause,
            System.Collections.Generic.List<VimException.LocalizableMessage> faultMessage, string file) :
                base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction,
                connectionId, faultCause, faultMessage, file)
        {
        }
    }
}
