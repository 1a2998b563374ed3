/*
 * Keeps one REST session with a cloud server. Either ConnectCloudServer overload builds the API
 * address, installs the certificate callback and opens the session through the view client.
 * OnConnectCloudServer then reads the session's links to decide the user type and the server
 * version. After a successful connect, a keep-alive timer refreshes the session and calls
 * Disconnect when a refresh fails. The connected organization id is looked up last, outside the
 * connect error handling, so a failure there never undoes a connection. An instance that is
 * already connected must call Disconnect before it can connect again.
 */
using System;
using System.Linq;
using System.Net;
using System.Text;
using System.Timers;
using System.Security.Cryptography.X509Certificates;
using System.Net.Security;

using Spring.Http.Client;
using Spring.Http.Client.Interceptor;

using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.ViCore.Types.V1;

using CIClient = EvteTo.VimAutomation.Cloud.Interop.V1.CIClient;
using CISession = EvteTo.VimAutomation.Cloud.Views.Session; 
using CIUserType = EvteTo.VimAutomation.Cloud.Types.V1.CIUserType;
using CIQueryResult = EvteTo.VimAutomation.Cloud.Views.QueryResultRecords;
using VimException = EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using InvalidState = EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling.InvalidState;
using CIInvalidSystemOperationException = EvteTo.VimAutomation.Cloud.Types.V1.Exceptions.CIInvalidSystemOperationException;

using EvteTo.VimAutomation.Cloud.Types.V1;
using EvteTo.VimAutomation.Cloud.Interop.V1.Service;
using EvteTo.VimAutomation.Cloud.Interop.V1;
using EvteTo.VimAutomation.Cloud.Views;
using EvteTo.VimAutomation.Cloud.Views.Exceptions;
using EvteTo.VimAutomation.Cloud.Impl.Resources;
using Org = EvteTo.VimAutomation.Cloud.Views.Org;

