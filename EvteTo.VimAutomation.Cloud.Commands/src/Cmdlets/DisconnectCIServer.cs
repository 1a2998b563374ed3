/*
 * Disconnects cloud server sessions. ConnectionListFromParameter and GetMoListFromCmdletParameter
 * present the Server parameter as connections and managed objects, and DoWork gets a client
 * together with its object list. With no Server given, DoWork uses the session's default server
 * list, which must hold exactly one entry. A connection shared by several users only has its
 * reference count lowered unless Force is set; otherwise it is disconnected, unregistered and
 * dropped from the default list. EndProcessingErrorHandled then removes every given or default
 * server that is disconnected or unreferenced from the default list.
 */
using System.Collections.Generic;
using System.Linq;
using System.Management.Automation;
using EvteTo.VimAutomation.Cloud.Commands.Resources;
using EvteTo.VimAutomation.Cloud.Interop.V1;
using EvteTo.VimAutomation.Cloud.Types.V1;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Interop.V1.Task;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
using ExceptionHelper = EvteTo.VimAutomation.Sdk.Util10.ErrorHandling.ExceptionHelper;

namespace EvteTo.VimAutomation.Cloud.Commands.Cmdlets
{
   /// <summary>
   ///  <para type="synopsis">
   ///     This cmdlet disconnects a PowerShell session from a CI server.
   ///  </para>
   ///  <para type="description">
   ///     This cmdlet disconnects a PowerShell session from a CI server.
   ///  </para>
   /// </summary>
   /// <example>
   ///  <code>
   ///     Disconnect-CIServer
   ///  </code>
   ///  <para>
   ///     Disconnects all CIServers in the current PowerShell session.
   ///  </para>
   /// </example>
   /// <para type="link">(Connect-CIServer)</para>
   [Cmdlet(VerbsCommunications.Disconnect, "CIServer", ConfirmImpact = ConfirmImpact.Medium,
      SupportsShouldProcess = true)]
   [OutputType(typeof(void))]
   public class DisconnectCIServer : CIBaseCmdlet  
   {
      /// <summary>
      /// <para type="description">
      /// Specifies the servers to disconnect.
      /// </para>
      /// </summary>
      [Parameter(Position = 0, ValueFromPipeline = true)]
      [ValidateNotNullOrEmpty]
      [ObnArgumentTransformation(typeof(CIServer))]
      public CIServer[] Server { get; set; }

      /// <summary>
      /// <para type="description">
      /// If set, the cmdlet will terminate the connection even when there are other scripts/PowerShell sessions 
      /// sharing this connection to the server.
      /// </para>
      /// </summary>
      [Parameter]
      public SwitchParameter Force { get; set; }

      /// <summary>
      /// Localized operation name, set once in the constructor and shown as the action in
      /// ShouldProcess prompts.
      /// </summary>
      private readonly string _opName;

      public override List<Sdk.Types.V1.VIConnection> ConnectionListFromParameter
      {
         get { return GetConnectionListFromParameter(this.Server); }
      }

      /// <summary>
      /// Returns null, not an empty list, when servers is null; otherwise each server is added in
      /// order, so two servers give a two-element list.
      /// </summary>
      protected internal static List<Sdk.Types.V1.VIConnection> GetConnectionListFromParameter(CIServer[] servers)
      {
         List<Sdk.Types.V1.VIConnection> connList = null;
         if (servers != null)
         {
            connList = new List<Sdk.Types.V1.VIConnection>();
            foreach (var s in servers)
            {
               connList.Add(s);
            }
         }

         return connList;
      }


      /// <summary>
      /// isScalarCmdlet is false because Server takes an array, and parameterName names the
      /// parameter the objects came from.
      /// </summary>
      protected override void GetMoListFromCmdletParameter(out System.Collections.Generic.IList<VIObjectCoreInterop> moList,
                                                           out string parameterName,
                                                           out bool isScalarCmdlet)
      {
         moList = MoHelper.ConvertToVersion<VIObjectCoreInterop>(this.Server);
         parameterName = "Server";
         isScalarCmdlet = false;
      }

      public DisconnectCIServer()
      {
         this._opName = Strings.Core_DisconnectCIServer_Ctor_OperationName;
      }

      protected override ConnectionDispatchHelper CreateConnectionDispatchHelper(WriteNonTerminatingErrorDelegate
                                                                                    writeNonTerminatingErrorDelegate)
      {
         return new ConnectionDispatchHelper(writeNonTerminatingErrorDelegate, false);
      }

