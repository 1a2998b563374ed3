using System;
using System.Linq;
using EvteTo.Vim;
using System.Net;
using System.Collections.Generic;
using System.Diagnostics;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using System.Security.Cryptography.X509Certificates;
using System.Net.Sockets;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using EvteTo.VimAutomation.ViCore.Impl.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Interop.V1.Service;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.Sdk.Util10.ErrorHandling;
using System.ServiceModel;
using System.Collections.Concurrent;
using EvteTo.VimAutomation.Common.Interop.V1.Certificate;
using EvteTo.VimAutomation.Common.Util10.Certificate;
using EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling;
using EvteTo.Binding.Sts;
using NoPermission = EvteTo.Vim.NoPermission;
using VimException = EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;

namespace EvteTo.VimAutomation.ViCore.Impl.V1.Service
{
   /// <summary>
   /// Impl class of connectivity service
   /// </summary>
   public class ConnectivityServiceImpl : ConnectivityService
   {
      private VimClientConnection _connection;
      private string _serverAddress = "";
      private ApiVersion _apiVersionSupported = 0;

      /// <summary>
      /// Internal VimAPI 5.0 for Methods Missing from Public API
      /// </summary>    
      private InternalVimApi_50.InternalServiceInstanceContent _internalServiceContent50;

      /// <summary>
      /// Saves all version wildcards that have already been checked and if the checked version is
      /// equal to or higher than the one currently connected to.
      /// </summary>
      private readonly ConcurrentDictionary<string, bool> _wildcardToApiVersionSupportedMap = 
         new ConcurrentDictionary<string, bool>();

      /// <summary>
      /// The VIM client
      /// </summary>
      private EvteTo.Vim.VimClient _vimClient = null;

      /// <summary>
      /// The client
      /// </summary>
      private readonly VimClient _client;

      /// <summary>
      /// Product ID of the ESXi
      /// </summary>
      internal const string ESXI_PRODUCT_ID = "embeddedEsx";
      
      
      /// <summary>
      /// The VIM session cookie name
      /// </summary>
      private const string SESSION_COOKIE_NAME = "evteto_soap_session";

      /// <summary>
      /// The default port for vCenter 6.5 Lookup Service
      /// </summary>
      private const int DEFAULT_LOOKUP_SERVICE_PORT = 443;

      /// <summary>
      /// The endpoint path for vCenter 6.5 Lookup Service
      /// </summary>
      private const string LOOKUP_SERVICE_ENDPOINT_PATH = "/lookupservice/sdk";

      /// <summary>
      /// The setting key for TokenService Uri for vCenter 6.5
      /// </summary>
      private const string STS_URI_SETTING_ID = "config.vpxd.sso.sts.uri";

      /// <summary>
      /// The name of the logged in user.
      /// </summary>
      private string _loggedInUser;

      /// <summary>
      /// The SSO service.
      /// </summary>
      private SsoService _ssoService;

      /// <summary>
      /// Holds the SSO SamlToken.
      /// </summary>
      private SamlSecurityToken _ssoToken;

      /// <summary>
      /// SSO error that is thrown once the token is requested.
      /// </summary>
      private VimException.VimException _ssoDelayedError;

      private readonly object _lockObject = new object();

      /// <summary>
      /// Initializes a new instance of the <see cref="ConnectivityServiceImpl" /> class.
      /// </summary>
      /// <param name="client">The client.</param>
      public ConnectivityServiceImpl(VimClient client)
      {
         _client = client;
         _vimClient = null;
         _vimClient = new VimClientImpl { UserAgent = GetPowerCliUserAgentString() };
         _ssoService = new SsoService(client);
      }

      /// <summary> 
      /// Gets the connection user agent string. 
      /// </summary> 
      /// <returns> 
      /// A user agent string describing the assembly. 
      /// </returns> 
      private static string GetPowerCliUserAgentString()
      {
         PowerCLIVersionInterop version = ViCoreServiceFactory.ViCoreService.GetViToolkitVersion(Assembly.GetExecutingAssembly());
         return string.Format("PowerCLI/{0}.{1}.{2}.{3}", version.Major, version.Minor, version.Revision, version.Build);
      }
      
      /// <summary>
      /// Gets the VIM client.
      /// </summary>
      /// <value>The VIM client.</value>
      public EvteTo.Vim.VimClient ViNetClient { get { return _vimClient; } }

      /// <summary>
      /// Creates internal cookie container with built session secret 
      /// </summary>
      /// <returns>Cookie container</returns>
      internal CookieContainer CreateCookieContainerWithSecret()
      {
         var cookieContainer = new CookieContainer();
         AddSessionSecretToCookieContainer(_vimClient.SessionSecret, _vimClient.ServiceUrl, cookieContainer);
         return cookieContainer;
      }

      /// <summary>
      /// Adds the session secret to cookie container.
      /// </summary>
      /// <param name="sessionSecret">The session secret.</param>
      /// <param name="url">The URL.</param>
      /// <param name="cookieContainer">The cookie container.</param>
      private static void AddSessionSecretToCookieContainer(string sessionSecret, string url, CookieContainer cookieContainer)
      {
         // Any surrounding quotes on the secret are removed and then exactly one pair is added, so
         // an already quoted secret does not end up quoted twice.
         sessionSecret = string.Format("\"{0}\"", sessionSecret.Trim(new[] { '"' }));
         // The cookie is scoped to the host of the service URL at path "/". The port is not part
         // of the match.
         cookieContainer.Add(new Cookie(SESSION_COOKIE_NAME, sessionSecret, "/", new Uri(url).Host));
      }

      /// <summary>
      /// Gets the internal vim service50.
      /// </summary>
      /// <param name="internalVimService50">The internal VIM service50.</param>
      /// <param name="internalServiceContent">Content of the internal service.</param>
      internal void GetInternalVimService50(out InternalVimApi_50.InternalvimPortTypeClient internalVimService50, out InternalVimApi_50.InternalServiceInstanceContent internalServiceContent)
      {
         // Create a client factory
         var factory = new EvteTo.Binding.Wcf.ClientFactory
         {
            Timeout = _vimClient.ServiceTimeout, 
            Url = _vimClient.ServiceUrl, 
            SessionSecret = _vimClient.SessionSecret,
            UseSystemProxy = EvteTo.VimAutomation.ViCore.Util10.SettingsManager.WebRequestDefaultProxyPolicy == ProxyPolicy.UseSystemProxy
         };

         // Configure the certificate validation for Wcf Client
         var serverUri = new Uri(_vimClient.ServiceUrl);
         var validationHandler = _client.ConnectivityService.GetValidationHandlerForCurrentServer();
         var wcfValidation = EvteTo.VimAutomation.Common.Util10.HttpClientUtil.GetWcfCertificateValidationSettings(serverUri, validationHandler);
         var ignoreErrors = wcfValidation.Item1;
         var validationAction = wcfValidation.Item2;
         factory.IgnoreServerCertificateErrors = ignoreErrors;
         // The validation handler is attached only when errors are not ignored. With ignoring on,
         // the handler would never be consulted.
         if (!ignoreErrors)
         {
            factory.CertificateValidationHandler = validationAction;
         }

         // Create an instance of the client
         internalVimService50 = factory.CreateClient<InternalVimApi_50.InternalvimPortTypeClient,
           InternalVimApi_50.InternalvimPortType>((binding, endpoint) =>
               new InternalVimApi_50.InternalvimPortTypeClient(binding, endpoint));

         // The internal content is fetched once and cached for the lifetime of this instance,
         // while a new port client is created on every call. A null response leaves the cache
         // empty, so the next call fetches the content again.
         if (_internalServiceContent50 == null)
         {
            var serviceRef = new InternalVimApi_50.ManagedObjectReference()
            {
               type = "ServiceInstance",
               Value = "ServiceInstance",
            };

            // Invoke the vim method
            try
            {
               _internalServiceContent50 =
                  internalVimService50.RetrieveInternalContent(
                     new InternalVimApi_50.RetrieveInternalContentRequest() { RetrieveInternalContent = new InternalVimApi_50.RetrieveInternalContentRequestType() { _this = serviceRef } })
                     ?.RetrieveInternalContentResponse?.returnval;
            }
            catch (FaultException ex)
            {
               throw _client.ErrorService.HandleInternalVim50FaultException(ex, "Client20_ConnectivityServiceImpl_GetInternalVimService50_RetrieveInternalContent");
            }
         }

         internalServiceContent = _internalServiceContent50;
      }

