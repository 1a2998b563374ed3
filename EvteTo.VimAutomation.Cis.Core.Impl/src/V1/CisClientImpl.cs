/*
 * Ties a client to its connection and exposes that connection's state as a server object. Building
 * a CisClientImpl builds a components registry around the connection, with a ServerApiImpl over
 * it. It also takes the connection's id as the client's Uid and starts RefCount at 1.
 * CisServerImpl keeps only the client and reads port, URI, user, connection state and name from
 * the client's connection on every access, so it follows later changes to that connection.
 */
using System;
using System.Management.Automation;
using EvteTo.VimAutomation.Cis.Core.Impl.V1.Service;
using EvteTo.VimAutomation.Cis.Core.Interop.V1;
using EvteTo.VimAutomation.Cis.Core.Interop.V1.Service;


namespace EvteTo.VimAutomation.Cis.Core.Impl.V1
{
    /// <summary>
    /// The parts of one client: its connection and the server API over it.
    /// </summary>
    public class CisClientComponentsRegistryImpl : CisClientComponentsRegistry
    {
        public CisClientComponentsRegistryImpl(CisConnectionServiceBaseImpl connection)
        {
            ConnectionBase = connection;
            // The server API is created here from the same connection, so both registry members
            // share one connection object.
            ServerApi = new ServerApiImpl(connection);
        }

        /// <summary>
        /// This and the next two properties are not set by the constructor and stay null until a
        /// caller assigns them.
        /// </summary>
        public BindingTypeManager BindingTypeManager { get; set; }

        public InvocationHandler InvocationHandler { get; set; }

        public ApiMetadataManager MetadataManager { get; set; }

        public ServerApi ServerApi { get; private set; }

        public CisConnectionServiceBase ConnectionBase { get; private set; }
    }

    /// <summary>
    /// A client is known by the connection id of its connection.
    /// </summary>
    public abstract class CisClientBaseImpl : CisClientBase
    {
        protected CisClientBaseImpl(CisConnectionServiceBaseImpl connection)
        {
            Components = new CisClientComponentsRegistryImpl(connection);
            // Id and Uid of CisServerImpl both return this value, so the server object is known by
            // the connection id as well.
            Uid = connection.ConnectionId;
            // RefCount starts at 1 for the new client; the setter is public, so callers change the
            // count directly.
            RefCount = 1;
        }

        public CisCoreService CoreService { get; set; }

        public CisClientComponentsRegistry Components { get; private set; }

        public string Uid { get; private set; }

        public int RefCount { get; set; }
    }

    public class CisClientImpl : CisClientBaseImpl, CisClient
    {
        public CisClientImpl(CisConnectionServiceImpl connection)
            : base(connection)
        {
            ConnectionService = connection;
        }

        public CisConnectionService ConnectionService { get; private set; }
    }

    /// <summary>
    /// The server object of one client; the connection state is read from the client's connection
    /// each time.
    /// </summary>
    public class CisServerImpl : CisServerInterop
    {
        private readonly CisClientBase _client;

        public CisServerImpl(CisClientBase client)
        {
            _client = client;
        }

        protected CisConnectionServiceBaseImpl Connection
        {
            // The cast succeeds for clients built on CisClientBaseImpl, whose registry stores the
            // connection given to its constructor.
            get { return (CisConnectionServiceBaseImpl)_client.Components.ConnectionBase; }
        }

        public int RefCount
        {
            get { return _client.RefCount; }
        }

        public int? Port
        {
            get { return Connection.Port; }
        }

        public Uri ServiceUri
        {
            // A new Uri is built on each read; a null ServiceUri gives null.
            get { return Connection.ServiceUri == null ? null : new Uri(Connection.ServiceUri); }
        }

        public virtual string SessionSecret
        {
            get
            {
                var connection = Connection as CisConnectionServiceImpl;
                // Null when the connection is no CisConnectionServiceImpl or has no session id;
                // otherwise a new string is built from the session id on each read.
                return connection == null || connection.SessionId == null ? null : new string(connection.SessionId);
            }
        }

        public string User
        {
            get { return Connection.User; }
        }

        public bool IsConnected
        {
            get { return Connection.IsConnected; }
        }

        public string Id
        {
            get { return _client.Uid; }
        }

        public string Name
        {
            get { return Connection.ServerName; }
        }

        public string Uid
        {
            get { return _client.Uid; }
        }

        public PSObject CisResource { get; set; }

        public PSObject CisResourceState { get; set; }

        public override string ToString()
        {
            return Name;
        }
    }
}
