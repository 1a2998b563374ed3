/*
 * Describes a NAS configuration fault about a volume, adding the remote host and remote path to
 * the common fault data. The constructor forwards its first eleven arguments, name included, to
 * NasConfigFault. It keeps only the last two itself and exposes them through read-write
 * properties.
 */
namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
    #region Usings

    using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;

    #endregion

    public class NasVolumeNotMounted : NasConfigFault
    {
        private string _remoteHost;
        private string _remotePath;

        /// <summary>
        /// Both extra values are stored without checks, so a null or empty host or path passes
        /// through unchanged.
        /// </summary>
        public NasVolumeNotMounted(string errorId, VimException.ErrorCategory errorCategory, string message,
            VimException.VimExceptionSeverity severity, object targetObject, System.Exception innerException,
            string recommendedAction, string connectionId, VimException.MethodFault faultCause,
            System.Collections.Generic.List<VimException.LocalizableMessage> faultMessage, string name,
            string remoteHost, string remotePath) :
                base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction,
                connectionId, faultCause, faultMessage, name)
        {
            _remoteHost = remoteHost;
            _remotePath = remotePath;
        }

        public string RemoteHost
        {
            get { return _remoteHost; }
            set { _remoteHost = value; }
        }

        public string RemotePath
        {
            get { return _remotePath; }
            set { _remotePath = value; }
        }
    }
}