      /// <summary>
      /// Attempts a concurrent GetViServiceInstance operation to ensure that
      /// the SDK won't disconnect due to an idle timeout
      /// This method is called by other SdkImpl methods only after some sanity
      /// checking
      /// </summary>
      internal void RefreshConnectionStatus()
      {
         // The null check before the lock skips locking when there is no connection. The second
         // check, inside the lock, guards against a Disconnect that clears the field in between.
         if (_connection != null)
         {
            // We lock the handle to avoid disconnecting while
            // a server request is being handled.
            lock (_lockObject)
            {
               if (_connection != null)
               {
                  _connection.RefreshConnectionStatus();
               }
            }
         }
      }

      /// <summary>
      /// Same logic as SessionManager.VerifyPassword
      /// </summary>
      /// <param name="password">The password to verify</param>
      /// <returns>true if the password matches the password of the current session</returns>
      internal bool VerifyUserPassword(string password)
      {
         // Compares the password against the one stored in the client config, not against the
         // server, with an ordinal, case-sensitive string comparison.
         return password == _client.Config.Password;
      }

      /// <summary>
      /// Gets the current user session.
      /// </summary>
      /// <value>The current user session.</value>
      public EvteTo.VimAutomation.ViCore.Interop.V1.UserSession CurrentUserSession
      {
         get { return IsConnected ? _connection.CurrentSession : null; }
      }

      /// <summary>
      /// Implements the GetExtension method - non-generated for 5.0+.
      /// </summary>
      /// <param name="extensionKey">The extension key.</param>
      /// <returns>An extension object or null.</returns>
      public VimExtension GetExtension(string extensionKey)
      {
         TryVerifyIsConnected();
         VimExtension certHolder = null;
         // On servers older than 2.5 no lookup is made and the method returns null.
         if (_client.ConnectivityService.IsApiVersionSupported(2, 5))
         {
            var em = new EvteTo.Vim.ExtensionManager(_vimClient, _vimClient.ServiceContent.ExtensionManager);
            Vim.Extension extensionInterface;
            try
            {
               extensionInterface = em.FindExtension(extensionKey);
            }
            catch (Exception e)
            {
               throw _client.ErrorService.ConvertRawServerException("Client20_ConnectivityServiceImpl_GetExtension_VIError", e);
            }

            // An extension with no registered servers is reported as null, the same result as a
            // missing extension, because only extensions with a server URL can supply a
            // certificate.
            if (extensionInterface != null &&
                extensionInterface.Server != null &&
                extensionInterface.Server.Length > 0)
            {
               certHolder = ToVimExtension(extensionInterface);
            }
         }

         return certHolder;
      }

      /// <summary>
      /// Gets the extension.
      /// </summary>
      /// <param name="filter">The filter.</param>
      /// <returns></returns>
      public IEnumerable<VimExtension> FindExtensionsByKeyFilter(Predicate<string> filter)
      {
         return FindExtensions(delegate(Vim.Extension extension) { return filter(extension.Key); });
      }

      internal IEnumerable<VimExtension> FindExtensions(Predicate<Vim.Extension> filter)
      {
         if (filter == null)
         {
            throw new ArgumentNullException("filter");
         }
         TryVerifyIsConnected();
         var em = new EvteTo.Vim.ExtensionManager(_vimClient, _vimClient.ServiceContent.ExtensionManager);
         try
         {
            em.UpdateViewData();
         }
         catch (Exception ex)
         {
            throw _client.ErrorService.ConvertRawServerException("ViCore_ConnectivityServiceImpl_FindExtensions_VIError", ex);
         }

         // A null extension list gives an empty sequence, not null.
         if (em.ExtensionList == null)
         {
            return new List<VimExtension>(0);
         }

         // The query is evaluated lazily. The filter and the conversion run when the caller
         // enumerates the result, after this method has returned.
         return (from extension in em.ExtensionList where filter(extension) select ToVimExtension(extension));
      }

      /// <summary>
      /// Translates <see cref="EvteTo.Vim.Extension"/> to <see cref="VimExtension"/>.
      /// </summary>
      /// <param name="extension">The extension to translate.</param>
      /// <returns>The translated <see cref="VimExtension"/> object.</returns>
      private VimExtension ToVimExtension(Extension extension)
      {
         List<VimExtensionServerInfo> extensionServers = 
            new List<VimExtensionServerInfo>();
         // Extensions API operation finds a registered extension if the extension key is valid even if the
         // extension does not provide a server element with a valid HTTP/HTTPS URL. Hence, not all extensions
         // can be used to create a Filter that will allow the extension to collect a certificate. 
         // Only extensions with registered servers can be used and hence, only information about those 
         // servers is added in the vim extension information in the DC filter. 
         //
         if (!CommonUtil.IsEmpty(extension.Server))
         {
            foreach (var server in extension.Server)
            {
               if (server != null) // SDK bug allows to cause an item with 'null' value in the registered servers array.
               {
                  DescriptionInterop description = server.Description != null
                      ? new DescriptionImpl(server.Description.Label, server.Description.Summary)
                      : null;
                  extensionServers.Add(new VimExtensionServerInfoImpl(server.AdminEmail, server.Company, description,
                                                                      server.Type, server.Url));
               }
            }
         }

         return new VimExtensionImpl(extension.Version, extensionServers.ToArray());
      }

      /// <summary>
      /// Server Address
      /// </summary>
      /// <value>The server address.</value>
      public string ServerAddress
      {
         get { return _serverAddress; }
      }

      /// <summary>
      /// Api Version
      /// </summary>
      /// <value>The API version.</value>
      public string ApiVersion
      {
         get { return _vimClient.ServiceContent.About.ApiVersion; }
      }

      /// <summary>
      /// Build Version
      /// </summary>
      /// <value>The build version.</value>
      public string BuildVersion
      {
         get { return _vimClient.ServiceContent.About.Build; }
      }

      /// <summary>
      /// Product Line of the connected service; 
      /// e.g. embeddedEsx, vpx, gsx
      /// </summary>
      /// <value>The product line.</value>
      public string ProductLine
      {
         get { return _vimClient.ServiceContent.About.ProductLineId; }
      }

      /// <summary>
      /// Gets the server uuid.
      /// </summary>
      /// <value>The server uuid.</value>
      public string InstanceUuid
      {
         get
         {
            string result = "";
            if (_vimClient != null && _vimClient.ServiceContent != null &&
                _vimClient.ServiceContent.About != null && _vimClient.ServiceContent.About.InstanceUuid != null)
            {
               result = _vimClient.ServiceContent.About.InstanceUuid;
            }
            return result;
         }
      }

