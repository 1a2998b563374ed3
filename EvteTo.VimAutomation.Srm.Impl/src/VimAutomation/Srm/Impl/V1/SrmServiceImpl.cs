namespace EvteTo.VimAutomation.Srm.Impl.V1
{
   using System;
   using System.Net;
   using System.Security;
   using System.Web.Services.Protocols;

   using EvteTo.Vim;
   using EvteTo.VimAutomation.Sdk.Interop.V1;
   using EvteTo.VimAutomation.Sdk.Types.V1;
   using EvteTo.VimAutomation.Sdk.Util10;
   using EvteTo.VimAutomation.Srm.Interop.V1;
   using EvteTo.VimAutomation.Srm.Views;
   using EvteTo.VimAutomation.ViCore.Impl.V1;
   using EvteTo.VimAutomation.ViCore.Interop.V1;
   using EvteTo.VimAutomation.ViCore.Util10.Certificate;
   // EvteTo.Vim also declares a VimClient (the SOAP client); the name here means the ViCore client.
   using VimClient = EvteTo.VimAutomation.ViCore.Impl.V1.VimClient;

   /// <summary>
   /// Service for creating connections to the Srm Server.
   /// </summary>
   public class SrmServiceImpl : SrmService
   {
      /// <summary>Default SRM-API port before SRM 6.0</summary>
      internal const int DefaultPublicApiPortUpTo58 = 9007;

      /// <summary>Default SRM-API port starting with SRM 6.0</summary>
      private const int DefaultPublicApiPort60 = 9086;

      /// <summary>
      /// API URL path prefix used by SRM before 6.0. The prefix is preceded by the hostname and the port
      /// number.
      /// </summary>
      private const string DefaultApiUrlPathUpTo58 = "/dr";

      /// <summary>
      /// Starting with SRM 6.0 the default API URL path prefix is NOT <see cref="DefaultApiUrlPathUpTo58"/>
      /// but has been changed to <see cref="DefaultApiUrlPath60"/>. The prefix is preceded by the 
      /// hostname and the port number.
      /// </summary>
      private const string DefaultApiUrlPath60 = "/vcdr/extapi/sdk";

      #region -------- Static ConnectionId helper ----------

      /// <summary>
      /// Forms unique SRM server connection id.
      /// </summary>
      /// <param name="host">Hostname of the SRM server.</param>
      /// <param name="port">Port of the SRM server.</param>
      /// <param name="loggedInUser">Logged in user.</param>
      public static string GetSrmConnectionId(string host, int port, string loggedInUser)
      {
         // The id has the form "user@host:port". Only the user is trimmed and lower-cased, so "
         // Admin " at srm1:9086 gives "admin@srm1:9086", while "SRM1" and "srm1" give different
         // ids. A null loggedInUser throws here.
         var dn = DistinguishedName.AppendRdn(
            DistinguishedName.RootDn, SrmDNKeyList.SrmServerKey,
            string.Format("{2}@{0}:{1}", host, port, loggedInUser.Trim().ToLower()));
         return dn;
      }

      #endregion

      #region ---- Interop-based connectToServer implementation ---

      /// <summary>
      /// Connect to the specified SRM server and create a session. 
      /// In this overload the session will be relevant to the this site only.
      /// </summary>
      /// <param name="hostName">Hostname or ipaddress of the server to connect to.</param>
      /// <param name="portOverride">
      /// [optional] Optional port to be used when connecting. If not provided the default port should be used.
      /// </param>
      /// <param name="protocol">
      /// Protocol to use, what is supported depends on the server. Typically 'http' or 'https'
      /// </param>
      /// <param name="username">Username to use when logging in, presumes that a local user account should be used.</param>
      /// <param name="password">[optional] Secure string for the password to use.</param>
      /// <param name="locale">[optional] Locale of the session if null default is used.</param>
      public EvteTo.VimAutomation.Srm.Interop.V1.SrmServerInterop ConnectSrmServers(
         string hostName, int? portOverride, string protocol, string username, SecureString password,
         string locale)
      {
         return ConnectSrm(
            client => ConnectSrmClientByLocalUser(client, username, password, locale), hostName,
            portOverride, protocol, username);
      }

      /// <summary>
      /// Connect to the specified SRM server and create a session. 
      /// In this overload the session will be relevant to two sites (one local and one remote).
      /// </summary>
      /// <param name="hostName">Hostname or ipaddress of the server to connect to.</param>
      /// <param name="portOverride">
      /// [optional] Optional port to be used when connecting. If not provided the default port should be used.
      /// </param>
      /// <param name="protocol">
      /// Protocol to use, what is supported depends on the server. Typically 'http' or 'https'
      /// </param>
      /// <param name="username">Username to use when logging in, presumes that a local user account should be used.</param>
      /// <param name="password">[optional] Secure string for the password to use.</param>
      /// <param name="remoteUsername">Username to use when logging in to remote SRM site.</param>
      /// <param name="remotePassword">[optional] Secure string for the password to use for the remote site.</param>
      /// <param name="locale">[optional] Locale of the session if null default is used.</param>
      public EvteTo.VimAutomation.Srm.Interop.V1.SrmServerInterop ConnectSrmServers(
         string hostName, int? portOverride, string protocol, string username, SecureString password,
         string remoteUsername, SecureString remotePassword, string locale)
      {
         // ConnectSrm injects the resolver again, so the call here comes before any other work in
         // this overload.
         RelatedSrmServiceImpl.InjectSrmClientResolver();

         return ConnectSrm(
            client =>
            ConnectSrmClientByLocalAndRemoteUser(
               client, username, password, remoteUsername, remotePassword, locale), hostName, portOverride,
            protocol, username);
      }

      /// <summary>
      /// Gets an instance of <see cref="RelatedSrmServiceImpl"/> class.
      /// </summary>
      /// <param name="client"><see cref="VIAutomation"/>.</param>
      public EvteTo.VimAutomation.Srm.Interop.V1.RelatedSrmService GetRelatedSrmService(
         VIAutomation client)
      {
         // This throws InvalidCastException when the client is not a VimClient.
         return new RelatedSrmServiceImpl((VimClient)client);
      }

      #endregion

      #region -- SRM connection helper methods --------

      /// <summary>
      /// Runs the connect action again on the SRM client of an existing connection and restarts
      /// the session keep-alive.
      /// </summary>
      /// <param name="existingConnection"> Existing SRM connection to be reconnected.</param>
      /// <param name="connectAction"><see cref="SrmClientConnectAction"/> instance.</param>
      private static void ReconnectSrmClient(
         EvteTo.VimAutomation.Srm.Interop.V1.SrmServerInterop existingConnection,
         SrmClientConnectAction connectAction)
      {
         // The client of the existing connection is reused, so the login runs against its current
         // service URI and cookie container.
         var clientImpl = (SrmClientImpl)MoHelper.ConvertToVersion<EvteTo.VimAutomation.Srm.Interop.V1.SrmServerInterop>(existingConnection).GetClient();

         var c = clientImpl.SrmClient;

         connectAction(c);

         // Keep-alive is restarted only after the connect action has returned without throwing.
         clientImpl.ConnectivityService.StartSessionKeepAlive();
      }

      /// <summary>
      /// Helper method for connecting to SRM server.
      /// </summary>
      /// <param name="connectAction">Connect to the SRM server action.</param>
      /// <param name="hostName">Hostname or ipaddress of the server to connect to. </param>
      /// <param name="portOverride">
      /// Optional port to be used when connecting. If not provided the default port will be used.
      /// </param>
      /// <param name="protocol">
      /// Protocol to use, what is supported depends on the server. Typically 'http' or 'https'
      /// </param>
      /// <param name="username">Username to use when logging in, presumes that a local user account should be used.</param>
      /// <param name="cookieContainer">
      /// Optional parameter. Cookie container which helps to establish 
      /// a session with a user already authenticated by vCenter.
      /// </param>
      /// <returns>An SrmServerInterop object to represent the created connection to the server.</returns>
      internal static EvteTo.VimAutomation.Srm.Interop.V1.SrmServerInterop ConnectSrm(
         SrmClientConnectAction connectAction,
         string hostName, int? portOverride, string protocol, string username,
         CookieContainer cookieContainer = null)
      {
         RelatedSrmServiceImpl.InjectSrmClientResolver();

         var connectionList = CoreServiceFactory.CoreService.ConnectionService.ConnectionList;

         VIConnection c = null;

         // The probe runs before the lookup of existing connections, so reusing a connection still
         // costs one or two server round trips.
         var client = GetAppropriateVersionClient(connectAction, hostName, protocol, cookieContainer, portOverride);

         // The id is built from client.Port, which is the port the probe settled on. A connect
         // that relies on the default port therefore matches a connection created with an explicit
         // 9086.
         var id = GetSrmConnectionId(hostName, client.Port, username);

         // The loop never breaks, so if ids repeat, the last matching connection in the list wins.
         foreach (var conn in connectionList)
         {
            if (conn.Id == id)
            {
               c = conn;
            }
         }

         EvteTo.VimAutomation.Srm.Interop.V1.SrmServerInterop localConnection = null;
         
         if (c != null)
         {
            localConnection = MoHelper.ConvertToVersion<EvteTo.VimAutomation.Srm.Interop.V1.SrmServerInterop>(c);
            // A connection that is still connected is returned as it is. The connect action is not
            // run, so the credentials passed in are ignored.
            if (!c.IsConnected)
            {
               // Reconnecting reuses the existing client rather than the freshly probed one.
               ReconnectSrmClient(localConnection, connectAction);
            }
         }
         else
         {
            // Connect to the server
            connectAction(client);

            try
            {
               localConnection = SrmServerImpl.ConstructSrmServer(id, client, username);

            }
            catch (WebException)
            {
               // The recorded certificate errors for this URI are cleared before rethrowing, so
               // they do not carry over to the next attempt.
               ServerCertificateValidationManager.ClearCertificateErrorHistory(client.ServiceUri);
               throw;
            }
         }

         return localConnection;
      }

      /// <summary>
      /// Supports two versions of API URIs, for SRM 5.8 and 6.0.
      /// This method tries to connect over the 5.8 URI and probes to see if it is a correct URI. If it is not
      /// is switches to the other URI assuming that is SRM 6.0.
      /// </summary>
      private static SrmClient GetAppropriateVersionClient(
         SrmClientConnectAction connectAction,
         string hostName, string protocol,
         CookieContainer cookieContainer, int? port)
      {
         SrmClient apiSrmClientToUse = null;

         if (!port.HasValue)
         {
            // With no port given, the first attempt uses 9007. The fallback switches to 9086 only
            // when the port is 9007, so any other explicit port is kept for both API paths.
            port = DefaultPublicApiPortUpTo58;
         }

         var apiUrl = DefaultApiUrlPathUpTo58;

         // There are at most two attempts: "/dr" first, then "/vcdr/extapi/sdk". Any exception
         // from the first attempt triggers the fallback, and any exception from the second is
         // rethrown.
         while (apiSrmClientToUse == null)
         {
            // SRM API is protected by SSL, so we use HTTPS connection.
            apiSrmClientToUse = new SrmClient(hostName, port.Value, protocol ?? "https"
                                              , cookieContainer, apiUrl, 60000);
            try
            {
               apiSrmClientToUse.InitializeApiVersionForServerCalls();
            }
            catch
            {
               // Setting the client to null keeps the loop going for the second attempt.
               apiSrmClientToUse = null;
               if (apiUrl == DefaultApiUrlPathUpTo58)
               {
                  if (port == DefaultPublicApiPortUpTo58)
                  {
                     // Change the default port number.
                     port = DefaultPublicApiPort60;
                  }

                  // Probe the second API URL.
                  apiUrl = DefaultApiUrlPath60;
               }
               else
               {
                  throw;
               }
            }
         }

         return apiSrmClientToUse;
      }


      #endregion

      #region -- Srm connect actions -----

      /// <summary>
      /// Connects srm by local and remote user.
      /// </summary>
      /// <param name="srmClient"><see cref="SrmClient"/>.</param>
      /// <param name="username">User name.</param>
      /// <param name="password">Password.</param>
      /// <param name="remoteUsername">Remote User name.</param>
      /// <param name="remotePassword">Remote Password.</param>
      /// <param name="locale">Locale.</param>
      internal static void ConnectSrmClientByLocalAndRemoteUser(
         SrmClient srmClient, string username, SecureString password,
         string remoteUsername, SecureString remotePassword, string locale)
      {
         try
         {
            LoginToSrmServerAtBothSites(username, password, remoteUsername, remotePassword, locale, srmClient);
         }
         catch (WebException)
         {
            // A failed login at either site clears the certificate error history of the local
            // service URI only.
            ServerCertificateValidationManager.ClearCertificateErrorHistory(srmClient.ServiceUri);
            throw;
         }
      }

      /// <summary>
      /// Log in to SRM server at the local and remote sites.
      /// </summary>
      /// <param name="username">Username to use when logging in</param>
      /// <param name="password">[optional] Secure string for the password to use.</param>
      /// <param name="remoteUsername">Username to use when logging in to the remote site.</param>
      /// <param name="remotePassword">[optional] Secure string for the password to use for the remote site.</param>
      /// <param name="locale">[optional] Locale of the session if null default is used.</param>
      /// <param name="srmClient">The SRM client to use for the login.</param>
      private static void LoginToSrmServerAtBothSites(
         string username, SecureString password, string remoteUsername,
         SecureString remotePassword, string locale, SrmClient srmClient)
      {
         var serviceInstance = srmClient.GetSrmServiceInstance();
         // Both passwords are converted to plain strings for the login call.
         var clearPassword = CommonUtil.ConvertSecureStringToString(password);
         var remoteClearPassword = CommonUtil.ConvertSecureStringToString(remotePassword);
         serviceInstance.SrmLoginSites(
            username, clearPassword, remoteUsername, remoteClearPassword, locale);
      }

      /// <summary>
      /// Connects to SRM API server. Using already existing connection to VC.
      /// </summary>
      /// <param name="srmClient"><see cref="SrmClient"/>.</param>
      /// <param name="vimClient">Already connected <see cref="VimClient"/>.</param>
      /// <param name="internalDrApiUri">Internal Datarecovery API uri.</param>
      /// <param name="protocolOverride">
      /// Optional parameter. If not passed, the scheme of <paramref name="internalDrApiUri"/> is used.
      /// </param>
      /// <param name="portOverride">
      /// Optional parameter. If not passed, the default API port is used.
      /// </param>
      internal static void ConnectSrmClientByVimClient(SrmClient srmClient, VimClient vimClient, Uri internalDrApiUri, string protocolOverride, int? portOverride)
      {
         // API 4.0 and later log in with the user and stored password of the vCenter connection.
         // Older APIs log in through the internal DR API with the vCenter session key.
         if (srmClient.ApiVersion.CompareTo(new Version("4.0")) >= 0)
         {
            ConnectSrmClientByLocalUser(srmClient, vimClient.ConnectivityService.LoggedInUser, vimClient.Config.SecurePassword, null);
         }
         else
         {
            ConnectSrmClientByVCSession(srmClient, vimClient.ConnectivityService.LoggedInUser, vimClient.ConnectivityService.CurrentUserSession.Key, internalDrApiUri, protocolOverride, portOverride);
         }
      }

      /// <summary>
      /// Log in to SRM server
      /// </summary>
      /// <param name="username">Username to use when logging in</param>
      /// <param name="password">[optional] Secure string for the password to use.</param>
      /// <param name="localeOverride">[optional] Locale to use for error messages</param>
      /// <param name="srmClient">Client to use when communicating with the server</param>
      public static void ConnectSrmClientByLocalUser(SrmClient srmClient, string username, SecureString password, string localeOverride)
      {
         try
         {
            LoginToSrmServer(username, password, localeOverride, srmClient);
         }
         catch (WebException)
         {
            ServerCertificateValidationManager.ClearCertificateErrorHistory(srmClient.ServiceUri);
            throw;
         }
      }

      /// <summary>
      /// Connects to SRM API server. Using already existing connection to VC.
      /// </summary>
      private static void ConnectSrmClientByVCSession(SrmClient srmClient, string username, string vcSessionKey,
                                                       Uri internalDrApiUri, string protocolOverride, int? portOverride)
      {
         //NOTE: Use the custom value passed by the user, otherwise fall back to the default api port
         int port = portOverride ?? DefaultPublicApiPortUpTo58;

         // This fresh container captures the session cookie that DrLogin sets, and it is read
         // right after the login.
         var cookieContainer = new CookieContainer();

         try
         {
            var drApi = new EvteTo.InternalDr55.DrBinding
                        {
                           Url = internalDrApiUri.ToString(),
                           CookieContainer = cookieContainer,
                        };

            var managedObject = new EvteTo.InternalDr55.ManagedObjectReference();
            // The service instance is addressed with the same string as both its type and its
            // value.
            managedObject.type = "DrServiceInstance";
            managedObject.Value = "DrServiceInstance";

            // The session manager must come from this content, so RetrieveContent has to run
            // before DrLogin.
            var serviceContent = drApi.RetrieveContent(managedObject);

            drApi.DrLogin(serviceContent.sessionManager, vcSessionKey, username, null);
         }
         catch (WebException)
         {
            // The error history is cleared against the internal URI, because that is the URI the
            // failed request went to.
            ServerCertificateValidationManager.ClearCertificateErrorHistory(internalDrApiUri);
            throw;
         }

         //Obtain the cookie for our SRM session
         var cookie = cookieContainer.GetCookies(internalDrApiUri)["evteto_soap_session"];

         // If the server set no session cookie, the client ends up with an empty container and no
         // session.
         string cookieValue = null;
         if (cookie != null)
         {
            cookieValue = cookie.Value;
         }

         //Setup the service uri and the cookie container with the session cookie
         var postLoginCookieContainer = new CookieContainer();

         var postLoginProtocol = protocolOverride ?? internalDrApiUri.Scheme;

         var postLoginServiceUri = new UriBuilder(internalDrApiUri)
                                   {
                                      Port = port, Scheme = postLoginProtocol
                                   }.Uri;

         if (cookieValue != null)
         {
            // The cookie is added again under the post-login URI, so it is sent with requests to
            // the new address.
            postLoginCookieContainer.Add(postLoginServiceUri, new Cookie("evteto_soap_session", cookieValue));
         }

         // The URI and the cookies are set as a pair; the client carries the session only when
         // both are in place.
         srmClient.ServiceUri = postLoginServiceUri;
         srmClient.CookieContainer = postLoginCookieContainer;

      }

      /// <summary>
      /// Log in to SRM server
      /// </summary>
      /// <param name="username">Username to use when logging in</param>
      /// <param name="password">[optional] Secure string for the password to use.</param>
      /// <param name="locale">[optional] Locale to use for error messages</param>
      /// <param name="srmClient">Client to use when communicating with the server</param>
      private static void LoginToSrmServer(string username, SecureString password, string locale, SrmClient srmClient)
      {
         var serviceInstance = srmClient.GetSrmServiceInstance();
         var clearPassword = CommonUtil.ConvertSecureStringToString(password);
         serviceInstance.LoginLocale(username, clearPassword, locale);
      }

      #endregion

      /// <summary>
      /// Action that connects the given SRM client to its server.
      /// </summary>
      /// <param name="client">The SRM client to connect.</param>
      internal delegate void SrmClientConnectAction(SrmClient client);
   }
}
