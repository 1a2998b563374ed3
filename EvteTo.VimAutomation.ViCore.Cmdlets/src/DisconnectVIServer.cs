using System;
using System.Collections;
using System.Collections.Generic;
using System.Management.Automation;
using System.Text;

using Errors = EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling;
using Inv = EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
using VimExc = EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using SdkInterop = EvteTo.VimAutomation.Sdk.Interop.V1;
using VIObjectCoreInterop = EvteTo.VimAutomation.ViCore.Interop.V1.VIObjectCoreInterop;

using EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Authentication;

using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.Sdk.Util10.ErrorHandling;
using EvteTo.VimAutomation.Sdk.Util10Ps;
using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.ViCore.Interop;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
using EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet;
using BaseCmdlet = EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet.BaseCmdlet;
using EvteTo.VimAutomation.ViCore.Types.V1;
using Util = EvteTo.VimAutomation.Sdk.Util10.CommonUtil;

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands
{
   /// <summary>
   /// Closes sessions to management servers. A server whose connection is shared by several
   /// sessions only has its reference count lowered unless -Force is given; ConfirmImpact High asks
   /// for confirmation by default.
   /// </summary>
   [Cmdlet(VerbsCommunications.Disconnect,
           Utils.SingularNouns.VIServer,
           SupportsShouldProcess = true,
           ConfirmImpact = ConfirmImpact.High)]
   [OutputType(typeof (void))]
   public class DisconnectVIServer : BaseCmdlet
   {
      #region Parameters

      [Parameter(Position = 0, ValueFromPipeline = true)]
      [ValidateNotNullOrEmpty]
      [ObnArgumentTransformation(typeof (VIServer), Critical = true)]
      // NOTE: cannot use pipeline by property because several VIServers are 
      // derived from VIServer.
      public VIServer[] Server
      {
         get { return _server; }
         set { _server = value; }
      }

      [Parameter]
      public SwitchParameter Force
      {
         get { return _force; }
         set { _force = value; }
      }

      #endregion

      /// <summary>
      /// Connections come from -Server; when it is not given, the base class decides which
      /// connections apply.
      /// </summary>
      public override List<VIConnection> ConnectionListFromParameter
      {
         get {
            return GetConnectionListFromParameter(Server);
         }
      }

      protected override void GetMoListFromCmdletParameter(
         out IList<SdkInterop.VIObjectCoreInterop> moList,
         out String parameterName,
         out Boolean isScalarCmdlet)
      {
         moList = MoHelper.ConvertToVersion<SdkInterop.VIObjectCoreInterop>(Server);
         parameterName = "Server";
         isScalarCmdlet = false;
      }

      protected override Type[] AffectedObjectTypes
      {
         get { return null; }
      }

      //This cmdlet require new out strings when change his behavior
      public DisconnectVIServer()
      {
         _opName = ResourceHelper.ResourceService.GetString("Core_DisconnectVIServer_Ctor_OperationName");
      }

      /// <summary>
      /// No global connection is required, so the cmdlet can run while the default server is
      /// already disconnected and still clean up its variables.
      /// </summary>
      protected override ConnectionDispatchHelper CreateConnectionDispatchHelper(WriteNonTerminatingErrorDelegate writeNonTerminatingErrorDelegate)
      {
         return new ConnectionDispatchHelper(writeNonTerminatingErrorDelegate, needGlobalConnection: false);
      }
      #region BaseCmdlet overrides

      /// <summary>
      /// With no -Server, exactly one default server must exist. Several default servers are
      /// ambiguous and raise a terminating error; none raises a not-connected error.
      /// </summary>
      protected override List<TaskInterop> DoWork(VIAutomation client, List<VIObjectCoreInterop> moList)
      {
         List<VIServerInterop> serversToDisconnect = new List<VIServerInterop>();

         // If no server is specified try to disconnect the default server(s).
         if (moList == null)
         {
            var defaultServers = GetDefaultVIServerList();

            if (defaultServers.Count == 1)
            {
               VIServerInterop defaultServer = defaultServers[0];
               serversToDisconnect.Add(defaultServer);

               // Get a VIAutomation instance which is bound to the default server.
               client = defaultServer.GetClient();
            }
            else if (defaultServers.Count > 0)
            {
                throw ExceptionHelper.MakeDistributedTerminatingError<VimExc.VimException>(
                   ExceptionHelper.CreateClientSideException("Core_DisconnectVIServer_ServerNotSpecified", VimExc.ErrorCategory.InvalidOperation,
                      null, null, typeof(VimExc.VimException), ResourceHelper.ResourceService, null));
            }
            else
            {
                throw ExceptionHelper.CreateClientSideException("Core_DisconnectVIServer_NotConnectedError",
                        VimExc.ErrorCategory.InvalidOperation,
                        null, null, typeof(VimExc.ViServerConnectionException),
                        ResourceHelper.ResourceService, null);
            }
         }
         else
         {
            serversToDisconnect = moList.DowncastList<VIObjectCoreInterop, VIServerInterop>();
         }

         foreach (var server in serversToDisconnect)
         {
            // A server that is already disconnected gets a non-terminating error and is removed
            // from the session variables and the connection registry, so a later call does not
            // report it again.
            if (!client.ConnectivityService.IsConnected)
            {
               // Warn that the server is not connected.
               _messageHelper.WriteNonTerminatingError(
                  ExceptionHelper.CreateClientSideException(
                     "Core_DisconnectVIServer_DoWork_ServerNotConnected",
                     VimExc.ErrorCategory.InvalidOperation,
                     server,
                     null,
                     typeof(Errors.InvalidState),
                     ResourceHelper.ResourceService,
                     null,
                     server.Name));

               // Do not call TryRemoveDefaultViServer() because it will set the invalid 
               // connection to null. Environment allows only setting existent connection.
               RemoveServerFromDefaultVIServerVariables(server);

               // Remove the server from all known disconnected connection 
               // collections if the sever is already disconnected.
               CoreServiceFactory.CoreService.ConnectionService.UnregisterConnection(client.ConnectionId);

               // The reference count and the disconnect call are skipped for such a server.
               continue;
            }

            string actionName =
               String.Format(
                  "User: {0}, Server: {1}, Port: {2}",
                  client.ConnectivityService.CurrentUserSession.UserName,
                  client.ConnectivityService.ServerAddress, server.Port);

            if (ShouldProcess(actionName, _opName))
            {
               // Disconnect only if the refcont is one or the Force paramater is set.
               if (client.RefCount <= 1 || Force)
               {
                  RemoveServerFromDefaultVIServerVariables(server);
                  ViCoreServiceFactory.ViCoreService.ClientManager.DisconnectViServer(server);
               }
               else
               {
                  // Just decrease the refcount. Use the actual VIAutomation instance
                  // and not the default server wrapper which we have for the server.
                  lock (client)
                  {
                     // The client object can be shared across sessions, so the decrement is locked
                     // against concurrent changes.
                     client.RefCount--;
                  }
               }
            }
         }

         // Disconnecting produces no tasks for the base class to wait on.
         return new List<TaskInterop>();
      }

      /// <summary>
      /// Handles the error handled event.
      /// </summary>
      protected override void EndProcessingErrorHandled()
      {
         // The base handler runs first; the cleanup below removes only servers that are now
         // disconnected or have no references left.
         base.EndProcessingErrorHandled();

         // After this method returns, PowerShell automatically calls an internal Dispose method on the output cmdlet,
         // which clears the references and causes NullReferenceExceptions.
         // We need to cleanup our reference to the default server(s) so that the $DefaultVIServer variable
         // is cleared later in Dispose(Boolean) method call.

         List<VIServerInterop> servers;

         if (Server == null)
         {
            servers = GetDefaultVIServerList();
         }
         else
         {
            servers = new List<VIServer>(Server).ConvertAll(input => (VIServerInterop)input);
         }

         foreach (var server in servers)
         {
            // Servers still referenced by other sessions keep their place in the default server
            // variables.
            if (!server.IsConnected || server.RefCount < 1)
            {
               RemoveServerFromDefaultVIServerVariables(server);
            }
         }

         // This makes the Dispose(..) method not clear the default servers from the environment.
         Server = null;
      }

      #endregion

      #region Private methods

      private List<VIServerInterop> GetDefaultVIServerList()
      {
         VIServerInterop[] defaultServers = SessionStateManager.GetDefaultVISeversFromPSVariable(base.SessionState);

         if (defaultServers == null)
         {
            return new List<VIServerInterop>();
         }

         return new List<VIServerInterop>(defaultServers);
      }

      private void RemoveServerFromDefaultVIServerVariables(VIServer server)
      {
          // The single default-server variable is cleared only when it holds this exact instance;
          // the list variable is always updated.
          if (ReferenceEquals(server, SessionStateManager.GetDefaultVISeverFromPSVariable(base.SessionState)))
          {
              SessionStateManager.ClearDefaultVISeverPSVariable(base.SessionState);
          }

          SessionStateManager.RemoveServerFromDefaultVISeversPSVariable((VIServerInterop)server, base.SessionState, base.Host);
      }

      #endregion

      /// <summary>
      /// The constant VI server variable name that is used throughout the cmdlets.
      /// </summary>
      private readonly String VIServerVarName = ViCoreServiceFactory.ViCoreService.ClientManager.DefaultVIServerVariableName;

      private VIServer[] _server;
      private bool _force;
   }
}