      /// <summary>
      /// Gets the API version supported.
      /// </summary>
      /// <value>The API version supported.</value>
      internal ApiVersion ApiVersionSupported
      {
         get
         {
            // The flags are computed once, on the first read, and then stay fixed because nothing
            // in this class resets the field. A later connection to a server with a different API
            // version keeps the earlier flags.
            if (_apiVersionSupported == EvteTo.VimAutomation.ViCore.Interop.V1.ApiVersion.Unsupported)
            {
               // V2 (the lowest) and Vim25Version are always set, and each newer flag is OR-ed in
               // independently. A 5.0 server therefore reports 2.0, 2.5u9, 4.0, 4.1 and 5.0 together,
               // but not 5.5.
               _apiVersionSupported = EvteTo.VimAutomation.ViCore.Interop.V1.ApiVersion.V2 | EvteTo.VimAutomation.ViCore.Interop.V1.ApiVersion.Vim25Version;
               if (_client.ConnectivityService.IsApiVersionSupported(2, 5))
               {
                  _apiVersionSupported |= EvteTo.VimAutomation.ViCore.Interop.V1.ApiVersion.Vim25Update9Version;
               }

               if (_client.ConnectivityService.IsApiVersionSupported(4, 0))
               {
                  _apiVersionSupported |= EvteTo.VimAutomation.ViCore.Interop.V1.ApiVersion.Vim40Version;
               }
               if (_client.ConnectivityService.IsApiVersionSupported(4, 1))
               {
                  _apiVersionSupported |= EvteTo.VimAutomation.ViCore.Interop.V1.ApiVersion.Vim41Version;
               }
               if (_client.ConnectivityService.IsApiVersionSupported(5, 0))
               {
                  _apiVersionSupported |= EvteTo.VimAutomation.ViCore.Interop.V1.ApiVersion.Vim50Version;
               }
               if (_client.ConnectivityService.IsApiVersionSupported(5, 5))
               {
                  _apiVersionSupported |= EvteTo.VimAutomation.ViCore.Interop.V1.ApiVersion.Vim55Version;
               }
            }

            return _apiVersionSupported;
         }
      }

      /// <summary>
      /// Gets the Sts SAML token of the current session.
      /// </summary>
      /// <exception cref="SsoVcVersionNotSupportedException">VC version does not support
      /// SAML Token authentication (appeared in VIM MinApiVersion 6.0).</exception>
      /// <exception cref="SsoNotAuthenticatedException">No token and no pending error.
      /// Appears When VIPs for TokenService are not yet called or invalid token is removed.</exception>
      internal SamlSecurityToken SsoToken
      {
         get
         {
            lock (_lockObject)
            {
               // When no token is held, reading this property always throws. A stored login error
               // takes priority over the version checks.
               if (_ssoToken == null)
               {
                  if (_ssoDelayedError != null)
                  {
                     var tmpE = _ssoDelayedError;
                     // The stored error is cleared before it is thrown, so only the first reader
                     // sees the original SSO failure. Later readers fall through to the version
                     // checks and the not-authenticated exception.
                     _ssoDelayedError = null; // Once pulled.. not needed.
                     throw tmpE;
                  }

                  // Throws for a host session before the version check runs, so a host never
                  // reports SsoVcVersionNotSupportedException.
                  TryValidateVCConnection();
                  if (!IsApiVersionSupported(6))
                  {
                     throw new SsoVcVersionNotSupportedException(_client.ConnectionId);
                  }
                  
                  // Not authenticated or lost token but should be restored..
                  throw new SsoNotAuthenticatedException(_client.ConnectionId);
               }
               return _ssoToken;
            }
         }
      }

      /// <summary>
      /// Connect to the service.
      /// </summary>
      /// <param name="config">The configuration to use for the connection.</param>
      /// <param name="authenticationType">Type of the authentication.</param>
      public void Connect(VimClientConfig config, AuthenticationType authenticationType)
      {
         // This will often be invoked simultaneously in multiple threads. However, only one of these threads will
         // actually go on with the login and the threads that come form behind will have to wait for until the 
         // connection is established. The other threads will be idle.
         // There is a possible race condition when the client is disconnected and several threads that have already
         // passed the IsConnected check are waiting for the lock. When they acquire the lock they will try to connect
         // after each other leading to a creation of multiple server sessions.
         // The fix in this case is very simple - each thread, after acquiring the lock, will first check if these is 
         // an active connection and will not reconnect if there is.
         if (IsConnected)
         {
            return;
         }

         lock (_lockObject)
         {
            // Check for active connection
            if (IsConnected)
            {
               return;
            }

            // The config must be set before Reconnect because Reconnect reads ServiceUrl,
            // Username, Password and SoapSessionId from _client.Config. Reconnect then overwrites
            // Config.Username with the name the server returned.
            _client.SetConfig(config);
            if (_client.Config == null)
            {
               throw ExceptionHelper.CreateClientSideException("Client20_ConnectivityServiceImpl_Connect_InvalidConfiguration", ErrorCategory.InvalidArgument, null, null, typeof(ViError), ResourceHelper.ResourceService, _client.ConnectionId, new object[] { });
            }

            Reconnect(authenticationType);

            // Must override the user name with the logged in user name.
            // If the user name was not supplied it should be set to null, but the base reconnect code doesn't know
            // if that is the case. Once connected we know if the user name was set to null or not.
            _client.SetConfig(config);

            // config.Username is read after the login, so for SSPI and session logins it holds the
            // name reported by the server rather than the empty or missing value passed in.
            _loggedInUser = config.Username;
         }
      }

      /// <summary>
      /// Disconnect from the service.
      /// </summary>
      public void Disconnect()
      {
          lock (_lockObject)
          {
             // When the connection exists but is not in the Connected state, the reference is
             // dropped without calling Disconnect on it or closing the client, and no exception is
             // raised.
             if (!IsConnected)
             {
                if (_connection != null)
                {
                    _connection = null;
                }
                return;
             }

             // Each teardown step runs in its own try block, so a failure in one step still lets
             // the CIS disconnect and the token disposal run. Errors are collected and reported
             // after all steps have been tried.
             List<Exception> exceptions = new List<System.Exception>();

             try
             {
                 _connection.Disconnect();
                 _connection = null;
                 lock (_client)
                  {
                      // The client's reference count is forced to 0 before Close, whatever count
                      // other users held. The client object is locked so this reset and the close
                      // happen together.
                      _client.RefCount = 0;
                       _client.Close();
                  }
             }
             catch (Exception e)
             {
                 exceptions.Add(e);
             }

             try
             {
                 _client.CisService.Disconnect();
             }
             catch (Exception e)
             {
                 exceptions.Add(e);
             }

             // To prevent memory leaks dispose the token's RSA part.
             try
             {
                 if (_ssoToken != null)
                 {
                     // The private key is disposed before the reference is dropped. A token that
                     // is reused after Disconnect would hold a disposed key.
                     _ssoToken.SigningKeyPair.PrivateKey.Dispose();
                     _ssoToken = null;
                 }
             }
             catch (Exception e)
             {
                 exceptions.Add(e);
             }

             if (exceptions.Count > 0)
             {
                 for (int i = 0; i < exceptions.Count; i++)
                 {
                     exceptions[i] = ExceptionHelper.CreateClientSideException(
                         "Client20_ConnectivityServiceImpl_Disconnect_DisconnectFailed",
                         ErrorCategory.InvalidArgument,
                         null,
                         exceptions[i],
                         typeof(ViError),
                         ResourceHelper.ResourceService,
                         _client.ConnectionId,
                         new object[] { _client.Config.ServiceUrl, _client.Config.Username });
                 }

                 // A single failure is rethrown as its wrapped exception. Two or more are combined
                 // into an AggregateException whose message uses the server address and the first
                 // error's message.
                 if (exceptions.Count == 1)
                 {
                     throw exceptions[0];
                 }
                 else
                 {
                     var message = string.Format(Resources.Strings.Client20_ConnectivityServiceImpl_Disconnect_DisconnectFailedMultipleExceptions, _serverAddress ?? "", exceptions[0].Message);
                     throw new AggregateException(message, exceptions);
                 }
             }
          }
      }

      /// <summary>
      /// Is Connected
      /// </summary>
      /// <value><c>true</c> if this instance is connected; otherwise, <c>false</c>.</value>
      public bool IsConnected
      {
         get
         {
             // The state is read under the same lock used by Connect, Disconnect and Reconnect, so
             // a connection that is being replaced is never seen halfway through.
             lock (_lockObject)
             {
                 if (_connection == null)
                 {
                     return false;
                 }
                 return _connection.State == VimClientConnection.ConnectionState.Connected;
             }
         }
      }
     
      /// <summary>
      /// Gets the SSL thumb print.
      /// </summary>
      /// <value>The SSL thumb print.</value>
      public string SslThumbPrint 
      { 
            get { return _connection.ServerSslThumbprint; } 
      }

