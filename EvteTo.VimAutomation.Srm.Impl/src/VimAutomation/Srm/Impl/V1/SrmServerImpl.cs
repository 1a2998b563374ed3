namespace EvteTo.VimAutomation.Srm.Impl.V1
{
   using System;
   using System.Diagnostics;
   using System.Threading;

   using EvteTo.VimAutomation.Sdk.Interop.V1;
   using EvteTo.VimAutomation.Srm.Interop.V1;
   using EvteTo.VimAutomation.Srm.Views;

   /// <summary>
   /// An open connection to an SRM server, as registered with the core connection service.
   /// </summary>
   public class SrmServerImpl : SrmServerInterop
   {
      private readonly string _id;
      private readonly SrmClientImpl _client;
      private readonly string _version;
      private readonly string _build;
      private SrmServiceInstance _extensionData;
      private bool _extensionDataLocked;
      private int _useCount;

      /// <summary>
      /// Reads what the server reports about itself (version and build) through the client's
      /// session; throws the WebException of a failed call.
      /// </summary>
      protected SrmServerImpl(string id, SrmClientImpl client)
      {
         _id = id;
         _client = client;
         var about = client.SrmClient.RetrieveContent().about;
         if (about != null)
         {
            _version = about.version ?? about.apiVersion;
            _build = about.build;
         }
      }

      /// <summary>
      /// Creates the connection object for a logged-in client, registers it with the core
      /// connection service (replacing a connection with the same id) and starts the session
      /// keep-alive.
      /// </summary>
      /// <param name="id">Connection id, see <see cref="SrmServiceImpl.GetSrmConnectionId"/>.</param>
      /// <param name="client">The logged-in API client.</param>
      /// <param name="username">User the session was opened for.</param>
      public static SrmServerInterop ConstructSrmServer(string id, SrmClient client, string username)
      {
         var clientImpl = new SrmClientImpl(client, id, username);
         var server = new SrmServerImpl(id, clientImpl);
         CoreServiceFactory.CoreService.ConnectionService.RegisterConnection(server);
         clientImpl.ConnectivityService.StartSessionKeepAlive();
         return server;
      }

      public SrmClientInterop GetClient()
      {
         return _client;
      }

      /// <summary>
      /// An SRM connection has no vCenter client of its own.
      /// </summary>
      EvteTo.VimAutomation.ViCore.Interop.V1.VIAutomation EvteTo.VimAutomation.ViCore.Interop.V1.VIObjectCoreInterop.GetClient()
      {
         return null;
      }

      #region VIConnection

      public string Id
      {
         [DebuggerStepThrough]
         get { return _id; }
      }

      /// <summary>
      /// The connection id is the object's permanent identifier.
      /// </summary>
      public string Uid
      {
         [DebuggerStepThrough]
         get { return _id; }
      }

      /// <summary>
      /// Host name or address the connection was made to.
      /// </summary>
      public string Name
      {
         get { return _client.ConnectivityService.ServerAddress; }
      }

      public Uri ServiceUri
      {
         get { return _client.SrmClient.ServiceUri; }
      }

      public string SessionSecret
      {
         get { return _client.SrmClient.SessionSecret; }
      }

      public string User
      {
         get { return _client.LoggedInUser; }
      }

      public bool IsConnected
      {
         get { return _client.ConnectivityService.IsConnected; }
      }

      #endregion

      #region SrmServer

      public int Port
      {
         get { return _client.ConnectivityService.Port; }
      }

      public string Version
      {
         [DebuggerStepThrough]
         get { return _version; }
      }

      public string Build
      {
         [DebuggerStepThrough]
         get { return _build; }
      }

      /// <summary>
      /// The view of the API's service instance; a new view at each read unless
      /// <see cref="LockUpdates"/> froze it.
      /// </summary>
      public object ExtensionData
      {
         get
         {
            if (_extensionDataLocked && _extensionData != null)
            {
               return _extensionData;
            }
            _extensionData = _client.SrmClient.GetSrmServiceInstance();
            return _extensionData;
         }
      }

      public void LockUpdates()
      {
         _extensionDataLocked = true;
      }

      public void UnlockUpdates()
      {
         _extensionDataLocked = false;
      }

      #endregion

      #region Connection use

      public void BeginConnectionUse()
      {
         Interlocked.Increment(ref _useCount);
      }

      public void EndConnectionUse(bool force)
      {
         if (force)
         {
            Interlocked.Exchange(ref _useCount, 0);
            return;
         }
         if (Interlocked.Decrement(ref _useCount) < 0)
         {
            Interlocked.Exchange(ref _useCount, 0);
         }
      }

      public bool IsInUse
      {
         get { return Volatile.Read(ref _useCount) > 0; }
      }

      #endregion

      #region VersionedObjectInterop

      public T ConvertToVersion<T>()
      {
         return (T)(object)this;
      }

      public bool IsConvertableTo(Type toType)
      {
         return toType.IsInstanceOfType(this);
      }

      #endregion

      public override string ToString()
      {
         return Name;
      }
   }
}
