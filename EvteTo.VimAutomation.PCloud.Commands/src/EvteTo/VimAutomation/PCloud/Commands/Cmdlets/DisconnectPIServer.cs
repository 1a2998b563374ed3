using System;
using System.Collections.Generic;
using System.Management.Automation;
using EvteTo.VimAutomation.PCloud.Commands.Util;
using EvteTo.VimAutomation.PCloud.Interop;
using EvteTo.VimAutomation.PCloud.Interop.V1;
using EvteTo.VimAutomation.PCloud.Interop.V1.Service;
using EvteTo.VimAutomation.PCloud.Types;
using EvteTo.VimAutomation.PCloud.Types.V1;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Interop.V1.Task;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.Sdk.Util10.ErrorHandling;
using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling;

namespace EvteTo.VimAutomation.PCloud.Commands.Cmdlets
{
   /// <summary>
   /// <para type="synopsis">Closes the connection to vCloud server.</para>
   /// <para type="description">
   /// This cmdlet disconnects from one or more vCloud servers.
   /// You use the Server parameter to specify one or more vCloud servers.
   /// You can specify the server names or IP addresses as a comma-separated list.
   /// You can include wildcard characters.
   /// </para>
   /// <para type="description">
   /// The cmdlet disconnects the specified servers by closing the connections.
   /// </para>
   /// </summary>
   /// <example>
   /// <code>PS C:\> Connect-PIServer -Server "server01.company.com"</code>
   /// <para>Establishes a connection to server01.company.com.</para>
   /// <code>PS C:\> Disconnect-PIServer -Server "server01.company.com"</code>
   /// <para>Disconnects the vCloud connection to server01.company.com, which was established in the previous command.</para>
   /// <para>The command does not generate any output.</para>
   /// </example>
   /// <example>
   /// <code>PS C:\> Connect-PIServer -Server server01, server02, Server03</code>
   /// <para>Establishes a connections to server01, server02, and server03.</para>
   /// <code>PS C:\> Get-PIServer | Disconnect-PIServer -Confirm:$false</code>
   /// <para>
   /// Gets all the servers that you are connected to by calling the
   /// <see cref="GetPIServer"/> cmdlet, and then uses the pipeline
   /// operator to pass the result to the <see cref="DisconnectPIServer"/> cmdlet.
   /// </para>
   /// <para>
   /// The command disconnects all of the connected servers. The command does not
   /// prompt you to confirm each disconnection because you use the parameter
   /// Confirm with the value $false.
   /// </para>
   /// </example>
   /// <example>
   /// <code>PS C:\> Connect-PIServer server01, server02, Server03</code>
   /// <para>Establishes a connections to server01, server02, and server03.</para>
   /// <code>PS C:\> Disconnect-PIServer server01, server02</code>
   /// <para>Disconnects only from server01 and server02.</para>
   /// </example>
   /// <example>
   /// <code>PS C:\> Connect-PIServer -Server "server01.company.com" -User root -Password pass</code>
   /// <para>Establishes a connection to server01.company.com with username root and password pass.</para>
   /// <code>PS C:\> Disconnect-PIServer -Server "server01.company.com" -Force -Confirm:$false</code>
   /// <para>
   /// Disconnects from server01.company.com, even if there are other connections to the server.
   /// The command does not prompt you to confirm each disconnection because you use the parameter
   /// Confirm with the value $false.
   /// </para>
   /// </example>
   [Cmdlet(VerbsCommunications.Disconnect, "PIServer",
      SupportsShouldProcess = true, ConfirmImpact = ConfirmImpact.High)]
   [OutputType(typeof (void))]
   public class DisconnectPIServer : PIBaseCmdlet
   {
      private PIServer[] _server;
      private bool _force;
      private readonly string _opName;
      private string[] _user;
      private readonly List<string> _usersOfServersToBeDisconnected = new List<string>();

      public DisconnectPIServer()
      {
         _opName = EvteTo.VimAutomation.PCloud.Commands.Resources.Strings.DisconnectPIServer_Ctor_OperationName;
      }

      /// <summary>
      /// <para type="description">
      /// Specifies the servers that this cmdlet disconnects.
      /// You specify the names or IP addresses of one or more servers as a comma-separated list.
      /// You can use wildcard characters.
      /// </para>
      /// <para type="description">
      /// When you do not specify a value, the cmdlet disconnects from the default server.
      /// </para>
      /// </summary>
      [Parameter(Position = 0, ValueFromPipeline = true)]
      [ValidateNotNullOrEmpty]
      [ObnArgumentTransformationAttribute(typeof(PIServer))]
      public PIServer[] Server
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

      /// <summary>
      /// <para type="description">
      /// Specifies the names of users for whom the connection is closed.
      /// Use this parameter if you are disconnecting from a multi-user system.
      /// The value is compared with the user name of each connection.
      /// </para>
      /// </summary>
      [Parameter]
      [ValidateNotNullOrEmpty]
      [Alias("Username")]
      public string[] User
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

      /// <summary>
      /// <para type="description">
      /// Specifies that the cmdlet will close the vCloud connection, even if
      ///  <see cref="PIServer.Name">vcd.Name</see> is shared by other users.
      /// </para>
      /// </summary>
      [Parameter]
      public SwitchParameter Force
      {
         get
         {
            return _force;
         }
         set
         {
            _force = value;
         }
      }

      public override List<VIConnection> ConnectionListFromParameter
      {
         get
         {
            return GetConnectionListFromParameter(Server);
         }
      }