      /// <summary>
      /// Login procedure
      /// </summary>
      /// <param name="protocol">Connection protocol</param>
      /// <param name="server">URL or name of the endpoint to connect to</param>
      /// <param name="port">Port number of the endpoint to connect to</param>
      /// <param name="username">Name of the user to connect to this endpoint</param>
      /// <param name="password">Password for the user to connect to this endpoint</param>
      public void Login(string protocol, string server, int port, string username, string password)
      {
          Login(protocol, server, port, username, password, null);
      }

      /// <summary>
      /// Login procedure with certificate validation
      /// </summary>
      /// <param name="protocol">Connection protocol</param>
      /// <param name="server">URL or name of the endpoint to connect to</param>
      /// <param name="port">Port number of the endpoint to connect to</param>
      /// <param name="username">Name of the user to connect to this endpoint</param>
      /// <param name="password">Password for the user to connect to this endpoint</param>
      /// <param name="certificateValidationCallback">Callback function to validate the server certificate</param>
      public void Login(string protocol, string server, int port, string username, string password, IServerCertificateValidationHandler certificateValidationCallback)
      {
          var serverUrl = EvteTo.VimAutomation.ViCore.Util10Ps.CommonUtil.BuildServerUrl(protocol, server, port, "/sdk");
          VimClientConfig config = new VimClientConfig(serverUrl, server, port, username, password, certificateValidationCallback);
          Connect(config, AuthenticationType.Password);

          _serverAddress = server;

          // Handle SSO.
          if (!IsEsxSession() && IsApiVersionSupported(6))
          {
              try
              {
                  Uri stsUri;
                  X509Certificate2[] expectedServerCertificates;

                  GetSecurityTokenServiceUriFromLookupService(out stsUri, out expectedServerCertificates);

                  // The certificates registered in the Lookup Service are expected from the token service,
                  // while the BadCertificateAction of the connection controls how otherwise invalid
                  // certificates are handled.
                  var sspiHandler = new ExpectedCertificateValidationHandler(stsUri, certificateValidationCallback != null ? certificateValidationCallback.BadCertificateAction : default,expectedServerCertificates);

                  // Configure the certificate validation for Wcf Client
                  var wcfValidation = EvteTo.VimAutomation.Common.Util10.HttpClientUtil.GetWcfCertificateValidationSettings(stsUri, sspiHandler);
                  var ignoreErrors = wcfValidation.Item1;
                  var validationAction = wcfValidation.Item2;
                  // The password is converted to a SecureString only for the token request. The
                  // plain string is still held in the client config.
                  _ssoToken = _ssoService.AuthenticateAgainstSso(username, CommonUtil.ConvertStringToSecureString(password), stsUri, _client.ConnectionId, ignoreErrors, validationAction);
              }
              catch (VimException.VimException e)
              {
                  // StsFlow should have errors only for a valid VC - otherwise
                  // probably network problem.
                  // Put the exception to be thrown only if access token is requested or never
                  _ssoDelayedError = e;
              }
          }
      }

      /// <summary>
      /// Login procedure using the client's SSPI
      /// </summary>
      /// <param name="protocol">Connection protocol</param>
      /// <param name="server">URL or name of the endpoint to connect to</param>
      /// <param name="port">Port number of the endpoint to connect to</param>
      public void LoginBySspi(string protocol, string server, int port)
      {
          LoginBySspi(protocol, server, port, null);
      }

      /// <summary>
      /// Login procedure using the client's SSPI with certificate check
      /// </summary>
      /// <param name="protocol">Connection protocol</param>
      /// <param name="server">URL or name of the endpoint to connect to</param>
      /// <param name="port">Port number of the endpoint to connect to</param>
      /// <param name="certificateValidationCallback">Callback function to validate the server certificate</param>
      public void LoginBySspi(string protocol, string server, int port, IServerCertificateValidationHandler certificateValidationCallback)
      {
          var serverUrl = EvteTo.VimAutomation.ViCore.Util10Ps.CommonUtil.BuildServerUrl(protocol, server, port, "/sdk");
          // The user name and password are empty strings rather than null, so the credential check
          // in Reconnect passes. The real user name is filled in from the SSPI response.
          var config = new VimClientConfig(serverUrl, server, port, "", "", certificateValidationCallback);
          // An existing session is dropped before connecting, because Connect returns early while
          // connected and would otherwise keep the old session.
          if (IsConnected)
          {
              Disconnect();
          }

          Connect(config, AuthenticationType.SSPI);

          _serverAddress = server;

          // Handle SSO.
          if (!IsEsxSession() && IsApiVersionSupported(6))
          {
              try
              {
                  Uri stsUri;
                  X509Certificate2[] expectedServerCertificates;

                  GetSecurityTokenServiceUriFromLookupService(out stsUri, out expectedServerCertificates);

                  // The certificates registered in the Lookup Service are expected from the token service,
                  // while the BadCertificateAction of the connection controls how otherwise invalid
                  // certificates are handled.
                  var sspiHandler = new ExpectedCertificateValidationHandler(stsUri, certificateValidationCallback != null ? certificateValidationCallback.BadCertificateAction : default, expectedServerCertificates);

                  // Configure the certificate validation for Wcf Client
                  var wcfValidation = EvteTo.VimAutomation.Common.Util10.HttpClientUtil.GetWcfCertificateValidationSettings(stsUri, sspiHandler);
                  var ignoreErrors = wcfValidation.Item1;
                  var validationAction = wcfValidation.Item2;
                  _ssoToken = _ssoService.AuthenticateAgainstSso(stsUri, _client.ConnectionId, ignoreErrors, validationAction);
              }
              catch (VimException.VimException e)
              {
                  // StsFlow should have errors only for a valid VC - otherwise
                  // probably network problem.
                  // Put the exception to be thrown only if access token is requested or never
                  _ssoDelayedError = e;
              }
          }
      }

      /// <summary>
      /// Name of the user of the currently logged in session.
      /// </summary>
      /// <value>The name of the logged in user.</value>
      public string LoggedInUser { [DebuggerStepThrough] get { return _loggedInUser; } }

      /// <summary>
      /// Gets the servers linked with the connected vCenter Server.
      /// </summary>
      /// <returns>Arrays of {name, instanceUuid} pairs.</returns>
      public string[][] GetLinkedServers()
      {
         if (IsEsxSession())
         {
            throw ExceptionHelper.CreateClientSideException("Client20_ConnectivityServiceImpl_GetLinkedServers_ConnectedToESX", ErrorCategory.InvalidArgument, null, null, typeof(VimException.VimException), ResourceHelper.ResourceService, _client != null ? _client.ConnectionId : "");
         }

         // At API 6.0 and later the lookup service is used. Older vCenter servers are queried
         // through the internal service directory below.
         if (IsApiVersionSupported(6))
         {
            return GetFederatedServers();
         }

         try
         {
            // Get the InternalVimService50 and internal service instance content
            InternalVimApi_50.InternalvimPortTypeClient internalVimService50;
            InternalVimApi_50.InternalServiceInstanceContent internalServiceInstanceContent;
            GetInternalVimService50(out internalVimService50, out internalServiceInstanceContent);

            // Result list
            List<string[]> result = new List<string[]>();

            // Without an instance UUID the current server cannot be excluded from the list, so no
            // endpoints are queried and the method returns null.
            if (this.ViNetClient.ServiceContent.About.InstanceUuid != null)
            {
               string currentUuid = this.ViNetClient.ServiceContent.About.InstanceUuid.ToLower();

               InternalVimApi_50.ServiceEndpoint[] endpoints;

               try
               {
                  // Invoke the method
                  endpoints = internalVimService50.QueryServiceEndpointList(new
                     InternalVimApi_50.QueryServiceEndpointListRequest() 
                     { QueryServiceEndpointList = new InternalVimApi_50.QueryServiceEndpointListRequestType() { _this = internalServiceInstanceContent.serviceDirectory } }).
                     QueryServiceEndpointListResponse1;
               }
               catch (FaultException ex)
               {
                  throw _client.ErrorService.HandleInternalVim50FaultException(ex, "Client20_ConnectivityServiceImpl_GetLinkedServers_QueryServiceEndpointListFailed");
               }

               if (endpoints != null)
               {
                  foreach (InternalVimApi_50.ServiceEndpoint endpoint in endpoints)
                  {
                     // PowerCLI will need these info in the future,
                     // when the endpoint's protocol may not be "vimapi",
                     // but something like "soap".
                     if (endpoint.protocol.ToLower() == "vimapi")
                     {
                        // The connected server is excluded by comparing UUIDs in lower case.
                        if (endpoint.instanceUuid.ToLower() != currentUuid)
                        {
                           string[] pair = {endpoint.instanceName, endpoint.instanceUuid.ToLower()};
                           result.Add(pair);
                        }
                     }
                  }
               }
            }

            // An empty result is returned as null, not as an empty array. GetFederatedServers
            // follows the same rule.
            return result.Count > 0 ? result.ToArray() : null;
         }
         catch (Exception ex)
         {
            // This catch also wraps exceptions already converted inside the try block, such as the
            // fault from QueryServiceEndpointList, a second time under this error ID.
            throw _client.ErrorService.ConvertRawServerException("Client20_ConnectivityServiceImpl_GetLinkedServers_ViError", ex);
         }
      }

