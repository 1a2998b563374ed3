/*
 * Extends NasConfigFault with a RemoteHost and a RemotePath string. The inherited Name comes from
 * the name argument.
 */
namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
    using System;
    using System.Collections.Generic;
    using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;


    public class InvalidNetworkResource : NasConfigFault
    {
        #region Instance Variables & Properties

        /// <summary>
        /// Holds the remote host string. It is stored as given, with no parsing or validation.
        /// </summary>
        private string _remoteHost;

        public string RemoteHost
        {
            get { return _remoteHost;  }
            set { _remoteHost = value; }
        }

        /// <summary>
        /// Holds the remote path string. It is kept independently of RemoteHost, and neither value
        /// is checked against the other.
        /// </summary>
        private string _remotePath;

        public string RemotePath
        {
            get { return _remotePath;  }
            set { _remotePath = value; }
        }

        #endregion
        #region Constructors & Destructors

        /// <summary>
        /// Passes the first eleven arguments, ending with name, to NasConfigFault. It then stores
        /// remoteHost and remotePath in that order.
        /// </summary>
        public InvalidNetworkResource(string errorId, VimException.ErrorCategory errorCategory, string message, VimException.VimExceptionSeverity severity, object targetObject, Exception innerException, string recommendedAction, string connectionId, VimException.MethodFault faultCause, List<VimException.LocalizableMessage> faultMessage, string name, string remoteHost, string remotePath)
            : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage, name)
        {
            _remoteHost = remoteHost;
            _remotePath = remotePath;
        }

        #endregion
    }
}
