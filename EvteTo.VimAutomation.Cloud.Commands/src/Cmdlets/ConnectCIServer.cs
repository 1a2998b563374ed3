using System;
using System.Collections.Generic;
using System.Management.Automation;
using System.Net.Security;
using EvteTo.Security;
using EvteTo.VimAutomation.Sdk.Util10Ps;
using EvteTo.VimAutomation.Cloud.Commands.Resources;
using EvteTo.VimAutomation.Cloud.Commands.Util;
using EvteTo.VimAutomation.Cloud.Interop.V1;
using EvteTo.VimAutomation.Cloud.Shared.CertificateHandling;
using EvteTo.VimAutomation.Cloud.Types.V1;
using EvteTo.VimAutomation.Cloud.Types.V1.RelatedObject;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using ExceptionHelper = EvteTo.VimAutomation.Sdk.Util10.ErrorHandling.ExceptionHelper;
using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.ViCore.Util10Ps;
using CommonUtil = EvteTo.VimAutomation.Sdk.Util10.CommonUtil;
using ErrorCategory = EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory;
using CredentialStore = EvteTo.Security.CredentialStore;

namespace EvteTo.VimAutomation.Cloud.Commands.Cmdlets
{
   /// <summary>
   /// <para type="synopsis">
   ///     This cmdlet establishes a connection to a cloud provider server.
   /// </para>
   /// <para type="description">
   ///     This cmdlet establishes a connection with a cloud provider server.
   ///     Once a connection is established, the cloud server can be accessed remotely.
   ///
   ///     PowerShell sessions are connected to one or more cloud servers at a time.
   /// </para>
   /// <para type="note">
   ///     If you need to establish more than one connection and interact with both in the same script, specify the
   ///     '-NotDefault' parameter when using 'Connect-CIServer'. This will avoid automatically defining the CIServer
   ///     as a default server.
   /// </para>
   /// </summary>
   /// <example>
   ///   <code>
   ///     Connect-CIServer -Server MyCloudServer
   ///   </code>
   ///   <para>
   ///     This command connects to the cloud server whose name is defined by the 'Server' parameter.
   ///   </para>
   /// </example>
   /// <para type="link">(Connect-CIServer)</para>
   [Cmdlet(VerbsCommunications.Connect, "CIServer", DefaultParameterSetName = DefaultParameterSetName,
      ConfirmImpact = ConfirmImpact.Medium, SupportsShouldProcess = true)]
   [OutputType(typeof(CIServer))]
   public class ConnectCIServer : ErrorCallbackCmdletBase
   {
      #region Constants
      /// <summary>
      /// Chooses the path in ProcessRecordErrorHandled. Only the session-id and piped-datacenter
      /// sets connect by session id; every other set, menu included, connects with organization,
      /// user and password.
      /// </summary>
      private const string DefaultParameterSetName = "default";
      private const string MenuParameterSetName = "menu";
      private const string SessionIdParameterSetName = "sessionid";
      private const string PIDatacenterParameterSetName = "PIDatacenter";
      private const string RecentVCloudServersGroupName = "RecentVCloudServers";
      /// <summary>
      /// Credential store entries are keyed as "user:org". An organization or user containing ':'
      /// splits into more than two parts, and ParseCredentialStoreEntry then returns both values
      /// empty.
      /// </summary>
      private const char CredentialStoreUserEntrySeparator = ':';
      /// <summary>
      /// Environment variable name. The credential store is used only when this variable is set and
      /// non-empty.
      /// </summary>
      private const string APP_DATA_DIR = "appdata";
      #endregion

      #region Backing fields
      private string[] _server;

      /// <summary>
      /// Used for every host in -Server. Protocol has no [Parameter] attribute, so PowerShell never
      /// binds it and it stays "https" unless code sets it directly.
      /// </summary>
      private int _port = 443; 
      private string _protocol = "https"; 

      private PSCredential _credential;
      private string _user;
      private string _password;
      private string _sessionId;

      private readonly MessageHelper _messageHelper;
      private readonly ParameterBackupHelper _parameterBackupHelper;

      private string _organization;

      private bool _notDefault;
      private bool _saveCredentials;
      private bool _menu;
      #endregion

      #region Parameters
      /// <summary>
      /// <para type="description">
      /// DNS name or IP address of host running CSP to connect.
      /// </para>
      /// </summary>
      [Parameter(ParameterSetName = DefaultParameterSetName, Position = 0, Mandatory = true)]
      [Parameter(ParameterSetName = SessionIdParameterSetName, Position = 0, Mandatory = true)]
      [ValidateNotNullOrEmpty]
      public string[] Server
      {
         get { return _server; }
         set { _server = value; }
      }

