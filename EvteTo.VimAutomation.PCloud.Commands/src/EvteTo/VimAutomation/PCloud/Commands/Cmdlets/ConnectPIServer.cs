using System;
using System.Collections.Generic;
using System.Management.Automation;
using System.Net;
using System.Net.Security;
using System.Security;
using System.Threading;
using EvteTo.Security.CredentialStore;
using EvteTo.VimAutomation.Cloud.Shared.CertificateHandling;
using EvteTo.VimAutomation.PCloud.Interop;
using EvteTo.VimAutomation.PCloud.Interop.V1;
using EvteTo.VimAutomation.PCloud.Interop.V1.Service;
using EvteTo.VimAutomation.PCloud.Types;
using EvteTo.VimAutomation.PCloud.Types.V1;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.ViCore.Interop.V1.Certificate;
using EvteTo.VimAutomation.ViCore.Util10;
using EvteTo.VimAutomation.ViCore.Util10Ps;
// Both names stand in more than one imported namespace.
using CommonUtil = EvteTo.VimAutomation.Sdk.Util10.CommonUtil;
using SharedParameterHelper = EvteTo.VimAutomation.ViCore.Util10Ps.SharedParameterHelper;

namespace EvteTo.VimAutomation.PCloud.Commands.Cmdlets
{
   /// <summary>
   /// <para type="synopsis">Connects to one or more servers.</para>
   /// <para type="description">
   /// The <c>Connect-PIServer</c> cmdlet establishes a connection to one or more specified vCloud Service URIs.
   /// </para>
   /// </summary>
   /// <example>
   /// <code>PS C:\> $cred = Get-Credential</code>
   /// <para>Gets the credentials and stores them in the <c>$cred variable</c>.</para>
   /// <code>PS C:\> Connect-PIServer -Server http://serverIP:port/ -Credential $cred</code>
   /// <para>Connects to <c>serverIP:port/</c> with the stored credentials.</para>
   /// </example>
   /// <example>
   /// <code>PS C:\> Connect-PIServer -Server http://serverIP:port/ -User administrator -Password pass</code>
   /// <para>Connects to <c>serverIP:port/</c> with user name <c>administrator</c> and password <c>pass</c>.</para>
   /// </example>
   [Cmdlet(VerbsCommunications.Connect, "PIServer", ConfirmImpact = ConfirmImpact.None)]
   [OutputType(typeof(PIServer))]
   public class ConnectPIServer : ErrorCallbackCmdletBase
   {
      #region Private/Protected constants

      /// <summary>
      /// Name of the environment variable whose presence decides whether the local credential store
      /// is used.
      /// </summary>
      private const string APP_DATA_DIR = "appdata";

      #endregion


      #region Constructors

      public ConnectPIServer()
      {
         // The message helper depends on the backup helper, so the backup helper must be built
         // first.
         _parameterBackupHelper = new ParameterBackupHelper(this);
         _messageHelper = new MessageHelper(this, _parameterBackupHelper);
      }

      #endregion

      #region Private fields

      private readonly MessageHelper _messageHelper;
      private readonly ParameterBackupHelper _parameterBackupHelper;
      private bool _notDefault;
      private bool _saveCredentials;
      private bool _vca;
      #endregion

      #region Cmdlet parameters

      /// <summary>
      /// <para type="description">The server or servers to connect to using
      /// an vCloud service URIs.</para>
      /// </summary>
      [Parameter]
      [ValidateNotNullOrEmpty]
      public string[] Server { get; set; }

      /// <summary>
      /// <para type="description">The credentials to use when connecting (not compatible with User and Password parameters).</para>
      /// </summary>
      [Parameter]
      [ValidateNotNullOrEmpty]
      public PSCredential Credential { get; set; }

      /// <summary>
      /// <para type="description">The username to use when connecting (not compatible with Credential parameter).</para>
      /// </summary>
      [Parameter]
      [Alias("Username")]
      public string User { get; set; }