      private string[][] GetFederatedServers()
      {
         // 10485760 bytes is 10 MiB, the limit passed to the lookup service client. The same value
         // is used in GetSecurityTokenServiceUriFromLookupService.
         var registeredVCs = Binding.Ls2.LookupServiceClient.Create(this._client.ConnectivityService.GetLookupServiceUri(), true, null, 10485760)
            .GetFederatedVcs(this._client.ConnectivityService.InstanceUuid);

         if (registeredVCs == null)
         {
            throw new VimException.VimException(
               "VICore_ConnectivityService_GetFederatedServers_VcLookupFailed",
               ErrorCategory.ObjectNotFound,
               string.Format(Resources.Strings.VICore_VcLookupFailed, this._client.ConnectivityService.GetSetting<string>("VirtualCenter.FQDN")));
         }

         var result = registeredVCs
            .Select(vc => new[] { new Uri(vc.serviceEndpoints[0].url).Host, vc.serviceId.ToLower() })
            .ToList();

         if (result.Count <= 0)
         {
            return null;
         }

         return result.ToArray();
      }

      /// <summary>
      /// Load existing session
      /// </summary>
      /// <param name="protocol">Connection protocol</param>
      /// <param name="server">URL or name of the endpoint to connect to</param>
      /// <param name="port">Port number of the endpoint to connect to</param>
      /// <param name="soapSessionId">SoapSessionId value of the endpoint to connect to</param>
      /// <param name="certificateValidationCallback">Callback function to validate the server certificate</param>
      public void LoadSession(string protocol, string server, int port, string soapSessionId, IServerCertificateValidationHandler certificateValidationCallback)
      {            
          var serverUrl = EvteTo.VimAutomation.ViCore.Util10Ps.CommonUtil.BuildServerUrl(protocol, server, port, "/sdk");
          var config = new VimClientConfig(serverUrl, server, port, soapSessionId, certificateValidationCallback);
            // The old session is dropped first for the same reason as in LoginBySspi: Connect
            // would otherwise return early and keep it.
            if (IsConnected)
          {
            Disconnect();
          }
            Connect(config, AuthenticationType.SoapSessionId);

          _serverAddress = server;
      }

      /// <summary>
      /// Load existing session
      /// </summary>
      /// <param name="protocol">Connection protocol</param>
      /// <param name="server">URL or name of the endpoint to connect to</param>
      /// <param name="port">Port number of the endpoint to connect to</param>
      /// <param name="soapSessionId">SoapSessionId value of the endpoint to connect to</param>
      public void LoadSession(string protocol, string server, int port, string soapSessionId)
      {
          LoadSession(protocol, server, port, soapSessionId, null);
      }
        
      ///<summary>Returns the highest API version that the client supports</summary>
      public ApiInfo GetImplementedApi()
      {
         // Version 6 is returned as a float. It is not derived from the connected server.
         return new ApiInfo
         {
            ApiNamespace = "vim2.5",
            ApiVersion = 6f
         };
      }

      ///<summary>Returns high level information about the current API</summary>
      public ApiInfo GetApiInfo()
      {
         TryVerifyIsConnected();

         return new ApiInfo
         {
            ApiVersion = CommonUtil.ParseViApiVersion(_vimClient.ServiceContent.About.ApiVersion),
            ApiType = CommonUtil.ConvertEnumNameBased<ApiType>(_vimClient.ServiceContent.About.ApiType)
         };
      }

      public void TryVerifyIsConnected()
      {
         if (!IsConnected)
         {
            throw EvteTo.VimAutomation.ViCore.Util10.ExceptionHelper.NewViServerConnectionException(_client.ConnectionId, _client.ConnectivityService.ServerAddress);
         }
      }

      public bool IsApiVersion(int majorVersion)
      {
         return IsApiVersion(majorVersion, default(int?), default(int?));
      }

      public bool IsApiVersion(int majorVersion, int minorVersion)
      {
         return IsApiVersion(majorVersion, minorVersion, default(int?));
      }

      public bool IsApiVersion(int majorVersion, int? minorVersion, int? revision)
      {
         // Exact match against the server version. IsApiVersion(6, 5) is true only for a server at
         // 6.5 or 6.5 with update or revision 0, and is false for 6.5u1.
         return IsApiVersionSupportedCore(majorVersion, minorVersion, revision, _vimClient.ServiceContent.About.ApiVersion, true);
      }

      public void TryValidateApiVersion(int majorVersion, int minorVersion)
      {
         if (!_client.ConnectivityService.IsApiVersion(majorVersion, minorVersion))
         {
            throw ExceptionHelper.CreateClientSideException("Client20_ConnectivityServiceImpl_TryValidateApiVersion_OldVersion", ErrorCategory.InvalidOperation, null, null, typeof(VimException.VimException), ResourceHelper.ResourceService, _client.ConnectionId, new object[] { majorVersion, minorVersion });
         }
      }

      public void TryValidateApiVersion(int majorVersion, int minorVersion, string parameterName)
      {
         if (!_client.ConnectivityService.IsApiVersion(majorVersion, minorVersion))
         {
            throw ExceptionHelper.CreateClientSideException("Client20_ConnectivityServiceImpl_TryValidateApiVersion_OldVersion_Parameterized", ErrorCategory.InvalidOperation, null, null, typeof(VimException.VimException), ResourceHelper.ResourceService, _client.ConnectionId, new object[] { majorVersion, minorVersion, parameterName });
         }
      }

      public bool IsApiVersionSupported(int majorVersion)
      {
         return IsApiVersionSupported(majorVersion, default(int?), default(int?));
      }

      public bool IsApiVersionSupported(int majorVersion, int minorVersion)
      {
         return IsApiVersionSupported(majorVersion, minorVersion, default(int?));
      }

      /// <summary>
      /// Checks if the api version of the connected server is supported. 
      /// This method will compare the version of the server to which the PowerCLI is connected with the 
      /// version requested in the parameter list and will return true if it is EQUAL or GREATER than the 
      /// requested version.
      /// <para>
      /// The server build number is ignored during version comparison, i.e. the version test for 
      /// compatibility will be based only on the server version triplet (major.minor.patch).
      /// </para>
      /// <para>
      /// NOTE: If the patch is not specified in the input version, it will be treated as ZERO.
      /// </para>
      /// <para>
      /// NOTE: If the <paramref name="minorVersion"/> parameter is absent then it is assumed that there is no REVISION in the
      /// version as well - <i>i.e. it will be up to the client (PowerCLI) if the server would support a version without 
      /// a revision or there is need for explicit revision.</i>
      /// </para>
      /// </summary>
      /// <param name="majorVersion">The major version.</param>
      /// <param name="minorVersion">The minor version.</param>
      /// <param name="revision">The revision.</param>
      /// <returns>Tru if the API is supported and false if not.</returns>
      public bool IsApiVersionSupported(int majorVersion, int? minorVersion, int? revision)
      {
         // The cache key pairs the requested triplet with the server API version string, so
         // results cached for one server are never reused after reconnecting to a server with a
         // different version. Null parts format as empty, so (6) gives "6.. = 6.7" while (6, 0)
         // gives "6.0. = 6.7". Each form is cached separately even when both give the same answer.
         string versionWcard = string.Format("{0}.{1}.{2} = {3}", majorVersion, minorVersion, revision, _vimClient == null ? null : _vimClient.ServiceContent.About.ApiVersion);
         // GetOrAdd may run the factory more than once under concurrent calls. That is harmless
         // here because the computation has no side effects and gives the same answer each time.
         return _wildcardToApiVersionSupportedMap.GetOrAdd(versionWcard, _ => IsApiVersionSupportedCore(majorVersion, minorVersion, revision, false));
      }

