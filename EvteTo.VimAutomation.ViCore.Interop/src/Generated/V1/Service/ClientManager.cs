/*
 * Declares how automation clients and server connections are managed: connecting to servers,
 * registering clients and servers, looking them up by connection id, tracking default and last
 * connected servers, and choosing a client type by API namespace or version.
 */
using System.Collections.Generic;
using EvteTo.VimAutomation.Common.Interop.V1.Certificate;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Types.V1;

namespace EvteTo.VimAutomation.ViCore.Interop.V1.Service
{
   public partial interface ClientManager
   {
      List<VIAutomation> ClientList { get; }

      /// <summary>
      /// Takes a list of server names plus callbacks for prompting for credentials and for
      /// reporting connections.
      /// </summary>
      List<VIServerInterop> ConnectViServer(IList<string> server, int? port, string protocol, string user, string password, string sessionId, CredentialPromptCallback credentialPromptCallback, ServerConnectedCallback callback);

      List<VIServerInterop> ConnectViServer(IList<string> server, int? port, string protocol, string user, string password, string sessionId, IServerCertificateValidationHandler certificateValidator, CredentialPromptCallback credentialPromptCallback, ServerConnectedCallback callback);

      /// <summary>
      /// This single-server form takes a session id and a caller-chosen client rather than a user
      /// and password.
      /// </summary>
      VIServerInterop ConnectViServer(string protocol, string server, int port, string sessionId, VIAutomation clientToUse);

      VIServerInterop ConnectViServer(string protocol, string server, int port, string sessionId, VIAutomation clientToUse, IServerCertificateValidationHandler certificateValidator);

      List<VIServerInterop> ConnectedServerList { get; }

      VIServer DefaultVIServerValue { get; set; }

      string DefaultVIServerVariableName { get; }

      void DisconnectViServer(VIServerInterop server);

      VIServer FirstDefaultVIServerValue { get; set; }

      VIAutomation GetClientByConnectionId(string connectionId);

      /// <summary>
      /// Maps an address, port and user name to a connection id string like those the ById lookups
      /// take.
      /// </summary>
      string GetClientConnectionId(string serverAddress, int portNum, string userName);

      /// <summary>
      /// The overloads pick a client type either by API namespace string or by numeric API version.
      /// </summary>
      System.Type GetClientType(string apiNamespace);

      System.Type GetClientType(float apiVersion);

      System.Type GetLeastClientType();

      VIServerInterop GetServer(VIAutomation client);

      VIServerInterop GetServerByConnectionId(string connectionId);

      VIServerInterop LastConnectedServer { get; }

      void RegisterClient(VIAutomation client);

      void RegisterServer(VIServerInterop server);

      VIAutomation TryGetClientByConnectionId(string connectionId);
   }
}