      /// <summary>
      /// <para type="description">The password to use when connecting (id est "pass").</para>
      /// </summary>
      [Parameter]
      public string Password { get; set; }

      /// <summary>
      /// <para type="description">If set the cmdlet will not store the connection object
      /// in a <c>$DefaultCIServers</c> variable.</para>
      /// </summary>
      [Parameter]
      public SwitchParameter NotDefault
      {
         get
         {
            return _notDefault;
         }
         set
         {
            _notDefault = value;
         }
      }

      /// <summary>
      /// <para type="description">
      /// If set the cmdlet will save credentials to local store, from which they will be read
      /// if not already provided in a credential parameter. This store is automatically readable by
      /// the cmdlet and functions used by this cmdlet.
      /// </para>
      /// <para type="description">
      /// The store is only used when the APPDATA environment variable is set.
      /// </para>
      /// </summary>
      [Parameter]
      public SwitchParameter SaveCredentials
      {
         get
         {
            return _saveCredentials;
         }
         set
         {
            _saveCredentials = value;
         }
      }

      /// <summary>
      /// <para type="description">If set, the cmdlet will default the Server parameter to VCA.</para>
      /// </summary>
      [Parameter]
      public SwitchParameter VCA
      {
         get
         {
            return _vca;
         }
         set
         {
            _vca = value;
         }
      }

      #endregion

      #region Overriden methods

      /// <summary>
      /// Writes <see cref="VimException"/>s in the User Interface when they are handled.
      /// </summary>
      /// <param name="ex">The <see cref="VimException"/> that needs to be written.</param>
      protected override void WriteNonTerminatingEventToUi(VimException ex)
      {
         _messageHelper.WriteNonTerminatingEventToUi(ex);
      }

      protected override void BeginProcessingErrorHandled()
      {
         CheckParameters();
      }

      private void CheckParameters()
      {
         if (Credential != null)
         {
            // Credential may not be combined with either User or Password; an empty string for
            // either counts as not given.
            if (!String.IsNullOrEmpty(User) || !String.IsNullOrEmpty(Password))
            {
               throw new ParameterBindingException(EvteTo.VimAutomation.PCloud.Commands.Resources.Strings.ConnectPIServer_CheckParameters_BothPassAndCredentialPassed);
            }
         }

         // Default server value is the hosted service, or VCA if specified by the caller
         if (Server == null)
         {
            // Server is filled in here only when the caller gave none; an explicit Server list
            // ignores the VCA switch for the host name.
            if (_vca)
            {
               Server = new String[]{ "vca.evteto.com" };
            }
            else
            {
               Server = new String[]{ "vchs.evteto.com" };
            }
         }
      }

      /// <summary>
      /// <c>ProcessRecord</c> method of the <see cref="ConnectPIServer"/> cmdlet.
      /// </summary>
      protected override void ProcessRecordErrorHandled()
      {
         // Each server is connected independently, so a VimException for one server is reported
         // and the loop goes on to the next.
         foreach (string serverParameter in Server)
         {
            string givenUser = User;
            string givenPassword = Password;
            try
            {
               // Connect to server
               PIServerInterop pCloudServer = ConnectPCloudServer(serverParameter);

               // May return null even without error. If there is one for example -WhatIf
               if (pCloudServer != null)
               {
                  // Store the credentials in local store, if requested and if the local store is available
                  if (_saveCredentials && CredentialStoreIsAvailable())
                  {
                     // Saving runs after a connect, so GetUsername and GetPassword return the
                     // values already written back into User and Password.
                     SaveCredentialsInCredentialStore(serverParameter);
                  }

                  // Add the server to $DefaultCIServers
                  if (!_notDefault)
                  {
                     // The server is wrapped into a one-element list because the session state
                     // helper takes a list.
                     PIBaseCmdlet.SessionStateManager.AddServerToDefaultCloudServersPSVariable(new List<PIServerInterop>(new PIServerInterop[1] { pCloudServer }), base.SessionState, base.Host);
                  }

                  WriteObject(pCloudServer);
               }
            }
            catch (VimException ex)
            {
               CoreServiceFactory.CoreService.ErrorService.ProcessError(ex);
            }
            finally
            {
               User = givenUser;
               Password = givenPassword;
            }
         }
      }