      internal static bool IsApiVersionSupported(int majorVersion, int? minorVersion, int? revision, string apiVersion)
      {
         return IsApiVersionSupportedCore(majorVersion, minorVersion, revision, apiVersion, false);
      }

      internal static void TryValidateApiVersionSupported(int majorVersion, int? minorVersion, int? revision, string apiVersion)
      {
         if (!IsApiVersionSupportedCore(majorVersion, minorVersion, revision, apiVersion, false))
         {
            throw ExceptionHelper.CreateClientSideException("Client20_ConnectivityServiceImpl_TryValidateApiVersionSupported_OldVersion", ErrorCategory.InvalidOperation, null, null, typeof(VimException.VimException), ResourceHelper.ResourceService, null, new object[] { majorVersion, minorVersion });
         }
      }

      /// <summary>
      /// Does the work for IsApiVersionSupported.
      /// </summary>
      /// <param name="majorVersion">Example: 2 from 2.5</param>
      /// <param name="minorVersion">Example: 5 from 2.5</param>
      /// <param name="revision">A number indicating the version of the ESX release.</param>
      /// <param name="exactVersion">
      /// Indicates whether the version compatibility should be checked for only the specified version
      /// or if the version compatibility should be checked by determining if the server version is of 
      /// higher version than the specified.
      /// </param>
      /// <returns>True if the API version is supported or false if not.</returns>
      private bool IsApiVersionSupportedCore(int majorVersion, int? minorVersion, int? revision, bool exactVersion)
      {
         return IsApiVersionSupportedCore(majorVersion, minorVersion, revision, _vimClient.ServiceContent.About.ApiVersion,
            exactVersion);
      }

      /// <summary>
      /// Does the work for IsApiVersionSupported.
      /// </summary>
      /// <param name="majorVersion">Example: 2 from 2.5</param>
      /// <param name="minorVersion">Example: 5 from 2.5</param>
      /// <param name="revision">A number indicating the version of the ESX release.</param>
      /// <param name="apiVersion">The API version to compare the requested API version number to.</param>
      /// <param name="exactVersion">
      /// Indicates whether the version compatibility should be checked for only the specified version
      /// or if the version compatibility should be checked by determining if the server version is of 
      /// higher version than the specified.
      /// </param>
      /// <returns>True if the API version is supported or false if not.</returns>
      private static bool IsApiVersionSupportedCore(int majorVersion, int? minorVersion, int? revision, string apiVersion, bool exactVersion)
      {
         try
         {
            // evaluate the input versions
            uint inputVersion = (uint)(majorVersion * 1000000 + (minorVersion ?? 0) * 1000 + (revision ?? 0));

            // Regular expression; will be used to extract version numbers; 
            // each match should contain 3 elements (parenthesized expressions in the regex).
            const string regexVersion = @"^(?<majorVersion>\d*)\.(?<minorVersion>\d*)([uU](?<update>\d*)|\.(?<revision>\d*))?(server)?$";
            Match mc = Regex.Match(apiVersion, regexVersion);
            // With a failed overall match both groups report no success, so any unparsable server
            // version is routed to the catch below.
            if (!mc.Groups["majorVersion"].Success || !mc.Groups["minorVersion"].Success)
            {
               throw new FormatException();
            }

            // Create a unique value from the server version for version comparison
            // Since inputVersion at this point is having a wild card, then the patch version 
            // (i.e. the left most number in the version string) can be eliminated from the serverVersionUnique
            // calculation to have an alignment between the values of inputVersion and serverVersionUnique.
            //
            // Examples: 
            // inputVersion      = 002005000 (2.5 with no update info)
            // serverVersionUnique = 002005000 (2.5 with no update info)
            //
            // inputVersion      = 002005000 (2.5 with no update info)
            // serverVersionUnique = 002005002 (2.5 Update 2), will pass the version check.
            uint serverVersionUnique = uint.Parse(mc.Groups["majorVersion"].Captures[0].Value) * 1000000 + 
                                       uint.Parse(mc.Groups["minorVersion"].Captures[0].Value) * 1000 + 
                                       (mc.Groups["update"].Captures.Count > 0 ? 
                                                               uint.Parse(mc.Groups["update"].Captures[0].Value) : 0u) + 
                                       (mc.Groups["revision"].Captures.Count > 0 ? 
                                                               uint.Parse(mc.Groups["revision"].Captures[0].Value) : 0u);
            // An update number and a revision take the same slot, so "2.5u2" and "2.5.2" both give
            // 2005002. With exactVersion false, a server at 6.7 (6007000) satisfies a request for
            // 6.5 (6005000) but not one for 7.0 (7000000).
            return exactVersion ? serverVersionUnique == inputVersion : serverVersionUnique >= inputVersion;
         }
         catch (FormatException)
         {
            // errors parsing the server version - assume query the server any way
            return true;
         }
      }
      public void TryValidateApiVersionSupported(int majorVersion, int minorVersion)
      {
         if (!_client.ConnectivityService.IsApiVersionSupported(majorVersion, minorVersion))
         {
            throw ExceptionHelper.CreateClientSideException("Client20_ConnectivityServiceImpl_TryValidateApiVersionSupported_OldVersion", ErrorCategory.InvalidOperation, null, null, typeof(VimException.VimException), ResourceHelper.ResourceService, _client.ConnectionId, new object[] { majorVersion, minorVersion });
         }
      }

      public void TryValidateApiVersionSupported(int majorVersion, int minorVersion, string parameterName)
      {
         if (!_client.ConnectivityService.IsApiVersionSupported(majorVersion, minorVersion))
         {
            throw ExceptionHelper.CreateClientSideException("Client20_ConnectivityServiceImpl_TryValidateApiVersionSupported_OldVersion_Parameterized", ErrorCategory.InvalidOperation, null, null, typeof(VimException.VimException), ResourceHelper.ResourceService, _client.ConnectionId, new object[] { majorVersion, minorVersion, parameterName });
         }
      }

      /// <summary>
      /// The server version each ApiVersion flag stands for, in flag order.
      /// </summary>
      private static readonly KeyValuePair<ApiVersion, Version>[] s_flagVersions =
      {
         new KeyValuePair<ApiVersion, Version>(Interop.V1.ApiVersion.V2, new Version(2, 0)),
         new KeyValuePair<ApiVersion, Version>(Interop.V1.ApiVersion.V25, new Version(2, 5)),
         new KeyValuePair<ApiVersion, Version>(Interop.V1.ApiVersion.Vi25Rel5, new Version(2, 5)),
         new KeyValuePair<ApiVersion, Version>(Interop.V1.ApiVersion.Vim25Update9Version, new Version(2, 5)),
         new KeyValuePair<ApiVersion, Version>(Interop.V1.ApiVersion.Beta5, new Version(4, 0)),
         new KeyValuePair<ApiVersion, Version>(Interop.V1.ApiVersion.V40, new Version(4, 0)),
         new KeyValuePair<ApiVersion, Version>(Interop.V1.ApiVersion.Vim41Version, new Version(4, 1)),
         new KeyValuePair<ApiVersion, Version>(Interop.V1.ApiVersion.V50, new Version(5, 0)),
         new KeyValuePair<ApiVersion, Version>(Interop.V1.ApiVersion.Vim55Version, new Version(5, 5)),
         new KeyValuePair<ApiVersion, Version>(Interop.V1.ApiVersion.Update01_ApiVersion55, new Version(5, 5)),
         new KeyValuePair<ApiVersion, Version>(Interop.V1.ApiVersion.Nimbus, new Version(6, 0))
      };