namespace EvteTo.VimAutomation.Cloud.Impl.V1.Service
{
    /// <summary>
    /// Holds at most one connection at a time. Disconnect clears only the user, session key and
    /// organization, so the link, session and view properties keep the values from the last
    /// connect.
    /// </summary>
    public class ConnectivityServiceImpl
        : ConnectivityService
    {
        #region ConnectivityService implementation

        public CISession Session
        {
            get { return _session; }
        }

        public CIUserType CIUserType
        {
            get { return _ciUserType; }
        }

        public Link ExtensionApiLink
        {
            get { return _vellatroExtensionLink; }
        }

        public Link AdminApiLink
        {
            get { return _adminLink; }
        }

        public Link OrgListLink
        {
            get { return _orgListLink; }
        }

        public Link QueryLink
        {
            get { return _queryLink; }
        }

        // The EntityResolverLink is used to resolve the URN of an entity to a URL.
        public Link EntityResolverLink
        {
            get { return _entityResolverLink; }
        }

        public CloudClient ViewClient
        {
            get { return _viewClient; }
        }

        public CloudServer ViewCloudServer
        {
            get { return _viewCloudServer; }
        }

        /// <summary>
        /// Gets the connected organization id (urn).
        /// </summary>
        public string ConnectedOrgId
        {
            get { return _connectedOrganizationId; }
        }

        /// <summary>
        /// Gets the id (urn) of the connected organization.
        /// Note - The System org does not have an id, in that case the method returns null
        /// </summary>
        /// <returns></returns>
        private string GetConnectedOrganizationId()
        {
            // The system organization has no id. The name is compared without regard to case, so
            // any casing of the system name returns null before any server call is made.
            if (_organization.Equals(CIApiConstants.SystemOrganizationName, StringComparison.OrdinalIgnoreCase))
            {
                return null;
            }

            // Uses the org list link collected in OnConnectCloudServer, so it can only run after
            // that method. The first entry whose name matches, ignoring case, wins.
            var organizationReference = Array.Find(
                _viewClient.GetView<OrgList>(_orgListLink.Href).Org,
                (element) => element.Name.Equals(_organization, StringComparison.OrdinalIgnoreCase));

            // No visible organization has the connected name, so there is no id to report.
            if (organizationReference == null)
            {
                return null;
            }

            // List entries are only references, so a second request on the reference's href loads
            // the full organization to read its id.
            var organization = _viewClient.GetView<Org>(organizationReference.Href);
            return organization.Id;
        }
        #endregion

        #region Constructors + Private methods
        /// <summary>
        /// The timer is created stopped and gets its handler once here, so repeated connects never
        /// attach the handler twice. It starts only after a connect succeeds.
        /// </summary>
        public ConnectivityServiceImpl(CIClient client)
        {
            _client = client;
            // A System.Timers.Timer raises Elapsed on a thread-pool thread, so the keep-alive
            // handler runs alongside the caller's own calls.
            _sessionTimer = new Timer(CIApiConstants.SessionKeepAliveIntervalMiliSeconds);
            _sessionTimer.Elapsed += SessionTimer_Elapsed;
            _viewClient = new CloudClient();
        }

        /// <summary>
        /// Initiates session
        /// </summary>
        public void ConnectCloudServer(string serverName, string protocol, int port, string organization, string username, string password,
                        RemoteCertificateValidationCallback certificateValidationCallback)
        {
            // A second connect on a live connection is rejected rather than replacing the session.
            if (_isConnected)
                throw new InvalidState("Cloud_ConnectivityServiceImpl_ConnectCloudServer_AlreadyConnected",
                  VimException.ErrorCategory.InvalidOperation, "Already connected.", VimException.VimExceptionSeverity.Error,
                  null, null, null, _client.ConnectionId, null, null);

            _loggedInUser = null;
            _isConnected = false;

            try
            {
                _serviceUri = GetServiceUri(serverName, protocol, port);
                // ServicePointManager's callback is process-wide, so it applies to every HTTPS
                // connection in the process. It is set before Connect so the login request is
                // validated with it.
                ServicePointManager.ServerCertificateValidationCallback = certificateValidationCallback;
                _session = _viewClient.Connect(_serviceUri, organization, username, password);
                // The logging interceptor is added after Connect returns, so it applies only to
                // later requests on this RestClient.
                _viewClient.RestClient.RequestInterceptors.Add(new RequestInterceptor());
                _sessionKey = _viewClient.SessionKey;
                _serverName = serverName;
                // User and organization are stored as the caller passed them, not as the server
                // returned them.
                _loggedInUser = username;
                _organization = organization;
                _port = port;

                (_client as CIClientImpl).SetConnectionId(CIServiceFactory.CICoreService.ClientManager.GetClientConnectionId(serverName, port, organization, username));

                // This runs while _isConnected is still false. If it throws, the catch below
                // reports the whole connect as failed and the timer is never started.
                OnConnectCloudServer();
                _isConnected = true;
                _sessionTimer.Start();
            }
            catch (Exception e)
            {
                _isConnected = false;
                // Every failure in the steps above reaches the caller as a converted error with
                // this id.
                throw ExceptionUtil.ConvertException(e, "Cloud_ConnectivityServiceImpl_ConnectCloudServer_ConnectError");
            }

            // This runs outside the try block because it handles its own errors, so a failed
            // organization lookup cannot turn a successful connect into an error.
            SetConnectedOrganizaionId();
        }

        /// <summary>
        /// Gets the url for the API endpoint
        /// </summary>
        /// <param name="serverName">Name of the server.</param>
        /// <param name="protocol">The protocol.</param>
        /// <param name="port">The port.</param>
        /// <returns></returns>
        private string GetServiceUri(string serverName, string protocol, int port)
        {
            var serviceUri = new UriBuilder(serverName) { Port = port, Scheme = protocol };            
            var apiSufix = new StringBuilder(serviceUri.Path);
            // The slash is added only when missing, so a path of "/" becomes "/api/" and not
            // "//api/".
            if (!serviceUri.Path.EndsWith("/"))
            {
                apiSufix.Append('/');
            }
            apiSufix.Append("api/");
            serviceUri.Path = apiSufix.ToString();
            
            return serviceUri.ToString();
        }

        /// <summary>
        /// Sets the connected organization id which is retrieved using the internal API.
        /// </summary>
        private void SetConnectedOrganizaionId()
        {
            try
            {
                // If the lookup fails, ConnectedOrgId keeps the value it had before, which is null
                // on the first connect.
                _connectedOrganizationId = GetConnectedOrganizationId();
            }
            catch (Exception ex)
            {
                // Anything thrown while the error is being processed is also caught, so this
                // method never throws to its caller.
                try
                {
                    ExceptionUtil.ProcessCloudError(ex, "Cloud_ConnectivityServiceImpl_UnknownOrg", _client.ConnectionId);
                }
                catch
                {
                    // Swallow any issues caused by unknown Orgs
                }
            }
        }

        /// <summary>
        /// Loads UI server by setting existing session key
        /// </summary>
        /// <param name="serverName">Name of the server.</param>
        /// <param name="protocol">The protocol.</param>
        /// <param name="port">The port.</param>
        /// <param name="sessionId">The session id.</param>
        /// <param name="certificateValidationCallback">Callback for server certificate validation.</param>
        public void ConnectCloudServer(string serverName, string protocol, int port, string sessionId, RemoteCertificateValidationCallback certificateValidationCallback)
        {
            if (_isConnected)
                throw new InvalidState("Cloud_ConnectivityServiceImpl_ConnectCloudServer_AlreadyConnected",
                  VimException.ErrorCategory.InvalidOperation, "Already connected.", VimException.VimExceptionSeverity.Error,
                  null, null, null, _client.ConnectionId, null, null);

            _loggedInUser = null;
            _isConnected = false;

            try
            {
                _serviceUri = GetServiceUri(serverName, protocol, port);

                ServicePointManager.ServerCertificateValidationCallback = certificateValidationCallback;
                // Attaches to an existing session by its id instead of logging in. User and
                // organization are taken from the session the server returns.
                _session = _viewClient.Connect(_serviceUri, sessionId);

                _serverName = serverName;
                _loggedInUser = _session.User;
                _organization = _session.Org;
                _port = port;
                _sessionKey = _viewClient.SessionKey;

                (_client as CIClientImpl).SetConnectionId(CIServiceFactory.CICoreService.ClientManager.GetClientConnectionId(serverName, port, _session.Org, _session.User));

                OnConnectCloudServer();
                _isConnected = true;
                _sessionTimer.Start();
            }
            catch (Exception e)
            {
                _isConnected = false;
                // A forbidden response becomes a PermissionDenied connection error that names the
                // service URI. Any other error goes through the generic conversion.
                if (IsErrorForbidden(e))
                {
                    throw new CIServerConnectionException("Cloud_ConnectivityServiceImpl_ConnectCloudServer_BySessionId_ConnectError",
                      VimException.ErrorCategory.PermissionDenied, String.Format(Strings.Cloud_ConnectivityServiceImpl_ConnectCloudServer_BySessionId_ConnectError, _serviceUri),
                      VimException.VimExceptionSeverity.Error, null, e, null, null);
                }

                throw ExceptionUtil.ConvertException(e, "Cloud_ConnectivityServiceImpl_ConnectCloudServer_BySessionId_ConnectError");
            }

            // The organization lookup comes last here as well, for the same reason as in the
            // credential overload.
            SetConnectedOrganizaionId();
        }

        /// <summary>
        /// Retrieves information about the server after session has been established
        /// </summary>
        private void OnConnectCloudServer()
        {
            // The links the session exposes decide the user type below. Each link is found by its
            // media type.
            _vellatroExtensionLink = LinkUtil.GetLinkByType(_session.Link, "application/vnd.evteto.admin.vellatroExtension+xml");
            _adminLink = LinkUtil.GetLinkByType(_session.Link, "application/vnd.evteto.admin.vcloud+xml");
            _orgListLink = LinkUtil.GetLinkByType(_session.Link, "application/vnd.evteto.vcloud.orgList+xml");
            _queryLink = LinkUtil.GetLinkByType(_session.Link, "application/vnd.evteto.vcloud.query.queryList+xml");
            // The entity resolver link is the only one looked up by its relation rather than its
            // type.
            _entityResolverLink = LinkUtil.GetLinkByRelation(_session.Link, "entityResolver");

            // The base server view is built from the RestClient's base address. It is replaced
            // below when an admin object can be read.
            _viewCloudServer = new EvteTo.VimAutomation.Cloud.Views.CloudServer(_viewClient.RestClient.BaseAddress.AbsoluteUri, _viewClient);

            // The extension link means SysAdmin, the admin link alone means OrgAdmin, and neither
            // means User. Only a SysAdmin session gets the provider VDC link assigned on the
            // provider VDC service.
            if (_vellatroExtensionLink != null)
            {
                _ciUserType = CIUserType.SysAdmin;
                VELLATROExtension vellatroExtension = ViewClient.GetView<VELLATROExtension>(_vellatroExtensionLink.Href);
                (_client.ProviderVdcService as ProviderVdcServiceImpl).ProviderVdcLink = LinkUtil.GetLinkByType(vellatroExtension.Link, "application/vnd.evteto.admin.vellatroProviderVdcReferences+xml");
            }
            else if (_adminLink != null)
            {
                _ciUserType = CIUserType.OrgAdmin;
            }
            else
            {
                _ciUserType = CIUserType.User;
            }

            VCloud adminApiObject = null;
            try
            {
                if (_adminLink != null)
                {
                    // Calling GetView separately as the admin view is not present on the cloud server instance.
                    adminApiObject = _viewClient.GetView<VCloud>(_adminLink.Href);
                }
                else
                {
                    // Using the cloud server view to have a single object that can be used for version checks
                    adminApiObject = _viewCloudServer.GetAdmin();
                }

                if (adminApiObject != null)
                {
                    // After a successful read, ViewCloudServer returns the admin object, so
                    // version checks and later calls use a single object.
                    _viewCloudServer = adminApiObject;

                    // Assigning the version
                    if (!string.IsNullOrEmpty(adminApiObject.Description))
                    {
                        // The version is the first space-separated word of the description. For
                        // example, "5.1 abc" gives "5.1".
                        var adminApiObjectDescription = adminApiObject.Description.Split(' ');

                        if (adminApiObjectDescription.Length > 0)
                        {
                            _version = adminApiObjectDescription[0]; // The first word of the description is the version number
                        }
                    }
                }
            }
            catch (CloudException)
            {
                // A CloudException from either fetch only leaves the version null. Any other
                // exception escapes to the connect catch and fails the connect.
                _version = null; // Not authorized to access the admin view - therefore no version
            }
        }

        private static bool IsErrorForbidden(Exception e)
        {
            // Only a CloudException can count as forbidden. Any other exception type gives false.
            return (e is CloudException) && ExceptionUtil.IsAccessViolationException(e as CloudException);
        }

        /// <summary>
        /// Ends session
        /// </summary>
        public void Disconnect()
        {
            // Does nothing when not connected, so the timer handler and a caller can both call it
            // without harm.
            if (_isConnected)
            {
                // The timer is stopped before logout, so no new keep-alive ticks start against the
                // closing session.
                _sessionTimer.Stop();

                try
                {
                    // A failed logout is ignored and the local state is still cleared, which lets
                    // the instance connect again.
                    _viewClient.Disconnect();
                }
                catch
                {
                    // Swallow the error
                }

                _loggedInUser = null;
                _sessionKey = null;
                _organization = null;
                _isConnected = false;
            }
        }

        /// <summary>
        /// Asserts if connected to a Cloud server
        /// </summary>
        public void AssertIsConnected()
        {
            if (!_isConnected)
            {
                // The message uses the server name from the last connect, which is null if no
                // connect has ever succeeded.
                throw new CIServerConnectionException("Cloud_ConnectivityServiceImpl_AssertIsConnected_NotConnected",
                  VimException.ErrorCategory.InvalidOperation, String.Format(Strings.Cloud_ConnectivityServiceImpl_AssertIsConnected_NotConnected, _serverName),
                  VimException.VimExceptionSeverity.Error, null, null, null, _client.ConnectionId);
            }
        }

        /// <summary>
        /// Asserts that the currently logged in user has the right privileges to execute a system level operation
        /// </summary>
        public void AssertUserIsSysAdmin(string operationName)
        {
            // The check uses the user type recorded at connect time and makes no server call.
            if (!IsSysAdmin())
            {
                throw new CIInvalidSystemOperationException(operationName, "Core_CloudImpl_SystemOperationUnavailable", null, null, _client.ConnectionId);
            }
        }

        public bool IsSysAdmin()
        {
            return (CIUserType == CIUserType.SysAdmin);
        }

        #endregion

        #region Events
        private void SessionTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            // Update the session. If the update fails - perform disconnect.
            try
            {
                // Refreshing the session view keeps the server session alive. Any failure ends the
                // connection locally, after which IsConnected is false and the timer is stopped.
                _session.UpdateViewData();
            }
            catch
            {
                Disconnect();
            }
        }
        #endregion
        public bool IsConnected
        {
            get { return _isConnected; }
        }