      #endregion

      #region Cmdlet private methods

      /// <summary>
      /// Connects to a PCloud server
      /// </summary>
      /// <param name="serverParameter">Server configuration</param>
      /// <returns>The connected server</returns>
      private PIServerInterop ConnectPCloudServer(string serverParameter)
      {
         PIServerInterop server = null;

         // Server certificate verification utility
         CIServerCertificateValidationManager validationManager =
            new CIServerCertificateValidationManager(
                  new InvalidCertificateCIMediator(Host.UI, _messageHelper));

         // The same server string is used for the connection, the credential prompt and the store
         // key.
         var connectServer = serverParameter;

         try
         {
            // Create a new session
            server = PIServiceFactory.PICoreService.ClientManager.ConnectPIServer(
               connectServer, GetUsername(connectServer), GetPassword(connectServer), _vca,
               new RemoteCertificateValidationCallback(validationManager.RemoteCertificateValidationHandler));
         }
         catch (Exception connectException)
         {
            // A certificate trust failure is swallowed and null is returned; the server is then
            // skipped without saving credentials or becoming default.
            if (!IsTrustFailureException(connectException))
            {
               // Handle error if not trust failure
               HandleConnectError(connectException);
            }
         }

         return server;
      }

      /// <summary>
      /// Save the user name and password in the local credential store
      /// </summary>
      /// <param name="serverParameter">Server URI</param>
      private void SaveCredentialsInCredentialStore(string serverParameter)
      {
         // The store is opened with the same false flag used when reading, so saves and lookups
         // hit the same store.
         bool perUserDir = false;

         // Create and open the local credential store
         var credentialStore = CredentialStoreFactory.CreateCredentialStore(perUserDir);

         // Put the credentials into the store
         credentialStore.AddPassword(serverParameter, GetUsername(serverParameter), GetPassword(serverParameter).ToCharArray());
      }

      /// <summary>
      /// Handle exception if something went wrong while connecting to vCloud server
      /// </summary>
      /// <param name="connectException">The exception that will be handle</param>
      private void HandleConnectError(Exception connectException)
      {
         // A ThreadAbortException or null is rethrown rather than reported, as is any
         // non-VimException; only VimExceptions become non-terminating errors.
         if (connectException != null && !(connectException is ThreadAbortException))
         {
            VimException viEx = connectException as VimException;

            if (viEx != null)
            {
               CoreServiceFactory.CoreService.ErrorService.ProcessError(viEx);
            }
            else
            {
               throw connectException;
            }
         }
         else
         {
            throw connectException;
         }
      }

      /// <summary>
      /// Removes the backslash from the beginning of the user name.
      /// </summary>
      /// <param name="username">The user name.</param>
      /// <returns>The user name without the slash.</returns>
      private static String RemoveUsernamePrefix(String username)
      {
          // Every leading backslash is trimmed, e.g. "\\admin" becomes "admin"; a domain prefix
          // before the backslash is kept.
          return username.TrimStart('\\');
      }

