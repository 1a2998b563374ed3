/*
 * Wraps a VimFault with one extra value, a host string. The constructor forwards the ten common
 * fault arguments to VimFault and stores host in its own field, which the Host property returns
 * and lets callers replace.
 */
namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
    #region Usings

    using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;

    #endregion

    public class NetworkDisruptedAndConfigRolledBack : VimFault
    {
        private string _host;

        /// <summary>
        /// The host argument is not checked, so a null value is kept as is.
        /// </summary>
        public NetworkDisruptedAndConfigRolledBack(string errorId, VimException.ErrorCategory errorCategory,
            string message, VimException.VimExceptionSeverity severity, object targetObject,
            System.Exception innerException, string recommendedAction, string connectionId,
            VimException.MethodFault faultCause, System.Collections.Generic.List<VimException.LocalizableMessage> faultMessage,
            string host) :
            base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction,
            connectionId, faultCause, faultMessage)
        {
            _host = host;
        }

        public string Host
        {
            get { return _host; }
            set { _host = value; }
        }
    }
}
