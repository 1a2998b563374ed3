/*
 * Declares plain data classes that carry settings, host or cluster, token, license and machine
 * records as sets of values with no behavior of their own. Each class that has members pairs a
 * protected backing field with a public read-write property that returns or assigns that field
 * directly, so nothing is checked, copied or computed on the way in or out. Larger records are
 * built by composition: an info or view class holds an id plus section objects, as MachineInfo
 * holds a MachineBase and several data sections and GlobalSettingsInfo holds five settings
 * sections. Nullable fields stay null until set, so a reader can tell an unset value from zero or
 * false, while plain bool and int fields start at false and 0.
 */
namespace EvteTo.Hv {
    
    
    /// <summary>
    /// Holds the general settings as independent values: setting one property changes no other, so
    /// any link between a policy string and its minutes value is kept by the code that fills or
    /// reads the object. The mix of types matters, because ClientSessionTimeoutMinutes and
    /// ViewAPISessionTimeoutMinutes are plain int and read 0 when never set, while the other minute
    /// counts are int? and read null.
    /// </summary>
    public class GlobalSettingsGeneralData {
        
        /// <summary>
        /// Policy text is stored as given, with no check against a fixed set of values, and is null
        /// until assigned.
        /// </summary>
        protected string _clientMaxSessionTimePolicy;
        
        /// <summary>
        /// Nullable, so an unset count (null) stays distinct from a count of 0; reading .Value
        /// while it is null throws InvalidOperationException, while GetValueOrDefault() returns 0
        /// instead.
        /// </summary>
        protected System.Nullable<int> _clientMaxSessionTimeMinutes;
        
        protected string _clientIdleSessionTimeoutPolicy;
        
        protected System.Nullable<int> _clientIdleSessionTimeoutMinutes;
        
        /// <summary>
        /// Plain int, unlike the nullable minute counts around it: it cannot express an unset
        /// value, so a new object reports 0 minutes here and a caller cannot tell that from an
        /// explicit 0.
        /// </summary>
        protected int _clientSessionTimeoutMinutes;
        
        protected string _desktopSSOTimeoutPolicy;
        
        /// <summary>
        /// Kept separate from DesktopSSOTimeoutPolicy; the class does not require a minutes value
        /// when a policy is set, or the reverse.
        /// </summary>
        protected System.Nullable<int> _desktopSSOTimeoutMinutes;
        
        protected string _applicationSSOTimeoutPolicy;
        
        protected System.Nullable<int> _applicationSSOTimeoutMinutes;
        
        /// <summary>
        /// Also a plain int, so it reads 0 until assigned, with no null state to signal that it was
        /// never set.
        /// </summary>
        protected int _viewAPISessionTimeoutMinutes;
        
        /// <summary>
        /// Message text is kept verbatim, with no length limit or trimming, and may be null.
        /// </summary>
        protected string _preLoginMessage;
        
        /// <summary>
        /// Starts false; it is not linked to ForcedLogoffTimeoutMinutes or ForcedLogoffMessage, so
        /// a timeout or message may be stored while this flag is false.
        /// </summary>
        protected bool _displayWarningBeforeForcedLogoff;
        
        /// <summary>
        /// Null means no value was given, which a reader must handle before doing arithmetic, since
        /// adding null to an int? gives null, not a number.
        /// </summary>
        protected System.Nullable<int> _forcedLogoffTimeoutMinutes;
        
        protected string _forcedLogoffMessage;
        
        /// <summary>
        /// Starts false on a new object, like every plain bool field in these classes.
        /// </summary>
        protected bool _enableServerInSingleUserMode;
        
        /// <summary>
        /// StoreCALOnBroker and StoreCALOnClient are two separate flags; nothing here keeps them
        /// exclusive, so both may be true or both false at the same time.
        /// </summary>
        protected bool _storeCALOnBroker;
        
        protected bool _storeCALOnClient;
        
        /// <summary>
        /// Has three states, null, true and false; a reader must choose how null is treated, for
        /// example GetValueOrDefault() turns null into false.
        /// </summary>
        protected System.Nullable<bool> _enableUIUsernameCaching;
        
        /// <summary>
        /// Nullable like most of the other minute counts, so an absent value reads as null rather
        /// than 0.
        /// </summary>
        protected System.Nullable<int> _consoleSessionTimeoutMinutes;
        
        public string ClientMaxSessionTimePolicy {
            get { return _clientMaxSessionTimePolicy; }
            set { _clientMaxSessionTimePolicy = value; }
        }
        
        public System.Nullable<int> ClientMaxSessionTimeMinutes {
            get { return _clientMaxSessionTimeMinutes; }
            set { _clientMaxSessionTimeMinutes = value; }
        }
        
        public string ClientIdleSessionTimeoutPolicy {
            get { return _clientIdleSessionTimeoutPolicy; }
            set { _clientIdleSessionTimeoutPolicy = value; }
        }
        
        public System.Nullable<int> ClientIdleSessionTimeoutMinutes {
            get { return _clientIdleSessionTimeoutMinutes; }
            set { _clientIdleSessionTimeoutMinutes = value; }
        }
        
