/*
 * Keeps one client per connection id and hands out server objects for them. ConnectPIServer reuses
 * a cached client if it is still connected; otherwise it logs in again and replaces the map entry.
 * It then increments the client's reference count and registers a server object with the core
 * connection service, unless one with the same id is already there. Ids are built from the
 * lower-cased user name and the server URL.
 */
using System.Collections.Generic;
using System.Net.Security;
using EvteTo.VimAutomation.PCloud.Interop;
using EvteTo.VimAutomation.PCloud.Interop.V1;
using EvteTo.VimAutomation.PCloud.Interop.V1.Service;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Types.V1;

namespace EvteTo.VimAutomation.PCloud.Impl.V1.Service
{
    internal class ClientManagerImpl : ClientManager
    {
        protected Dictionary<string, EvteTo.VimAutomation.PCloud.Interop.V1.PIClient> _connectionIdClientMap
            = new Dictionary<string, EvteTo.VimAutomation.PCloud.Interop.V1.PIClient>();

        /// <summary>
        /// Returns a copy, so callers can change the list without touching the map.
        /// </summary>
        public List<PIClient> ClientList { get { return new List<PIClient>(_connectionIdClientMap.Values); } }

        public PIClient GetClientByConnectionId(string connectionId)
        {
            Interop.V1.PIClient client;
            // An unknown id returns null rather than throwing; a null id throws from the
            // dictionary.
            _connectionIdClientMap.TryGetValue(connectionId, out client);
            return client;
        }

        public string GetClientConnectionId(string serverUrl, string username)
        {
            // Only the user name is lower-cased, so "Admin" and "admin" share a client, while
            // different spellings of the server URL do not.
            return DistinguishedName.AppendRdn(DistinguishedName.RootDn, "PIServer",
                string.Format("{0}@{1}", username.ToLower(), serverUrl));
        }

        public PIServerInterop ConnectPIServer(string serverUrl, string username, string password, RemoteCertificateValidationCallback certificateValidationCallback)
        {
            return ConnectPIServer(serverUrl, username, password, false, certificateValidationCallback);
        }

        public PIServerInterop ConnectPIServer(string serverUrl, string username, string password, bool onDemand, RemoteCertificateValidationCallback certificateValidationCallback)
        {
            PIClient client = GetClientByConnectionId(GetClientConnectionId(serverUrl, username));
            
            if (client == null || !client.ConnectivityService.IsConnected) {
                client = PIClientImpl.CreatePIClient(serverUrl, username, password, onDemand, certificateValidationCallback);
                _connectionIdClientMap[client.ConnectionId] = client;
            }

            // A reused client gains one more reference; a newly created one goes from zero to one.
            lock (client) {
                client.RefCount++;
            }
            return RegisterClientServer(client, serverUrl);
        }

        public PIServerInterop RegisterClientServer(PIClient client, string serverUrl)
        {
            PIServerInterop piServer = null;

            var allConnections = new List<VIConnection>(CoreServiceFactory.CoreService.ConnectionService.ConnectionList);
            if (allConnections.Exists((connection) => connection.Id == client.ConnectionId)) {
                piServer = (PIServerInterop)(CoreServiceFactory.CoreService.ConnectionService.GetConnection(client.ConnectionId));
            } else {
                piServer = new PIServerImpl(client.ConnectionId);
                CoreServiceFactory.CoreService.ConnectionService.RegisterConnection(piServer);
            }

            return piServer;
        }
    }
}
