/*
 * Builds a client that owns one instance of each service implementation, each constructed with the
 * client itself, and exposes most of them twice: as public properties typed with the Impl classes
 * and as explicit VIAutomation members typed with the interop interfaces. The constructor normally
 * runs Initialize, which creates the services and registers four of them with the shared ViCore
 * service. Close removes those same four registrations, guarded by _isInitialized. SetConfig
 * stores the configuration and derives the connection id and server string from its ServiceUrl.
 * Equality and hashing read that configuration, so SetConfig must run before clients are compared
 * or hashed.
 */
using System;
using System.Diagnostics;
using EvteTo.VimAutomation.ViCore.Impl.V1.Service;
using EvteTo.VimAutomation.ViCore.Interop.V1;

namespace EvteTo.VimAutomation.ViCore.Impl.V1
{
    /// <summary>
    /// Client that owns one instance of each service. Only Alarm, DynamicTypeManager, Cis and
    /// ContentLibrary are registered with the shared ViCore service.
    /// </summary>
    public class VimClient : VIAutomation
    {
        /// <summary>
        /// Becomes true only at the end of Initialize, so if any service constructor or
        /// registration throws, it stays false and Close then skips unregistering the services
        /// already registered, such as the alarm service.
        /// </summary>
        private bool _isInitialized;

        /// <summary>
        /// No property in this class returns the alarm service; it is held only so Close can pass
        /// the same object to UnregisterClientService.
        /// </summary>
        private AlarmServiceImpl _alarmService;
        private ConnectivityServiceImpl _connectivityService;
        private CisServiceImpl _cisService;
        private InventoryServiceImpl _inventoryService;
        private MoCacheServiceImpl _moCacheService;
        private MoServiceImpl _moService;
        private RuntimeDataServiceImpl _runtimeDataService;
        private StorageServiceImpl _storageService;
        private SystemManagementServiceImpl _systemManagementService;
        private TaskServiceImpl _taskService;
        private VirtualDeviceServiceImpl _virtualDeviceService;
        private VirtualNetworkServiceImpl _virtualNetworkService;
        private VmGuestServiceImpl _vmGuestService;
        /// <summary>
        /// Both ComputeResourceService properties return this field, so the field and the
        /// properties name the same object differently.
        /// </summary>
        private ComputeResourceServiceImpl _vmHostService;
        private VmServiceImpl _vmService;
        private VappServiceImpl _vappService;
        private DatastoreServiceImpl _datastoreService;
        private QueryServiceImpl _queryService;
        private StaticDataServiceImpl _staticDataService;
        /// <summary>
        /// Like the alarm service, this and the content library service are reachable only through
        /// the shared ViCore registry, because no property here returns either field.
        /// </summary>
        private DynamicTypeManagerServiceImpl _dynamicTypeManagerService;
        private ContentLibraryServiceImpl _contentLibraryService;

        /// <summary>
        /// _connectionId and _serverUri are computed from this once, in SetConfig, whereas Equals
        /// and GetHashCode read its ServiceUrl and Username each time they run.
        /// </summary>
        private VimClientConfig _config;
        /// <summary>
        /// Derived text rather than the URL itself: the scheme and path of ServiceUrl are dropped
        /// and only port and host remain.
        /// </summary>
        private string _serverUri;
        /// <summary>
        /// Only host, port and the lower-cased user name reach the client manager when this id is
        /// built; the scheme and path of ServiceUrl do not.
        /// </summary>
        private string _connectionId;
        /// <summary>
        /// The public ErrorService setter can replace this object, and the explicit
        /// VIAutomation.ErrorService getter then returns the replacement too.
        /// </summary>
        private ErrorServiceImpl _errorService;

        /// <summary>
        /// Stays 0 when the constructor skips Initialize, because Initialize and the RefCount
        /// setter are the only code here that writes it.
        /// </summary>
        private int _refCount;

        /// <summary>
        /// Passing false leaves every service null and Close does nothing until Initialize runs.
        /// </summary>
        public VimClient(bool initialize = true)
        {
            if (initialize)
            {
                // Runs inside the constructor, so every service constructor receives a client
                // whose Config, ConnectionId and ServerUri are still null.
                Initialize();
            }            
        }

