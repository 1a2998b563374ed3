/*
 * Represents one server connection, keyed by its connection id. The constructor copies the user,
 * API version, build, product line and instance UUID from the live client. IsConnected,
 * ServiceUri, SessionSecret and RefCount look the client up again on every read, and fall back to
 * false, null or 0 once it is gone. Equality and hashing go through Uid, which is the connection
 * id. ExtensionData is fetched lazily under a lock on this instance, and LockUpdates and
 * UnlockUpdates turn that fetch off and on.
 */
using System;
using System.Diagnostics;
using EvteTo.Vim;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Util10;
using EvteTo.VimAutomation.ViCore.Types.V1;
using VIObjectInterop = EvteTo.VimAutomation.ViCore.Interop.V1.VIObjectInterop;
using VIServerInterop = EvteTo.VimAutomation.ViCore.Interop.V1.VIServerInterop;

namespace EvteTo.VimAutomation.ViCore.Impl.V1
{
   public class VIServerImpl : VersionedObjectImpl,
      VIServerInterop, 
      ExtensionData
   {
      #region Constructors

      /// <summary>
      /// Requires a client already registered under connectionId, because its connectivity service
      /// is read at once. extensionData is only the starting value, which the first unlocked
      /// ExtensionData read replaces.
      /// </summary>
      internal VIServerImpl(
         string connectionId,
         string name,
         int port,
         ServiceInstance extensionData)
      {
         _name = name;
         _port = port;
         _connectionId = connectionId;

         _uid = connectionId;

         // We fetch all info here because we want the ability to read it after the connection is closed.
         var client = ViCoreServiceFactory.ViCoreService.ClientManager.TryGetClientByConnectionId(_connectionId);

         _user = client.ConnectivityService.LoggedInUser;
         _apiVersion = client.ConnectivityService.ViNetClient.ServiceContent.About.Version;
         _build = client.ConnectivityService.BuildVersion;
         _productLine = client.ConnectivityService.ProductLine;
         // Stored lower-cased, e.g. "ABCD-12" is kept as "abcd-12".
         _instanceUuid = client.ConnectivityService.InstanceUuid.ToLower();
         _extensionData = extensionData;
      }

      /// <summary>
      /// The constructor uses TryGetClientByConnectionId, while the properties below use this
      /// GetClientByConnectionId lookup and check its result for null.
      /// </summary>
      private VIAutomation GetClient()
      {
         return ViCoreServiceFactory.ViCoreService.ClientManager.GetClientByConnectionId(_connectionId);
      }

      #endregion
      
      #region  Properties

      public bool IsConnected
      {
         get
         {
            var client = GetClient();
            if (client == null) { return false; }

            return client.ConnectivityService.IsConnected;
         }
      }

      public string Id
      {
         [DebuggerStepThrough]
         get
         {
            return _connectionId;
         }
      }

      public Uri ServiceUri
      {
         get
         {
            var client = GetClient();
            if (client == null) { return null; }

            // Built from the client's current service URL string on each read, so every read
            // returns a new Uri instance.
            return new Uri(client.ConnectivityService.ViNetClient.ServiceUrl);
         }
      }

      public string SessionSecret
      {
         get
         {
            var client = GetClient();
            if (client == null) { return null; }

            return client.ConnectivityService.CurrentUserSession.SoapSessionKey;
         }
      }

      public virtual string Name
      {
         [DebuggerStepThrough]
         get
         {
            return _name;
         }
      }

      public int Port
      {
         [DebuggerStepThrough]
         get
         {
            return _port;
         }
      }

      #endregion

      #region Obsolete API properties

      /// <summary>
      /// This property is obsolete, use Id instead.
      /// </summary>
      public string SessionId
      {
         [DebuggerStepThrough]
         get
         {
            // Returns the same live SOAP session key as SessionSecret, not the stored connection
            // id.
            return SessionSecret;
         }
      }

      /// <summary>
      /// This property is obsolete, use Name instead.
      /// </summary>
      public string User
      {
         [DebuggerStepThrough]
         get
         {
            return _user;
         }
      }

      /// <summary>
      /// Explicit interface implementation, so VIObjectCoreInterop callers reach the private
      /// lookup.
      /// </summary>
      VIAutomation EvteTo.VimAutomation.ViCore.Interop.V1.VIObjectCoreInterop.GetClient()
      {
         return GetClient();
      }

      /// <summary>
      /// This property is obsolete, use Id instead.
      /// </summary>
      public string Uid 
      { 
         [DebuggerStepThrough]
         get
         {
            return _uid;
         }
      }

      public string Version
      {
         [DebuggerStepThrough]
         get
         {
            return _apiVersion;
         }
      }

      public string Build
      {
         [DebuggerStepThrough]
         get
         {
            return _build;
         }
      }

      public string ProductLine
      {
         [DebuggerStepThrough]
         get
         {
            return _productLine;
         }
      }

      public string InstanceUuid
      {
         [DebuggerStepThrough]
         get
         {
            return _instanceUuid;
         }
      }

      /// <summary>
      /// Reports the live client's RefCount, or 0 when no client is found for this connection id.
      /// </summary>
      public int RefCount
      {
         get
         {
            var client = GetClient();
            if (client == null) 
            {
               return 0;
            }

            return client.RefCount;
         }
      }
      #endregion

      #region  Public methods

      /// <summary>
      /// Two instances are equal when their Uid strings match exactly (ordinal and case-sensitive).
      /// Any other type, or null, gives false.
      /// </summary>
      public override bool Equals(object obj)
      {
         var res = false;
         var viServer = obj as VIServerImpl;
         if (viServer != null)
         {
            res = viServer.Uid.Equals(Uid);
         }
         return res;
      }

      public override int GetHashCode()
      {
         return Uid.GetHashCode();
      }

      /// <summary>
      /// Handles null: two nulls are equal and one null is not. Otherwise the comparison falls to
      /// Equals, so it matches on Uid.
      /// </summary>
      public static bool operator ==(VIServerImpl lhs, VIServerImpl rhs)
      {
         if (((object)lhs == null) && ((object)rhs == null)) { return true; }
         else if ((object)rhs == null) { return false; }
         else if ((object)lhs == null) { return false; }

         return ((object)rhs).Equals(lhs);
      }

      public static bool operator !=(VIServerImpl lhs, VIServerImpl rhs)
      {
         return !(lhs == rhs);
      }

      public override string ToString()
      {
         return this.Name;
      }

      /// <summary>
      /// The first read with updates unlocked replaces the stored value with a freshly fetched
      /// ServiceInstance and sets a flag, so later reads return that cached object. While updates
      /// are locked, the stored value is returned, and the fetch waits for a read after
      /// UnlockUpdates.
      /// </summary>
      public object ExtensionData
      {
         get
         {
            lock (this)
            {
               // The client is looked up even when no fetch follows. GetExtensionData dereferences
               // it, so a fetch needs the client still registered.
               var client = ViCoreServiceFactory.ViCoreService.ClientManager.TryGetClientByConnectionId(_connectionId);
               if (!_extensionDataUpdated && !_lock)
               {
                  _extensionData = GetExtensionData(client);
                  _extensionDataUpdated = true;
               }

               return _extensionData;
            }
         }
      }


      #endregion

      #region ExtensionData interop implementation
      /// <summary>
      /// Takes the same lock as the getter, so the flag cannot change in the middle of a read.
      /// </summary>
      void ExtensionData.LockUpdates()
      {
         lock (this)
         {
            _lock = true;
         }
      }

      void ExtensionData.UnlockUpdates()
      {
         lock (this)
         {
            _lock = false;
         }
      }
      #endregion

      #region Private methods
      /// <summary>
      /// Builds a reference whose type and value are both "ServiceInstance" and loads its view
      /// data. Any failure is converted by the client's ErrorService and then thrown.
      /// </summary>
      private static ServiceInstance GetExtensionData(VIAutomation client)
      {
         var vimClient = client.ConnectivityService.ViNetClient;
         var svcRef = new ManagedObjectReference();
         svcRef.Type = SERVICE_INSTANCE_NAME;
         svcRef.Value = SERVICE_INSTANCE_NAME;

         var si = new ServiceInstance(vimClient, svcRef);
         try
         {
            si.UpdateViewData();
         }
         catch (Exception e)
         {
            throw client.ErrorService.ConvertRawServerException("Client20_FolderImpl_UpdateExtensionData_ViError", e);
         }

         return si;
      }

      #endregion

      #region  Constants

      internal const string SERVICE_INSTANCE_NAME = "ServiceInstance";

		#endregion

		#region  Data members (private)

		protected readonly string _name;
		protected readonly int _port;
		protected readonly string _connectionId;
      protected readonly string _uid;
      protected readonly string _user;
      protected readonly string _apiVersion;
      protected readonly string _build;
      protected readonly string _productLine;
      protected readonly string _instanceUuid;
      private object _extensionData;
      private bool _extensionDataUpdated;
      private bool _lock = false;
		#endregion
	}
}