        public int ClientSessionTimeoutMinutes {
            get { return _clientSessionTimeoutMinutes; }
            set { _clientSessionTimeoutMinutes = value; }
        }
        
        public string DesktopSSOTimeoutPolicy {
            get { return _desktopSSOTimeoutPolicy; }
            set { _desktopSSOTimeoutPolicy = value; }
        }
        
        public System.Nullable<int> DesktopSSOTimeoutMinutes {
            get { return _desktopSSOTimeoutMinutes; }
            set { _desktopSSOTimeoutMinutes = value; }
        }
        
        public string ApplicationSSOTimeoutPolicy {
            get { return _applicationSSOTimeoutPolicy; }
            set { _applicationSSOTimeoutPolicy = value; }
        }
        
        public System.Nullable<int> ApplicationSSOTimeoutMinutes {
            get { return _applicationSSOTimeoutMinutes; }
            set { _applicationSSOTimeoutMinutes = value; }
        }
        
        public int ViewAPISessionTimeoutMinutes {
            get { return _viewAPISessionTimeoutMinutes; }
            set { _viewAPISessionTimeoutMinutes = value; }
        }
        
        public string PreLoginMessage {
            get { return _preLoginMessage; }
            set { _preLoginMessage = value; }
        }
        
        public bool DisplayWarningBeforeForcedLogoff {
            get { return _displayWarningBeforeForcedLogoff; }
            set { _displayWarningBeforeForcedLogoff = value; }
        }
        
        public System.Nullable<int> ForcedLogoffTimeoutMinutes {
            get { return _forcedLogoffTimeoutMinutes; }
            set { _forcedLogoffTimeoutMinutes = value; }
        }
        
        public string ForcedLogoffMessage {
            get { return _forcedLogoffMessage; }
            set { _forcedLogoffMessage = value; }
        }
        
        public bool EnableServerInSingleUserMode {
            get { return _enableServerInSingleUserMode; }
            set { _enableServerInSingleUserMode = value; }
        }
        
        public bool StoreCALOnBroker {
            get { return _storeCALOnBroker; }
            set { _storeCALOnBroker = value; }
        }
        
        public bool StoreCALOnClient {
            get { return _storeCALOnClient; }
            set { _storeCALOnClient = value; }
        }
        
        public System.Nullable<bool> EnableUIUsernameCaching {
            get { return _enableUIUsernameCaching; }
            set { _enableUIUsernameCaching = value; }
        }
        
        public System.Nullable<int> ConsoleSessionTimeoutMinutes {
            get { return _consoleSessionTimeoutMinutes; }
            set { _consoleSessionTimeoutMinutes = value; }
        }
    }
    
    /// <summary>
    /// Gathers the five settings sections into one object; each section is a separate reference
    /// that starts null, so info.GeneralData.PreLoginMessage throws NullReferenceException when
    /// GeneralData was never assigned, and a reader must check each section before using it.
    /// </summary>
    public class GlobalSettingsInfo {
        
        /// <summary>
        /// The setter stores the reference passed in, so later changes made through the caller's
        /// object also show up through this property.
        /// </summary>
        protected GlobalSettingsGeneralData _generalData;
        
        protected GlobalSettingsSecurityData _securityData;
        
        protected GlobalSettingsMirageConfiguration _mirageConfiguration;
        
        protected GlobalSettingsDataRecoveryPasswordData _dataRecoveryPasswordData;
        
        protected GlobalSettingsJmpConfiguration _jmpConfiguration;
        
        public GlobalSettingsGeneralData GeneralData {
            get { return _generalData; }
            set { _generalData = value; }
        }
        
        public GlobalSettingsSecurityData SecurityData {
            get { return _securityData; }
            set { _securityData = value; }
        }
        
        public GlobalSettingsMirageConfiguration MirageConfiguration {
            get { return _mirageConfiguration; }
            set { _mirageConfiguration = value; }
        }
        
        public GlobalSettingsDataRecoveryPasswordData DataRecoveryPasswordData {
            get { return _dataRecoveryPasswordData; }
            set { _dataRecoveryPasswordData = value; }
        }
        
        public GlobalSettingsJmpConfiguration JmpConfiguration {
            get { return _jmpConfiguration; }
            set { _jmpConfiguration = value; }
        }
    }
    
    /// <summary>
    /// Holds one URL as text; it is not parsed, so a malformed or relative address is stored and
    /// returned unchanged.
    /// </summary>
    public class GlobalSettingsJmpConfiguration {
        
        protected string _url;
        
        public string Url {
            get { return _url; }
            set { _url = value; }
        }
    }
    
    /// <summary>
    /// Pairs an on/off flag with a URL; the two are independent, so Enabled may be true while Url
    /// is null, and the reverse.
    /// </summary>
    public class GlobalSettingsMirageConfiguration {
        
        protected bool _enabled;
        
        protected string _url;
        
        public bool Enabled {
            get { return _enabled; }
            set { _enabled = value; }
        }
        
        public string Url {
            get { return _url; }
            set { _url = value; }
        }
    }
    
    /// <summary>
    /// Security section of the global settings; the mode and status are free strings whose allowed
    /// values are not enforced here, and the two bool flags start false.
    /// </summary>
    public class GlobalSettingsSecurityData {
        