        /// <summary>
        /// Unregisters the same four services that Initialize registered. It does not reset
        /// _isInitialized, so a second call unregisters again.
        /// </summary>
        public void Close()
        {
            if (_isInitialized)
            {
                // Unregisters in the order content library, Cis, alarm, dynamic type manager. Each
                // call is keyed by this client and the interop interface type, the same keys
                // Initialize used when registering.
                ViCoreServiceFactory.ViCoreService.UnregisterClientService(this, typeof(Interop.V1.Service.ContentLibraryService), _contentLibraryService);
                ViCoreServiceFactory.ViCoreService.UnregisterClientService(this, typeof(Interop.V1.Service.CisService), _cisService);
                ViCoreServiceFactory.ViCoreService.UnregisterClientService(this, typeof(Interop.V1.Service.AlarmService), _alarmService);
                ViCoreServiceFactory.ViCoreService.UnregisterClientService(this, typeof(Interop.V1.Service.DynamicTypeManagerService), _dynamicTypeManagerService);
            }
        }

        private void Initialize()
        {
            // Each service constructor receives this client, so the services created here are new
            // objects bound to this instance rather than shared with other clients.
            _alarmService = new AlarmServiceImpl(this);
            // The alarm service is registered right after it is created, before the other services
            // exist.
            ViCoreServiceFactory.ViCoreService.RegisterClientService(this, typeof(Interop.V1.Service.AlarmService), _alarmService);
            // The services are created in a fixed order, so a constructor that reads another
            // service through this client sees null for any service created after it.
            _cisService = new CisServiceImpl(this);
            _moCacheService = new MoCacheServiceImpl(this);
            _moService = new MoServiceImpl(this);
            _taskService = new TaskServiceImpl(this);
            _vmService = new VmServiceImpl(this);
            _vappService = new VappServiceImpl(this);
            _vmGuestService = new VmGuestServiceImpl(this);
            _vmHostService = new ComputeResourceServiceImpl(this);
            _inventoryService = new InventoryServiceImpl(this);
            _runtimeDataService = new RuntimeDataServiceImpl(this);
            _storageService = new StorageServiceImpl(this);
            _connectivityService = new ConnectivityServiceImpl(this);
            _virtualDeviceService = new VirtualDeviceServiceImpl(this);
            _virtualNetworkService = new VirtualNetworkServiceImpl(this);
            _systemManagementService = new SystemManagementServiceImpl(this);
            _datastoreService = new DatastoreServiceImpl(this);
            _queryService = new QueryServiceImpl(this);
            _staticDataService = new StaticDataServiceImpl(this);
            _dynamicTypeManagerService = new DynamicTypeManagerServiceImpl(this);
            _contentLibraryService = new ContentLibraryServiceImpl(this);
            // The registration key is the interop interface type, not the Impl type, and Close
            // passes these three keys plus the alarm key.
            ViCoreServiceFactory.ViCoreService.RegisterClientService(this, typeof(Interop.V1.Service.DynamicTypeManagerService), _dynamicTypeManagerService);
            ViCoreServiceFactory.ViCoreService.RegisterClientService(this, typeof(Interop.V1.Service.CisService), _cisService);
            ViCoreServiceFactory.ViCoreService.RegisterClientService(this, typeof(Interop.V1.Service.ContentLibraryService), _contentLibraryService);
            // The reference count starts at 1 for the creator; VIAutomation.RefCount lets outside
            // callers change it.
            _refCount = 1;
            // Create the error handling service as a last step.
            _errorService = new ErrorServiceImpl(this);
            _isInitialized = true;
        }

        #region VimClient properties
        /// <summary>
        /// Config, ConnectionId and ServerUri are null until SetConfig is called.
        /// </summary>
        public virtual VimClientConfig Config { [DebuggerStepThrough] get { return _config; } }
        /// <summary>
        /// Two clients whose configs share host and port and whose user names differ only in case
        /// get the same id here, even though Equals compares user names case-sensitively.
        /// </summary>
        public virtual string ConnectionId { [DebuggerStepThrough] get { return _connectionId; } }
        #endregion

        #region  VIAutomation properties
        /// <summary>
        /// The setter stores any value as given, including zero or negative numbers, and nothing
        /// else in this class reads the count.
        /// </summary>
        public int RefCount
        {
            [DebuggerStepThrough]
            get { return _refCount; }

            set { _refCount = value; }
        }

        /// <summary>
        /// These public getters return the concrete Impl types. The explicit VIAutomation members
        /// below return the same objects typed as interop service interfaces.
        /// </summary>
        public MoCacheServiceImpl MoCacheService
        {
            [DebuggerStepThrough]
            get { return _moCacheService; }
        }

        public MoServiceImpl MoService
        {
            [DebuggerStepThrough]
            get { return _moService; }
        }

