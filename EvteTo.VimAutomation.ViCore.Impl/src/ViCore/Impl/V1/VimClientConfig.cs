/*
 * Holds the connection settings for a server client: the URL, host and port, a timeout, and either
 * a user name with a password or a restored SOAP session ID. The two constructors fill one
 * credential kind and set the other to null. Only Username and AuthenticationType can be changed
 * after construction.
 */
using System;
using System.Diagnostics;
using System.Security;
using EvteTo.VimAutomation.Common.Interop.V1.Certificate;
using EvteTo.VimAutomation.ViCore.Util10;
using EvteTo.VimAutomation.Sdk.Util10;

namespace EvteTo.VimAutomation.ViCore.Impl.V1
{
    public class VimClientConfig
    {
        private string _serviceUrl;
        private string _server;
        private int _port;
        private string _username;
        /// <summary>
        /// The password is kept as a SecureString; the plain-text Password property rebuilds a
        /// string from it on each read.
        /// </summary>
        private SecureString _password;
        private string _soapSessionId;
        private int _timeout;

        // Previous authentication type indication.
        private AuthenticationType _authenticationType = AuthenticationType.Invalid;

        private IServerCertificateValidationHandler _certificateValidationCallback;

        public string ServiceUrl
        {
            [DebuggerStepThrough]
            get { return _serviceUrl; }
        }

        public string Server
        {
            [DebuggerStepThrough]
            get { return _server; }
        }

        public int Port
        {
            [DebuggerStepThrough]
            get { return _port; }
        }

        public string Username
        {
            [DebuggerStepThrough]
            get { return _username; }

            set { _username = value; }
        }

        [Obsolete("This property will be removed as soon as possible. Storing user passwords is a serious security issue.")]
        internal string Password 
        {
            // Returns null when the config was built from a session ID or with a null password.
            get { return _password == null ? null : CommonUtil.ConvertSecureStringToString(_password); }
        }
        [Obsolete("This property will be removed as soon as possible. Storing user passwords is a serious security issue.")]
        public SecureString SecurePassword
        {
            [DebuggerStepThrough]
            get { return _password; }
        }

        public int Timeout
        {
            [DebuggerStepThrough]
            get { return _timeout; }
        }

        public string SoapSessionId
        {
            [DebuggerStepThrough]
            get { return _soapSessionId; }
        }

        /// <summary>
        /// Starts as AuthenticationType.Invalid and keeps that value until a caller sets it.
        /// </summary>
        public AuthenticationType AuthenticationType
        {
            [DebuggerStepThrough]
            set { _authenticationType = value; }
            [DebuggerStepThrough]
            get { return _authenticationType; }
        }

        /// <summary>
        /// Stored exactly as passed to the constructor, so it may be null.
        /// </summary>
        public IServerCertificateValidationHandler CertificateValidationCallback
        {
            [DebuggerStepThrough]
            get { return _certificateValidationCallback; }
        }

        /// <summary>
        /// Constructor that is based on username and password credentials.
        /// </summary>
        /// <param name="serviceUrl">URL of the server</param>
        /// <param name="server">FQDN/IP of the server</param>
        /// <param name="port">Port number</param>
        /// <param name="username">Username</param>
        /// <param name="password">Password</param>
        /// <param name="certificateValidationCallback">Server certificate validation callback</param>
        public VimClientConfig(string serviceUrl, string server, int port, string username,
            string password, IServerCertificateValidationHandler certificateValidationCallback)
        {
            _serviceUrl = serviceUrl;
            _server = server;
            _port = port;
            _username = username;
            // A null password stays null instead of becoming an empty SecureString, which lets
            // Password and SecurePassword report that no password was given.
            _password = (password != null) ? CommonUtil.ConvertStringToSecureString(password) : null;
            // The timeout, in milliseconds, is read from the settings once; later changes to the
            // setting do not affect an existing config.
            _timeout = SettingsManager.WebOperationTimeoutMs;
            _soapSessionId = null;
            _certificateValidationCallback = certificateValidationCallback;
        }

        /// <summary>
        /// Constructor that is based on session credentials (e.g. a restored 
        /// SOAP session ID).
        /// </summary>
        /// <param name="serviceUrl">URL of the server</param>
        /// <param name="server">FQDN/IP of the server</param>
        /// <param name="port">Port number</param>
        /// <param name="soapSessionId">ID of the restored SOAP session</param>
        /// <param name="certificateValidationCallback">Server certificate validation callback</param>
        public VimClientConfig(string serviceUrl, string server, int port, string soapSessionId,
                               IServerCertificateValidationHandler certificateValidationCallback)
        {
            _serviceUrl = serviceUrl;
            _server = server;
            _port = port;
            // With a session ID, the user name and password are cleared, so Password returns null
            // for this config.
            _soapSessionId = soapSessionId;
            _username = null;
            _password = null;
            _timeout = SettingsManager.WebOperationTimeoutMs;
            _certificateValidationCallback = certificateValidationCallback;
        }
    }
}