        protected bool _reauthSecureTunnelAfterInterruption;
        
        /// <summary>
        /// MessageSecurityMode and MessageSecurityStatus are stored separately and not kept in step
        /// with each other by this class.
        /// </summary>
        protected string _messageSecurityMode;
        
        protected string _messageSecurityStatus;
        
        protected bool _enableIPSecForSecurityServerPairing;
        
        public bool ReauthSecureTunnelAfterInterruption {
            get { return _reauthSecureTunnelAfterInterruption; }
            set { _reauthSecureTunnelAfterInterruption = value; }
        }
        
        public string MessageSecurityMode {
            get { return _messageSecurityMode; }
            set { _messageSecurityMode = value; }
        }
        
        public string MessageSecurityStatus {
            get { return _messageSecurityStatus; }
            set { _messageSecurityStatus = value; }
        }
        
        public bool EnableIPSecForSecurityServerPairing {
            get { return _enableIPSecForSecurityServerPairing; }
            set { _enableIPSecForSecurityServerPairing = value; }
        }
    }
    
    /// <summary>
    /// Describes the handler for one URL scheme; it carries two handler references of different id
    /// types, and nothing here requires exactly one of them to be set or relates either to the Type
    /// string.
    /// </summary>
    public class GlobalURLRedirectionSchemeHandler {
        
        protected string _urlScheme;
        
        protected string _type;
        
        /// <summary>
        /// Typed as GlobalApplicationEntitlementId, so only that id type can be assigned here,
        /// while GeSchemeHandler takes a GlobalEntitlementId.
        /// </summary>
        protected GlobalApplicationEntitlementId _gaeSchemeHandler;
        
        protected GlobalEntitlementId _geSchemeHandler;
        
        public string UrlScheme {
            get { return _urlScheme; }
            set { _urlScheme = value; }
        }
        
        public string Type {
            get { return _type; }
            set { _type = value; }
        }
        
        public GlobalApplicationEntitlementId GaeSchemeHandler {
            get { return _gaeSchemeHandler; }
            set { _gaeSchemeHandler = value; }
        }
        
        public GlobalEntitlementId GeSchemeHandler {
            get { return _geSchemeHandler; }
            set { _geSchemeHandler = value; }
        }
    }
    
    /// <summary>
    /// Holds one set of performance readings, each nullable so a missing reading stays null instead
    /// of showing as 0. CPU and memory values are double, while latency and disk counts are long;
    /// this class fixes no units or ranges for any of them.
    /// </summary>
    public class HistoricalPerformanceData {
        
        protected System.Nullable<double> _overallCpu;
        
        protected System.Nullable<double> _overallMemory;
        
        protected System.Nullable<double> _cpu;
        
        protected System.Nullable<double> _memory;
        
        /// <summary>
        /// A long holds values up to 9,223,372,036,854,775,807, where an int would stop at
        /// 2,147,483,647.
        /// </summary>
        protected System.Nullable<long> _latency;
        
        /// <summary>
        /// DiskIops, DiskReadIops and DiskWriteIops are stored separately; the total is not
        /// computed from the read and write values, so they need not add up.
        /// </summary>
        protected System.Nullable<long> _diskIops;
        
        protected System.Nullable<long> _diskReadIops;
        
        protected System.Nullable<long> _diskWriteIops;
        
        protected System.Nullable<long> _diskLatency;
        
        public System.Nullable<double> OverallCpu {
            get { return _overallCpu; }
            set { _overallCpu = value; }
        }
        
        public System.Nullable<double> OverallMemory {
            get { return _overallMemory; }
            set { _overallMemory = value; }
        }
        
        public System.Nullable<double> Cpu {
            get { return _cpu; }
            set { _cpu = value; }
        }
        
        public System.Nullable<double> Memory {
            get { return _memory; }
            set { _memory = value; }
        }
        
        public System.Nullable<long> Latency {
            get { return _latency; }
            set { _latency = value; }
        }
        
        public System.Nullable<long> DiskIops {
            get { return _diskIops; }
            set { _diskIops = value; }
        }
        
        public System.Nullable<long> DiskReadIops {
            get { return _diskReadIops; }
            set { _diskReadIops = value; }
        }
        
        public System.Nullable<long> DiskWriteIops {
            get { return _diskWriteIops; }
            set { _diskWriteIops = value; }
        }
        
        public System.Nullable<long> DiskLatency {
            get { return _diskLatency; }
            set { _diskLatency = value; }
        }
    }
    
    /// <summary>
    /// Adds no members to EntityId; as a separate type it keeps a host or cluster id from being
    /// assigned where a MachineId or another EntityId subclass is expected, while it can still be
    /// passed wherever an EntityId is accepted.
    /// </summary>
    public class HostOrClusterId : EntityId {
    }
    
    /// <summary>
    /// A set of independent yes or no reasons; all start false, so a new object reports no reason,
    /// and any number of them can be true at once. No combined property is provided, so a caller
    /// testing compatibility has to check each flag.
    /// </summary>
    public class HostOrClusterIncompatibleReasons {
        