        public TaskServiceImpl TaskService
        {
            [DebuggerStepThrough]
            get { return _taskService; }
        }

        public VmServiceImpl VmService
        {
            [DebuggerStepThrough]
            get { return _vmService; }
        }

        public VappServiceImpl VappService
        {
            [DebuggerStepThrough]
            get { return _vappService; }
        }

        public ComputeResourceServiceImpl ComputeResourceService
        {
            [DebuggerStepThrough]
            get { return _vmHostService; }
        }

        public VmGuestServiceImpl VmGuestService
        {
            [DebuggerStepThrough]
            get { return _vmGuestService; }
        }

        public StorageServiceImpl StorageService
        {
            [DebuggerStepThrough]
            get { return _storageService; }
        }

        public InventoryServiceImpl InventoryService
        {
            [DebuggerStepThrough]
            get { return _inventoryService; }
        }

        public RuntimeDataServiceImpl RuntimeDataService
        {
            [DebuggerStepThrough]
            get { return _runtimeDataService; }
        }

        public ConnectivityServiceImpl ConnectivityService
        {
            [DebuggerStepThrough]
            get { return _connectivityService; }
        }

        public VirtualDeviceServiceImpl VirtualDeviceService
        {
            [DebuggerStepThrough]
            get { return _virtualDeviceService; }
        }

        public VirtualNetworkServiceImpl VirtualNetworkService
        {
            [DebuggerStepThrough]
            get { return _virtualNetworkService; }
        }

        public SystemManagementServiceImpl SystemManagementService
        {
            [DebuggerStepThrough]
            get { return _systemManagementService; }
        }

        public DatastoreServiceImpl DatastoreService
        {
            [DebuggerStepThrough]
            get { return _datastoreService; }
        }

        public QueryServiceImpl QueryService
        {
            [DebuggerStepThrough]
            get { return _queryService; }
        }

        public StaticDataServiceImpl StaticDataService
        {
            [DebuggerStepThrough]
            get { return _staticDataService; }
        }

        /// <summary>
        /// Explicit implementations are visible only through a VIAutomation reference. Callers
        /// holding a VimClient get the Impl-typed property of the same name instead.
        /// </summary>
        Interop.V1.Service.MoCacheService VIAutomation.MoCacheService
        {
            [DebuggerStepThrough]
            get { return _moCacheService; }
        }

        Interop.V1.Service.MoService VIAutomation.MoService
        {
            [DebuggerStepThrough]
            get { return _moService; }
        }

        Interop.V1.Service.TaskService VIAutomation.TaskService
        {
            [DebuggerStepThrough]
            get { return _taskService; }
        }

        Interop.V1.Service.VmService VIAutomation.VmService
        {
            [DebuggerStepThrough]
            get { return _vmService; }
        }

        Interop.V1.Service.VappService VIAutomation.VappService
        {
            [DebuggerStepThrough]
            get { return _vappService; }
        }

        Interop.V1.Service.ComputeResourceService VIAutomation.ComputeResourceService
        {
            [DebuggerStepThrough]
            get { return _vmHostService; }
        }

        Interop.V1.Service.VmGuestService VIAutomation.VmGuestService
        {
            [DebuggerStepThrough]
            get { return _vmGuestService; }
        }

        Interop.V1.Service.StorageService VIAutomation.StorageService
        {
            [DebuggerStepThrough]
            get { return _storageService; }
        }

        Interop.V1.Service.InventoryService VIAutomation.InventoryService
        {
            [DebuggerStepThrough]
            get { return _inventoryService; }
        }

        Interop.V1.Service.RuntimeDataService VIAutomation.RuntimeDataService
        {
            [DebuggerStepThrough]
            get { return _runtimeDataService; }
        }

        Interop.V1.Service.ConnectivityService VIAutomation.ConnectivityService
        {
            [DebuggerStepThrough]
            get { return _connectivityService; }
        }

        Interop.V1.Service.VirtualDeviceService VIAutomation.VirtualDeviceService
        {
            [DebuggerStepThrough]
            get { return _virtualDeviceService; }
        }

        Interop.V1.Service.VirtualNetworkService VIAutomation.VirtualNetworkService
        {
            [DebuggerStepThrough]
            get { return _virtualNetworkService; }
        }

        Interop.V1.Service.SystemManagementService VIAutomation.SystemManagementService
        {
            [DebuggerStepThrough]
            get { return _systemManagementService; }
        }

        Interop.V1.Service.DatastoreService VIAutomation.DatastoreService
        {
            [DebuggerStepThrough]
            get { return _datastoreService; }
        }