      /// <summary>
      /// The version of the lowest flag set in <paramref name="version"/>; 0.0 for none.
      /// </summary>
      private static Version EarliestVersion(ApiVersion version)
      {
         foreach (var flagVersion in s_flagVersions)
         {
            if ((version & flagVersion.Key) != Interop.V1.ApiVersion.None)
            {
               return flagVersion.Value;
            }
         }
         return new Version(0, 0);
      }

      public void TryValidateApiVersionSupported(ApiVersion version, ApiVersion otherVersion, string parameterName)
      {
         Version earliest = EarliestVersion(version | otherVersion);
         TryValidateApiVersionSupported(earliest.Major, earliest.Minor, parameterName);
      }

      public bool IsApiVersionSupported(ApiVersion version)
      {
         Version earliest = EarliestVersion(version);
         return IsApiVersionSupported(earliest.Major, earliest.Minor);
      }

      public void TryValidateEsxConnection()
      {
         if (!IsEsxSession())
         {
            throw ExceptionHelper.CreateClientSideException("Client20_ConnectivityServiceImpl_TryValidateEsxConnection_ConnectedToVC", ErrorCategory.InvalidOperation, null, null, typeof(VimException.VimException), ResourceHelper.ResourceService, _client != null ? _client.ConnectionId : "");
         }
      }

      public void TryValidateVCConnection()
      {
         if (IsEsxSession())
         {
            throw ExceptionHelper.CreateClientSideException("Client20_ConnectivityServiceImpl_TryValidateVCConnection_ConnectedToESX", ErrorCategory.InvalidOperation, null, null, typeof(VimException.VimException), ResourceHelper.ResourceService, _client != null ? _client.ConnectionId : "");
         }
      }
      
      public void TryValidateVCenterConnection()
      {
         if (IsEsxSession())
         {
            throw ExceptionHelper.CreateClientSideException("Client20_ConnectivityServiceImpl_TryValidateEsxConnection_NotConnectedToVC", ErrorCategory.InvalidOperation, null, null, typeof(VimException.VimException), ResourceHelper.ResourceService, _client != null ? _client.ConnectionId : "");
         }
      }

      internal bool IsEsxSession()
      {
         // Performs a connection check on every call through GetApiInfo, so it throws when
         // disconnected.
         return _client.ConnectivityService.GetApiInfo().ApiType == ApiType.HostAgent;
      }

      /// <summary>
      /// Gets the session secret.
      /// </summary>
      /// <returns>The session secret string.</returns>
      internal string GetSessionSecret()
      {
         return _vimClient.SessionSecret;
      }

      /// <summary>
      /// Acquires a ticket that can be used to create a second session with the server using the Connect() method.
      /// The ticket has a 30s expiry and can be used only once.
      /// </summary>
      /// <returns>a ticket to create another session with the server</returns>
      internal string GetSessionTicket()
      {
         string ticket = null;
         // Clone tickets are requested only on API 4.0 and later. On older servers the method
         // returns null.
         if (IsApiVersionSupported(4))
         {
            try
            {
               EvteTo.Vim.VimClient client = ViNetClient;
               EvteTo.Vim.SessionManager sessionManager = new EvteTo.Vim.SessionManager(client, client.ServiceContent.SessionManager);
               ticket = sessionManager.AcquireCloneTicket();
            }
            catch (Exception ex)
            {
               throw _client.ErrorService.ConvertRawServerException("Client20_ConnectivityServiceImpl_GetSessionTicket_ViError", ex);
            }
         }

         return ticket;
      }

      /// <summary>
      /// Writes an appropriate message in case of a connection error.
      /// </summary>
      /// <param name="reason">The reason for the connection error</param>
      /// <returns>An informative message about the reason for the error.</returns>
      private string FormatConnectionErrorMessage(string reason)
      {
         string message = string.Format(ResourceHelper.ResourceService.GetString("Client20_ConnectivityServiceImpl_FormatConnectionErrorMessage_ConnectFailed"), _client.Config.ServiceUrl, _client.Config.Username);

         if (reason != null)
         {
            message += ". " + reason;
         }

         return message;
      }

      /// <summary>
      /// Initiate a reconnect to the server
      /// </summary>
      private void Reconnect(AuthenticationType authenticationType)
      {
         lock (_lockObject)
         {
            // A password login needs a user name, and a session login needs a session ID.
            // LoginBySspi satisfies the user name check by passing "".
            if (_client.Config.ServiceUrl == null || (_client.Config.Username == null && _client.Config.SoapSessionId == null))
            {
               throw ExceptionHelper.CreateClientSideException("Client20_ConnectivityServiceImpl_Reconnect_BadConfiguration", ErrorCategory.InvalidArgument, null, null, typeof(ViError), ResourceHelper.ResourceService, _client.ConnectionId, new object[] { });
            }

            try
            {
               // Creates a new underlying URL request / response
               _connection = new VimClientConnection("ServiceInstance", _client);

               if (authenticationType == AuthenticationType.SSPI)
               {
                  // SSPI is Windows only. On other platforms the login fails with
                  // PlatformNotSupportedException, which the general catch below wraps.
                  if (!RuntimeInformation.IsOSPlatform(OSPlatform.Windows))
                  {
                     throw new PlatformNotSupportedException(
                        string.Format(Resources.Strings.Client20_ConnectivityServiceImpl_SspiNotSupported,
                           Environment.OSVersion.Platform));
                  }

                  string username;
                  string sessionId;
                  _connection.ConnectSspi(_client.Config.ServiceUrl, _client.Config.CertificateValidationCallback, out username, out sessionId);
                  _client.Config.Username = username;
               }
               else if (authenticationType == AuthenticationType.SoapSessionId)
               {
                  _connection.LoadSession(_client.Config.ServiceUrl, _client.Config.SoapSessionId, _client.Config.CertificateValidationCallback);
                  _client.Config.Username = _connection.CurrentSession.UserName;
               }
               else
               {
                  string username = _client.Config.Username;
                  _connection.Connect(_client.Config.ServiceUrl, ref username, _client.Config.Password, _client.Config.CertificateValidationCallback);
                  _client.Config.Username = username;
               }

               // The authentication type is recorded only after a successful login, so a failed
               // attempt leaves the previous value in place.
               _client.Config.AuthenticationType = authenticationType;
            }
            catch (EvteTo.Vim.VimProtocolException exception)
            {
               string informationalString = string.Format("{0}\nAdditional Information: {1}", Resources.Strings.Client20_ConnectivityServiceImpl_Reconnect_ProtocolError, exception.Message);
               throw new ViServerConnectionException("Client20_ConnectivityServiceImpl_Reconnect_ProtocolError", ErrorCategory.OpenError, informationalString, null, exception);
            }
            catch (EvteTo.Vim.VimEndpointNotFoundException exception)
            {
               string informationalString = string.Format("{0}\nAdditional Information: {1}", Resources.Strings.Client20_ConnectivityServiceImpl_Reconnect_NameResolutionFailure, exception.Message);
               throw new ViServerConnectionException("Client20_ConnectivityServiceImpl_Reconnect_NameResolutionFailure", ErrorCategory.ObjectNotFound, informationalString, null, exception);
            }
            catch (EvteTo.Vim.VimSecurityNegotiationException exception)
            {
               string informationalString = string.Format("{0}\nAdditional Information: {1}", Resources.Strings.Client20_ConnectivityServiceImpl_Reconnect_CertificateError, exception.Message);
               throw new ViSecurityNegotiationException("Client20_ConnectivityServiceImpl_Reconnect_CertificateError", informationalString, null, exception);
            }
            catch (WebException exception)
            {
               string errorId;
               // A socket failure underneath is reported as a network error, whatever WebException
               // status it came with.
               if (exception.InnerException is SocketException)
               {
                  errorId = "Client20_ConnectivityServiceImpl_Reconnect_BadNetworkConnection";
               }
               else
               {
                  switch (exception.Status)
                  {
                     case WebExceptionStatus.NameResolutionFailure:
                        errorId = "Client20_ConnectivityServiceImpl_Reconnect_NameResolutionFailure";
                        break;
                     case WebExceptionStatus.ProtocolError:
                        // Service Unavailable is detected by an exact match on the exception
                        // message text. Any other message, including a translated one, maps to the
                        // generic protocol error.
                        if (exception.Message == "The request failed with HTTP status 503: Service Unavailable.")
                        {
                           errorId = "Client20_ConnectivityServiceImpl_Reconnect_ServiceUnavailable";
                        }
                        else
                        {
                           errorId = "Client20_ConnectivityServiceImpl_Reconnect_ProtocolError";
                        }
                        break;
                     case WebExceptionStatus.TrustFailure:
                        errorId = "Client20_ConnectivityServiceImpl_Reconnect_CertificateError";
                        break;
                     default:
                        throw _client.ErrorService.ConvertRawServerException("Client20_ConnectivityServiceImpl_Reconnect_WebException", exception);
                  }
               }

               throw ExceptionHelper.CreateClientSideException(errorId, ErrorCategory.ObjectNotFound, null, exception, typeof(ViServerConnectionException), ResourceHelper.ResourceService, _client.ConnectionId);
            }
            catch (EvteTo.Vim.VimException exception)
            {
               throw _client.ErrorService.ConvertRawServerException("Client20_ConnectivityServiceImpl_Reconnect_SoapException", exception);
            }
            catch (ViServerConnectionException)
            {
               throw;
            }
            catch (Exception exception)
            {
               throw _client.ErrorService.ConvertRawServerException("Client20_ConnectivityServiceImpl_Reconnect_Exception", exception);
            }
         }
      }