        protected bool _unsupportedESXVersion;
        
        protected bool _allHostsDisconnected;
        
        protected bool _noHostsInCluster;
        
        protected bool _incompatibleVSAN;
        
        protected bool _incompatibleStorageAccelerator;
        
        protected bool _incompatibleNativeSnapshots;
        
        protected bool _incompatibleInstantCloneDesktops;
        
        public bool UnsupportedESXVersion {
            get { return _unsupportedESXVersion; }
            set { _unsupportedESXVersion = value; }
        }
        
        public bool AllHostsDisconnected {
            get { return _allHostsDisconnected; }
            set { _allHostsDisconnected = value; }
        }
        
        public bool NoHostsInCluster {
            get { return _noHostsInCluster; }
            set { _noHostsInCluster = value; }
        }
        
        public bool IncompatibleVSAN {
            get { return _incompatibleVSAN; }
            set { _incompatibleVSAN = value; }
        }
        
        public bool IncompatibleStorageAccelerator {
            get { return _incompatibleStorageAccelerator; }
            set { _incompatibleStorageAccelerator = value; }
        }
        
        public bool IncompatibleNativeSnapshots {
            get { return _incompatibleNativeSnapshots; }
            set { _incompatibleNativeSnapshots = value; }
        }
        
        public bool IncompatibleInstantCloneDesktops {
            get { return _incompatibleInstantCloneDesktops; }
            set { _incompatibleInstantCloneDesktops = value; }
        }
    }
    
    /// <summary>
    /// Describes one host or cluster with the same class for both; the Cluster flag is the only
    /// field here that says which one it is.
    /// </summary>
    public class HostOrClusterInfo {
        
        /// <summary>
        /// The id, virtual center and datacenter references each start null and are set
        /// independently of one another.
        /// </summary>
        protected HostOrClusterId _id;
        
        protected bool _cluster;
        
        protected string _name;
        
        protected string _path;
        
        protected VirtualCenterId _virtualCenter;
        
        protected DatacenterId _datacenter;
        
        /// <summary>
        /// Held by reference: the getter returns the stored array itself, so changing its elements
        /// changes this object's data, and it is null, not empty, until assigned.
        /// </summary>
        protected string[] _vGPUTypes;
        
        /// <summary>
        /// Null until assigned, which is distinct from a reasons object whose flags are all false.
        /// </summary>
        protected HostOrClusterIncompatibleReasons _incompatibleReasons;
        
        public HostOrClusterId Id {
            get { return _id; }
            set { _id = value; }
        }
        
        public bool Cluster {
            get { return _cluster; }
            set { _cluster = value; }
        }
        
        public string Name {
            get { return _name; }
            set { _name = value; }
        }
        
        public string Path {
            get { return _path; }
            set { _path = value; }
        }
        
        public VirtualCenterId VirtualCenter {
            get { return _virtualCenter; }
            set { _virtualCenter = value; }
        }
        
        public DatacenterId Datacenter {
            get { return _datacenter; }
            set { _datacenter = value; }
        }
        
        public string[] VGPUTypes {
            get { return _vGPUTypes; }
            set { _vGPUTypes = value; }
        }
        
        public HostOrClusterIncompatibleReasons IncompatibleReasons {
            get { return _incompatibleReasons; }
            set { _incompatibleReasons = value; }
        }
    }
    
    /// <summary>
    /// A named container in the host or cluster tree that owns child nodes; with
    /// HostOrClusterTreeNode it forms a recursive tree in which a node wraps either another
    /// container or a leaf HostOrClusterInfo. For example, container A with children n1 and n2,
    /// where n1 wraps container B holding leaf n3 and n2 is itself a leaf, yields two leaves, n3
    /// and n2, when Children is walked depth first.
    /// </summary>
    public class HostOrClusterTreeContainer {
        
        protected string _name;
        
        protected string _path;
        
        protected string _type;
        
        /// <summary>
        /// Null and empty are distinct: a walker must check for null before iterating, while an
        /// empty array simply yields no children.
        /// </summary>
        protected HostOrClusterTreeNode[] _children;
        
        public string Name {
            get { return _name; }
            set { _name = value; }
        }
        
        public string Path {
            get { return _path; }
            set { _path = value; }
        }
        
        public string Type {
            get { return _type; }
            set { _type = value; }
        }
        
        public HostOrClusterTreeNode[] Children {
            get { return _children; }
            set { _children = value; }
        }
    }
    
    /// <summary>
    /// One entry in the tree; the Container flag tells a reader whether to follow TreeContainer or
    /// read Info, but the setters do not enforce this, so both references may be set or both null
    /// whatever the flag says.
    /// </summary>
    public class HostOrClusterTreeNode {
        
        protected bool _container;
        
        protected HostOrClusterTreeContainer _treeContainer;
        
        protected HostOrClusterInfo _info;
        
        public bool Container {
            get { return _container; }
            set { _container = value; }
        }
        
        public HostOrClusterTreeContainer TreeContainer {
            get { return _treeContainer; }
            set { _treeContainer = value; }
        }
        
        public HostOrClusterInfo Info {
            get { return _info; }
            set { _info = value; }
        }
    }
    
