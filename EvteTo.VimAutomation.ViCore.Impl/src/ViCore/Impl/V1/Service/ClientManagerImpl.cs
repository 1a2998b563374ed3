/*
 * Keeps a registry of vCenter connections. It holds a map from connection id to client object and
 * also registers matching server objects with the core connection service. The ConnectViServer
 * overloads either log in to each server in a list or load an existing session into a client.
 * After that they register the client, read ServiceInstance extension data, build a VIServerImpl
 * with the resolved port and register it, replacing any entry with the same id. DisconnectViServer
 * undoes both registrations. Lookup members read either the local client map or the connection
 * service's list, and the static last-connection id is shared by all instances.
 */
using System;
using System.Collections.Generic;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Service;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Util10;

namespace EvteTo.VimAutomation.ViCore.Impl.V1.Service
{
   using System.Collections;
   using System.Diagnostics;
   using System.Text;
   
   using EvteTo.Vim;

   using EvteTo.VimAutomation.Common.Util10;
   using EvteTo.VimAutomation.Logging.SoapInterceptor;
   using EvteTo.VimAutomation.Sdk.Interop.V1;
   using EvteTo.VimAutomation.Sdk.Types.V1;
   using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
   using VimException = EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.VimException;
   using EvteTo.VimAutomation.Sdk.Util10;
   using EvteTo.VimAutomation.Sdk.Util10.ErrorHandling;
   using EvteTo.VimAutomation.ViCore.Impl.Resources;
   using CustomizationMetadataHelper = EvteTo.VimAutomation.ViCore.Util10.CustomizationMetadataHelper;

   /// <summary>
   /// Manages the registered connections.
   /// </summary>
   internal class ClientManagerImpl : ClientManager
   {
      #region Constants

      private const int DEFAULT_HTTP_PORT = 80;
      private const int DEFAULT_HTTPS_PORT = 443;

      #endregion

      #region Protected members

      // Map connectionId and client
      protected Dictionary<string, VIAutomation> _connectionIdClientMap = new Dictionary<string, VIAutomation>();

      protected ApiInfo _leastApi;
      /// <summary>
      /// Static, so the last registered connection is shared by all instances; only RegisterClient
      /// sets it.
      /// </summary>
      protected static string _lastConnectionId;

      private VIServer _defaultVIServerValue;

      private VIServer _firstDefaultVIServerValue;

      #endregion

      #region Constructors

      public ClientManagerImpl()
      {
         _leastApi.ApiVersion = -1;
      }

      #endregion

      #region ClientManager Methods

      public List<VIServerInterop> ConnectViServer(IList<string> server, int? port, string protocol, string user,
         string password, string sessionId, CredentialPromptCallback credentialPromptCallback,
         ServerConnectedCallback callback)
      {
         return ConnectViServer(server, port, protocol, user, password, sessionId, null, 
            credentialPromptCallback, callback);
      }

      /// <summary>
      /// Servers are handled one after another; the results hold only the servers whose login
      /// produced a client, in input order.
      /// </summary>
      public List<VIServerInterop> ConnectViServer(IList<string> server, int? port, string protocol, string user,
         string password, string sessionId, EvteTo.VimAutomation.Common.Interop.V1.Certificate.IServerCertificateValidationHandler certificateValidator, CredentialPromptCallback credentialPromptCallback,
         ServerConnectedCallback callback)
      {
         var ret = new List<VIServerInterop>();
         // With no explicit port, the default for the protocol is used, e.g. "https" gives 443.
         // This value is stored on the server object, while DoLogin still gets the original
         // nullable port.
         var tempPort = port.HasValue ? port.Value : GetDefaultProtocolPort(protocol);
         bool isConnectionReused;
         for (var i = 0; i < server.Count; ++i)
         {
            var tempServer = server[i];
            VIAutomation client = null;
            try
            {
               // user and password are passed by ref, so any values DoLogin leaves in them, for
               // example after a credential prompt, are used for the following servers too.
               client = ServerLoginHelper.DoLogin(tempServer, port, protocol, ref user, ref password, sessionId, true, certificateValidator,
                                        out isConnectionReused, credentialPromptCallback);
            }
            catch (VimException ex)
            {
               // A failed login is handed to the error service; if ProcessError returns, client
               // stays null and the loop goes on to the next server.
               isConnectionReused = false;
               CoreServiceFactory.CoreService.ErrorService.ProcessError(ex);
            }
            if (client != null)
            {
               // Store the client
               VIServerInterop connectedServer;
               // A reused connection is already registered, so the existing server object is taken
               // from the connection service and nothing is registered again.
               if (isConnectionReused)
               {
                  connectedServer = (VIServerInterop)CoreServiceFactory.CoreService.ConnectionService.GetConnection(client.ConnectionId);
               }
               else
               {
                  RegisterClient(client);

                  // Retrieve the serviceInstance structures
                  var extensionData = GetVIServerExtensionData(client);

                  connectedServer = new VIServerImpl(client.ConnectionId, tempServer, tempPort, extensionData);
                  RegisterServer(connectedServer);
               }

               ret.Add(connectedServer);
               if (callback != null)
               {
                  // The callback runs once per connected server, right after it is added to the
                  // result list.
                  callback(connectedServer);
               }

               // Write debug log info
               ExceptionHelper.WriteDebug("EvteTo.VimAutomation.ViCore.Impl.V1.Service.ClientManagerImpl.ConnectViServer.WriteDebug", LoggingHelper.ReadLog());
               ExceptionHelper.WriteDebug("Core_GetViServer_ProcessRecord_SuccessfulLogin", string.Format(ResourceHelper.ResourceService.GetString("Core_GetViServer_ProcessRecord_SuccessfulLogin"), tempServer, tempPort));
            }
         }
         return ret;
      }