        public string LoggedInUser
        {
            get { return _loggedInUser; }
        }

        public string Org
        {
            get { return _organization; }
        }

        public int Port
        {
            get { return _port; }
        }

        public String Version
        {
            get { return _version; }
        }

        public string ServiceUri
        {
            get { return _serviceUri; }
        }

        public string ServerName
        {
            get { return _serverName; }
        }

        public string SessionKey
        {
            get { return _sessionKey; }
        }

        public bool IsApiVersion(int major, int? minor, int? revision = null)
        {
            // Version checks go to the view client, which holds the server's API version
            // information.
            return ViewClient.IsApiVersion(major, minor, revision);
        }

        public bool IsApiVersionSupported(int major, int? minor, int? revision)
        {
            return ViewClient.IsApiVersionSupported(major, minor, revision);
        }

        #region Private variable holders
        private Interop.V1.CIClient _client;
        private string _loggedInUser;
        /// <summary>
        /// Set to true only at the end of a successful connect. Both connect overloads and
        /// AssertIsConnected read it.
        /// </summary>
        private bool _isConnected;
        private string _serverName;
        private string _serviceUri;
        private string _sessionKey;
        private string _organization;
        private int _port;
        /// <summary>
        /// Null when the admin view cannot be read or its description is empty.
        /// </summary>
        private String _version;
        private Timer _sessionTimer;
        private CloudClient _viewClient;
        /// <summary>
        /// Holds the admin object after connect when it could be read, otherwise the base server
        /// view.
        /// </summary>
        private CloudServer _viewCloudServer;
        private CISession _session;
        private CIUserType _ciUserType;
        private Link _vellatroExtensionLink;
        private Link _adminLink;
        private Link _orgListLink;
        private Link _queryLink;
        private Link _entityResolverLink;
        /// <summary>
        /// Null for the system organization, for an organization name not found in the list, or
        /// when the lookup failed on the first connect.
        /// </summary>
        private string _connectedOrganizationId;
        #endregion

        /// <summary>
        /// Writes each outgoing REST request to the diagnostic log, but only while an error report
        /// is being generated. At all other times it does nothing.
        /// </summary>
        private class RequestInterceptor : IClientHttpRequestBeforeInterceptor
        {
            public void BeforeExecute(IClientHttpRequestContext request)
            {
                if (DiagnosticManager.IsGeneratingErrorReport)
                {
                    DiagnosticManager.WriteLogGeneral("REST call", DiagnosticManager.ToStringForLog(request));
                }
            }
        }
    }
}