    /// <summary>
    /// Account fields for a domain administrator: a domain id, a user name and a password. The
    /// password is a System.Security.SecureString held by reference, so clearing or disposing that
    /// object elsewhere changes what this object holds.
    /// </summary>
    public class InstantCloneEngineDomainAdministratorBase {
        
        protected ADDomainId _domain;
        
        protected string _userName;
        
        /// <summary>
        /// Stored as the SecureString instance given; this class neither copies nor disposes it.
        /// </summary>
        protected System.Security.SecureString _password;
        
        public ADDomainId Domain {
            get { return _domain; }
            set { _domain = value; }
        }
        
        public string UserName {
            get { return _userName; }
            set { _userName = value; }
        }
        
        public System.Security.SecureString Password {
            get { return _password; }
            set { _password = value; }
        }
    }
    
    /// <summary>
    /// Adds no members to EntityId; its separate type keeps administrator ids apart from other id
    /// types at compile time.
    /// </summary>
    public class InstantCloneEngineDomainAdministratorId : EntityId {
    }
    
    /// <summary>
    /// Record shape for one administrator: an id, the shared Base fields and a NamesData section
    /// with a DNS name; the spec class carries only Base, so the id and names exist only here.
    /// </summary>
    public class InstantCloneEngineDomainAdministratorInfo {
        
        protected InstantCloneEngineDomainAdministratorId _id;
        
        protected InstantCloneEngineDomainAdministratorBase _base;
        
        protected InstantCloneEngineDomainAdministratorNamesData _namesData;
        
        public InstantCloneEngineDomainAdministratorId Id {
            get { return _id; }
            set { _id = value; }
        }
        
        public InstantCloneEngineDomainAdministratorBase Base {
            get { return _base; }
            set { _base = value; }
        }
        
        public InstantCloneEngineDomainAdministratorNamesData NamesData {
            get { return _namesData; }
            set { _namesData = value; }
        }
    }
    
    /// <summary>
    /// Holds a single DNS name string, stored as given and null until set.
    /// </summary>
    public class InstantCloneEngineDomainAdministratorNamesData {
        
        protected string _dnsName;
        
        public string DnsName {
            get { return _dnsName; }
            set { _dnsName = value; }
        }
    }
    
    /// <summary>
    /// Wraps only a Base, with no id; because the Base type is shared with the info class, one Base
    /// object can be placed in both by reference.
    /// </summary>
    public class InstantCloneEngineDomainAdministratorSpec {
        
        protected InstantCloneEngineDomainAdministratorBase _base;
        
        public InstantCloneEngineDomainAdministratorBase Base {
            get { return _base; }
            set { _base = value; }
        }
    }
    
    /// <summary>
    /// Lists key strings for one named connection server; the Keys array is stored as given, with
    /// no parsing, ordering or removal of duplicates.
    /// </summary>
    public class JwtPublicKeyInfo {
        
        protected string _connectionServerName;
        
        protected string[] _keys;
        
        public string ConnectionServerName {
            get { return _connectionServerName; }
            set { _connectionServerName = value; }
        }
        
        public string[] Keys {
            get { return _keys; }
            set { _keys = value; }
        }
    }
    
    /// <summary>
    /// Carries a token as an opaque string; nothing here parses or checks it.
    /// </summary>
    public class JwtTokenData {
        
        protected string _token;
        
        public string Token {
            get { return _token; }
            set { _token = value; }
        }
    }
    
    /// <summary>
    /// ValidityTime is nullable, so leaving it null stays distinct from passing 0; this class fixes
    /// no unit for it.
    /// </summary>
    public class JwtTokenGenerationSpec {
        
        protected System.Nullable<int> _validityTime;
        
        public System.Nullable<int> ValidityTime {
            get { return _validityTime; }
            set { _validityTime = value; }
        }
    }
    
    /// <summary>
    /// Pairs a token string with an optional expiry; the two are set separately, so a token may be
    /// present with a null ExpiryTime.
    /// </summary>
    public class JwtTokenInfo {
        
        protected string _token;
        
        /// <summary>
        /// The DateTime is kept as given, including its Kind, so whether it should be compared with
        /// DateTime.Now or DateTime.UtcNow depends on how the value was produced.
        /// </summary>
        protected System.Nullable<System.DateTime> _expiryTime;
        
        public string Token {
            get { return _token; }
            set { _token = value; }
        }
        
        public System.Nullable<System.DateTime> ExpiryTime {
            get { return _expiryTime; }
            set { _expiryTime = value; }
        }
    }
    
    /// <summary>
    /// License state made of a key, an optional expiry and a set of feature flags; each flag is
    /// independent and starts false, and nothing ties the flags to Licensed, so they are not
    /// cleared when Licensed is false.
    /// </summary>
    public class LicenseInfo {
        
        protected bool _licensed;
        
        /// <summary>
        /// Stored as plain text and returned unchanged; no format check is made.
        /// </summary>
        protected string _licenseKey;
        
        /// <summary>
        /// Null when no expiry is given, which stays distinct from any actual date.
        /// </summary>
        protected System.Nullable<System.DateTime> _expirationTime;
        