      /// <summary>
      /// <para type="description">
      /// Cloud director organization to connect to.
      /// </para>
      /// </summary>
      [Parameter(ParameterSetName = DefaultParameterSetName)]
      public string Org
      {
         get { return _organization; }
         set { _organization = value; }
      }

      /// <summary>
      /// <para type="description">
      /// Credentials to use to authenticate the connection.
      /// </para>
      /// </summary>
      [Parameter(ParameterSetName = DefaultParameterSetName)]
      [ValidateNotNullOrEmpty]
      public PSCredential Credential
      {
         get { return _credential; }
         set { _credential = value; }
      }

      /// <summary>
      /// <para type="description">
      /// Specifies the username to authenticate with. Requires also passing the -Password parameter.
      /// </para>
      /// </summary>
      [Parameter(ParameterSetName = DefaultParameterSetName)]
      [Alias("Username")]
      public string User
      {
         get { return _user; }
         set { _user = value; }
      }

      /// <summary>
      /// <para type="description">
      /// Specifies the password to authenticate with. Requires also passing the -User parameter.
      /// </para>
      /// </summary>
      [Parameter(ParameterSetName = DefaultParameterSetName)]
      public string Password
      {
         get { return _password; }
         set { _password = value; }
      }

      /// <summary>
      /// <para type="description">
      /// Specifies an existing session id to connect to.
      /// </para>
      /// </summary>
      [Parameter(ParameterSetName = SessionIdParameterSetName, Position = 1, Mandatory = true)]
      public string SessionId
      {
         get { return _sessionId; }
         set { _sessionId = value; }
      }

      /// <summary>
      /// <para type="description">
      /// Specifies the protocol to use when connecting to a server.  
      /// </para>
      /// </summary>
      public string Protocol
      {
         get { return this._protocol; }
         set { this._protocol = value; }
      }

      /// <summary>
      /// <para type="description">
      /// Specifies the port of the Web Service on the server to connect to.
      /// </para>
      /// </summary>
      [Parameter(ParameterSetName = DefaultParameterSetName)]
      [Parameter(ParameterSetName = SessionIdParameterSetName)]
      public int Port
      {
         get { return this._port; }
         set { this._port = value; }
      }

      /// <summary>
      /// <para type="description">
      /// Specifies that the connection is NOT the default connection.
      /// </para>
      /// </summary>
      [Parameter(ParameterSetName = DefaultParameterSetName)]
      [Parameter(ParameterSetName = SessionIdParameterSetName)]
      [Parameter(ParameterSetName = PIDatacenterParameterSetName)]
      public SwitchParameter NotDefault
      {
         get { return _notDefault; }
         set { _notDefault = value; }
      }

      /// <summary>
      /// <para type="description">
      /// Specifies that the credentials used for the connection are saved in the credential store.
      /// </para>
      /// </summary>
      [Parameter(ParameterSetName = DefaultParameterSetName)]
      public SwitchParameter SaveCredentials
      {
         get { return _saveCredentials; }
         set { _saveCredentials = value; }
      }

      /// <summary>
      /// <para type="description">
      /// Displays a selection menu from the list of recent servers.
      /// </para>
      /// </summary>
      [Parameter(ParameterSetName = MenuParameterSetName, Mandatory = true)]
      public SwitchParameter Menu
      {
         get { return _menu; }
         set { _menu = value; }
      }

      /// <summary>
      /// <para type="description">
      /// Specifies a piped in datacenter which is where we will get session details.
      /// </para>
      /// </summary>
      [Parameter(ParameterSetName = PIDatacenterParameterSetName, Mandatory = true, ValueFromPipeline = true, Position = 1)]
      [Alias("PIComputeInstance")]
      public CIServerRelatedObject PIDatacenter { get; set; }
      #endregion

      /// <summary>
      /// The backup helper is created first because the message helper is built on it.
      /// </summary>
      public ConnectCIServer()
      {
         _parameterBackupHelper = new ParameterBackupHelper(this);
         _messageHelper = new MessageHelper(this, _parameterBackupHelper);
      }

      #region Cmdlet Lifecycle

     protected override void WriteNonTerminatingEventToUi(VimException ex)
      {
         _messageHelper.WriteNonTerminatingEventToUi(ex);
      }

      protected override void BeginProcessingErrorHandled()
      {
         CheckParameters();
      }

