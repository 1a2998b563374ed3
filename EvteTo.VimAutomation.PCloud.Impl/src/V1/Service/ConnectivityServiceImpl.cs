using System;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.PCloud.Interop.V1.Service;
using EvteTo.VimAutomation.PCloud.Interop.V1;
using EvteTo.VimAutomation.PCloud.Types.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling;
using EvteTo.VimAutomation.PCloud.Impl.Resources;
using system = System;
using EvteTo.VimAutomation.PCloud.Views;

namespace EvteTo.VimAutomation.PCloud.Impl.V1.Service
{
    public sealed class PIApiConstants
    {
        /// <summary>
        /// Non-on-demand sessions send a keep-alive every 2 minutes (120000 ms).
        /// </summary>
        public const int SESSION_KEEP_ALIVE_INTERVAL_MILISECONDS = 2 * 60 * 1000; //2 mins, interval is in miliseconds.
        /// <summary>
        /// On-demand sessions reconnect every 5 minutes (300000 ms).
        /// </summary>
        public const int SESSION_KEEP_ALIVE_INTERVAL_MILISECONDS_ONDEMAND = 5 * 60 * 1000; //5 mins, interval is in miliseconds.
    }

    public partial class ConnectivityServiceImpl : ConnectivityService
    {
        #region Private Fields

        private EvteTo.VimAutomation.PCloud
                      .Interop.V1.PIClient _client;
        private string _loggedInUser;
        private bool _isConnected;
        private string _serverName;
        private Uri _serviceUri;
        private string _sessionKey;
        private System.Timers.Timer _sessionTimer;
        private PCloudClient _viewClient;
        private bool _onDemand;
        #endregion

       public PCloudClient ViewClient { [system::Diagnostics.DebuggerStepThrough]get { return _viewClient; } }

        #region Constructor

        public ConnectivityServiceImpl(EvteTo.VimAutomation.PCloud
                                        .Interop.V1.PIClient client)
        {
            _client = client;

            

            // Uses the 2 minute interval until ConnectCloudServer switches on-demand sessions to 5
            // minutes. The timer starts only after a successful connect.
            _sessionTimer = new System.Timers.Timer(PIApiConstants.SESSION_KEEP_ALIVE_INTERVAL_MILISECONDS);
            _sessionTimer.Elapsed += new System.Timers.ElapsedEventHandler(SessionTimer_Elapsed);

            _viewClient = new PCloudClient();
        }

        #endregion
        /// <summary>
        /// Connects to the CI server.
        /// </summary>
        /// <param name="serverUrl">The Uri of the server.</param>
        /// <param name="username">The username.</param>
        /// <param name="password">The password.</param>
        /// <param name="certificateValidationCallback">The certificate validation method, in order to skip SSL validation.
        /// null to use the default validation. The implementation of the callback can safely assume that it will 
        /// not be accessed by several threads in the same time.</param>
        public void ConnectCloudServer(string serverUrl, string username, string password, System.Net.Security.RemoteCertificateValidationCallback certificateValidationCallback)
        {
            ConnectCloudServer(serverUrl, username, password, false, certificateValidationCallback);
        }

        public void ConnectCloudServer(string serverName, string username, string password, bool onDemand, System.Net.Security.RemoteCertificateValidationCallback certificateValidationCallback)
        {
            // One service instance handles only one live login. The client must be replaced to log
            // in again.
            if (_isConnected) {
                throw new InvalidState("Cloud_ConnectivityServiceImpl_ConnectCloudServer_AlreadyConnected",
                    Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory.InvalidState,
                    "Already connected.",
                    Sdk.Types.V1.ErrorHandling.VimException.VimExceptionSeverity.Error,
                    null,
                    null,
                    null,
                    _client.ConnectionId);
            }

            _loggedInUser = null;
            _isConnected = false;

            try {
                _serviceUri = ValidateUri(serverName);
                // ValidateUri returns null both when the address cannot be parsed and when DNS
                // lookup fails, so both cases give this same error.
                if (_serviceUri == null) {
                    throw new PIException("PCloudImpl_ConnectivityServiceImpl_ConnectCloudServer_InvalidUrl",
                        Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory.InvalidArgument,
                        Strings.ConnectivityServiceImpl_ConnectCloudServer_InvalidUrl,
                        Sdk.Types.V1.ErrorHandling.VimException.VimExceptionSeverity.Error,
                        this,
                        null,
                        null,
                        _client.ConnectionId);
                }

                // This sets a process-wide static, so it replaces the validation callback for
                // every connection in the process, not only this one.
                System.Net.ServicePointManager.ServerCertificateValidationCallback = certificateValidationCallback;

                _viewClient.Connect(_serviceUri.ToString(), username, password , onDemand);

                // Add WebRequestInterceptor
                _viewClient.RestClient.RequestInterceptors.Add(new RequestInterceptor());


                _sessionKey = _viewClient.SessionKey;
                _serverName = serverName;
                _loggedInUser = username;
                _onDemand = onDemand;

                // The certificate validation callback given for the logon call stays registered,
                // so subsequent rest calls are validated the same way.


                _isConnected = true;

                if(onDemand)
                {
                    // The interval is never reset to 2 minutes. Because the same instance is never
                    // reconnected, that causes no problem.
                    _sessionTimer.Interval = PIApiConstants.SESSION_KEEP_ALIVE_INTERVAL_MILISECONDS_ONDEMAND;
                }
                _sessionTimer.Start();


            } catch (system::Exception ex) {
                _isConnected = false;
                // The connection id passed here is null, so a connect error carries no connection
                // id.
                throw ExceptionUtil.ConvertException(
                    ex,
                    "Cloud_ConnectivityServiceImpl_ConnectCloudServer_ConnectError",null);

            }
        }