        protected bool _viewComposerEnabled;
        
        protected bool _desktopLaunchingEnabled;
        
        protected bool _applicationLaunchingEnabled;
        
        protected bool _instantCloneEnabled;
        
        protected bool _helpDeskEnabled;
        
        protected bool _collaborationEnabled;
        
        /// <summary>
        /// Free text, with no fixed set of values enforced here.
        /// </summary>
        protected string _usageModel;
        
        public bool Licensed {
            get { return _licensed; }
            set { _licensed = value; }
        }
        
        public string LicenseKey {
            get { return _licenseKey; }
            set { _licenseKey = value; }
        }
        
        public System.Nullable<System.DateTime> ExpirationTime {
            get { return _expirationTime; }
            set { _expirationTime = value; }
        }
        
        public bool ViewComposerEnabled {
            get { return _viewComposerEnabled; }
            set { _viewComposerEnabled = value; }
        }
        
        public bool DesktopLaunchingEnabled {
            get { return _desktopLaunchingEnabled; }
            set { _desktopLaunchingEnabled = value; }
        }
        
        public bool ApplicationLaunchingEnabled {
            get { return _applicationLaunchingEnabled; }
            set { _applicationLaunchingEnabled = value; }
        }
        
        public bool InstantCloneEnabled {
            get { return _instantCloneEnabled; }
            set { _instantCloneEnabled = value; }
        }
        
        public bool HelpDeskEnabled {
            get { return _helpDeskEnabled; }
            set { _helpDeskEnabled = value; }
        }
        
        public bool CollaborationEnabled {
            get { return _collaborationEnabled; }
            set { _collaborationEnabled = value; }
        }
        
        public string UsageModel {
            get { return _usageModel; }
            set { _usageModel = value; }
        }
    }
    
    /// <summary>
    /// Pairing details held as three strings; even ConfiguredByBroker and AttemptedTheftByBroker
    /// are text, not bool or id types, so their content is whatever the code filling them put
    /// there.
    /// </summary>
    public class MachineAgentPairingData {
        
        protected string _pairingState;
        
        protected string _configuredByBroker;
        
        protected string _attemptedTheftByBroker;
        
        public string PairingState {
            get { return _pairingState; }
            set { _pairingState = value; }
        }
        
        public string ConfiguredByBroker {
            get { return _configuredByBroker; }
            set { _configuredByBroker = value; }
        }
        
        public string AttemptedTheftByBroker {
            get { return _attemptedTheftByBroker; }
            set { _attemptedTheftByBroker = value; }
        }
    }
    
    /// <summary>
    /// Core machine fields shared by MachineInfo, MachineNamesView and MachineSummaryView; it holds
    /// references to user, access group, desktop and session ids, each null until set, plus state,
    /// type, operating system and version strings stored verbatim.
    /// </summary>
    public class MachineBase {
        
        protected string _name;
        
        protected string _dnsName;
        
        /// <summary>
        /// User, AccessGroup, Desktop and Session are independent references, so any subset of them
        /// may be null at once.
        /// </summary>
        protected UserOrGroupId _user;
        
        protected AccessGroupId _accessGroup;
        
        protected DesktopId _desktop;
        
        protected SessionId _session;
        
        /// <summary>
        /// BasicState and Type are free strings, so comparisons against them must match their exact
        /// text and case.
        /// </summary>
        protected string _basicState;
        
        protected string _type;
        
        protected string _operatingSystem;
        
        protected string _operatingSystemArchitecture;
        
        /// <summary>
        /// Version and build number are kept as separate strings, so ordering versions needs
        /// parsing by the caller, since an ordinal string comparison places "10" before "9".
        /// </summary>
        protected string _agentVersion;
        
        protected string _agentBuildNumber;
        
        protected string _remoteExperienceAgentVersion;
        
        protected string _remoteExperienceAgentBuildNumber;
        
        public string Name {
            get { return _name; }
            set { _name = value; }
        }
        
        public string DnsName {
            get { return _dnsName; }
            set { _dnsName = value; }
        }
        
        public UserOrGroupId User {
            get { return _user; }
            set { _user = value; }
        }
        
        public AccessGroupId AccessGroup {
            get { return _accessGroup; }
            set { _accessGroup = value; }
        }
        
        public DesktopId Desktop {
            get { return _desktop; }
            set { _desktop = value; }
        }
        
        public SessionId Session {
            get { return _session; }
            set { _session = value; }
        }
        
        public string BasicState {
            get { return _basicState; }
            set { _basicState = value; }
        }
        
        public string Type {
            get { return _type; }
            set { _type = value; }
        }
        
        public string OperatingSystem {
            get { return _operatingSystem; }
            set { _operatingSystem = value; }
        }
        
        public string OperatingSystemArchitecture {
            get { return _operatingSystemArchitecture; }
            set { _operatingSystemArchitecture = value; }
        }
        
        public string AgentVersion {
            get { return _agentVersion; }
            set { _agentVersion = value; }
        }
        
        public string AgentBuildNumber {
            get { return _agentBuildNumber; }
            set { _agentBuildNumber = value; }
        }
        