      /// <summary>
      /// Rejects -Credential combined with -User or -Password. This runs in BeginProcessing, so the
      /// cmdlet fails before any connection attempt.
      /// </summary>
      private void CheckParameters()
      {
         if (_credential != null)
         {
            if (!string.IsNullOrEmpty(_user) || !string.IsNullOrEmpty(_password))
            {
               throw new ParameterBindingException(Strings.Core_ConnectCIServer_CheckParameters_BothPassAndCredentialPassed);
            }
         }
      }

      /// <summary>
      /// The menu and piped-datacenter sets fill _server (and _sessionId) here before the shared
      /// per-host loop. An empty menu choice ends this record without connecting.
      /// </summary>
      protected override void ProcessRecordErrorHandled()
      {
         if (ParameterSetName == MenuParameterSetName)
         {
            string serverOfChoice = SelectServerFromMenu();

            // An empty choice covers several cases: the recent list could not be read, the list
            // was empty, there is no host UI, or input ended. A warning has already been written
            // for each case except end of input.
            if (string.IsNullOrEmpty(serverOfChoice)) 
            {
               return;
            }

            _server = new[] { serverOfChoice };
         }
         else if (ParameterSetName == PIDatacenterParameterSetName)
         {
            CISessionDetails cisessiondetail = null;            

            // The session is read from the piped object. A null result means no usable session,
            // and that is a terminating error for this record.
            cisessiondetail = PIDatacenter.GetVCDSession();
            if (cisessiondetail != null)
            {
               _server = new[] { cisessiondetail.Uri };
               _sessionId = cisessiondetail.SessionId;
            }
            else
            {               
               throw ExceptionHelper.CreateClientSideException("Cloud_ConnectCIServer_ProcessRecordErrorHandled_InvalidPIDatacenter", ErrorCategory.ObjectNotFound, null, null, typeof (VimException), ResourceHelper.ResourceService, null, PIDatacenter.Name);
            }
         }

         // Each host is tried independently. A VimException for one host is passed to the error
         // service and the loop moves on to the next host.
         foreach (var host in _server)
         {
            string givenOrganization = _organization, givenUser = _user, givenPassword = _password;
            try
            {
               CIServerInterop server = null;
               List<Exception> connectExceptions = new List<Exception>();

               // A fresh certificate manager is built per host so that invalid-certificate prompts
               // go through the host UI for that connection.
               var certValManager = new CIServerCertificateValidationManager(new InvalidCertificateCIMediator(Host.UI, _messageHelper));

               var address = host;
               try
               {
                  if (ParameterSetName == SessionIdParameterSetName || ParameterSetName == PIDatacenterParameterSetName)
                  {
                     server = CIServiceFactory.CICoreService.ClientManager.ConnectCloudServer(address, _protocol, _port, _sessionId, certValManager.RemoteCertificateValidationHandler);
                  }
                  else
                  {
                     // GetOrganization runs first and stores _organization. GetUsername may prompt
                     // and set _password. GetPassword then reads the store using the stored org
                     // and user, so this argument order matters.
                     server = CIServiceFactory.CICoreService.ClientManager.ConnectCloudServer(address, _protocol, _port, GetOrganization(address), GetUsername(address), GetPassword(address), certValManager.RemoteCertificateValidationHandler);
                  }
               }
               catch (Exception ex)
               {
                  // Certificate trust failures are dropped here. server stays null, so nothing is
                  // registered, saved or written for this host.
                  if (!IsTrustFailureException(ex))
                  {
                     connectExceptions.Add(ex);
                  }
               }

               // Only VimExceptions are reported here by severity. Any other exception is rethrown
               // and is not caught by the per-host VimException handler.
               HandleConnectError(connectExceptions);

               if (server != null)
               {
                  try
                  {
                     // The recent-server list is kept only for the menu. A failure to update it is
                     // reduced to a warning and does not undo the connection.
                     new RecentServerManager(RecentVCloudServersGroupName).RegisterRecentServerHit(server.Name);
                  }
                  catch (Exception ex)
                  {
                     WriteWarning(ex.Message);
                  }

                  if (_saveCredentials && CredentialStoreIsAvailable())
                  {
                     var credentialStore = CredentialStore.CredentialStoreFactory.CreateCredentialStore(false);
                     // This uses the raw host string, not server.Name, so the entry matches the
                     // key GetUsername and GetPassword look up on later runs. The values come from
                     // the fields cached during connect.
                     credentialStore.AddPassword(host, CompileCredentialStoreEntry(GetOrganization(host), GetUsername(host)), GetPassword(host).ToCharArray());
                  }

                  if (!_notDefault)
                  {
                     // Without -NotDefault, each successful host is added to the session's default
                     // server list, so several hosts all become defaults.
                     CIBaseCmdlet.SessionStateManager.AddServerToDefaultCloudServersPSVariable(new List<CIServerInterop>(new[] {server}), SessionState, Host);
                  }

                  WriteObject(server);
               }
            }
            catch (VimException vex)
            {
               CoreServiceFactory.CoreService.ErrorService.ProcessError(vex);
            }
            finally
            {
               _organization = givenOrganization;
               _user = givenUser;
               _password = givenPassword;
            }
         }
      }