      public VIServerInterop ConnectViServer(string protocol, string server, int port, string sessionId, VIAutomation clientToUse)
      {
         return ConnectViServer(protocol, server, port, sessionId, clientToUse, null);
      }

      public VIServerInterop ConnectViServer(string protocol, string server, int port, string sessionId, VIAutomation clientToUse, EvteTo.VimAutomation.Common.Interop.V1.Certificate.IServerCertificateValidationHandler certificateValidator)
      {
         // With no client supplied, a new VimClient is created to hold the loaded session.
         if (clientToUse == null)
         {
            clientToUse = new EvteTo.VimAutomation.ViCore.Impl.V1.VimClient(true);
         }

         VIServerInterop viServer;
         // Within this scope the error callback sets the severity for Exception to
         // non-terminating.
         using (new ErrorCallbackScope(new StandardErrorCallback().SetTransformation(typeof(Exception), VimExceptionSeverity.NonTerminating)))
         {
            clientToUse.ConnectivityService.LoadSession(protocol, server, port, sessionId, certificateValidator);

            RegisterClient(clientToUse);

            // Retrieve the serviceInstance structures
            var extensionData = GetVIServerExtensionData(clientToUse);

            viServer = new VIServerImpl(clientToUse.ConnectionId, server, port, extensionData);
            RegisterServer(viServer);
         }
         return viServer;
      }

      public void DisconnectViServer(VIServerInterop server)
      {
         // The connection is unregistered first; the client is disconnected only if the local map
         // still holds it, so an unknown id only affects the connection service.
         CoreServiceFactory.CoreService.ConnectionService.UnregisterConnection(server.Id);

         if (_connectionIdClientMap.TryGetValue(server.Id, out var clientToRemove))
         {
            _connectionIdClientMap.Remove(server.Id);
            clientToRemove.ConnectivityService.Disconnect();
         }
      }

      /// <summary>
      /// Returns null when no hint paths are defined for VIServerImpl. Otherwise it fetches only
      /// those properties of the ServiceInstance object. A failure is routed to the error service,
      /// and the partly loaded object is still returned if ProcessError does not throw.
      /// </summary>
      private static ServiceInstance GetVIServerExtensionData(VIAutomation clientToUse)
      {
         ServiceInstance serviceInstance = null;
         var hintPaths = CustomizationMetadataHelper.GetHintPathForType(typeof(VIServerImpl));

         if (hintPaths != null)
         {
            // The cast requires the client's connectivity service to be a ConnectivityServiceImpl.
            var vimClient = ((ConnectivityServiceImpl)clientToUse.ConnectivityService).ViNetClient;
            var mor = new ManagedObjectReference()
            {
               Type = "ServiceInstance",
               Value = "ServiceInstance"
            };

            serviceInstance = new ServiceInstance(vimClient, mor);
            try
            {
               serviceInstance.UpdateViewData(hintPaths.ToArray());
            }
            catch (Exception ex)
            {
               CoreServiceFactory.CoreService.ErrorService.ProcessError(
                  (VimException)clientToUse.ErrorService.ConvertRawServerException(
                     "Client20_ClientManagerImpl_ConnectViServer_ExtensionData_ViError", ex));
            }
         }
         return serviceInstance;
      }

      public string DefaultVIServerVariableName
      {
         [DebuggerStepThrough]
         get
         {
            return "DefaultVIServer";
         }
      }

      /// <summary>
      /// Both overloads ignore their argument and always return the VimClient type.
      /// </summary>
      public Type GetClientType(string apiNamespace)
      {
         return DefaultClientType;
      }

      public Type GetClientType(float apiVersion)
      {
         return DefaultClientType;
      }

      public Type GetLeastClientType()
      {
         return GetClientType(_leastApi.ApiNamespace);
      }

      public VIServerInterop GetServer(VIAutomation client)
      {
         return GetServerByConnectionId(client.ConnectionId);
      }

      public VIServerInterop GetServerByConnectionId(string connectionId)
      {
         return (VIServerInterop)CoreServiceFactory.CoreService.ConnectionService.GetConnection(connectionId);
      }

