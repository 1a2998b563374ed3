/*
 * Represents an NFS datastore with its remote hosts, remote path, user name, authentication method
 * and file system version. The two full constructors mark the object initialized. The two
 * constructors that take only a uid leave it uninitialized; the first read of any property then
 * fetches the complete object by id and copies all its fields over. The NFS fields are either
 * passed in directly or derived from the server's NAS info, where the version string decides the
 * authentication method.
 */
using VellaTro = EvteTo.Vim;
using VimClient = EvteTo.VimAutomation.ViCore.Impl.V1.VimClient;
using EvteTo.VimAutomation.ViCore.Interop.V1.DatastoreManagement;
using EvteTo.VimAutomation.ViCore.Types.V1.DatastoreManagement;
using EvteTo.VimAutomation.ViCore.Interop.V1;

namespace EvteTo.VimAutomation.ViCore.Impl.V1.DatastoreManagement
{
   public class NasDatastoreImpl :
      DatastoreImpl,
      NasDatastoreInterop
   {
      /// <summary>
      /// False only for objects built from a uid; once it is set, Initialize does nothing more.
      /// </summary>
      private bool _isInitialized;
      private string[] _remoteHost;
      private string _remotePath;
      private string _userName;
      private AuthenticationMethod _authenticationMethod;
      private string _fileSystemVersion;

      internal NasDatastoreImpl(string uid)
         : base(uid)
      {
         _isInitialized = false;
      }

      internal NasDatastoreImpl(string uid, string name)
         : base(uid, name)
      {
         _isInitialized = false;
         // The name is already known, so reading Name skips the fetch that the other properties
         // still trigger.
         _isNameInitialized = true;
      }
      internal NasDatastoreImpl(
         VellaTro.ManagedObjectReference moRef,
         string datacenterId,
         string parentFolderId,
         string name,
         long freeSpaceMb,
         long capacityMb,
         bool accessible,
         string type,
         bool storageIOControlEnabled,
         int? congestionThresholdMillisecond,
         DatastoreState state,
         VimClient client,
         VellaTro.Datastore extensionData,
         VellaTro.NasDatastoreInfo info)
         : base(moRef, datacenterId, parentFolderId, name, freeSpaceMb, capacityMb, accessible, type, storageIOControlEnabled, congestionThresholdMillisecond, state, client, extensionData)
      {
         // Connections that support API 6.0 use the host name list. Older ones wrap the single
         // remote host in a one-element array, so the field holds an array either way.
         _remoteHost = client.ConnectivityService.IsApiVersionSupported(6, 0) ? info.Nas.RemoteHostNames : new string[] { info.Nas.RemoteHost };
         _remotePath = info.Nas.RemotePath;
         _userName = info.Nas.UserName;
         // Must run before the next line, because GetAuthenticationMethod reads
         // _fileSystemVersion.
         _fileSystemVersion = GetFileSystemVersion(info.Nas.Type);
         _authenticationMethod = GetAuthenticationMethod(info.Nas.SecurityType);
         _isInitialized = true;
      }

      internal NasDatastoreImpl(
         VellaTro.ManagedObjectReference moRef,
         string datacenterId,
         string parentFolderId,
         string name,
         decimal freeSpaceMb,
         decimal capacityMb,
         bool accessible,
         string type,
         bool storageIOControlEnabled,
         int? congestionThresholdMillisecond,
         DatastoreState state,
         VimClient client,
         VellaTro.Datastore extensionData,
         string[] remoteHost,
         string remotePath,
         string userName,
         AuthenticationMethod authenticationMethod,
         string fileSystemVersion)
         : base(moRef, datacenterId, parentFolderId, name, freeSpaceMb, capacityMb, accessible, type, storageIOControlEnabled, congestionThresholdMillisecond, state, client, extensionData)
      {
         _remoteHost = remoteHost;
         _remotePath = remotePath;
         _userName = userName;
         _authenticationMethod = authenticationMethod;
         _fileSystemVersion = fileSystemVersion;
         _isInitialized = true;
      }
      #region properties

      public virtual string[] RemoteHost
      {
         get
         {
            Initialize();
            return _remoteHost;
         }
      }

      public virtual string RemotePath
      {
         get
         {
            Initialize();
            return _remotePath;
         }
      }

      public virtual string UserName
      {
         get
         {
            Initialize();
            return _userName;
         }
      }

      public virtual AuthenticationMethod AuthenticationMethod
      {
         get
         {
            Initialize();
            return _authenticationMethod;
         }
      }

      public virtual string FileSystemVersion
      {
         get
         {
            Initialize();
            return _fileSystemVersion;
         }
      }

      #endregion

      protected override void Initialize()
      {
         // Objects built from a uid hold no data yet, so the full object is fetched by id and its
         // fields, including those of the datastore base, are copied in. The cast throws
         // InvalidCastException if the fetched object is not a NAS datastore.
         if (!_isInitialized)
         {
            // Initialize base object.
            var ndiNda = (NasDatastoreImpl)this.VimClient.MoService.GetMoById(this.Id);

            _remoteHost = ndiNda._remoteHost;
            _remotePath = ndiNda._remotePath;
            _userName = ndiNda._userName;
            _authenticationMethod = ndiNda._authenticationMethod;
            _fileSystemVersion = ndiNda._fileSystemVersion;
            _datacenterId = ndiNda._datacenterId;
            _parentFolderId = ndiNda._parentFolderId;

            _freeSpaceMb = ndiNda._freeSpaceMb;
            _capacityMb = ndiNda._capacityMb;
            _accessible = ndiNda._accessible;
            _type = ndiNda._type;
            _storageIOControlEnabled = ndiNda._storageIOControlEnabled;
            _congestionThresholdMillisecond = ndiNda._congestionThresholdMillisecond;
            _extensionData = ndiNda._extensionData;
            _name = ndiNda._name;
            _capacityGb = ndiNda._capacityGb;
            _freeSpaceGb = ndiNda._freeSpaceGb;
            _state = ndiNda._state;

            // Set after all fields are copied, so a successful fetch happens once per object.
            _isInitialized = true;
         }
      }

      private AuthenticationMethod GetAuthenticationMethod(string securityType)
      {
         AuthenticationMethod authenticationMethod;
         // Version 3.0 maps to AUTH_SYS whatever the security type. For example, NFS with a null
         // security type gives AUTH_SYS, while NFS41 with null gives NotSpecified.
         if (_fileSystemVersion == "3.0" || securityType == "AUTH_SYS") // Not all arrays populate SecurityType.
         {
            authenticationMethod = AuthenticationMethod.AUTH_SYS;
         }

         else if (securityType == "SEC_KRB5")
         {
            // Example: NFS41 with SEC_KRB5 gives Kerberos.
            authenticationMethod = AuthenticationMethod.Kerberos;
         }
         else
         {
            authenticationMethod = AuthenticationMethod.NotSpecified; 
         }
         return authenticationMethod;
      }

      private string GetFileSystemVersion(string nasType)
      {
         // NFS maps to "3.0" and NFS41 to "4.1"; any other type, null included, gives null.
         return nasType == "NFS" ? "3.0" : nasType == "NFS41" ? "4.1" : null;
      }
   }
}