      /// <summary>
      /// Determines whether the specified host is directly connected.
      /// </summary>
      /// <param name="host">The host to check.</param>
      /// <returns>true if connected directly.</returns>
      public bool IsDirectConnectionToHost(VMHostInterop host)
      {
         // A host counts as directly connected only for a host session whose host name equals the
         // address passed at login, compared as an exact, case-sensitive string.
         return IsEsxSession() && host.Name == ServerAddress;
      }


      public T GetSetting<T>(string settingKey)
      {
         var om = new EvteTo.Vim.OptionManager(_vimClient, _vimClient.ServiceContent.Setting);
         EvteTo.Vim.OptionValue[] options;
         try
         {
            options = om.QueryOptions(settingKey);
         }
         catch (EvteTo.Vim.VimException exc) when (exc.MethodFault is NoPermission)
         {
            throw _client.ErrorService.ConvertRawServerException("ViCore_ConnectivityServiceImpl_GetSetting_NoPermission", ErrorCategory.SecurityError, exc);
         }

         // Exactly one value is expected for a key. A missing key or a key that returns several
         // values both throw ObjectNotFound.
         if (options == null || options.Length != 1)
         {
            // Normally it should not happen
            throw new VimException.VimException(
                "ViCore_ConnectivityServiceImpl_GetSetting_NoSettingReturned",
                ErrorCategory.ObjectNotFound,
                string.Format(Resources.Strings.ViCore_ConnectivityServiceImpl_GetSetting_NoSettingReturned, settingKey));
         }

         // The cast is unchecked before runtime. If T does not match the stored type of the
         // option, an InvalidCastException is thrown here.
         return (T)options[0].Value;
      }

      /// <summary>
      /// Gets the LS URI from the connected Vcenter authentication configuration setting.
      /// </summary>
      /// <returns>The LS URI.</returns>
      public Uri GetLookupServiceUri()
      {
         // If the STS setting is missing or not an absolute URI, stsUri stays null and the next
         // line throws.
         Uri.TryCreate(GetSetting<string>(STS_URI_SETTING_ID) ?? string.Empty, UriKind.Absolute, out Uri stsUri);

         // Use listener rather the STS url which is Proxy
         // SSL tunneling of LS listener and SSO listener are different inner ports
         var ssoHost = stsUri.Host;
         // Only the host of the STS URI is kept. The lookup service listens behind the same proxy
         // as the /sdk endpoint this session reached, so its scheme and port are those of the
         // session's service URL (https and 443 on a VC), and its path /lookupservice/sdk.
         var serviceUri = new Uri(_vimClient.ServiceUrl);
         var osBuilder = new UriBuilder(serviceUri.Scheme, ssoHost, serviceUri.Port, LOOKUP_SERVICE_ENDPOINT_PATH);
         return osBuilder.Uri;
      }

      /// <summary>
      /// Used by the SsoService logic to have all required data available for verification process.
      /// This is the preferred way by GSS for SSO data retriveing.
      /// </summary>
      /// <param name="stsUri">The STS URI.</param>
      /// <param name="expectedServerCertificates">The expected server certificates.</param>
      public void GetSecurityTokenServiceUriFromLookupService(out Uri stsUri, out X509Certificate2[] expectedServerCertificates)
      {
         var lookupServiceRegistration = Binding.Ls2.LookupServiceClient.Create(GetLookupServiceUri(), true, null, 10485760).GetStsEndpoint();
         // Each sslTrust entry is base64 decoded into a certificate. These become the certificates
         // the token service is expected to present.
         expectedServerCertificates = lookupServiceRegistration.sslTrust.Select(s => new X509Certificate2(Convert.FromBase64String(s))).ToArray();
         stsUri = new Uri(lookupServiceRegistration.url);
      }

      /// <summary>
      /// Gets the certificate validation handler for the current server.
      /// </summary>
      /// <returns></returns>
      public IServerCertificateValidationHandler GetValidationHandlerForCurrentServer()
      {
         // Configs built by the login overloads that pass a null CertificateValidationCallback get
         // the default action.
         return new TrustCertStoreValidationHandler(new Uri(this._vimClient.ServiceUrl), _client.Config.CertificateValidationCallback != null ? _client.Config.CertificateValidationCallback.BadCertificateAction : default);
      }

      /// <summary>
      /// Returns a list of host SSL thumbprints or thumbprint in the form of list. If host's client certificate
      /// is issued by own CA the client's host certificate thumbprint is also returned. 
      /// </summary>
      /// <param name="vmHostUid">UID of the VM host for whose SSL thumbprints are requested.</param>
      /// <returns>List of host SSL thumbprints or empty string</returns>
      internal IList<string> GetVMHostThumbprints(string vmHostUid)
      {
         List<string> thumbprints = new List<string>();
         var host = new HostSystem(_client.ConnectivityService.ViNetClient, InteropHelper.ConvertUidToMoRef(vmHostUid));
         // The host properties are fetched from the server on every call, so the result always
         // reflects the current host config.
         host.UpdateViewData();
         
         if (host.Config != null)
         {
            // add thumbprints
            if (!CommonUtil.IsEmpty(host.Config.SslThumbprintData))
            {
               foreach (var item in host.Config.SslThumbprintData)
               {
                  if (!CommonUtil.IsEmpty(item.SslThumbprints))
                  {
                     foreach (var sslThumbprint in item.SslThumbprints)
                     {
                        thumbprints.Add(sslThumbprint);
                     }
                  }
               }
            }

            // add thumbprint of the host certificate issued by own CA
            if (!CommonUtil.IsEmpty(host.Config.Certificate))
            {
               // The certificate is stored as an array of numbers, and each element is cast to
               // byte before being parsed as a DER-encoded certificate.
               var cert = new X509Certificate2(host.Config.Certificate.Select(b => (byte)b).ToArray());
               // Duplicates are not removed. If the CA-issued certificate also appears in
               // SslThumbprintData, its thumbprint is listed twice.
               thumbprints.Add(cert.Thumbprint);
            }
         }

         return thumbprints;
      }
   }
}
