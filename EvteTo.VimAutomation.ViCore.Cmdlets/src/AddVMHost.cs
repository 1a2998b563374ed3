using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands
{
   using System;
   using System.Collections.Generic;
   using System.Management.Automation;
   using System.Security;
   using System.Text;
   using EvteTo.Security.CredentialStore;
   using EvteTo.VimAutomation.Sdk.Interop.V1;
   using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
   using EvteTo.VimAutomation.Sdk.Util10;
   using MoHelper = EvteTo.VimAutomation.Sdk.Util10.MoHelper;
   using CommonUtil = EvteTo.VimAutomation.Sdk.Util10.CommonUtil;
   using EvteTo.VimAutomation.Sdk.Util10.ErrorHandling;
   using ExceptionHelper = EvteTo.VimAutomation.Sdk.Util10.ErrorHandling.ExceptionHelper;
   using EvteTo.VimAutomation.Sdk.Util10Ps;
   using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
   using EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Framework.DefaultValue;
   using EvteTo.VimAutomation.ViCore.Interop.V1;
   using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
   using EvteTo.VimAutomation.ViCore.Interop.V1.Service;
   using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
   using EvteTo.VimAutomation.ViCore.Types.V1;
   using EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling;
   using EvteTo.VimAutomation.ViCore.Util10;
   using SharedParameterHelper = EvteTo.VimAutomation.ViCore.Util10.SharedParameterHelper;
   using EvteTo.VimAutomation.ViCore.Util10Ps;
   using EvteTo.VimAutomation.ViCore.Util10Ps.Provider;

   /// <summary>
   /// <para type="synopsis">Adds an ESXi host to the vCenter Server inventory.</para>
   /// <para type="description">The Add-VMHost cmdlet adds an ESXi host to the vCenter Server inventory.</para>
   /// </summary>
   /// <example>
   ///   <code>PS C:\> Add-VMHost -Name "Host15" -Location (Get-Datacenter -Name "DC1") -User "root" -Password "myPassword" -RunAsync </code>
   ///   <para>This command runs an asynchronous task that adds a host to the Datacenters folder in the "DC1" datacenter.</para>
   /// </example>
   /// <example>
   ///   <code>PS C:\> Add-VMHost -Name 10.23.112.235 -Location (Get-Cluster -Name "Cluster1") -User root -Password "myPassword" -Force </code>
   ///   <para>This command adds a host to the "Cluster1" cluster.</para>
   /// </example>
   /// <para type="link">New-Cluster</para>
   /// <para type="link">Get-Cluster</para>
   /// <para type="link">Add-Cluster</para>
   /// <para type="link">Move-VMHost</para>
   /// <para type="link">Set-VMHost</para>
   /// <para type="link">Get-VMHost</para>
   /// <para type="link">Move-Cluster</para>
   ///

   [Cmdlet(VerbsCommon.Add, "VMHost", SupportsShouldProcess = true, ConfirmImpact = ConfirmImpact.Medium)]
   [OutputType(typeof(VMHost))]
   public class AddVMHost : EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet.BaseCmdlet
   {
      #region Fields

      private PSCredential _credential;
      private string _password;
      private int _port;
      private bool _portSpecified;
      private bool _runAsync;
      private string _userName;
      private bool _force;
      private VIServer[] _server;
      /// <summary>
      /// Starts as a default-container marker, so a Location left unset still differs from null.
      /// </summary>
      private VIContainer _location = DefaultContainerValue.Instance;

      #endregion

      #region Parameters

      /// <summary>
      /// <para type="description">The name of the host as specified on the management interface.</para>
      /// </summary>
      [Parameter(Position = 0, Mandatory = true)]
      [ValidateNotNullOrEmpty]
      public string Name { get; set; }

      /// <summary>
      /// <para type="description">The HTTPS port number of the host agent on the remote host. The default is 443.</para>
      /// </summary>
      [Parameter]
      [ValidateRange(1, 65535)]
      public int Port
      {
         get
         {
            return _port;
         }

         set
         {
            _port = value;
            // Records that Port was given on the command line, so that an explicit value is sent
            // and an omitted one goes as null rather than as 0.
            _portSpecified = true;
         }
      }

      /// <summary>
      /// <para type="description">Specify the folder, data center, or cluster to which you want to add the host.</para>
      /// </summary>
      [Parameter(Position = 1, ValueFromPipeline = true)]
      [ProviderContext(SearchUp = false)]
      [ViParameter(Mandatory = true)]
      [ObnArgumentTransformation(
        new[] { typeof(Datacenter),
               typeof(Folder),
               typeof(Cluster),
               typeof(ResourcePool) },
        Critical = true)]
      public VIContainer Location
      {
         get { return _location; }
         set { _location = value; }
      }

      /// <summary>
      /// <para type="description">Specify PSCredential object that contains credentials for authenticating with the server. To obtain a PSCredential object, use the Get-Credential cmdlet.For more information, type "Get-Help Get-Credential".</para>
      /// </summary>
      [Parameter]
      [ValidateNotNullOrEmpty]
      public PSCredential Credential
      {
         get { return _credential; }
         set { _credential = value; }
      }

      /// <summary>
      /// <para type="description">The root user name for the management interface of the remote host.</para>
      /// </summary>
      [Parameter]
      [ValidateNotNullOrEmpty]
      [Alias("Username")]
      public string User
      {
         get { return _userName; }
         set { _userName = value; }
      }

      /// <summary>
      /// <para type="description">The root password for the management interface of the remote host.</para>
      /// </summary>
      [Parameter]
      public string Password
      {
         get { return _password; }
         set { _password = value; }
      }

      /// <summary>
      /// <para type="description">This parameter is not used.</para>
      /// </summary>
      [Parameter]
      public SwitchParameter Force
      {
         get { return _force; }
         set { _force = value; }
      }

      protected override Type[] AffectedObjectTypes
      {
         get { return null; }
      }

      #endregion
      #region Constructors/Destructors

      public AddVMHost()
      {
         // Port is excluded from the parameter backup helper's property list.
         _parameterBackupHelper.SetPropertySkipList(new[] { "Port" });
      }

      #endregion

      #region BaseCmdlet methods

      /// <summary>
      /// <para type="description">Runs the task asynchronously and returns immediately. You can use the Get-Task cmdlet to monitor the status of the running task. By default, the cmdlet performs synchronously, and does not return until the command execution finishes.</para>
      /// </summary>
      [Parameter]
      public SwitchParameter RunAsync
      {
         get { return _runAsync; }
         set { _runAsync = value; }
      }

      [Parameter]
      [ObnArgumentTransformation(
          new[] { typeof(VIServer) },
          Critical = true)]
      public VIServer[] Server
      {
         get { return _server; }
         set { _server = value; }
      }

      protected override bool ShouldRunAsync
      {
         // Taken from the RunAsync switch, and passed to every AddVmHost call as the
         // run-asynchronously flag.
         get { return _runAsync; }
      }

      protected override void GetMoListFromCmdletParameter(out IList<EvteTo.VimAutomation.Sdk.Interop.V1.VIObjectCoreInterop> moList,
          out string parameterName, out bool isServerParameterObnOnly)
      {
         // Location is the only object resolved to a server-side object. DoWork relies on
         // moList[0] being that container.
         moList = new[] { MoHelper.ConvertToVersion<EvteTo.VimAutomation.Sdk.Interop.V1.VIObjectCoreInterop>(Location) };
         parameterName = "Location";
         isServerParameterObnOnly = false;
      }

      public override List<EvteTo.VimAutomation.Sdk.Types.V1.VIConnection> ConnectionListFromParameter
      {
         // Connections are taken from the Server parameter and may be null when it is not given.
         get { return GetConnectionListFromParameter(Server); }
      }

      protected override bool TryValidateParameterListEx_OnProcessRecord()
      {
         if (_location != null)
         {
            // Checked only when a location is set. The default is DefaultContainerValue.Instance,
            // not null.
            SharedParameterHelper.TryValidateVmHostParentContainer(MoHelper.ConvertToVersion<VIContainerInterop>(_location));
         }

         if (Credential != null)
         {
            // Credential cannot be combined with User or Password. The mix is rejected before any
            // connection or prompt takes place.
            if (_userName != null || _password != null)
            {
               throw ExceptionHelper.MakeDistributedTerminatingError<VimException>(
               ExceptionHelper.CreateClientSideException
               (
                  "Core_AddVMHost_TryValidateParameterList_TooManyCredentials",
                  EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory.InvalidArgument,
                  null,
                  null,
                  typeof(ViError),
                  ResourceHelper.ResourceService,
                  null));
            }
         }

         return true;
      }

      protected override List<TaskInterop> DoWork(VIAutomation client, List<EvteTo.VimAutomation.ViCore.Interop.V1.VIObjectCoreInterop> moList)
      {
         List<TaskInterop> returnValue = new List<TaskInterop>();

         // The action message names the host and the target container. It is used both as the
         // ShouldProcess target and as the caption.
         string description = String.Format(ResourceHelper.ResourceService.GetString("Core_AddVMHost_DoWork_ActionMessage"),
                                            Name, Location.Name);

         // Used only when neither Credential nor User was supplied. The credential store is tried
         // first, and the user is prompted only if it gives no usable login.
         if (Credential == null && User == null)
         {
            ICredentialStore credentialStore = null;
            try
            {
               credentialStore = CredentialStoreFactory.CreateCredentialStore();

               List<string> logins = new List<string>(credentialStore.GetUsernames(Name));
               // Only a single stored login for this host is used. With none, or with several, the
               // choice is ambiguous, so the code falls through to the prompt.
               if (logins.Count == 1)
               {
                  var password = credentialStore.GetPassword(Name, logins[0]);

                  if (password != null)
                  {
                     if (ShouldProcess(description, GetSpecifiedParameters(), description))
                     {
                        returnValue.Add(client.ComputeResourceService.AddVmHost(
                            (VIContainerInterop)moList[0],
                            Name,
                            _portSpecified ? new int?(Port) : null,
                            logins[0],
                            new string(password),
                            Force,
                            ShouldRunAsync));
                     }
                     // Returns right away, so the steps below do not run for a stored login.
                     return returnValue;
                  }
               }
            }
            catch
            {
               // something happened with reading the credentials from the credential store - e.g the file doesn't exist so just prompt for credentials
            }
            finally
            {
               // Runs on every path, including the early return above and a swallowed exception,
               // so the store is always closed.
               if (credentialStore != null)
               {
                  credentialStore.Close();
               }
            }
            // Reached when the store held no single login with a password, or when reading it
            // failed.
            Credential = Host.UI.PromptForCredential(ResourceHelper.ResourceService.GetString("Core_AddVMHost_DoWork_LoginInfo"),
               ResourceHelper.ResourceService.GetString("Core_AddVMHost_DoWork_EnterCredentials"),
               null, "");
         }

         // User was given without Credential. The password comes from the parameter, or from the
         // store under the pair (Name, User).
         if (Credential == null)
         {
            if (Password == null)
            {
               Password = CommonUtil.GetPasswordFromCredentialStore(Name, User);
            }

            // A null or empty password builds no Credential. The call below then sends User and
            // Password exactly as they are.
            if (!String.IsNullOrEmpty(Password))
            {
               SecureString secureString = new SecureString();
               foreach (char c in _password)
               {
                  secureString.AppendChar(c);
               }

               Credential = new PSCredential(User, secureString);
            }
         }

         // ...and submit a task ONLY that ShouldProcess() confirms.
         if (ShouldProcess(description, GetSpecifiedParameters(), description))
         {
            string userName, passwordString;
            if (Credential != null)
            {
               // Removes leading backslashes from the user name. For example, "\root" becomes
               // "root".
               userName = Credential.UserName.TrimStart('\\');
               // A credential without a password is sent as an empty string, never as null.
               passwordString = Credential.Password == null
                                   ? ""
                                   : CommonUtil.ConvertSecureStringToString(Credential.Password);
            }
            else
            {
               userName = User;
               passwordString = Password;
            }

            try
            {
               var result = client.ComputeResourceService.AddVmHost(
                  (VIContainerInterop)moList[0],
                  Name,
                  _portSpecified ? (int?)Port : null,
                  userName,
                  passwordString,
                  Force,
                  ShouldRunAsync);

               // A null result is not added, so the output may be an empty list.
               if (result != null)
               {
                  returnValue.Add(result);
               }
            }
            catch (VimException exception)
            {
               // A failed login stops the whole command. Any other VimException is written as a
               // non-terminating error, and processing continues.
               if (exception is InvalidLogin)
               {
                  // We must set the exit code before throwing the exception because after that the state of the execution is changed and CoreService point to the different policy.
                  CoreServiceFactory.CoreService.ErrorService.SetDistributedTerminatingError(exception, true);
                  throw;
               }

               // Non-login failures are reported here, and returnValue stays empty for this
               // record.
               _messageHelper.WriteNonTerminatingError(exception);
            }
         }

         return returnValue;
      }

      private string GetSpecifiedParameters()
      {
         StringBuilder builder = new StringBuilder();

         builder.AppendFormat("{0}: {1}", "Name", Name);
         builder.AppendFormat("{0}: {1}", "Location", Location);
         // The pairs are joined with no separator. For example, Name "Host15" and Port 443 give
         // "Name: Host15Location: ...Port: 443". An unset Port formats as an empty value.
         builder.AppendFormat("{0}: {1}", "Port", _portSpecified ? (int?)Port : null);

         return builder.ToString();
      }

      #endregion
   }
}
