/*
 * Keeps the cloud clients, keyed by a connection id built from user, organization, server and
 * port, and reuses a client that is still connected when a later connect yields the same id. Each
 * connect overload gets or creates a client, raises its reference count under a lock, wraps it in
 * a new server object and then registers both. Registration stores the client in the shared
 * dictionary and puts the server in the core connection service, replacing any entry with the same
 * id.
 */
using System;
using System.Collections.Generic;

using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.Cloud.Interop.V1;
using EvteTo.VimAutomation.Cloud.Interop.Service.V1;


namespace EvteTo.VimAutomation.Cloud.Impl.V1.Service
{
   internal class ClientManagerImpl
      : ClientManager
   {
      #region ClientManager interop implementation

      public List<CIClient> ClientList
      {
          get
          {
              // The values are copied into a new list, so adding to or removing from the result
              // leaves the map unchanged.
              var list = new List<CIClient>(_connectionIdClientMap.Values);

              return list;
          }
      }

      public CIClient GetClientByConnectionId(string connectionId)
      {
          CIClient client;
          // On a missing id TryGetValue leaves client null, so callers test for null rather than
          // catch an exception.
          _connectionIdClientMap.TryGetValue(connectionId, out client);

          return client;
      }

      public String GetClientConnectionId(String serverUrl, Int32 port, String organization, String username)
      {
          // Only username and organization are lowercased: "Admin", "Org1", "host", 443 gives
          // "admin:org1@host:443", so names differing only in case share one client, while the
          // server URL keeps its case.
          return DistinguishedName.AppendRdn(
              DistinguishedName.RootDn,
              "CIServer",
              String.Format("{0}:{1}@{2}:{3}", username.ToLower(), organization.ToLower(), serverUrl, port));
      }

      public CIServerInterop ConnectCloudServer(String serverUrl, String protocol, Int32 port, 
                                                 String organization, String username, String password, 
                                                 System.Net.Security.RemoteCertificateValidationCallback certificateValidationCallback)
      {
          CIClient client = GetClientByConnectionId(GetClientConnectionId(serverUrl, port, organization, username));
          // A client that is mapped but no longer connected is replaced; the new client later
          // overwrites its map entry.
          if (client == null || !client.ConnectivityService.IsConnected)
          {
              client = new CIClientImpl();
              client.ConnectivityService.ConnectCloudServer(serverUrl, protocol, port, organization, username, password, certificateValidationCallback);
          }
          // The count goes up whether the client is new or reused, one step per server object made
          // on it.
          lock (client) { client.RefCount++; }

          CIServerInterop retVal = new CIServerImpl(serverUrl, client, ((CIClientImpl)client).ConnectivityService.ViewCloudServer);
          RegisterClientServer(client, retVal);

          return retVal;
      }

      // Use this overload when session is obtained by session id
      public CIServerInterop ConnectCloudServer(String serverUrl, String protocol, Int32 port, String sessionId,
                                                System.Net.Security.RemoteCertificateValidationCallback certificateValidationCallback)
      {
          CIClient client = new CIClientImpl();
          // With a session id the connection id is known only after connecting, so a client must
          // connect before the lookup.
          client.ConnectivityService.ConnectCloudServer(serverUrl, protocol, port, sessionId, certificateValidationCallback);

          CIClient existingClient = GetClientByConnectionId(client.ConnectionId);
          if (existingClient != null && existingClient.ConnectivityService.IsConnected)
          {
              // The newly connected client is dropped in favour of the connected one already in
              // the map.
              client = existingClient;
          }
          lock (client) { client.RefCount++; }

          CIServerInterop retVal = new CIServerImpl(serverUrl, client, ((CIClientImpl)client).ConnectivityService.ViewCloudServer);
          RegisterClientServer(client, retVal);

          return retVal;
      }

      public void RegisterClientServer(CIClient client, CIServerInterop server)
      {
        var existingConnections = new List<VIConnection>(CoreServiceFactory.CoreService.ConnectionService.ConnectionList);
        // A server with the same id is unregistered first, so the registration below replaces it.
        if (existingConnections.Exists(connection => connection.Id == server.Id))
        {
            CoreServiceFactory.CoreService.ConnectionService.UnregisterConnection(server.Id);
        }

        // The indexer overwrites any client already stored under this id instead of throwing.
        _connectionIdClientMap[client.ConnectionId] = client;
        CoreServiceFactory.CoreService.ConnectionService.RegisterConnection(server);
      }
      #endregion

      #region Protected variable holders


      protected Dictionary<String, CIClient> _connectionIdClientMap = new Dictionary<string, CIClient>();

      #endregion
   }
   
}