        private system::Uri ValidateUri(string uriString)
        {
            system::Uri uri = null;

            // Add a default scheme in case one is not provided
            if (!uriString.Contains("://")) {
                uriString = "https://" + uriString;
            }

            if (system::Uri.TryCreate(uriString,
                    system::UriKind.RelativeOrAbsolute,
                    out uri))
            {

                // Check for Dns resolution by a simple networking call.
                // Using the GetHostEntry method does not guarantee HTTP connection, 
                // but at least ensures DNS resolution succeeds.
                
                try
                {
                    // We use the DnsSafeHost here instead of just Host,
                    // because we might allow ipv6 addresses later.
                    // If indeed Dns resolution is successful,
                    // return the uri, Otherwise set it to null
                    if(system.Net.Dns.GetHostAddresses(uri.DnsSafeHost).Length == 0)
                    {
                        uri = null;
                    }
                }
                catch 
                {
                    // Any exception means that we cannot retrieve a valid IP address from the DNS server
                    // This would set the uri to null
                    uri = null;
                }
            }

            return uri;
        }

        /// <summary>
        /// On-demand sessions skip logging out on the server; the session timer stops for both.
        /// </summary>
        public void Disconnect()
        {
            if (_isConnected) {
                _sessionTimer.Stop();
                if (!_onDemand)
                {
                    try
                    {
                        // A logout that fails is ignored so that the local state is still cleared.
                        _viewClient.Disconnect();
                    }
                    catch
                    {
                        // Do nothing - probably error is because the server is no longer available
                    }
                }
                _loggedInUser = null;
                _sessionKey = null;

                _isConnected = false;
            }
        }

        public void AssertIsConnected()
        {
            if (!_isConnected) {
                throw new PIException("ConnectivityServiceImpl_AssertIsConnected_NotConnected", 
                    Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory.InvalidState,
                    string.Format(Strings.ConnectivityServiceImpl_AssertIsConnected_NotConnected, _serverName),
                    Sdk.Types.V1.ErrorHandling.VimException.VimExceptionSeverity.Error,
                    null,
                    null,
                    null,
                    _client.ConnectionId);
            }
        }
        #region Private Methods

        /// <summary>
        /// Runs on a thread-pool thread. On-demand sessions get a new session key from a reconnect,
        /// and others send a keep-alive.
        /// </summary>
        private void SessionTimer_Elapsed(object sender, system::Timers.ElapsedEventArgs e)
        {
            try {
                if(_onDemand)
                {
                    _viewClient.ReConnect();
                    _sessionKey = _viewClient.SessionKey;
                }
                else
                {
                    _viewClient.KeepSessionAlive();
                }
                
            } catch {
                // Any failure marks the session disconnected. A later ConnectPIServer call then
                // makes a new client.
                Disconnect();
            }
        }
        #endregion


        #region VcdCloudConnectivityService
        public bool IsConnected { [system::Diagnostics.DebuggerStepThrough] get { return _isConnected; } }

        public string LoggedInUser { get { return _loggedInUser; } }

        public Uri ServiceUri { [system::Diagnostics.DebuggerStepThrough] get { return _serviceUri; } }

        public string ServerName { [system::Diagnostics.DebuggerStepThrough] get { return _serverName; } }

        public string SessionKey { [system::Diagnostics.DebuggerStepThrough] get { return _sessionKey; } }

        #endregion
    }
}