      /// <summary>
      /// Returns null, not an empty list, when no servers were given, so the base can tell an
      /// omitted Server parameter apart.
      /// </summary>
      protected internal static List<VIConnection> GetConnectionListFromParameter(PIServer[] servers)
      {
         List<VIConnection> viServerConnectionList = null;
         if (servers != null)
         {
            viServerConnectionList = new List<VIConnection>();
            foreach (PIServer server in servers)
            {
               viServerConnectionList.Add(server);
            }
         }
         return viServerConnectionList;
      }

      protected override List<VIConnection> TryGetDefaultConnectionList()
      {
         PIServer[] defaultPIServers =
            SessionStateManager.GetDefaultCloudSeversFromPSVariable<PIServer>(SessionState);

         VimException ex = null;
         // With no default servers there is nothing to disconnect, which is a terminating error.
         if (defaultPIServers == null || defaultPIServers.Length==0)
         {
            ex = ExceptionHelper.CreateClientSideException(
               "DisconnectPIServer_NotConnectedError",
               Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory.InvalidOperation,
               null,
               null,
               typeof(VimException),
               ResourceHelper.ResourceService,
               null);
         }
         else if (defaultPIServers.Length > 1 && _user == null)
         {
            ex = ExceptionHelper.CreateClientSideException(
               "DisconnectPIServer_ServerNotSpecified",
               Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory.InvalidOperation,
               null,
               null,
               typeof(VimException),
               ResourceHelper.ResourceService,
               null);
         }

         // Error distribution
         if (ex != null)
         {
            throw ExceptionHelper.MakeDistributedTerminatingError(ex);
         }
         
         return CommonUtil.UpcastList<PIServer, VIConnection>(defaultPIServers);
      }

      protected override List<TaskInterop> DoWork(
         PIClient client, List<VIObjectCoreInterop> moList)
      {
         var serverToDisconnect = (PIServerInterop) CoreServiceFactory.CoreService.ConnectionService.GetConnection(client.ConnectionId);

         // With no User filter every connection matches; otherwise the connection user must equal
         // one of the given users, ignoring case.
         if(CommonUtil.IsEmpty(_user) || 
            Array.Find(_user, user => 
            String.Equals(serverToDisconnect.User, user, StringComparison.OrdinalIgnoreCase)) != null)
         {
            // Recorded before confirmation, so a user counts as found even if the disconnect is
            // declined by ShouldProcess.
            _usersOfServersToBeDisconnected.Add(serverToDisconnect.User);

            // Handle exception if it's currently disconnected
            if (!client.ConnectivityService.IsConnected)
            {
               // An already disconnected server is reported and cleaned out of $DefaultCIServers
               // and the registry, and nothing more is done for it.
               CoreServiceFactory.CoreService.ErrorService.ProcessError(
                  ExceptionHelper.CreateClientSideException(
                  "DisconnectPIServer_DoWork_ServerNotConnected", 
                  Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory.InvalidOperation, 
                  serverToDisconnect, 
                  null,
                  typeof(ViCore.Types.V1.ErrorHandling.InvalidState), 
                  ResourceHelper.ResourceService,
                  null,
                  serverToDisconnect.Name)
                  );

               // Remove the server from $DefaultCIServers
               SessionStateManager.RemoveServerFromDefaultCloudSeversPSVariable(serverToDisconnect, base.SessionState, base.Host);

               // Unregister disconnected connection
               CoreServiceFactory.CoreService.ConnectionService.UnregisterConnection(client.ConnectionId);
               return null;
            }

            string confirmActionConfirmation = String.Format(EvteTo.VimAutomation.PCloud.Commands.Resources.Strings.DisconnectPIServer_DoWork_WhatifServerFormat,
                client.ConnectivityService.LoggedInUser, client.ConnectivityService.ServiceUri);

            if (ShouldProcess(confirmActionConfirmation, _opName))
            {
               // RefCount is shared by connections that reuse one client, so reading and changing
               // it must happen under the client lock.
               lock (client)
               {
                  // Without Force a shared client only loses one reference, e.g. RefCount 3
                  // becomes 2 and the session stays open; the last reference or Force closes it.
                  if (client.RefCount > 1 && !Force.ToBool())
                  {
                     client.RefCount --;
                  }
                  else
                  {
                     client.ConnectivityService.Disconnect();
                     // Zeroed even when Force closed a client other connections still referenced.
                     client.RefCount = 0;

                     // Unregister disconnected connection
                     CoreServiceFactory.CoreService.ConnectionService.UnregisterConnection(client.ConnectionId);

                     // Remove the server from $DefaultCIServers
                     SessionStateManager.RemoveServerFromDefaultCloudSeversPSVariable(serverToDisconnect, base.SessionState, base.Host);
                  }
               }
            }
         }

         // Disconnecting starts no asynchronous tasks, so there is nothing to return.
         return null;
      }

      protected override void EndProcessingErrorHandled()
      {
         base.EndProcessingErrorHandled();

         // After all records, each requested user matching no processed connection gets a
         // non-terminating error, compared ignoring case.
         if (_user != null)
         {
            foreach (var user in _user)
            {
               if (!_usersOfServersToBeDisconnected.Exists(
                  serverUser => String.Equals(serverUser, user, StringComparison.OrdinalIgnoreCase)))
               {
                  CoreServiceFactory.CoreService.ErrorService.ProcessError(
                     ExceptionHelper.CreateClientSideException(
                     "DisconnectPIServer_EndProcessingErrorHandled_NoServerFoundByUser",
                     Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory.InvalidArgument, 
                     null,
                     null,
                     typeof(ViCore.Types.V1.ErrorHandling.InvalidArgument), 
                     ResourceHelper.ResourceService,
                     null,
                     user));
               }
            }
         }
      }
   }
}