      private void HandleConnectError(List<Exception> connectExceptions)
      {
         foreach (Exception ex in connectExceptions)
         {
            // ThreadAbortException is skipped because the runtime rethrows it anyway, for example
            // when the pipeline is stopped.
            if (ex != null && !(ex is System.Threading.ThreadAbortException))
            {
               var vimEx = ex as VimException;
               if (vimEx != null)
               {
                  switch (vimEx.Severity)
                  {
                     default:
                     case VimExceptionSeverity.Error:
                        _messageHelper.WriteNonTerminatingError(vimEx);
                        break;
                     case VimExceptionSeverity.Warning:
                        _messageHelper.WriteWarningMessage(vimEx.Message);
                        break;
                     case VimExceptionSeverity.Info:
                     case VimExceptionSeverity.Message:
                        WriteVerbose(vimEx.Message);
                        break;
                     case VimExceptionSeverity.Development:
                        WriteDebug(vimEx.Message);
                        break;
                  }
               }
               else
               {
                  // Rethrowing with "throw ex" resets the stack trace to this line.
                  throw ex;
               }
            }
         }
      }
      #endregion

      /// <summary>
      /// Returns null on any failure. Otherwise it loops until the input is a number from 1 to the
      /// list length, then returns that entry. End of input (null) stops the loop.
      /// </summary>
      private string SelectServerFromMenu()
      {
         string chosenServer = null;

         string[] recentServersList = null;

         try
         {
            recentServersList = new RecentServerManager(RecentVCloudServersGroupName).GetRecentServerList();
         }
         catch (Exception ex)
         {
            WriteWarning(ex.Message);
            return chosenServer;
         }

         if (CommonUtil.IsEmpty(recentServersList))
         {
            WriteWarning(Strings.Core_ConnectCIServer_SelectServerFromMenu_NoRecentServerEntries);
            return chosenServer;
         }

         if (this.Host.UI == null)
         {
            WriteWarning(Strings.Core_ConnectCIServer_SelectServerFromMenu_HostUINotAvailable);
            return chosenServer;
         }

         while (true)
         {
            Host.UI.WriteLine(Strings.Core_ConnectCIServer_SelectServerFromMenu_SelectSeverFromList);

            for (var index = 0; index < recentServersList.Length; index++)
            {
               Host.UI.WriteLine(string.Format("[{0}] {1}", index + 1, recentServersList[index]));
            }

            string selectedServer = Host.UI.ReadLine();

            if (selectedServer == null) 
            {
               break;
            }

            int serverOfChoice;

            bool selectedServerInputIsInteger = Int32.TryParse(selectedServer, out serverOfChoice);

            if (selectedServerInputIsInteger)
            {
               // The menu is shown 1-based, so 1 maps to index 0. Input such as 0, negative
               // numbers or non-numbers re-displays the menu.
               serverOfChoice--;
               if (serverOfChoice >= 0 && serverOfChoice < recentServersList.Length)
               {
                  chosenServer = recentServersList[serverOfChoice];
                  break;
               }
            }
         }
         return chosenServer;
      }

      /// <summary>
      /// Priority is -Org, then a unique store entry for this host when no -Credential was given,
      /// then "System". The result is cached in _organization for this host; the next host starts
      /// again from the given values.
      /// </summary>
      private string GetOrganization(string host)
      {
         string organization = null;
         if (!string.IsNullOrEmpty(_organization))
         {
            organization = _organization;
         }

         // if passed credential to the cmdlet, use username from credential and ignore credential store
         else if(_credential == null && UseCredentialStore())
         {
            // The store is used only when exactly one entry exists for the host. Zero entries or
            // several entries fall through to "System".
            var usernames = new List<string>(CredentialStore.CredentialStoreFactory.CreateCredentialStore(false).GetUsernames(host));

            if (usernames.Count == 1)
            {
               string username;
               ParseCredentialStoreEntry(usernames[0], out organization, out username);

               // the stored username and org is valid only if it is for the same user
               if (_credential != null && !string.Equals(username, RemoveUsernamePrefix(this.Credential.UserName), StringComparison.OrdinalIgnoreCase))
               {
                  organization = string.Empty;
               }
            }
         }

         if (string.IsNullOrEmpty(organization))
         {
            // Empty or missing organization defaults to "System". An entry parsed as malformed
            // also ends here.
            organization = "System";
         }

         _organization = organization;

         return organization;
      }

