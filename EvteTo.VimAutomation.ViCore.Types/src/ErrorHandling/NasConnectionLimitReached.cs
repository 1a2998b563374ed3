/*
 * A NasConfigFault that adds a remote host and a remote path. The name argument goes to the base
 * constructor along with the ten common arguments, while the two remote strings are stored here
 * behind read-write properties.
 */
namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
    public class NasConnectionLimitReached : NasConfigFault
    {
        private string _remoteHost;
        private string _remotePath;

        /// <summary>
        /// Argument order is name, host, path. All three are strings, so a swapped order compiles
        /// and puts values in the wrong properties; only name is handled by the base.
        /// </summary>
        public NasConnectionLimitReached(string errorId, EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory errorCategory, string message, EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.VimExceptionSeverity severity, object targetObject, System.Exception innerException, string recommendedAction, string connectionId, EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.MethodFault faultCause, System.Collections.Generic.List<EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.LocalizableMessage> faultMessage, string name, string remoteHost, string remotePath) : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage, name)
        {
            _remoteHost = remoteHost;
            _remotePath = remotePath;
        }

        public string RemoteHost
        {
            get
            {
                return _remoteHost;
            }

            set
            {
                _remoteHost = value;
            }
        }

        public string RemotePath
        {
            get
            {
                return _remotePath;
            }

            set
            {
                _remotePath = value;
            }
        }
    }
}