        public string RemoteExperienceAgentVersion {
            get { return _remoteExperienceAgentVersion; }
            set { _remoteExperienceAgentVersion = value; }
        }
        
        public string RemoteExperienceAgentBuildNumber {
            get { return _remoteExperienceAgentBuildNumber; }
            set { _remoteExperienceAgentBuildNumber = value; }
        }
    }
    
    /// <summary>
    /// Options for removing a machine; three of them are bool?, so null stays distinct from false,
    /// and ArchiveDatastorePath is an id reference that stays null unless set.
    /// </summary>
    public class MachineDeleteSpec {
        
        protected System.Nullable<bool> _deleteFromDisk;
        
        protected System.Nullable<bool> _archivePersistentDisk;
        
        /// <summary>
        /// Not linked to ArchivePersistentDisk by this class, so a path may be present while that
        /// option is null or false.
        /// </summary>
        protected DatastorePathId _archiveDatastorePath;
        
        protected System.Nullable<bool> _allowDeleteFromMultiDesktops;
        
        public System.Nullable<bool> DeleteFromDisk {
            get { return _deleteFromDisk; }
            set { _deleteFromDisk = value; }
        }
        
        public System.Nullable<bool> ArchivePersistentDisk {
            get { return _archivePersistentDisk; }
            set { _archivePersistentDisk = value; }
        }
        
        public DatastorePathId ArchiveDatastorePath {
            get { return _archiveDatastorePath; }
            set { _archiveDatastorePath = value; }
        }
        
        public System.Nullable<bool> AllowDeleteFromMultiDesktops {
            get { return _allowDeleteFromMultiDesktops; }
            set { _allowDeleteFromMultiDesktops = value; }
        }
    }
    
    /// <summary>
    /// Adds no members to EntityId; as a separate type it cannot be assigned where HostOrClusterId
    /// or another sibling id type is expected.
    /// </summary>
    public class MachineId : EntityId {
    }
    
    /// <summary>
    /// Full machine record made of an id, Base and three data sections; each section is a separate
    /// reference, so ManagedMachineData, for example, may be null while Base is set.
    /// </summary>
    public class MachineInfo {
        
        protected MachineId _id;
        
        protected MachineBase _base;
        
        protected MachineMessageSecurityData _messageSecurityData;
        
        protected MachineManagedMachineData _managedMachineData;
        
        protected MachineAgentPairingData _machineAgentPairingData;
        
        public MachineId Id {
            get { return _id; }
            set { _id = value; }
        }
        
        public MachineBase Base {
            get { return _base; }
            set { _base = value; }
        }
        
        public MachineMessageSecurityData MessageSecurityData {
            get { return _messageSecurityData; }
            set { _messageSecurityData = value; }
        }
        
        public MachineManagedMachineData ManagedMachineData {
            get { return _managedMachineData; }
            set { _managedMachineData = value; }
        }
        
        public MachineAgentPairingData MachineAgentPairingData {
            get { return _machineAgentPairingData; }
            set { _machineAgentPairingData = value; }
        }
    }
    
    /// <summary>
    /// Managed machine section holding nested virtual center and composer sections, a nullable
    /// creation time, the last clone error message and time, and a maintenance flag.
    /// </summary>
    public class MachineManagedMachineData {
        
        protected MachineVirtualCenterData _virtualCenterData;
        
        protected MachineViewComposerData _viewComposerData;
        
        protected System.Nullable<System.DateTime> _createTime;
        
        /// <summary>
        /// CloneErrorMessage and CloneErrorTime are separate fields, so either can be set without
        /// the other.
        /// </summary>
        protected string _cloneErrorMessage;
        
        protected System.Nullable<System.DateTime> _cloneErrorTime;
        
        /// <summary>
        /// Starts false on a new object, independent of the clone error fields.
        /// </summary>
        protected bool _inMaintenanceMode;
        
        public MachineVirtualCenterData VirtualCenterData {
            get { return _virtualCenterData; }
            set { _virtualCenterData = value; }
        }
        
        public MachineViewComposerData ViewComposerData {
            get { return _viewComposerData; }
            set { _viewComposerData = value; }
        }
        
        public System.Nullable<System.DateTime> CreateTime {
            get { return _createTime; }
            set { _createTime = value; }
        }
        
        public string CloneErrorMessage {
            get { return _cloneErrorMessage; }
            set { _cloneErrorMessage = value; }
        }
        
        public System.Nullable<System.DateTime> CloneErrorTime {
            get { return _cloneErrorTime; }
            set { _cloneErrorTime = value; }
        }
        
        public bool InMaintenanceMode {
            get { return _inMaintenanceMode; }
            set { _inMaintenanceMode = value; }
        }
    }
    
    /// <summary>
    /// Holds a host name and an array of datastore path strings; the array is stored by reference
    /// and is null until assigned.
    /// </summary>
    public class MachineManagedMachineNamesData {
        
        protected string _hostName;
        
        protected string[] _datastorePaths;
        
        public string HostName {
            get { return _hostName; }
            set { _hostName = value; }
        }
        
        public string[] DatastorePaths {
            get { return _datastorePaths; }
            set { _datastorePaths = value; }
        }
    }
    