      /// <summary>
      /// Returns null for an unknown id, whereas TryGetClientByConnectionId throws
      /// IndexOutOfRangeException in that case.
      /// </summary>
      public VIAutomation GetClientByConnectionId(string connectionId)
      {
         _connectionIdClientMap.TryGetValue(connectionId, out var client);
         return client;
      }

      public VIAutomation TryGetClientByConnectionId(string connectionId)
      {
         _connectionIdClientMap.TryGetValue(connectionId, out var client);
         if (client == null)
         {
            throw new IndexOutOfRangeException(string.Format(Strings.ViCore_ClientManager_ClientNotFound, connectionId));
         }

         return client;
      }

      public List<VIAutomation> ClientList
      {
         get
         {
            // Returns a copy, so callers can change the list without touching the registry.
            return new List<VIAutomation>(_connectionIdClientMap.Values);
         }
      }

      internal List<VIAutomation> GetConnectedClientList()
      {
         var connectedClients = new List<VIAutomation>();
         foreach (var client in _connectionIdClientMap.Values)
         {
            if (client.ConnectivityService.IsConnected)
            {
               connectedClients.Add(client);
            }
         }
         return connectedClients;
      }

      /// <summary>
      /// Reads the core connection service rather than the local client map and keeps only
      /// VIServerInterop entries.
      /// </summary>
      public static List<VIServerInterop> GetServerList()
      {
         var list = new List<VIServerInterop>();
         foreach (var connection in CoreServiceFactory.CoreService.ConnectionService.ConnectionList)
         {
            if (connection is VIServerInterop)
            {
               list.Add((VIServerInterop)connection);
            }
         }
         return list;
      }

      public List<VIServerInterop> ConnectedServerList
      {
         get
         {
            var list = new List<VIServerInterop>();
            foreach (var connection in CoreServiceFactory.CoreService.ConnectionService.ConnectionList)
            {
               if ((connection is VIServerInterop) && connection.IsConnected)
               {
                  list.Add((VIServerInterop)connection);
               }
            }
            return list;
         }
      }

      public VIServerInterop LastConnectedServer
      {
         get
         {
            VIServerInterop viServer = null;
            // Returns null when nothing has been registered yet, or when the stored id no longer
            // resolves to a connection.
            if (!string.IsNullOrEmpty(_lastConnectionId))
            {
               viServer = (VIServerInterop)CoreServiceFactory.CoreService.ConnectionService.GetConnection(_lastConnectionId);
            }
            return viServer;
         }
      }

      public void RegisterClient(VIAutomation client)
      {
         _connectionIdClientMap[client.ConnectionId] = client;
         _lastConnectionId = client.ConnectionId;
      }

      public void RegisterServer(VIServerInterop server)
      {
         // The list is copied before it is searched. An existing entry with the same id is
         // unregistered first, so the new server object takes its place.
         var connectionList = new List<VIConnection>(CoreServiceFactory.CoreService.ConnectionService.ConnectionList);
         if (connectionList.Exists(connection => connection.Id == server.Id))
         {
            CoreServiceFactory.CoreService.ConnectionService.UnregisterConnection(server.Id);
         }

         CoreServiceFactory.CoreService.ConnectionService.RegisterConnection(server);
      }

      /// <summary>
      /// Comparison ignores case, so "HTTPS" gives 443 and "Http" gives 80; any other protocol
      /// gives 0.
      /// </summary>
      public static int GetDefaultProtocolPort(string protocol)
      {
         var defaultPort = 0;
         if (protocol.Equals("http", StringComparison.CurrentCultureIgnoreCase))
         {
            defaultPort = DEFAULT_HTTP_PORT;
         }
         else if (protocol.Equals("https", StringComparison.CurrentCultureIgnoreCase))
         {
            defaultPort = DEFAULT_HTTPS_PORT;
         }
         return defaultPort;
      }

      #region private properties

      private Type DefaultClientType
      {
         get
         {
            return typeof(EvteTo.VimAutomation.ViCore.Impl.V1.VimClient);
         }
      }

      #endregion      

      // Fqdn denotes a full qualified domain name + a port. The port
      // is used as an identifier for the differentiation of the individual connections
      // (or otherwise the connection will be overwrittern if there are connections to the
      // same host name from different ports.
      public string GetClientConnectionId(string serverAddress, int portNum, string userName)
      {
         // For userName "Admin", serverAddress "vc1" and portNum 443, the RDN value is
         // "admin@vc1:443"; only the user name is lower-cased.
         return DistinguishedName.AppendRdn(DistinguishedName.RootDn, "VIServer", string.Format("{0}@{1}:{2}", userName.ToLower(), serverAddress, portNum));
      }

      #endregion // ClientManager Methods

      public VIServer DefaultVIServerValue
      {
         get { return _defaultVIServerValue; }
         set { _defaultVIServerValue = value; }
      }

      public VIServer FirstDefaultVIServerValue
      {
         get { return _firstDefaultVIServerValue; }
         set { _firstDefaultVIServerValue = value; }
      }
   }
}