      /// <summary>
      /// Gets the user name from the User, Credential parameters or from local store
      /// If user can't be fond as any of these parameters, then prompts the user to enter the correct user name
      /// </summary>
      /// <param name="server">The Server according used in the connect pipeline.</param>
      /// <returns>Username</returns>
      private String GetUsername(String server)
      {
         String username = null; 

         // Precedence is User, then Credential, then the local store, then an interactive prompt.
         if (!String.IsNullOrEmpty(User))
         {
            username = User;
         }
         else if (Credential != null)
         {
            username = RemoveUsernamePrefix(Credential.UserName);
         }
         else if (UseCredentialStore())
         {
            // Ask only if there is one matching username
            List<string> usernames = new List<string>(CredentialStoreFactory.CreateCredentialStore(false).GetUsernames(server));
            // The stored name is used only when exactly one user is saved for this server; with
            // none or several the user is prompted.
            if (usernames.Count == 1)
            {
               username = usernames[0];
            }
         }

         if (String.IsNullOrEmpty(username))
         {
            if (SharedParameterHelper.InInteractiveMode(Host.UI))
            {
               SecureString password = null;

               // prompt user if username or password were not specified and not provided in the local store
               // prompt user for username and password
               SharedParameterHelper.PromptForCredential(ref username, ref password, server, Host.UI);

               // Update the Password if password was entered interactively
               if (password != null)
               {
                  // A password typed at the prompt is kept in Password, so GetPassword picks it up
                  // instead of the store.
                  Password = CommonUtil.ConvertSecureStringToString(password);
               }
            }
         }

         // Please provide a username anyway
         if (String.IsNullOrEmpty(username))
         {
            // Outside interactive mode with no name found, the connection fails here.
            throw new ParameterBindingException(EvteTo.VimAutomation.PCloud.Commands.Resources.Strings.ConnectPIServer_GetUsername_NoUsername);
         }

         // Update username to be the actual one used
         User = username;

         return username;
      }

      /// <summary>
      /// Gets the password from the Password, Credential parameters or from local store
      /// </summary>
      /// <param name="server">The Server according used in the connect pipeline.</param>
      /// <returns>Password</returns>
      private string GetPassword(string server)
      {
         string password = null;

         // An empty Password is still used as given; only null falls through to Credential and the
         // store.
         if (Password != null)
         {
            password = Password;
         }
         else if (Credential != null && Credential.Password != null)
         {
            password = CommonUtil.ConvertSecureStringToString(Credential.Password);
         }
         else if (UseCredentialStore())
         {
            // Ask only if there is matching username
            char[] passwordChars = CredentialStoreFactory.CreateCredentialStore(false).GetPassword(server, User);
            if (passwordChars != null)
            {
               password = new String(passwordChars);
            }
         }

         if (password == null)
         {
            // No password from any source fails the connection instead of sending an empty one.
            throw new ParameterBindingException(EvteTo.VimAutomation.PCloud.Commands.Resources.Strings.ConnectPIServer_GetPassword_NoPassword);
         }

         // Update Password to be the actual one used
         Password = password;

         return password;
      }

      #endregion

      #region Private helper methods

      /// <summary>
      /// Check whether the environment variable APPDATA indicates a readable credential store
      /// </summary>
      /// <returns>True if the store should and can be used</returns>
      private bool CredentialStoreIsAvailable()
      {
         // The check is only that the variable is set and non-empty; the store location itself is
         // not probed.
         return !String.IsNullOrEmpty(Environment.GetEnvironmentVariable(APP_DATA_DIR));
      }

      // Will try to get credentials from store if nothing is explicitly specified
      private bool UseCredentialStore()
      {
         // Check for valid APPDATA
         return Password == null && CredentialStoreIsAvailable();
      }

      /// <summary>
      /// Check whether the exception is a PIException
      /// caused by a trust failure from the vCloud server
      /// </summary>
      /// <returns>True if the exception is a PIException caused by a trust failure</returns>
      private static bool IsTrustFailureException(Exception ex)
      {
         bool trustEx = false;

         // Check if this is a PIException distinguished by specific web/network status
         if (ex is PIException)
         {
            PIException piEx = ex as PIException;

            // Check if inner exception is Web exception
            if (piEx.InnerException != null && piEx.InnerException is WebException)
            {
               WebException inArgEx = ( piEx.InnerException as WebException );

               // The exception is a WebException,
               // the status is TrustFailure (caused due to certificate issues)
               if (inArgEx.Status == WebExceptionStatus.TrustFailure)
               {
                  trustEx = true;
               }
            }
         }

         return trustEx;
      }
      #endregion

      #region Protected methods

      protected override bool DisplayObsoleteWarnings
      {
         get
         {
            return SettingsManager.DisplayObsoleteWarnings;
         }
      }

      #endregion
   }
}