      /// <summary>
      /// The client argument is replaced when the default list is used, so the loop below always
      /// works against the connection of the server it chose.
      /// </summary>
      protected override List<TaskInterop> DoWork(CIClient client, List<VIObjectCoreInterop> moList)
      {          
         List<CIServerInterop> serverlist = new List<CIServerInterop>();

         // A null moList means no Server was given, so the target comes from the session's default
         // servers.
         if (moList == null)
         {
            var defaultServer = GetDefaultCloudServerList();
            // Only a single default server can be chosen implicitly; its own client is used from
            // then on.
            if (defaultServer.Count == 1)
            {
               var ciserverinterop = defaultServer[0];
               serverlist.Add(ciserverinterop);
               client = ciserverinterop.GetClient();
            }
            else
            {
               // Several default servers make the target ambiguous, which raises a distributed
               // terminating error asking for a server to be named.
               if (defaultServer.Count > 0)
               {
                  throw ExceptionHelper.MakeDistributedTerminatingError(ExceptionHelper.CreateClientSideException("Core_DisconnectCIServer_ServerNotSpecified", Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory.InvalidArgument, null, null, typeof (Sdk.Types.V1.ErrorHandling.VimException.VimException), ResourceHelper.ResourceService, null));
               }
               // Reaching here means the default list is empty, so there is nothing connected to
               // disconnect.
               throw ExceptionHelper.CreateClientSideException("Core_DisconnectCIServer_NotConnectedError", Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory.InvalidArgument, null, null, typeof (Sdk.Types.V1.ErrorHandling.VimException.ViServerConnectionException), ResourceHelper.ResourceService, null);
            }
         }
         else
         {
            serverlist = CommonUtil.DowncastList<VIObjectCoreInterop, CIServerInterop>(moList);
         }
         foreach (var server in serverlist)
         {
            // A connection that is already closed is still cleaned up after the error is written:
            // it is removed from the default list and unregistered.
            if (!client.ConnectivityService.IsConnected)
            {
               _messageHelper.WriteNonTerminatingError(ExceptionHelper.CreateClientSideException(
                  "Core_DisconnectCIServer_DoWork_ServerNotConnected",
                  Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory.InvalidArgument, server, null, typeof (ViCore.Types.V1.ErrorHandling.InvalidState),                  
                  ResourceHelper.ResourceService, null, server.Name));
               CIBaseCmdlet.SessionStateManager.RemoveServerFromDefaultCloudSeversPSVariable(server, this.SessionState, this.Host);
               CoreServiceFactory.CoreService.ConnectionService.UnregisterConnection(client.ConnectionId);   
            }
            else
            {
               // Shows the logged-in user, server name and port in the -WhatIf and -Confirm text.
               string shouldProcessMsg = string.Format("User: {0}, Server: {1}, Port: {2}", client.ConnectivityService.LoggedInUser, client.ConnectivityService.ServerName, server.Port);

               if (ShouldProcess(shouldProcessMsg, _opName))
               {
                  // A shared connection stays open unless Force is set: a RefCount of 3 drops to 2
                  // and the server stays in the default list. The lock keeps the decrement
                  // consistent with other users of the same client.
                  if (client.RefCount > 1 && !Force)
                  {
                     lock (client)
                     {
                        client.RefCount--;
                     }
                  }
                  else
                  {
                     // Disconnecting first and then zeroing RefCount under the lock leaves a
                     // client that EndProcessingErrorHandled will also treat as unreferenced. A
                     // RefCount of 1 ends up as 0.
                     client.ConnectivityService.Disconnect();
                     lock (client)
                     {
                        client.RefCount = 0;
                     }
                     CoreServiceFactory.CoreService.ConnectionService.UnregisterConnection(client.ConnectionId);
                     CIBaseCmdlet.SessionStateManager.RemoveServerFromDefaultCloudSeversPSVariable(server, this.SessionState, this.Host);
                  }
               }
            }
         }
         // Disconnecting finishes within this call, so no tasks are returned.
         return new List<TaskInterop>();
      }

      protected override void EndProcessingErrorHandled()
      {
         base.EndProcessingErrorHandled();
         // Runs after all records are processed. Any target that is disconnected or no longer
         // referenced is removed from the default list, including targets skipped by ShouldProcess
         // only when they already meet that condition. Servers given by name are back to their names
         // here; those the names found were removed as they were disconnected.
         List<CIServerInterop> presentServerList = Server == null ? GetDefaultCloudServerList() : Server.OfType<CIServerInterop>().ToList();

         foreach (var server in presentServerList)
         {
            // Either condition is enough: a connected server whose RefCount has fallen to 0, or a
            // disconnected one with any count, is removed.
            if (!server.IsConnected || server.RefCount < 1)
            { // Remove from default visServer variable
               CIBaseCmdlet.SessionStateManager.RemoveServerFromDefaultCloudSeversPSVariable(server, this.SessionState, this.Host);
            }
         }
      }

      /// <summary>
      /// Copies the default servers into a new list. A missing variable gives an empty list, so
      /// callers can check Count without a null test.
      /// </summary>
      private List<CIServerInterop> GetDefaultCloudServerList()
      {
         var servers = CIBaseCmdlet.SessionStateManager.GetDefaultCloudSeversFromPSVariable<CIServerInterop>(this.SessionState);
         if (servers == null)
         {
            return new List<CIServerInterop>();
         }
         return new List<CIServerInterop>(servers);
      }
   }
}