      private static string RemoveUsernamePrefix(string username)
      {
         // Strips leading backslashes, so "\\admin" becomes "admin".
         return username.TrimStart('\\');
      }

      private static string CompileCredentialStoreEntry(string organization, string username)
      {
         // Example: user "admin", org "System" gives "admin:System".
         return string.Format("{0}{1}{2}", username, CredentialStoreUserEntrySeparator, organization);
      }

      private static void ParseCredentialStoreEntry(string entry, out string organization, out string username)
      {
         var components = entry.Split(CredentialStoreUserEntrySeparator);

         organization = string.Empty;
         username = string.Empty;

         if (components.Length == 2)
         {
            username = components[0];
            organization = components[1];
         }
      }

      /// <summary>
      /// Priority is -User, then the credential's user name, then a unique store entry. An
      /// interactive prompt is used only if all of those give nothing. The prompt may also fill
      /// _password, which GetPassword then uses. The result is cached in _user.
      /// </summary>
      private string GetUsername(string host)
      {
         string userName = null;
         if (!string.IsNullOrEmpty(_user))
         {
            userName = _user;
         }
         else if (_credential != null)
         {
            userName = RemoveUsernamePrefix(_credential.UserName);
         }
         else if (UseCredentialStore())
         {
            var usernames = new List<string>(CredentialStore.CredentialStoreFactory.CreateCredentialStore(false).GetUsernames(host));
            if (usernames.Count == 1)
            {
               string organization;
               ParseCredentialStoreEntry(usernames[0], out organization, out userName);
            }
         }

         if (string.IsNullOrEmpty(userName) && SharedParameterHelper.InInteractiveMode(Host.UI))
         {
            System.Security.SecureString securePassword = null;
            SharedParameterHelper.PromptForCredential(ref userName, ref securePassword, host, Host.UI);
            if (securePassword != null)
            {
               _password = CommonUtil.ConvertSecureStringToString(securePassword);
            }
         }

         if (string.IsNullOrEmpty(userName))
         {
            // A non-interactive session with no user source ends in this error.
            throw new ParameterBindingException("Cloudn't determine username");
         }

         _user = userName;
         return userName;
      }

      /// <summary>
      /// Priority is -Password, then the credential's password, then the store entry for
      /// "_user:_organization". This order relies on GetOrganization and GetUsername having run
      /// first for this host.
      /// </summary>
      private string GetPassword(string host)
      {
         string passString = null;
         if (!string.IsNullOrEmpty(_password))
         {
            passString = _password;
         }
         else if (_credential != null && _credential.Password != null)
         {
            passString = CommonUtil.ConvertSecureStringToString(_credential.Password);
         }
         else if (UseCredentialStore())
         {
            var password = CredentialStore.CredentialStoreFactory.CreateCredentialStore(false).GetPassword(host, CompileCredentialStoreEntry(_organization, _user));
            if (password != null)
            {
               passString = new string(password);
            }
         }

         if (string.IsNullOrEmpty(passString))
         {
            // we cannot prompt for password - username was provided, but not the password
            throw new ParameterBindingException("Couldn't determine password.");
         }

         // The value is cached for this host, and UseCredentialStore returns false until the next
         // host starts again from the given values.
         _password = passString; 
         return passString;
      }

      private bool CredentialStoreIsAvailable()
      {
         return !string.IsNullOrEmpty(Environment.GetEnvironmentVariable(APP_DATA_DIR));
      }

      private bool UseCredentialStore()
      {
         // The store is consulted only while no password is known. Once a password is cached or
         // prompted, the store is not read again for this host.
         return _password == null && CredentialStoreIsAvailable();
      }

      /// <summary>
      /// Matches only a CIException whose direct inner exception is a WebException with
      /// TrustFailure status. A deeper nesting is not recognised.
      /// </summary>
      private static bool IsTrustFailureException(Exception ex)
      {
         var result = false;
         if (ex is CIException)
         {
            var cex = ex as CIException;
            if (cex.InnerException != null &&
                cex.InnerException is System.Net.WebException && 
                ((cex.InnerException as System.Net.WebException).Status == System.Net.WebExceptionStatus.TrustFailure))
            {
               result = true;
            }
         }
         return result;
      }
      
      protected override Boolean DisplayObsoleteWarnings
      {
         get { return EvteTo.VimAutomation.ViCore.Util10.SettingsManager.DisplayObsoleteWarnings; }
      }
   }
}