    /// <summary>
    /// Message security section used by MachineInfo, MachineNamesView and MachineSummaryView, so
    /// one instance can be shared among them by reference.
    /// </summary>
    public class MachineMessageSecurityData {
        
        protected string _messageSecurityMode;
        
        /// <summary>
        /// Starts false, independent of the MessageSecurityMode text.
        /// </summary>
        protected bool _messageSecurityEnhancedModeSupported;
        
        public string MessageSecurityMode {
            get { return _messageSecurityMode; }
            set { _messageSecurityMode = value; }
        }
        
        public bool MessageSecurityEnhancedModeSupported {
            get { return _messageSecurityEnhancedModeSupported; }
            set { _messageSecurityEnhancedModeSupported = value; }
        }
    }
    
    /// <summary>
    /// Display names for a machine's desktop and user, stored as plain strings alongside the id
    /// references in MachineBase, not derived from them.
    /// </summary>
    public class MachineNamesData {
        
        protected string _desktopName;
        
        protected string _userName;
        
        public string DesktopName {
            get { return _desktopName; }
            set { _desktopName = value; }
        }
        
        public string UserName {
            get { return _userName; }
            set { _userName = value; }
        }
    }
    
    /// <summary>
    /// An alternative machine shape to MachineInfo: it shares the Id, Base and MessageSecurityData
    /// types but replaces the managed data with name sections; neither class derives from the
    /// other, so code handling both must treat them as unrelated types.
    /// </summary>
    public class MachineNamesView {
        
        protected MachineId _id;
        
        protected MachineBase _base;
        
        protected MachineNamesData _namesData;
        
        protected MachineMessageSecurityData _messageSecurityData;
        
        protected MachineManagedMachineNamesData _managedMachineNamesData;
        
        public MachineId Id {
            get { return _id; }
            set { _id = value; }
        }
        
        public MachineBase Base {
            get { return _base; }
            set { _base = value; }
        }
        
        public MachineNamesData NamesData {
            get { return _namesData; }
            set { _namesData = value; }
        }
        
        public MachineMessageSecurityData MessageSecurityData {
            get { return _messageSecurityData; }
            set { _messageSecurityData = value; }
        }
        
        public MachineManagedMachineNamesData ManagedMachineNamesData {
            get { return _managedMachineNamesData; }
            set { _managedMachineNamesData = value; }
        }
    }
    
    /// <summary>
    /// Pairs a network label name with a NIC name, both free strings set independently.
    /// </summary>
    public class MachineNetworkLabelData {
        
        protected string _networkLabelName;
        
        protected string _nicName;
        
        public string NetworkLabelName {
            get { return _networkLabelName; }
            set { _networkLabelName = value; }
        }
        
        public string NicName {
            get { return _nicName; }
            set { _nicName = value; }
        }
    }
    
    /// <summary>
    /// Pairs a machine id with a pairing token string; the two fields are independent, so either
    /// may be null.
    /// </summary>
    public class MachineRegisterResult {
        
        protected MachineId _id;
        
        protected string _pairingToken;
        
        public MachineId Id {
            get { return _id; }
            set { _id = value; }
        }
        
        public string PairingToken {
            get { return _pairingToken; }
            set { _pairingToken = value; }
        }
    }
    
    /// <summary>
    /// Registration input with a DNS name, operating system text, a desktop id reference and a
    /// source string; nothing here checks that any of them is set.
    /// </summary>
    public class MachineRegisterSpec {
        
        protected string _dnsName;
        
        protected string _operatingSystem;
        
        protected DesktopId _desktop;
        
        protected string _source;
        
        public string DnsName {
            get { return _dnsName; }
            set { _dnsName = value; }
        }
        
        public string OperatingSystem {
            get { return _operatingSystem; }
            set { _operatingSystem = value; }
        }
        
        public DesktopId Desktop {
            get { return _desktop; }
            set { _desktop = value; }
        }
        
        public string Source {
            get { return _source; }
            set { _source = value; }
        }
    }
    
    /// <summary>
    /// Summary section with a single virtual center id reference, null until set.
    /// </summary>
    public class MachineSummaryData {
        
        protected VirtualCenterId _virtualCenter;
        
        public VirtualCenterId VirtualCenter {
            get { return _virtualCenter; }
            set { _virtualCenter = value; }
        }
    }
    
    /// <summary>
    /// The lightest machine shape: id, Base, message security and a summary that holds only a
    /// virtual center id.
    /// </summary>
    public class MachineSummaryView {
        
        protected MachineId _id;
        
        protected MachineBase _base;
        
        protected MachineMessageSecurityData _messageSecurityData;
        
        protected MachineSummaryData _summaryData;
        
        public MachineId Id {
            get { return _id; }
            set { _id = value; }
        }
        
        public MachineBase Base {
            get { return _base; }
            set { _base = value; }
        }
        
        public MachineMessageSecurityData MessageSecurityData {
            get { return _messageSecurityData; }
            set { _messageSecurityData = value; }
        }
        
        public MachineSummaryData SummaryData {
            get { return _summaryData; }
            set { _summaryData = value; }
        }
    }
}
