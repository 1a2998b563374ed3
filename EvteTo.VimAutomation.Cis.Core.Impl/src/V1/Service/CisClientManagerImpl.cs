using System;
using System.Collections.Generic;
using System.Linq;
using System.Security;
using System.Security.Cryptography;
using System.Xml;
using EvteTo.VimAutomation.Cis.Core.Interop.V1;
using EvteTo.VimAutomation.Common.Interop.V1.Certificate;
using EvteTo.VimAutomation.Sdk.Types.V1;


namespace EvteTo.VimAutomation.Cis.Core.Impl.V1.Service
{
    /// <summary>
    /// Keeps the open clients. A second connection as the same user to the same server shares the
    /// first client, whose RefCount counts the connections; disconnecting lowers it and closes the
    /// client at zero, or at once when forced.
    /// </summary>
    public abstract class CisClientManagerBaseImpl : CisClientManagerBase
    {
        private readonly object _syncRoot = new object();
        private readonly List<CisClientBase> _clients = new List<CisClientBase>();

        public List<CisClient> ClientList
        {
            // Copies are made under the lock, so callers can iterate them without holding it.
            get { lock (_syncRoot) { return _clients.OfType<CisClient>().ToList(); } }
        }

        public List<CisClientBase> BaseClientList
        {
            get { lock (_syncRoot) { return new List<CisClientBase>(_clients); } }
        }

        public CisClient GetClientByConnectionId(string connectionId)
        {
            return GetBaseClientByConnectionId(connectionId) as CisClient;
        }

        public CisClientBase GetBaseClientByConnectionId(string connectionId)
        {
            lock (_syncRoot)
            {
                return _clients.FirstOrDefault(client => client.Uid == connectionId);
            }
        }

        public void DisconnectCisServer(CisServerInterop server, bool force)
        {
            CisClientBase client;
            lock (_syncRoot)
            {
                // The server's Uid goes through DistinguishedName.GetConnectionDn before it is
                // compared with client Uids.
                client = _clients.FirstOrDefault(c => c.Uid == DistinguishedName.GetConnectionDn(server.Uid));
                if (client == null)
                {
                    return;
                }
                // A forced disconnect still lowers the count, but it removes the client whatever
                // is left.
                client.RefCount--;
                if (!force && client.RefCount > 0)
                {
                    return;
                }
                _clients.Remove(client);
            }
            // Logout runs outside the lock, so a slow server call does not block the other
            // threads. The client is already unlisted, so no other caller can get it.
            client.Components.ConnectionBase.Logout();
        }

        /// <summary>
        /// Adds the client of a new connection, or, when a client of the same connection id is
        /// open, closes the new connection and returns the open client with one more reference.
        /// </summary>
        protected CisClientBase Register(CisClientBase client)
        {
            lock (_syncRoot)
            {
                // Clients are shared by Uid alone.
                var existing = _clients.FirstOrDefault(c => c.Uid == client.Uid);
                if (existing == null)
                {
                    _clients.Add(client);
                    return client;
                }
                // The existing client stays registered. Only the new connection is logged out,
                // outside the lock.
                existing.RefCount++;
            }
            client.Components.ConnectionBase.Logout();
            return GetBaseClientByConnectionId(client.Uid);
        }
    }

    public class CisClientManagerImpl : CisClientManagerBaseImpl, CisClientManager
    {
        public CisServerInterop ConnectCisServer(string server, int port, string username, SecureString password, IServerCertificateValidationHandler certificateValidationCallback)
        {
            var connection = new CisConnectionServiceImpl();
            connection.Login(server, port, username, password, certificateValidationCallback);
            return Connect(connection);
        }

        public CisServerInterop ConnectCisServer(string server, int port, string sessionId, IServerCertificateValidationHandler certificateValidationCallback)
        {
            var connection = new CisConnectionServiceImpl();
            connection.Login(server, port, sessionId, certificateValidationCallback);
            return Connect(connection);
        }

        public CisServerInterop ConnectCisServer(Uri vapiServiceUrl, XmlElement rawSsoToken, AsymmetricAlgorithm privateKey, IServerCertificateValidationHandler certificateValidationCallback)
        {
            var connection = new CisConnectionServiceImpl();
            connection.Login(vapiServiceUrl, rawSsoToken, privateKey, certificateValidationCallback);
            return Connect(connection);
        }

        private CisServerInterop Connect(CisConnectionServiceImpl connection)
        {
            // The server object wraps whichever client Register returned: the new one or the
            // shared one.
            return new CisServerImpl(Register(new CisClientImpl(connection)));
        }
    }
}
