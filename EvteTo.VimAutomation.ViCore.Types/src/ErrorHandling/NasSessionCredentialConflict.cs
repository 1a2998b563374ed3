/*
 * Represents a NAS configuration fault that carries the remote host, remote path and user name
 * involved, on top of the common fault data. The constructor hands its first eleven arguments,
 * name included, unchanged to NasConfigFault. It keeps the last three in its own fields, which the
 * public properties expose and let callers overwrite later.
 */
namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
    #region Usings

    using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;

    #endregion

    public class NasSessionCredentialConflict : NasConfigFault
    {
        private string _remoteHost;
        private string _remotePath;
        private string _userName;

        /// <summary>
        /// No argument is checked, so nulls and empty strings are stored as given, and readers of
        /// the three properties must allow for them.
        /// </summary>
        public NasSessionCredentialConflict(string errorId, VimException.ErrorCategory errorCategory, string message,
            VimException.VimExceptionSeverity severity, object targetObject, System.Exception innerException,
            string recommendedAction, string connectionId, VimException.MethodFault faultCause,
            System.Collections.Generic.List<VimException.LocalizableMessage> faultMessage, string name,
            string remoteHost, string remotePath, string userName) :
                base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction,
                connectionId, faultCause, faultMessage, name)
        {
            _remoteHost = remoteHost;
            _remotePath = remotePath;
            _userName = userName;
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

        public string UserName
        {
            get { return _userName; }
            set { _userName = value; }
        }
    }
}
