/*
 * Owns the life cycle of one session on the underlying vim client. Connect (user and password),
 * LoadSession (an existing SOAP session id) and ConnectSspi (Kerberos, then NTLM) each first call
 * ConnectVimClient. That call applies timeout, proxy and certificate settings and records the
 * server's SSL thumbprint. Each path then builds a UserSessionImpl, marks the state Connected,
 * starts the timer and raises AfterConnect. Each timer tick pings the service and disconnects when
 * the server reports the session as not authenticated. Disconnect raises BeforeDisconnect, stops
 * the timer, logs out, drops the client and raises AfterDisconnect. It does nothing once the
 * client is gone.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Security;
using System.Net.Sockets;
using System.Security.Authentication;
using System.Security.Cryptography.X509Certificates;
using System.Timers;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Connection;
using EvteTo.VimAutomation.ViCore.Interop.V1.Security;
using EvteTo.VimAutomation.ViCore.Impl.V1.Security;
using EvteTo.VimAutomation.ViCore.Util10;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.Vim;
using Certificate = EvteTo.VimAutomation.Common.Interop.V1.Certificate;
using SdkVimException = EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling;
using EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling.VimException;
using EvteTo.VimAutomation.Sdk.Util10.ErrorHandling;
using EvteTo.VimAutomation.Common.Util10;
using NotAuthenticated = EvteTo.Vim.NotAuthenticated;
using ServerCertificateValidationManager = EvteTo.VimAutomation.ViCore.Util10.Certificate.ServerCertificateValidationManager;

namespace EvteTo.VimAutomation.ViCore.Impl.V1
{
   public class VimClientConnection
   {
      #region  --- Properties ---------------------------------------------------------------


      public EvteTo.Vim.ManagedObjectReference ServiceRef
      {
         get { return _svcRef; }
      }

      public ConnectionState State
      {
         get { return _state; }
      }

      /// <summary>
      /// Gets the current session.
      /// </summary>
      /// <value>
      /// The current session.
      /// </value>
      public EvteTo.VimAutomation.ViCore.Interop.V1.UserSession CurrentSession
      {
         get
         {
            return _currentSession;
         }
      }

      /// <summary>
      /// Gets the SSL thumbprint of the server.
      /// </summary>
      /// <value>
      /// The SSL thumbprint.
      /// </value>
      public string ServerSslThumbprint
      {
         get
         {
            return _serverSslThumbprint;
         }
      }
      #endregion

      #region  --- Events  ------------------------------------------------------------------


      /// <summary>
      /// These events are raised synchronously on the calling thread. When Disconnect runs from the
      /// timer, the disconnect events fire on the timer's thread.
      /// </summary>
      public event ConnectionEventHandler AfterConnect;
      public event ConnectionEventHandler AfterDisconnect;
      public event ConnectionEventHandler BeforeDisconnect;

      #endregion

      #region  --- Constructors -------------------------------------------------------------


      /// <summary>
      /// The timer is created but not started; only a successful connect path starts it. The
      /// service reference value comes from the caller, while its type is fixed.
      /// </summary>
      public VimClientConnection(string svcRefVal, VimClient client)
      {
         _state = ConnectionState.Disconnected;

         _svcRef = new ManagedObjectReference();
         _svcRef.Type = "ServiceInstance";
         _svcRef.Value = svcRefVal;

         _client = client;
         _vimClient = _client.ConnectivityService.ViNetClient;
         _serviceInstance = new ServiceInstance(_vimClient, _svcRef);
         // The interval is SESSION_KEEP_ALIVE_INTERVAL, 60000 ms. With the default AutoReset, the
         // check repeats every 60 seconds.
         _sessionTimer = new System.Timers.Timer(SESSION_KEEP_ALIVE_INTERVAL);
         _sessionTimer.Elapsed += _sessionTimer_Elapsed;
      }

      #endregion

      #region  --- Public methods ----------------------------------------------------------

      /// <summary>
      /// Connects to the server using basic authentication protocol (HTTP).
      /// </summary>
      /// <param name="url">The url.</param>
      /// <param name="username">The username.</param>
      /// <param name="password">The password.</param>
      /// <param name="certificateValidator">The certificate validator.</param>
      /// <returns>Session key.</returns>
      public string Connect(string url, ref string username, string password,
         Certificate.IServerCertificateValidationHandler certificateValidator)
      {
         _vimClient.ServiceUrl = url;
         ConnectVimClient(certificateValidator);

         // If Login throws, nothing below runs: the state stays as it was, no timer starts and no
         // event fires.
         var session = _vimClient.Login(username, password);
         // Server times are converted to local time, and the SOAP session id is read from the
         // client after login.
         _currentSession = new UserSessionImpl(session.FullName, session.Key, session.LastActiveTime.ToLocalTime(), session.Locale, session.LoginTime.ToLocalTime(), session.MessageLocale, session.UserName, GetSoapSessionId());

         _state = ConnectionState.Connected;

         _sessionTimer.Start();
            
         // Overwrites the caller's username with the name the server reports for the session.
         username = session.UserName;

         if (AfterConnect != null)
            AfterConnect(this, new ConnectionEventArgs());

         return session.Key;
      }

      /// <summary>
      /// Loads an session.
      /// </summary>
      /// <param name="url">The url.</param>
      /// <param name="soapSessionId">The soap session id.</param>
      /// <param name="certificateValidator">The certificate validator.</param>
      /// <returns>Session key.</returns>
      public string LoadSession(string url, string soapSessionId,
         Certificate.IServerCertificateValidationHandler certificateValidator)
      {
         _vimClient.ServiceUrl = url;
         ConnectVimClient(certificateValidator);
         // The secret is set before any call, so the SessionManager read below runs under that
         // existing session.
         _vimClient.SessionSecret = soapSessionId;

         var sessionManager = new SessionManager(_vimClient, _vimClient.ServiceContent.SessionManager);
         try
         {
            sessionManager.UpdateViewData();
         }
         catch (Exception e)
         {
            throw _client.ErrorService.ConvertRawServerException("Client20_VimClientConnection_LoadSession_VIError", e);
         }
         
         // With no current session, the id is rejected as an invalid argument, and the state and
         // timer stay unchanged.
         if (sessionManager.CurrentSession != null)
         {
            var session = sessionManager.CurrentSession;

            _currentSession = new UserSessionImpl(session.FullName, session.Key, session.LastActiveTime.ToLocalTime(), session.Locale, session.LoginTime.ToLocalTime(), session.MessageLocale, session.UserName, GetSoapSessionId());
         }
         else
         {
            throw EvteTo.VimAutomation.ViCore.Util10.ExceptionHelper.NewInvalidArgument("Client20_VimClientConnection_LoadSession_InvalidSessionId",
               "sessionId", url, soapSessionId);
         }

         _state = ConnectionState.Connected;
         _sessionTimer.Start();

         if (AfterConnect != null)
            AfterConnect(this, new ConnectionEventArgs());

         return _currentSession.Key;
      }

      /// <summary>
      /// Connects to the server using the Negotiate protocol. 
      /// Available mechanisms are: Kerberos and if the server is Win NTLM. 
      /// </summary>
      /// <param name="url">The url.</param>
      /// <param name="certificateValidator">The certificate validator.</param>
      /// <param name="user">The user.</param>
      /// <param name="sessionKey">Existing session key</param>
      public void ConnectSspi(string url, Certificate.IServerCertificateValidationHandler certificateValidator, out string user, out string sessionKey)
      {
         // The outputs start as null so that every return path assigns them. They stay null when
         // no package yields a session and no error was recorded.
         sessionKey = null;
         user = null;

         _vimClient.ServiceUrl = url;
         ConnectVimClient(certificateValidator);

         // Runs the API version check against 2.5 before any SSPI attempt.
         _client.ConnectivityService.TryValidateApiVersionSupported(2, 5);

         Vim.UserSession session = null;
         Exception lastException = null;

         // Packages are tried in order, and the loop stops at the first session. Each failure
         // overwrites lastException, so only the last error can be thrown.
         foreach (var sspiPackageType in GetAvailableSspiPackages())
         {
            try
            {
               var serviceSpn = SspiHelper.CreateServiceSpn(sspiPackageType, url, "host");
               session = LoginBySspiPackage(sspiPackageType, serviceSpn);
               break;
            }
            catch (Exception e)
            {
               lastException = e;
            }

            // BSC#1525810 after each failed SSPI attempt recreate the connection
            // because lower thread calls SecurityContext IDisposable implementer
            // for that security package and the dispose result affect the consecutive
            // SSPI authentication requests when there are more than one package available
            if (lastException is SdkVimException.MethodFault)
            {
               ConnectVimClient(certificateValidator);
            }
         }

         if (session != null)
         {
            _currentSession = new UserSessionImpl(session.FullName, session.Key, session.LastActiveTime.ToLocalTime(), session.Locale, session.LoginTime.ToLocalTime(), session.MessageLocale, session.UserName, GetSoapSessionId());
            _state = ConnectionState.Connected;

            _sessionTimer.Start();

            if (AfterConnect != null)
               AfterConnect(this, new ConnectionEventArgs());

            sessionKey = session.Key;
            user = session.UserName;
         }
         else
         {
            if (lastException != null)
               throw lastException;
         }
      }

      /// <summary>
      /// Disconnects this instance.
      /// </summary>
      public void Disconnect()
      {
         // A null client marks an instance that is already disconnected, so repeated calls raise
         // no events.
         if (_vimClient != null)
         {
            if (BeforeDisconnect != null)
               BeforeDisconnect(this, new ConnectionEventArgs());

            _sessionTimer.Stop();

            // Logout errors are swallowed, so the state still becomes Disconnected and
            // AfterDisconnect still fires.
            try
            {
               _vimClient.Logout();
            }
            catch
            {
            }
            _vimClient = null;
            _state = ConnectionState.Disconnected;

            if (AfterDisconnect != null)
               AfterDisconnect(this, new ConnectionEventArgs());
         }
      }

      /// <summary>
      /// Refresh the connection status.
      /// </summary>
      public void RefreshConnectionStatus()
      {
         // Runs the same check as the timer, on demand, so it too can trigger Disconnect.
         CheckConnection();
      }

      #endregion

      #region  --- Private methods ---------------------------------------------------------

      /// <summary>
      /// Order matters: settings are applied to the client before Connect, and the thumbprint is
      /// read right after Connect succeeds. Only Vim.VimException is logged verbosely before being
      /// rethrown; other errors pass through unlogged.
      /// </summary>
      private void ConnectVimClient(Certificate.IServerCertificateValidationHandler certificateValidator)
      {
         var ignoreServerCertificateErrors = false;
         try
         {
            _vimClient.ServiceTimeout = _client.Config.Timeout;
            // Uses the system proxy only for ProxyPolicy.UseSystemProxy; any other policy sets
            // this to false.
            _vimClient.UseSystemProxy = SettingsManager.WebRequestDefaultProxyPolicy == ProxyPolicy.UseSystemProxy;

            // set certificateValidator
            var serviceUri = new Uri(_client.Config.ServiceUrl);

            if (certificateValidator != null)
            {
               // Returns a pair: whether to ignore certificate errors for this service URI, and
               // the handler to use when not ignoring them. With a null validator neither is set,
               // and the client keeps its current settings.
               var certificateValidationSettings = HttpClientUtil.GetWcfCertificateValidationSettings(serviceUri, certificateValidator);
               var shouldIgnoreServerCertificateErrors = certificateValidationSettings.Item1;
               var certificateValidationHandler = certificateValidationSettings.Item2;               
               _vimClient.IgnoreServerCertificateErrors = shouldIgnoreServerCertificateErrors;
               ignoreServerCertificateErrors = shouldIgnoreServerCertificateErrors;

               if (!shouldIgnoreServerCertificateErrors)
               {
                  _vimClient.CertificateValidationHandler = certificateValidationHandler;
               }               
            }            

            _vimClient.Connect();
            _serverSslThumbprint = GetSslThumbprint();
         }
         catch (Vim.VimException e)
         {
            EvteTo.VimAutomation.Sdk.Util10.ErrorHandling.ExceptionHelper.WriteVerbose("ViCore_VimClientConnection_ConnectVimClient_ConnectionError", e.Message);
            throw;
         }

         // Runs only after a successful Connect, because any failure above rethrows first.
         if (ignoreServerCertificateErrors)
         {
            // Replaces the process-wide callback with one that accepts every certificate for
            // requests whose host equals the configured service host, ignoring case. Other
            // requests, and senders that are not HttpWebRequest, go to the previous callback; with
            // no previous callback they pass only when sslPolicyErrors is None. Each such call
            // wraps whatever callback is current at that time.
            var previousCallback = ServicePointManager.ServerCertificateValidationCallback;
            var ignoredHost = new Uri(_client.Config.ServiceUrl).Host;
            ServicePointManager.ServerCertificateValidationCallback =
               (sender, certificate, chain, sslPolicyErrors) =>
               {
                  var request = sender as HttpWebRequest;
                  if (request != null && request.RequestUri != null &&
                     string.Equals(request.RequestUri.Host, ignoredHost, StringComparison.OrdinalIgnoreCase))
                  {
                     return ServerCertificateValidationManager.AllowAllCertificateValidationCallback(sender, certificate, chain, sslPolicyErrors);
                  }
                  return previousCallback != null
                     ? previousCallback(sender, certificate, chain, sslPolicyErrors)
                     : sslPolicyErrors == SslPolicyErrors.None;
               };
         }
      }

      /// <summary>
      /// Returns the ssl thumbprint of the server. Returns null if SSL connection couldn't be established.
      /// We consider thumbprint as the hash of the entire certificate also called digital signature.
      /// </summary>
      /// <returns></returns>
      private string GetSslThumbprint()
      {
         // Opens its own TCP connection to the configured server and port, separate from the SOAP
         // client. It accepts any certificate during the handshake, so the hash is read whether or
         // not the certificate validates.
         string thumbprint = null;

         using (TcpClient tcpClient = new TcpClient(_client.Config.Server, _client.Config.Port))
         {
            using (SslStream sslStream = new SslStream(
               tcpClient.GetStream(), false,
               (sender, certificate, chain, sslPolicyErrors) => true, // We allow all certificates
               null))
            {
               // Any handshake or hash failure leaves thumbprint null. Opening the TCP connection
               // happens before this block, so an error there is not caught here.
               try
               {
                  // The server name must match the name on the server certificate.
                  sslStream.AuthenticateAsClient(_client.Config.Server, new X509CertificateCollection(),
                     (SslProtocols)ServicePointManager.SecurityProtocol, false);
                  // GetCertHash gives the 20-byte SHA-1 hash. BitConverter writes it as
                  // "AB-CD-..." and the dashes become colons, 59 characters in all. The handshake
                  // above uses the protocols in ServicePointManager.SecurityProtocol and skips
                  // revocation checks.
                  thumbprint = BitConverter.ToString(sslStream.RemoteCertificate.GetCertHash()).Replace('-', ':');
               }
               catch (Exception)
               {
               }
               finally
               {
                  sslStream.Close();
                  tcpClient.Close();
               }
            }
         }

         return thumbprint;
      }

      private string GetSoapSessionId()
      {
         return _vimClient.SessionSecret;
      }

      private List<SspiPackageType> GetAvailableSspiPackages()
      {
         // Kerberos is always first. NTLM is added only when the server's OsType starts with
         // "win32" in any case: e.g. "WIN32-x64" gives Kerberos then NTLM, while any other value,
         // or missing ServiceContent or About, gives Kerberos alone.
         var types = new List<SspiPackageType> { SspiPackageType.Kerberos };
         if (_vimClient != null && _vimClient.ServiceContent != null &&
            _vimClient.ServiceContent.About != null &&
            _vimClient.ServiceContent.About.OsType.ToLower().StartsWith("win32"))
         {
            types.Add(SspiPackageType.NTLM);
         }

         return types;
      }

      /// <summary>
      /// Runs the SSPI handshake. Each round turns the previous server token (null at first) into a
      /// new client token and sends it base64-encoded. On an SSPIChallenge, the server's token is
      /// decoded for the next round. The loop repeats while the security context asks to continue
      /// or a challenge is outstanding. Any other converted error ends the attempt, and method
      /// faults are logged verbosely first.
      /// </summary>
      private Vim.UserSession LoginBySspiPackage(SspiPackageType sspiPackage, string serviceSpn)
      {
         var sspiHelper = new SspiHelper();
         var continueLoopCondition = true;
         var inTokenRequired = true;
         byte[] outToken;
         byte[] inToken = null;
         Vim.UserSession session = null;

         var sessionManager = new SessionManager(_vimClient, _vimClient.ServiceContent.SessionManager);
         do
         {
            try
            {
               sspiHelper.InitializeSecurityContext(out outToken, inToken, sspiPackage,
                  serviceSpn, out continueLoopCondition);

               string token = Convert.ToBase64String(outToken);

               session = sessionManager.LoginBySSPI(token, null);

               // Cleared after a successful login, so the loop can end once the context also stops
               // asking to continue.
               inTokenRequired = false;
            }
            catch (Exception e)
            {
               var error = _client.ErrorService.ConvertRawServerException("Client20_VimClientConnection_ConnectSspi_ViError", e);

               SSPIChallenge sspiChallenge = error as SSPIChallenge;
               if (sspiChallenge != null)
               {
                  inToken = Convert.FromBase64String(sspiChallenge.Base64Token);
                  inTokenRequired = true;
               }
               else
               {
                  if (error is SdkVimException.MethodFault)
                  {
                     // Server fault
                     EvteTo.VimAutomation.Sdk.Util10.ErrorHandling.ExceptionHelper.WriteVerbose("ViCore_VimClientConnection_LoginBySspiPackage_ServerLoginError", e.Message);
                  }
                  throw (error);
               }
            }
         } while (continueLoopCondition || inTokenRequired);

         return session;
      }

      /// <summary>
      /// Runs on a thread-pool thread, concurrently with whatever the caller is doing.
      /// </summary>
      private void _sessionTimer_Elapsed(object sender, ElapsedEventArgs e)
      {
         CheckConnection();
      }

      private void CheckConnection()
      {
         // The CurrentTime call is used only for its failure. A NotAuthenticated fault
         // disconnects; other VimExceptions are ignored, and the timer keeps running.
         try
         {
            // this method might throw exception if connection is invalid
            _serviceInstance.CurrentTime();
         }
         catch (Vim.VimException e)
         {
            if (e.MethodFault is NotAuthenticated)
            {
               this.Disconnect();
            }
         }
      }

      #endregion

      #region  --- Nested classes, enums and delegates --------------------------------------


      public enum ConnectionState
      {
         Connected,
         Disconnected,
      }

      #endregion

      #region  --- Constants, Data members (private) ----------------------------------------

      private const string SESSION_COOKIE_NAME = "evteto_soap_session";
      private const int SESSION_KEEP_ALIVE_INTERVAL = 60000; // milli-seconds

      /// <summary>
      /// Only Connected and Disconnected exist. The connect paths set Connected, and Disconnect
      /// sets Disconnected.
      /// </summary>
      protected ConnectionState _state;
      /// <summary>
      /// Becomes null in Disconnect, which is how repeated Disconnect calls are detected.
      /// </summary>
      protected Vim.VimClient _vimClient;
      protected Vim.ManagedObjectReference _svcRef;
      private readonly VimClient _client;
      private EvteTo.VimAutomation.ViCore.Interop.V1.UserSession _currentSession;
      private System.Timers.Timer _sessionTimer;
      private ServiceInstance _serviceInstance;
      private string _serverSslThumbprint;
      #endregion
   }
}
