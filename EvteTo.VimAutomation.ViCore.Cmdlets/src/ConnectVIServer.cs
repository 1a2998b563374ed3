using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Management.Automation;
using System.Security;
using System.Threading;
using EvteTo.VimAutomation.Ceip;
using EvteTo.VimAutomation.Common.Interop.V1.Certificate;
using EvteTo.VimAutomation.Common.Util10.Certificate;
using EvteTo.VimAutomation.Common.Util10Ps.Certificate;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Interop.V1.ErrorHandling;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.Sdk.Util10.ErrorHandling;
using EvteTo.VimAutomation.Sdk.Util10Ps;
using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Certificate;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Util10;
using EvteTo.VimAutomation.ViCore.Util10.Certificate;
using EvteTo.VimAutomation.ViCore.Util10Ps;
using SharedParameterHelper = EvteTo.VimAutomation.ViCore.Util10Ps.SharedParameterHelper;
using EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet;
using Resources = EvteTo.VimAutomation.ViCore.Cmdlets.Resources;
using ErrorCategory = EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory;
using EvteTo.VimAutomation.ViCore.Util10Ps.Certificate;
using EvteTo.Security.CredentialStore;

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands
{
   /// <summary>
   /// <para type="synopsis">Connect to one or more vSphere servers. As a parameter of this cmdlet accepts hostname or IP address string, URL or a VIServer object. When not specifying the parameter argument it will be requested interactively.</para>
   /// </summary>
   ///
   /// <usage>
   /// <summary>
   /// Connect to a vSphere Server and but do not set it as default server
   /// </summary>
   ///
   /// <code>$server = Connect-VIServer -Server 192.168.1.10 -NotDefault</code>
   ///
   /// <para>
   /// Connects to a vSphere Server at 192.168.1.10, but does not set it as default.
   /// It is required to store a reference object to the newly created connection for later use.
   /// </para>
   /// </usage>
   ///
   /// <usage>
   /// <summary>
   /// Connect to a vSphere server and disable the 'Multiple Default Servers' prompt
   /// </summary>
   ///
   /// <code>Connect-VIServer -server 192.168.1.10</code>
   ///
   /// <para>
   /// Connects to a vSphere Server at 192.168.1.10 and sets it as default, press 'Y' to enable. Default servers can be used for commandlets that needs the -Server parameter without manually specifying these servers. Selecting the do not ask again setting will disable the 'Multiple Default Servers' prompt for all future connections.
   /// </para>
   /// </usage>
   [Cmdlet(VerbsCommunications.Connect, "VIServer", ConfirmImpact = ConfirmImpact.None, DefaultParameterSetName = DefaultParameterSetName)]
   [OutputType(new []{typeof(VIServer)})]
   public sealed class ConnectVIServer : ErrorCallbackCmdletBase
   {
      #region Fields

      #region Constants

      /// <summary>
      /// Name of the parameter set used when the connection is established from a server menu
      /// </summary>
      private const string MenuParameterSetName = "Menu";
      
      /// <summary>
      /// Name of the default parameter set
      /// </summary>
      private const string DefaultParameterSetName = "Default";

      private const int TIMEOUT_MS = 100;

      #endregion

      #region Parameter fields

      private string[] _server;

      private string _protocol = "https";

      private int _port;

      private bool _portSpecified;

      private PSCredential _credential;

      private string _user;

      private string _password;

      private string _sessionId;

      private bool _notDefault;

      private bool _saveCredentials;
      
      private bool _selectServerFromMenu;

      private bool _connectAllLinkedServers;

      private bool _force;

      #endregion

      #region Other fields

      private readonly MessageHelper _messageHelper;

      private readonly ParameterBackupHelper _parameterBackupHelper;

      #endregion



      #endregion

      #region Parameters

      #region Server

      /// <summary>
      /// <para type="description">Specifies the name or the IP address of the system to which you want to connect. To connect to a vCenter Server system, supply the vCenter Server system name like vc01.domain.com or 192.168.1.10. To connect to a EvteTo ESX host, supply the host name like esx01.domain.com or 192.168.1.100. To connect to a different port, use the parameter :port like 192.168.1.10:8081 or vc01.domain.com:8081. For IPv6 addresses, the following format should be used: [xxxx:xxxx:xxxx:xxxx:xxxx:xxxx:xxxx:xxxx]:port, for example [::1]:80,[2001:db8:0:0:1::10]:8081. There is also an option to specify the vCenter Server via its URL in the following format: http(s)://vc01.domain.com/. In addition to that option there is also the possibility to get a list of recent servers connected via the PowerCLI shell by using the -Menu parameter. It is recommended to use the dns name of the target server for the connection instead of the ip.</para>
      /// <para type="description">If the default parameter set "Default" is used , the parameter is Mandatory.</para>
      /// </summary>
      /// <example>
      ///    <para>C:\PS>Connect-VIServer -Server 192.168.1.10 -NotDefault</para>
      /// </example>
      /// <example>
      ///    <para>C:\PS&gt; Connect-VIServer -Server http://vc01.domain.com</para>
      /// </example>
      /// <example>
      ///    <para>C:\PS&gt; Connect-VIServer -Server [2001:db8:0:0:1::10]:8081 </para>
      /// </example>
      /// <example>
      ///    <para>C:\PS&gt; Connect-VIServer -Server 192.168.1.105:8081</para>
      /// </example>
      /// <example>
      ///    <para>C:\PS&gt; Connect-VIServer -Server dnsName -Force</para>
      /// </example>
      [Parameter(Position = 0, ParameterSetName = DefaultParameterSetName, Mandatory = true)]
      [ValidateNotNullOrEmpty]
      public string[] Server
      {
         get
         {
            return _server;
         }
         set
         {
            _server = value;
         }
      }

      #endregion

      #region Port

      /// <summary>
      /// <para type="description">Specifies the server port to connect to. This value will override any port numbers entered in the "Server" parameter and affect all connections established by this command.</para>
      /// </summary>
      /// <example>
      ///    <para>C:\PS&gt; Connect-VIServer -Server 192.168.1.105:8081 -Port 8090</para>
      /// </example>
      [Parameter(ParameterSetName = DefaultParameterSetName)]
      [ValidateNotNull]
      [ValidateRange(0, 65535)]
      public int Port
      {
         get
         {
            return _port;
         }
         set
         {
            _port = value;
            // This flag separates an explicit port from the default 0. Only when it is set is a
            // port passed to ConnectViServer, and otherwise null is passed there.
            _portSpecified = true;
         }
      }

      #endregion

      #region Protocol

      /// <summary>
      /// <para type="description">Specifies the network protocol to use. This can be either HTTP (insecure) or HTTPS (secure). "https" is the default. This value will override any protocols specified in the "Server" parameter and affect all connections established by this command.</para>
      /// </summary>
      /// <example>
      ///    <para>C:\PS&gt; Connect-VIServer -Server 192.168.1.105 -Protocol http</para>
      /// </example>
      [Parameter(ParameterSetName = DefaultParameterSetName)]
      [ValidateSet("http", "https", IgnoreCase = true)]
      public string Protocol
      {
         get
         {
            return _protocol;
         }
         set
         {
            // The protocol is stored in lowercase so that "HTTPS", which ValidateSet accepts
            // because IgnoreCase is true, is passed on as "https".
            _protocol = value.ToLower();
         }
      }

      #endregion

      #region Credential

      /// <summary>
      /// Specifies the credential object that contains the username and password
      /// that will be used to login to the vSphere server.
      /// </summary>
      [Parameter(ValueFromPipeline = true, ParameterSetName = DefaultParameterSetName)]
      [ValidateNotNullOrEmpty]
      public PSCredential Credential
      {
         get
         {
            return _credential;
         }
         set
         {
            _credential = value;
         }
      }

      #endregion

      #region User

      /// <summary>
      /// <para type="description">Specifies the name of the user you want to use. An active user name and password for the specified vSphere Server are required to establish a connection. You will also be prompted for credentials if any are not supplied. This value will override any user name specified in the "Server" parameter.</para>
      /// </summary>
      /// <example>
      ///    <para>C:\PS> Connect-VIServer -Server 192.168.1.105 -User sampleuser</para>
      /// </example>
      [Parameter(ValueFromPipeline = true, ParameterSetName=DefaultParameterSetName)]
      [Alias("Username")]
      public string User
      {
         get
         {
            return _user;
         }
         set
         {
            _user = value;
         }
      }

      #endregion

      #region Password

      /// <summary>
      /// <para type="description">Specifies the password of the user you want to use. An active user name and password for the specified vSphere Server are required to establish a connection. You will also be prompted for credentials if any are not supplied. This value will override any passwords specified in the "Server" parameter.</para>
      /// </summary>
      /// <example>
      ///    <para>C:\PS> Connect-VIServer -Server 192.168.1.105 -User sampleuser -Password samplepw</para>
      /// </example>
      [Parameter(ParameterSetName=DefaultParameterSetName)]
      public string Password
      {
         get
         {
            return _password;
         }
         set
         {
            _password = value;
         }
      }

      #endregion

      #region Session

      /// <summary>
      /// <para type="description">Specifies the session id to use. This allows log in with an existing session. If this session id is invalid, the user is prompted for credentials.</para>
      /// </summary>
      /// <example>
      ///    <para>C:\PS> Connect-VIServer -Server 192.168.1.105 -Session 89396caj9fref60ee8cc1c83abb29991 </para>
      /// </example>
      [Parameter(ParameterSetName=DefaultParameterSetName)]
      public string Session
      {
         get
         {
            return _sessionId;
         }
         set
         {
            _sessionId = value;
         }
      }

      #endregion

      #region NotDefault

      /// <summary>
      /// <para type="description">Specifies that the newly created connection should not be set as a default server.</para>
      /// </summary>
      /// <example>
      ///    <para>C:\PS>Connect-VIServer -Server 192.168.1.10 -NotDefault</para>
      /// </example>
      [Parameter(ParameterSetName=DefaultParameterSetName)]
      public SwitchParameter NotDefault
      {
         [DebuggerStepThrough]
         get
         {
            return _notDefault;
         }
         set
         {
            _notDefault = value;
         }
      }

      #endregion

      #region SaveCredentials

      /// <summary>
      /// <para type="description">Enables saving of server credentials in the local credential store on successful connection.</para>
      /// </summary>
      /// <example>
      ///    <para>C:\PS> Connect-VIServer -Server 192.168.1.105 -User sampleuser -Password samplepw -SaveCredentials</para>
      /// </example>
      [Parameter(ParameterSetName=DefaultParameterSetName)]
      public SwitchParameter SaveCredentials
      {
         [DebuggerStepThrough]
         get
         {
            return _saveCredentials;
         }
         set
         {
            _saveCredentials = value;
         }
      }

      #endregion

      #region ConnectAllLinkedServers

      /// <summary>
      /// <para type="description">Specifies if, while connecting to a server that is in Linked Mode, connections to all the other servers in this group should be established as well.</para>
      /// </summary>
      /// <example>
      ///    <para>C:\PS>Connect-VIServer -Server 192.168.1.10 -AllLinked</para>
      /// </example>
      [Parameter(ParameterSetName = DefaultParameterSetName)]
      public SwitchParameter AllLinked
      {
         [DebuggerStepThrough]
         get
         {
            return _connectAllLinkedServers;
         }
         set
         {
            _connectAllLinkedServers = value;
         }
      }

      #endregion

      #region Force

      /// <summary>
      /// <para type="description">Specifies that in case of invalid certificate the connection is to be continued without prompt. The action taken is one of the 'Ignore', 'Warn', 'Fail' setting values depending on 'InvalidCertificateAction' setting value, expect for 'Prompt'.</para>
      /// </summary>
      /// <example>
      ///    <para>C:\PS>Connect-VIServer -Server 192.168.1.10 -force</para>
      /// </example>
      [Parameter(ParameterSetName = DefaultParameterSetName)]
      public SwitchParameter Force
      {
         [DebuggerStepThrough]
         get
         {
            return _force;
         }
         set
         {
            _force = value;
         }
      }

      #endregion

      #region Menu

      /// <summary>
      /// <para type="description">Specifies whether the command line will present a menu of recently connected servers from which to connect rather than taking explicit server names. The user then selects from the list presented.</para>
      /// </summary>
      /// <example>
      ///    <para>C:\PS> Connect-VIServer -Menu</para>
      /// </example>
      [Parameter(Mandatory = true, ParameterSetName=MenuParameterSetName)]
      public SwitchParameter Menu
      {
         [DebuggerStepThrough]
         get
         {
            return _selectServerFromMenu;
         }
         set
         {
            _selectServerFromMenu = value;
         }
      }

      #endregion

      #endregion

      #region Ctor

      /// <summary>
      /// <para type="synopsis">Creates and initializes new instances of the <see cref="ConnectVIServer"/> class.</para>
      /// </summary>
      public ConnectVIServer()
      {
         // Port is put on the skip list of the parameter backup helper. The Port setter also sets
         // _portSpecified, which marks a port of 0 as explicitly given.
         _parameterBackupHelper = new ParameterBackupHelper(this);
         _parameterBackupHelper.SetPropertySkipList("Port");
         _messageHelper = new MessageHelper(this, _parameterBackupHelper);
      }

      #endregion

      #region Process Record

      /// <summary>
      /// <para type="synopsis">Core cmdlet logic to create new connections to vSphere Servers.</para>
      /// <para type="description">Connects to a vSphere Server or multiple vSphere Servers and creates a connection.</para>
      /// </summary>
      ///
      /// <exception cref="ParameterBindingException">
      /// <para>The required 'Server' parameter was not specified.</para>
      /// </exception>
      /// <exception cref="InvalidServerCertificateException">
      /// <para>Insecure invalid SSL certificate for server: %s</para>
      /// </exception>
      /// <exception cref="EntityInaccessibleException">
      /// <para>User does not have permission to log in.</para>
      /// <para>
      /// Unable to connect to server %s. Please verify server name and credentials
      /// and then check that the server is reachable.
      /// </para>
      /// <para>Failed to connect to server %s.</para>
      /// <para>Connecting thread is not running.</para>
      /// </exception>
      /// <exception cref="UnauthorizedAccessException">
      /// <para>
      /// User is not authorized to login to the server. The server only allows one
      /// session per user and this user is already logged in.
      /// </para>
      /// </exception>
      /// <exception cref="OutOfMemoryException">
      /// <para>Client has not enough memory to connect to server.</para>
      /// </exception>
      /// <exception cref="InvalidRequestException">
      /// <para>
      /// Server not found. Please check your network connection and specified server
      /// address.
      /// </para>
      /// </exception>
      /// <exception cref="InvalidCastException">
      /// <para>
      /// When attempting to connect to ESX Server available for free, instruct the
      /// user to use '-protocol https'.
      /// </para>
      /// </exception>
      /// <exception cref="NotSupportedException">
      /// <para>
      /// Use of '{0}' protocol isn't supported, please use '{1}' instead.
      /// </para>
      /// </exception>
      /// <exception cref="WebException">
      /// <para>
      /// Failed to negotiate the secure connection with the remote host. Please verify that
      /// the host certificate is not revoked.
      /// </para>
      /// </exception>
      /// <exception cref="AuthenticationException">
      /// <para>Failed to get certificate intended for the server system.</para>
      /// </exception>
      /// <exception cref="VimException">
      /// <para>Wrong Content-Type in the response header.</para>
      /// </exception>
      /// <exception cref="SocketException">
      /// <para>Failed to connect to port %s of server %s</para>
      /// </exception>
      /// <exception cref="WebException">
      /// <para>Unable to connect to the remote server.</para>
      /// <para>Trust failure. Error: %d</para>
      /// <para>Unknown errors trying to connect.</para>
      /// </exception>
      [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
      protected override void ProcessRecordErrorHandled()
      {
         base.WriteDebug(ResourceHelper.ResourceService.GetString(
            "Core_GetViServer_ProcessRecord_OperationName"));

         // Menu mode cannot be combined with explicit server names. When both are given, a warning
         // is written and the servers in _server are used unchanged.
         if (_selectServerFromMenu)
         {
            if (!_server.IsEmpty())
            {
               WriteWarning(EvteTo.VimAutomation.ViCore.Cmdlets.Resources.Strings.Core_GetViServer_ProcessRecord_CannotUseMenuWhenServerIsSpecified);
            }
            else
            {
               var server = SelectServerFromRecentList();
               if (!String.IsNullOrEmpty(server))
               {
                  _server = new string[] { server };
               }
               else
               {
                  // Return, because there is no point to continue.
                  return;
               }
            }
         }

         var username = ExtractUsername();
         var password = ExtractPassword();

         // The menu path can leave _server empty, so this check is repeated here after parameter
         // binding.
         if (_server.IsEmpty())
         {
            throw new ParameterBindingException(
               EvteTo.VimAutomation.ViCore.Cmdlets.Resources.Strings.Core_ConnectViServer_ProcessRecord_ServerNotSpecified);
         }

         // This list lives outside the per-server loop so that linked-mode groups are tracked
         // across all the servers in this call, including those appended while it runs.
         List<string> linkedVcUids = new List<string>();

         // _server.Length is read again on every pass because the connecting thread can append
         // linked-mode servers to _server, and those are then connected in later passes of this
         // same loop.
         for(int i = 0; i < _server.Length; i++)
         {
            List<VIServerInterop> serverList = new List<VIServerInterop>();
            // This snapshot of connected instance UUIDs is taken again for each server, so servers
            // connected in earlier passes count as already connected when linked members are
            // checked.
            var connectedServersUuids = ViCoreServiceFactory.ViCoreService.ClientManager.ConnectedServerList
               .ConvertAll(s => s.InstanceUuid);

            // This is assigned by the out parameter inside the connecting thread and read by
            // HandleConnectError only after the polling loop has ended.
            List<Exception> connectException = null;

            // The 100 value is the mediator's TIMEOUT_MS, so each poll below waits at most that
            // long before the loop checks the thread state and Stopping again.
            var invalidCertificateMediator = new InvalidCertificateMediator(TIMEOUT_MS);
            using (var transientInvalidCertificateMedaitor = new TransientInvalidCertificateMedaitor(invalidCertificateMediator))
            {
               // The certificate action is resolved again for each server because the validator
               // built from it belongs to this pass only.
               BadCertificateAction badCertificateAction = SettingsManager.InvalidCertificateAction;

               // option Force forcibly skip certificate check warning ("Ignore") - this is intended
               if(this._force)
               {
                  badCertificateAction = BadCertificateAction.Ignore;
               }

               // initialize IServerCertificateValidationHandler
               IServerCertificateValidationHandler certificateValidator =
                  new ServerCertificateValidationHandler(badCertificateAction, transientInvalidCertificateMedaitor);

               // for the worker thread - server to connect 
               var server = _server[i];

               // All connection work runs on a separate thread so that this pipeline thread stays
               // free to poll the mediator and show certificate warnings and prompts, which must
               // be written from the pipeline thread.
               var connectingThread = new Thread(() => 
               {
                  VIServerInterop vi = ConnectInParallelThread(server, username, password, certificateValidator,
                        out connectException);

                  // add the VI server connection only in case the ConnectInParallelThread() succeeded
                  if (vi != null)
                  {
                     serverList.Add(vi);
                     connectedServersUuids.Add(vi.InstanceUuid);

                     // linkedVcUids holds every UUID already reported as a linked-mode member, so
                     // the group is asked for its members only once and its members do not ask
                     // again when they connect.
                     if (_connectAllLinkedServers && !linkedVcUids.Contains(vi.InstanceUuid))
                     {
                        // If GetLinkedServers throws a VimException, servers stays null and the
                        // server is reported as not in linked mode.
                        string[][] servers = null;
                        try
                        {
                           // the undocumented vCenter API returns the other servers
                           servers = vi.GetClient().ConnectivityService.GetLinkedServers();
                        }
                        catch (VimException)
                        {
                        };

                        if (servers != null)
                        {
                           // This warning is added only when the connection would become a default
                           // and the settings do not allow multiple server connections.
                           if (!NotDefault && !SettingsManager.AllowMultipleServerConnections)
                           {
                              connectException.Add(new VimException("Core_GetViServer_ProcessRecord_MultipleConnectionsNotAllowed",
                                 ErrorCategory.InvalidOperation,
                                 Resources.Strings.Core_GetViServer_ProcessRecord_MultipleConnectionsNotAllowed,
                                 VimExceptionSeverity.Warning));
                           }

                           foreach (string[] serverAndVimInstance in servers)
                           {
                              // Each entry holds two values: index 0 is the FQDN used to connect
                              // and index 1 is the instance UUID used for duplicate checks.
                              string fqdn = serverAndVimInstance[0];
                              string linkedVcUid = serverAndVimInstance[1];

                              if (!linkedVcUids.Contains(linkedVcUid))
                              {
                                 linkedVcUids.Add(linkedVcUid);
                              }

                              // Check if other server (Linked Mode group member) already connected
                              // at connection time.
                              if (!connectedServersUuids.Exists(uid => uid == linkedVcUid))
                              {
                                 // Arrays cannot grow, so a new array with the FQDN appended
                                 // replaces _server. For example, { "vc1" } becomes { "vc1", "vc2"
                                 // }, and the outer loop then runs a second pass.
                                 List<string> servs = new List<string>(_server);
                                 servs.Add(fqdn);
                                 _server = servs.ToArray();
                              } ;
                           }
                           // This returns after the linked members are queued, so the "not in
                           // linked mode" error below is added only when no member list came back.
                           return;
                        }
                        else
                        {
                           connectException.Add(new VimException(
                              "Core_GetViServer_ProcessRecord_ServerIsNotInLinkedMode",
                                 ErrorCategory.InvalidOperation,
                                 String.Format(Resources.Strings.Core_GetViServer_ProcessRecord_ServerIsNotInLinkedMode, server),
                                 VimExceptionSeverity.NonTerminating));
                        }
                     }
                  }
                  return;
                }, 1048576); // 1 Megabytes maximum stack size for the connecting thread

               connectingThread.Name = "Connecting thread";

               // use the message helper here, standard WriteWarning() can not used from non-pipeline thread:
               // "BeginInvoke/EndInvoke: BeginInvoke cannot be called from a thread other than the
               // pipeline thread for this command invokation."
               connectingThread.Start();

               // handle requests while the thread is running
               while(IsThreadRunning(connectingThread)) 
               {
                  if (Stopping) 
                  {
                     break;
                  }

                  var request = invalidCertificateMediator.PollForRequest();

                  // if there is no request just iterate until there is request
                  // or the connecting thread fineshes
                  if(request != null)
                  {
                     // print the warnings if any accumulated through the certificate validator process
                     _messageHelper.WriteWarningMessage(request.Warning);
                     invalidCertificateMediator.ReportWriteWarningCompleted();

                     // ask user how he want to proceed if the InvalidCertificateAction
                     // setting is set to prompt
                     if(request.PromptInvalidCertificateAction)
                     {
                        var answer = SharedCertificateHelper.PromptForInvalidCertificateAction(Host.UI);
                        invalidCertificateMediator.ReportRequestCompleted(answer);
                     }
                  };

               }; // while loop ends here, still inside the using block (to release InvalidCertificateMediator events)

               // now handle the error
               HandleConnectError(connectException);

               // register the server to the recent list
               // ignore registration errors
               if (serverList.Count > 0)
               {
                  foreach (var vi in serverList)
                  {
                     try
                     {
                        RecentServerManager.RegisterRecentServerHit(vi.Name, null);
                     }
                     catch (Exception e)
                     {
                        // Ignore the error. Keep the WriteWarning().
                        base.WriteWarning(e.Message);
                     }
                  }
                  
                  // save the credentials
                  if(_saveCredentials)
                  {
                     // Credentials are saved only when both a user name and a password came from
                     // the parameters. Names typed at an interactive prompt are not available at
                     // this point.
                     if (username != null && password != null)
                     {
                        ICredentialStore credStore = CredentialStoreFactory.CreateCredentialStore();
                        // The entry is keyed by the string the user passed, _server[i], not by the
                        // name the server reports.
                        credStore.AddPassword(_server[i], username, password.ToCharArray());
                     }
                     else
                     {
                        WriteWarning(EvteTo.VimAutomation.ViCore.Cmdlets.Resources.Strings.Core_GetViServer_ProcessRecord_NoCredentialsToSave);
                     }
                  }

                  if(!_notDefault)
                  {
                     // Get the already connected servers and if there are such - store the user's choice
                     // in the MultipleDefaultViServers setting and set the
                     // PromptForAllowingMultipleServerConnections setting to 'False'.
                     VIServerInterop[] alreadyConnectedServers =
                        SessionStateManager.GetDefaultVISeversFromPSVariable(SessionState);

                     // The multiple-default choice is asked for at most once. After it is
                     // answered, PromptForAllowingMultipleServerConnections is stored as false and
                     // Save persists it to disk.
                     if((alreadyConnectedServers != null) &&
                        (alreadyConnectedServers.Length > 0) &&
                        SettingsManager.PromptForAllowingMultipleServerConnections)
                     {
                        // already connceted servers present, store the choice
                        // and do not prompt for this settings in the future
                        bool multipleDefaultVIServers = false;
                        // When Force or AllLinked is set, ShouldContinue is not called, so these
                        // non-interactive paths record multiple default servers as allowed.
                        if (_force || _connectAllLinkedServers ||
                            ShouldContinue(
                                EvteTo.VimAutomation.ViCore.Cmdlets.Resources.Strings.Core_ConnectViServer_ProcessRecord_WorkingWithMultipleServers,
                                EvteTo.VimAutomation.ViCore.Cmdlets.Resources.Strings.Core_ConnectViServer_ProcessRecord_WorkingWithMultipleServersCaption)) {
                           multipleDefaultVIServers = true;
                        }
                        SettingsManager.UserSettings.AddSetting(SettingsManager.SettingName.MultipleDefaultViServers.ToString(),
                           multipleDefaultVIServers);

                        SettingsManager.UserSettings.AddSetting(SettingsManager.SettingName.PromptForAllowingMultipleServerConnections.ToString(),
                           false);

                        // save the settings to physical repository
                        SettingsManager.UserSettings.Save();
                     }

                     // sets the servers PS variables
                     SessionStateManager.AddServerToDefaultVIServersPSVariables(serverList, SessionState, Host);
                  }

                  // Usage is reported only when the CEIP setting is exactly true.
                  if(SettingsManager.ParticipateInCEIP == true)
                  {
                     ReportServerConnection(serverList);
                  }

                  // Enumerate the output in order to unwrap the server objects from the COM wrappers.
                  WriteObject(serverList, true);
               }
            }
         }
      }

      // A thread counts as running unless it is unstarted, stopped, or has an abort requested. A
      // thread that is blocked or sleeping still counts as running, so polling continues.
      private static bool IsThreadRunning(Thread thread)
      {
         return (thread.ThreadState &
            (System.Threading.ThreadState.Unstarted | System.Threading.ThreadState.Stopped | System.Threading.ThreadState.AbortRequested)) == 0;
      }

      private string ExtractUsername()
      {
         if (_credential != null)
         {
             // Leading backslashes are removed from the credential user name. For example,
             // "\admin" becomes "admin", while "DOMAIN\admin" is left unchanged.
             return _credential.UserName.TrimStart(new char[] { '\\' });
         }
         return _user;
      }

      private string ExtractPassword()
      {
         string password = null;
         // A Credential that has a password takes precedence over the Password parameter. With no
         // credential, the Password parameter is used, and it may be null.
         if (_credential != null && _credential.Password != null)
         {
            password = _credential.Password.ConvertSecureStringToString();
         }
         else 
         {
            password = _password;
         }
         return password;
      }

      private string SelectServerFromRecentList()
      {
         string selectedServer = null;
         string[] recentServerList = null;
         try
         {
            // The recent server list is optional for connecting, so any failure to read it returns
            // null. ProcessRecordErrorHandled then stops without connecting.
            recentServerList = RecentServerManager.GetRecentServerList(null);
         } catch(Exception)
         {
            // Silently fail if unable to get the recent server list
            // simply because while not mandatory, getting recent server list
            // is a more like a shortcut option to standard way of connecting
            // to a server.
            return selectedServer;
         }

         if(recentServerList.IsEmpty())
         {
            WriteWarning(
               Resources.Strings.Core_GetViServer_ProcessRecord_NoRecentServerEntries);
         }
         else if(Host.UI == null)
         {
            WriteWarning(
               Resources.Strings.Core_GetViServer_ProcessRecord_HostUINotAvailable);
         }
         else
         {
            int index;
            while(true)
            {
               Host.UI.WriteLine(Resources.Strings.Core_GetViServer_ProcessRecord_SelectSeverFromList);
               for(int i = 0; i < recentServerList.Length; i++)
               {
                  Host.UI.WriteLine(String.Format("[{0}] {1}", i + 1, recentServerList[i]));
               }

               // A null read, for example when input is closed, ends the menu with null instead of
               // looping forever.
               string rawRead = Host.UI.ReadLine();
               if (rawRead == null)
               {
                  return selectedServer;
               }

               // Entries are shown numbered from 1 and converted back to 0-based. For example,
               // input "3" selects recentServerList[2]. Text that is not a number or is out of
               // range shows the menu again.
               if (Int32.TryParse(rawRead, out index))
               {
                  index--;
                  if(index >= 0 && index < recentServerList.Length)
                  {
                     break;
                  }
               }
            }
            selectedServer = recentServerList[index];
         }

         return selectedServer;
      }

      private static void ReportServerConnection(IEnumerable<VIServerInterop> serverList)
      {
         try
         {
            foreach (var vi in serverList)
            {
               // Only servers whose API type is VirtualCenter are reported. Any error, including
               // failing API info calls, is ignored so that reporting never affects the connect
               // result.
               if (vi.GetClient().ConnectivityService.GetApiInfo().ApiType == ApiType.VirtualCenter)
               {
                  CeipManager.ReportFeatureUse(new VCenterFeature(vi.InstanceUuid, vi.Version));
               }
            }
         }
         catch (Exception)
         {
            // ignore any errors while trying to send probe message
         }
      }

      protected override void EndProcessingErrorHandled()
      {
         base.EndProcessingErrorHandled();
         // The end time is taken after base processing has finished.
         UsageInfo.EndProcessingStartTime = DateTime.Now;
      }

      private void UsageReportingTask(object state)
      {
      }

      /// <summary>
      /// Propagate the exception or print it to the output stream with
      /// specific powercli error details.
      /// </summary>
      /// <param name="connectExceptions"></param>
      private void HandleConnectError(List<Exception> connectExceptions)
      {
         // ThreadAbortException is skipped so that an aborted connecting thread does not surface
         // as an error. Any other non-VimException is rethrown as a terminating error.
         foreach(var exception in connectExceptions)
         {
            if (exception != null && !(exception is ThreadAbortException))
            {
               VimException exc = exception as VimException;
               if(exc != null)
               {
                  // Each VimException is routed by severity to the error, warning, verbose or
                  // debug stream, in the order the exceptions were collected.
                  switch(exc.Severity)
                  {
                     default:
                     case VimExceptionSeverity.NonTerminating:
                        _messageHelper.WriteNonTerminatingError(exc);
                        break;
                     case VimExceptionSeverity.Warning:
                        _messageHelper.WriteWarningMessage(exc.Message);
                        break;
                     case VimExceptionSeverity.Informational:
                     case VimExceptionSeverity.Verbose:
                        WriteVerbose(exc.Message);
                        break;
                     case VimExceptionSeverity.Debug:
                        WriteDebug(exc.Message);
                        break;
                  }
               }
               else
               {
                  // treat unexpected exception as Terminating one
                  throw exception;
               }
            }
         }
      }

      /// <summary>
      /// Connect to a single server in a separate thread.
      /// </summary>
      /// <param name="server">the server to connect to</param>
      /// <param name="username">user for connect</param>
      /// <param name="password">password for connect</param>
      /// <param name="certificateValidator">callback for handling of invalid ssl certificate </param>
      /// <param name="connectExceptions">out the list of the errors that occurred while
      /// while trying to connect</param>
      private VIServerInterop ConnectInParallelThread(string server, string username,
            string password, IServerCertificateValidationHandler certificateValidator, 
            out List<Exception> connectExceptions) 
      {
         List<VIServerInterop> retval = new List<VIServerInterop>();
         connectExceptions = new List<Exception>();
         try
         {

            List<Exception> exceptions = new List<Exception>();

            // The pushed callback collects errors that are reported through the error service
            // instead of thrown. It returns true for every error it receives.
            CoreServiceFactory.CoreService.ErrorService
               .PushCallback(new CustomErrorCallback(exception =>
                  {
                     exceptions.Add(exception);
                     return true;
                  }));

            try
            {
               retval = ViCoreServiceFactory.ViCoreService.ClientManager.ConnectViServer(
                  new List<string>{server},
                  (_portSpecified ? Port : (int?) null),
                  _protocol,
                  username,
                  password,
                  _sessionId,
                  certificateValidator,
                  SharedParameterHelper.InInteractiveMode(Host.UI) ? new CredentialPromptCallback(PromptForCredentialCallback) : null,
                  null);

               connectExceptions.AddRange(exceptions);
            }
            finally
            {
               // clear the output list of the error callbacks
               CoreServiceFactory.CoreService.ErrorService.PopCallback();
            }
         }
         catch (Exception thrownException) 
         {
            // put it to the list and handle it on cmdlet layer
            connectExceptions.Add(thrownException);
         }

         // Only one server name is passed in, so only the first result is used. With no result,
         // null tells the thread that the connection failed.
         return retval.Count > 0 ? retval[0] : null;
      }

      /// <summary>
      /// Callback function executed by the Interop layer when prompting
      /// for credentials is needed.
      /// </summary>
      /// <param name="server">server to be connected to</param>
      /// <param name="user">username (the callback can return to Interop layer
      /// a new username if needed)</param>
      /// <param name="password">out the entered password</param>
      private void PromptForCredentialCallback(string server, 
         ref string user, out SecureString password) 
      {
         // The out parameter must be assigned before the call because PromptForCredential may not
         // set it.
         password = null;

         EvteTo.VimAutomation.Common.Util10Ps.CommonUtil.PromptForCredential(ref user,
            out password, "server", Host.UI);
      }
      #endregion

      #region Override handling of non-terminating errors.

      /// <summary>
      /// Adds all non-terminating errors that occurred while connecting
      /// to ErrorRecord objects to the ErrorVariable and prints them to the output stream.
      /// </summary>
      /// <param name="exception"></param>
      protected override void WriteNonTerminatingEventToUi(VimException exception)
      {
         _messageHelper.WriteNonTerminatingEventToUi(exception);
      }

      #endregion

      #region CmdletMessageReceiver Implementation

      protected override bool DisplayObsoleteWarnings
      {
         get
         {
            return SettingsManager.DisplayObsoleteWarnings;
         }
      }

      /// <summary>
      /// Write the specified object to the Pipeline.
      /// </summary>
      private void WriteObject(object obj, bool enumerateCollection)
      {
         object objToPipeline = null;

         if (obj != null)
         {
            // NOTE: very important to check IEnumerable, otherwise when writing
            // collection we get collections nested in other single object collection.
            var collection = obj as System.Collections.IEnumerable;
            if (collection != null)
            {
               var cmdLetobjectList = new List<object>();
               foreach (var item in collection)
               {
                  if (CustomizationMetadataRepository.IsTypeExtended(item.GetType()))
                  {
                     cmdLetobjectList.Add(CustomizationMetadataRepository.WrapObject(item));
                  }
                  else
                  {
                     cmdLetobjectList.Add(item);
                  }
               }

               // Arrays stay arrays after wrapping, and other enumerables become a List.
               if (obj is Array)
               {
                  objToPipeline = cmdLetobjectList.ToArray();
               }
               else
               {
                  objToPipeline = cmdLetobjectList;
               }
            }
            else if (CustomizationMetadataRepository.IsTypeExtended(obj.GetType()))
            {
               objToPipeline = CustomizationMetadataRepository.WrapObject(obj);
            }
            else
            {
               objToPipeline = obj;
            }
         }
         
         // Set both parameters to true, so the object will be enumerated (unwrapped) from its COM wrapper
         // before sending it into the pipeline.
         base.WriteObject(objToPipeline, enumerateCollection);
         // The count increases once per WriteObject call, not once per element written.
         UsageInfo.ObjectsProduced++;
      }
      #endregion
   }
}