        /// <summary>
        /// Internal rather than public, unlike the other service getters, and VIAutomation has no
        /// explicit Cis member here.
        /// </summary>
        internal CisServiceImpl CisService
        {
            [DebuggerStepThrough]
            get { return _cisService; }
        }

        /// <summary>
        /// Reads the field at call time, so after the public setter replaces the error service,
        /// both getters return the new object, including null if null was set.
        /// </summary>
        Interop.V1.Service.ErrorService VIAutomation.ErrorService
        {
            [DebuggerStepThrough]
            get { return _errorService; }
        }

        public ErrorServiceImpl ErrorService
        {
            [DebuggerStepThrough]
            get { return _errorService; }
            [DebuggerStepThrough]
            set { _errorService = value; }
        }

        /// <summary>
        /// Uses port@host order, unlike the host-then-port order that is passed to the client
        /// manager for ConnectionId.
        /// </summary>
        public string ServerUri
        {
            [DebuggerStepThrough]
            get { return _serverUri; }
        }
        #endregion

        /// <summary>
        /// ConnectionId and ServerUri are derived from ServiceUrl here. A null or relative
        /// ServiceUrl throws from the Uri constructor.
        /// </summary>
        internal void SetConfig(VimClientConfig config)
        {
            // The config is stored before the derived values are computed. If the Uri constructor
            // throws, Config already holds the new config while ConnectionId and ServerUri keep
            // their previous values.
            _config = config;
            _connectionId = GetConnectionIdByConfig(_config);
            _serverUri = GetServerUriStringByConfig(_config);
        }

        #region Equality
        /// <summary>
        /// Clients are equal when ServiceUrl and Username match, case-sensitive. Both sides need a
        /// Config, or this throws NullReferenceException.
        /// </summary>
        public override bool Equals(object obj)
        {
            bool equal = false;
            VimClient vimClient = obj as VimClient;
            if (vimClient != null)
            {
                // String == is an ordinal comparison, and two null ServiceUrls or two null user
                // names count as equal because null == null is true.
                equal = (vimClient.Config.ServiceUrl == Config.ServiceUrl) && (vimClient.Config.Username == Config.Username);
            }

            return equal;
        }

        /// <summary>
        /// Hashes ServiceUrl only, which matches Equals because equal clients share a ServiceUrl.
        /// </summary>
        public override int GetHashCode()
        {
            // A null ServiceUrl throws here, even though Equals succeeds when both sides have a
            // null ServiceUrl.
            return Config.ServiceUrl.GetHashCode();
        }

        /// <summary>
        /// Null checks use ReferenceEquals, because using == here would call this operator again.
        /// </summary>
        public static bool operator ==(VimClient lhs, VimClient rhs)
        {
            bool equal;
            if (object.ReferenceEquals(lhs, null))
            {
                if (object.ReferenceEquals(rhs, null))
                {
                    equal = true;
                }
                else
                {
                    equal = false;
                }
            }
            else
            {
                if (object.ReferenceEquals(rhs, null))
                {
                    equal = false;
                }
                else
                {
                    // Even the same instance compared with itself goes through Equals, so it still
                    // needs a Config. Two distinct instances with the same ServiceUrl and Username
                    // compare equal.
                    equal = lhs.Equals(rhs);
                }
            }

            return equal;
        }

        public static bool operator !=(VimClient lhs, VimClient rhs)
        {
            // Defined through ==, so the two operators always give opposite results for the same
            // pair.
            return !(lhs == rhs);
        }
        #endregion Equality

        private static string GetConnectionIdByConfig(VimClientConfig config)
        {
            // When ServiceUrl has no explicit port, Uri.Port gives the scheme's default. A URL
            // that spells out the default port therefore yields the same id as one that omits it.
            Uri url = new Uri(config.ServiceUrl);
            // The user name is lower-cased, so "Admin" and "admin" on the same host and port get
            // the same connection id. A null user name maps to an empty string.
            return ViCoreServiceFactory.ViCoreService.ClientManager.GetClientConnectionId(url.Host, url.Port, config.Username != null ? config.Username.ToLower() : string.Empty);
        }

        private static string GetServerUriStringByConfig(VimClientConfig config)
        {
            Uri url = new Uri(config.ServiceUrl);
            // Example: an https ServiceUrl with no port yields 443@ followed by the host, and the
            // same URL with port 8443 yields 8443@ followed by the host.
            return url.Port + "@" + url.Host;
        }
    }
}
