#pragma warning disable 1591
#pragma warning disable 0108
namespace EvteTo.Hv {
    /// <summary>
    /// Flat record of a connection server's name, address, enabled state, tags, external URLs,
    /// gateway bypass flags and version. Every setter stores its value as given, so empty or
    /// malformed addresses and URLs pass through unchecked.
    /// </summary>
    public class ConnectionServerGeneralData {
        
        /// <summary>
        /// Protected rather than private, so a derived class can read or write it directly without
        /// going through the Name property; the same holds for every backing field in this
        /// document.
        /// </summary>
        protected string _name;
        
        protected string _serverAddress;
        
        protected bool _enabled;
        
        /// <summary>
        /// The Tags getter hands back this same array instance, so a caller that edits an element
        /// changes the stored tags too; assign a new array to replace them. Null and a zero-length
        /// array are both accepted and stay distinct.
        /// </summary>
        protected string[] _tags;
        
        protected string _externalURL;
        
        protected string _externalPCoIPURL;
        
        /// <summary>
        /// Held as a plain string; nothing here parses it or checks that it really is an IPv4
        /// address.
        /// </summary>
        protected string _auxillaryExternalPCoIPIPv4Address;
        
        protected string _externalAppblastURL;
        
        /// <summary>
        /// Nullable, unlike the bool flags around it, so null (never supplied) stays apart from an
        /// explicit false; a new instance starts at null.
        /// </summary>
        protected System.Nullable<bool> _localConnectionServer;
        
        /// <summary>
        /// The three bypass flags are plain bools that start false; none of them is checked against
        /// another or against the external URL fields in this class.
        /// </summary>
        protected bool _bypassTunnel;
        
        protected bool _bypassPCoIPGateway;
        
        protected bool _bypassAppBlastGateway;
        
        /// <summary>
        /// Kept as text, so versions compare only as strings here; nothing parses or orders them.
        /// </summary>
        protected string _version;

        public string Name {
            get {
                return this._name;
            }
            set {
                this._name = value;
            }
        }

        public string ServerAddress {
            get {
                return this._serverAddress;
            }
            set {
                this._serverAddress = value;
            }
        }

        public bool Enabled {
            get {
                return this._enabled;
            }
            set {
                this._enabled = value;
            }
        }

        public string[] Tags {
            get {
                return this._tags;
            }
            set {
                this._tags = value;
            }
        }

        public string ExternalURL {
            get {
                return this._externalURL;
            }
            set {
                this._externalURL = value;
            }
        }

        public string ExternalPCoIPURL {
            get {
                return this._externalPCoIPURL;
            }
            set {
                this._externalPCoIPURL = value;
            }
        }

        public string AuxillaryExternalPCoIPIPv4Address {
            get {
                return this._auxillaryExternalPCoIPIPv4Address;
            }
            set {
                this._auxillaryExternalPCoIPIPv4Address = value;
            }
        }

        public string ExternalAppblastURL {
            get {
                return this._externalAppblastURL;
            }
            set {
                this._externalAppblastURL = value;
            }
        }

        public System.Nullable<bool> LocalConnectionServer {
            get {
                return this._localConnectionServer;
            }
            set {
                this._localConnectionServer = value;
            }
        }

        public bool BypassTunnel {
            get {
                return this._bypassTunnel;
            }
            set {
                this._bypassTunnel = value;
            }
        }

        public bool BypassPCoIPGateway {
            get {
                return this._bypassPCoIPGateway;
            }
            set {
                this._bypassPCoIPGateway = value;
            }
        }

        public bool BypassAppBlastGateway {
            get {
                return this._bypassAppBlastGateway;
            }
            set {
                this._bypassAppBlastGateway = value;
            }
        }

        public string Version {
            get {
                return this._version;
            }
            set {
                this._version = value;
            }
        }
    }

    /// <summary>
    /// Load counters for a connection server. All are int and start at 0. No setter rejects
    /// negative values, and nothing keeps a High counter at or above its current counterpart, so
    /// NumConnections 5 with NumConnectionsHigh 3 is stored as given.
    /// </summary>
    public class ConnectionServerHealthConnectionData {

        protected int _numConnections;
        
        protected int _numConnectionsHigh;
        
        protected int _numViewComposerConnections;
        
        protected int _numViewComposerConnectionsHigh;
        
        /// <summary>
        /// Tunneled and PSG session counts are separate from NumConnections; nothing here adds them
        /// together or checks one against another.
        /// </summary>
        protected int _numTunneledSessions;
        
        protected int _numPSGSessions;

        public int NumConnections {
            get {
                return this._numConnections;
            }
            set {
                this._numConnections = value;
            }
        }

        public int NumConnectionsHigh {
            get {
                return this._numConnectionsHigh;
            }
            set {
                this._numConnectionsHigh = value;
            }
        }

        public int NumViewComposerConnections {
            get {
                return this._numViewComposerConnections;
            }
            set {
                this._numViewComposerConnections = value;
            }
        }

        public int NumViewComposerConnectionsHigh {
            get {
                return this._numViewComposerConnectionsHigh;
            }
            set {
                this._numViewComposerConnectionsHigh = value;
            }
        }

        public int NumTunneledSessions {
            get {
                return this._numTunneledSessions;
            }
            set {
                this._numTunneledSessions = value;
            }
        }

        public int NumPSGSessions {
            get {
                return this._numPSGSessions;
            }
            set {
                this._numPSGSessions = value;
            }
        }
    }

    /// <summary>
    /// Has no members of its own. Deriving from EntityId gives connection-server ids their own
    /// type, so a method whose parameter is ConnectionServerId will not accept a DatastoreId or
    /// another sibling id type.
    /// </summary>
    public class ConnectionServerId : EntityId {
    }

    /// <summary>
    /// Top-level record for one connection server: an id plus five independent sections, each a
    /// separate object held by reference. Any of them may be null. The getters return the stored
    /// objects themselves, so changing General.Name through a fetched reference changes this
    /// record.
    /// </summary>
    public class ConnectionServerInfo {
        
        protected ConnectionServerId _id;
        
        /// <summary>
        /// Null until set; reading General.Name on a fresh ConnectionServerInfo throws a
        /// NullReferenceException because no section is created by default.
        /// </summary>
        protected ConnectionServerGeneralData _general;
        
        protected ConnectionServerAuthenticationData _authentication;
        
        protected ConnectionServerBackupData _backup;
        
        protected ConnectionServerSecurityServerPairingData _securityServerPairing;
        
        protected ConnectionServerMessageSecurityData _messageSecurity;

        public ConnectionServerId Id {
            get {
                return this._id;
            }
            set {
                this._id = value;
            }
        }

        public ConnectionServerGeneralData General {
            get {
                return this._general;
            }
            set {
                this._general = value;
            }
        }

        public ConnectionServerAuthenticationData Authentication {
            get {
                return this._authentication;
            }
            set {
                this._authentication = value;
            }
        }

        public ConnectionServerBackupData Backup {
            get {
                return this._backup;
            }
            set {
                this._backup = value;
            }
        }

        public ConnectionServerSecurityServerPairingData SecurityServerPairing {
            get {
                return this._securityServerPairing;
            }
            set {
                this._securityServerPairing = value;
            }
        }

        public ConnectionServerMessageSecurityData MessageSecurity {
            get {
                return this._messageSecurity;
            }
            set {
                this._messageSecurity = value;
            }
        }
    }

    /// <summary>
    /// Wraps a single flag; a new instance reports false for enhanced-mode support until a caller
    /// sets it.
    /// </summary>
    public class ConnectionServerMessageSecurityData {

        protected bool _messageSecurityEnhancedModeSupported;

        public bool MessageSecurityEnhancedModeSupported {
            get {
                return this._messageSecurityEnhancedModeSupported;
            }
            set {
                this._messageSecurityEnhancedModeSupported = value;
            }
        }
    }

    /// <summary>
    /// RADIUS settings for a connection server. RadiusEnabled is a plain bool, while name mapping
    /// and SSO are nullable so an unset value stays apart from false.
    /// </summary>
    public class ConnectionServerRADIUSData {
        
        protected bool _radiusEnabled;
        
        /// <summary>
        /// Null until set. Nothing links it to RadiusEnabled, so an authenticator may be stored
        /// while RADIUS is disabled, or RADIUS enabled with none stored.
        /// </summary>
        protected RADIUSAuthenticatorId _radiusAuthenticator;
        
        protected System.Nullable<bool> _radiusNameMapping;
        
        protected System.Nullable<bool> _radiusSSO;

        public bool RadiusEnabled {
            get {
                return this._radiusEnabled;
            }
            set {
                this._radiusEnabled = value;
            }
        }

        public RADIUSAuthenticatorId RadiusAuthenticator {
            get {
                return this._radiusAuthenticator;
            }
            set {
                this._radiusAuthenticator = value;
            }
        }

        public System.Nullable<bool> RadiusNameMapping {
            get {
                return this._radiusNameMapping;
            }
            set {
                this._radiusNameMapping = value;
            }
        }

        public System.Nullable<bool> RadiusSSO {
            get {
                return this._radiusSSO;
            }
            set {
                this._radiusSSO = value;
            }
        }
    }

    /// <summary>
    /// SecurityFileData and SecurityFileUploaded are independent: setting the bytes does not change
    /// the flag, and the flag can read true while the array is null.
    /// </summary>
    public class ConnectionServerRSASecureIdData {
        
        protected bool _secureIdEnabled;
        
        protected System.Nullable<bool> _nameMapping;
        
        protected System.Nullable<bool> _clearNodeSecret;
        
        /// <summary>
        /// Returned by reference, so a caller that overwrites elements after reading this array
        /// changes the stored bytes. Null and a zero-length array are distinct values.
        /// </summary>
        protected byte[] _securityFileData;
        
        protected bool _securityFileUploaded;

        public bool SecureIdEnabled {
            get {
                return this._secureIdEnabled;
            }
            set {
                this._secureIdEnabled = value;
            }
        }

        public System.Nullable<bool> NameMapping {
            get {
                return this._nameMapping;
            }
            set {
                this._nameMapping = value;
            }
        }

        public System.Nullable<bool> ClearNodeSecret {
            get {
                return this._clearNodeSecret;
            }
            set {
                this._clearNodeSecret = value;
            }
        }

        public byte[] SecurityFileData {
            get {
                return this._securityFileData;
            }
            set {
                this._securityFileData = value;
            }
        }

        public bool SecurityFileUploaded {
            get {
                return this._securityFileUploaded;
            }
            set {
                this._securityFileUploaded = value;
            }
        }
    }

    /// <summary>
    /// Holds both a single SamlAuthenticator and an array SamlAuthenticators. Nothing here keeps
    /// the single one among the array's elements. SamlSupport is free text, so any string is
    /// stored.
    /// </summary>
    public class ConnectionServerSAMLData {
        
        protected string _samlSupport;
        
        protected SAMLAuthenticatorId _samlAuthenticator;
        
        /// <summary>
        /// Same by-reference behaviour as the other array fields: edits made through the getter's
        /// result land in this record.
        /// </summary>
        protected SAMLAuthenticatorId[] _samlAuthenticators;
        
        protected ConnectionServerWorkspaceOneData _workspaceOneData;

        public string SamlSupport {
            get {
                return this._samlSupport;
            }
            set {
                this._samlSupport = value;
            }
        }

        public SAMLAuthenticatorId SamlAuthenticator {
            get {
                return this._samlAuthenticator;
            }
            set {
                this._samlAuthenticator = value;
            }
        }

        public SAMLAuthenticatorId[] SamlAuthenticators {
            get {
                return this._samlAuthenticators;
            }
            set {
                this._samlAuthenticators = value;
            }
        }

        public ConnectionServerWorkspaceOneData WorkspaceOneData {
            get {
                return this._workspaceOneData;
            }
            set {
                this._workspaceOneData = value;
            }
        }
    }

    /// <summary>
    /// PairingPassword holds the SecureString reference it was given. This class neither copies nor
    /// disposes it, so disposal is left to code outside this class, and a disposed instance would
    /// still be referenced here. TimeoutMinutes starts at 0 and accepts any int, negatives
    /// included.
    /// </summary>
    public class ConnectionServerSecurityServerPairingData {

        protected System.Security.SecureString _pairingPassword;

        protected int _timeoutMinutes;

        public System.Security.SecureString PairingPassword {
            get {
                return this._pairingPassword;
            }
            set {
                this._pairingPassword = value;
            }
        }

        public int TimeoutMinutes {
            get {
                return this._timeoutMinutes;
            }
            set {
                this._timeoutMinutes = value;
            }
        }
    }

    /// <summary>
    /// Both flags are nullable, so a fresh instance reports null rather than false for each.
    /// WorkspaceOneHostName is stored whether or not WorkspaceOneModeEnabled is true.
    /// </summary>
    public class ConnectionServerWorkspaceOneData {

        protected System.Nullable<bool> _workspaceOneModeEnabled;

        protected string _workspaceOneHostName;

        protected System.Nullable<bool> _workspaceOneBlockOldClients;

        public System.Nullable<bool> WorkspaceOneModeEnabled {
            get {
                return this._workspaceOneModeEnabled;
            }
            set {
                this._workspaceOneModeEnabled = value;
            }
        }

        public string WorkspaceOneHostName {
            get {
                return this._workspaceOneHostName;
            }
            set {
                this._workspaceOneHostName = value;
            }
        }

        public System.Nullable<bool> WorkspaceOneBlockOldClients {
            get {
                return this._workspaceOneBlockOldClients;
            }
            set {
                this._workspaceOneBlockOldClients = value;
            }
        }
    }

    /// <summary>
    /// Has no members; it exists so customization-spec ids have their own type apart from the other
    /// EntityId subclasses.
    /// </summary>
    public class CustomizationSpecId : EntityId {
    }

    /// <summary>
    /// Each flag marks one reason a customization spec cannot be used. Both start false, so a new
    /// instance reports no reasons until a caller sets them.
    /// </summary>
    public class CustomizationSpecIncompatibleReasons {

        protected bool _dhcpNotConfigured;

        protected bool _notWindows;

        public bool DhcpNotConfigured {
            get {
                return this._dhcpNotConfigured;
            }
            set {
                this._dhcpNotConfigured = value;
            }
        }

        public bool NotWindows {
            get {
                return this._notWindows;
            }
            set {
                this._notWindows = value;
            }
        }
    }

    /// <summary>
    /// Pairs a CustomizationSpecId with its CustomizationSpecData; both are held by reference and
    /// are null until set.
    /// </summary>
    public class CustomizationSpecInfo {

        protected CustomizationSpecId _id;

        protected CustomizationSpecData _customizationSpecData;

        public CustomizationSpecId Id {
            get {
                return this._id;
            }
            set {
                this._id = value;
            }
        }

        public CustomizationSpecData CustomizationSpecData {
            get {
                return this._customizationSpecData;
            }
            set {
                this._customizationSpecData = value;
            }
        }
    }

    /// <summary>
    /// Has no members; it gives datacenter ids a distinct type for the Datacenter properties of the
    /// datastore records below.
    /// </summary>
    public class DatacenterId : EntityId {
    }

    /// <summary>
    /// Describes a datastore cluster with its own capacity figures and an array of member
    /// datastores. CapacityMB and FreeSpaceMB are stored as given and are not summed from
    /// Datastores. For example, with two members of 51200 MB each, the cluster still reports 0
    /// until a caller sets its own figure.
    /// </summary>
    public class DatastoreClusterData {
        
        protected string _name;
        
        protected string _path;
        
        protected VirtualCenterId _virtualCenter;
        
        protected DatacenterId _datacenter;
        
        protected HostOrClusterId _hostOrCluster;
        
        /// <summary>
        /// Declared as long rather than int. An int megabyte count tops out at 2,147,483,647 MB
        /// (about 2 PiB), while long reaches 9,223,372,036,854,775,807 MB. No check keeps
        /// FreeSpaceMB at or below CapacityMB or either one non-negative.
        /// </summary>
        protected long _capacityMB;
        
        protected long _freeSpaceMB;
        
        /// <summary>
        /// The getter returns the same array instance, so replacing an element through it changes
        /// this cluster's member list.
        /// </summary>
        protected DatastoreInfo[] _datastores;

        public string Name {
            get {
                return this._name;
            }
            set {
                this._name = value;
            }
        }

        public string Path {
            get {
                return this._path;
            }
            set {
                this._path = value;
            }
        }

        public VirtualCenterId VirtualCenter {
            get {
                return this._virtualCenter;
            }
            set {
                this._virtualCenter = value;
            }
        }

        public DatacenterId Datacenter {
            get {
                return this._datacenter;
            }
            set {
                this._datacenter = value;
            }
        }

        public HostOrClusterId HostOrCluster {
            get {
                return this._hostOrCluster;
            }
            set {
                this._hostOrCluster = value;
            }
        }

        public long CapacityMB {
            get {
                return this._capacityMB;
            }
            set {
                this._capacityMB = value;
            }
        }

        public long FreeSpaceMB {
            get {
                return this._freeSpaceMB;
            }
            set {
                this._freeSpaceMB = value;
            }
        }

        public DatastoreInfo[] Datastores {
            get {
                return this._datastores;
            }
            set {
                this._datastores = value;
            }
        }
    }

    /// <summary>
    /// Its Id is typed DatastoreId, the same type DatastoreInfo uses, so cluster ids and datastore
    /// ids are not told apart by type.
    /// </summary>
    public class DatastoreClusterInfo {

        protected DatastoreId _id;
        
        protected DatastoreClusterData _datastoreClusterData;

        public DatastoreId Id {
            get {
                return this._id;
            }
            set {
                this._id = value;
            }
        }

        public DatastoreClusterData DatastoreClusterData {
            get {
                return this._datastoreClusterData;
            }
            set {
                this._datastoreClusterData = value;
            }
        }
    }

    /// <summary>
    /// Describes one datastore: where it sits (virtual center, datacenter, host or cluster), its
    /// disk and file system types as free text, its compatibility reasons, a local flag and its
    /// space figures in MB.
    /// </summary>
    public class DatastoreData {
        
        protected string _name;
        
        protected string _path;
        
        protected VirtualCenterId _virtualCenter;
        
        protected DatacenterId _datacenter;
        
        protected HostOrClusterId _hostOrCluster;
        
        protected string _diskType;
        
        protected string _fileSystemType;
        
        /// <summary>
        /// A string, so a value such as "5" compares only as text; nothing here parses it or checks
        /// it against FileSystemType.
        /// </summary>
        protected string _vmfsMajorVersion;
        
        /// <summary>
        /// Null until set. A null reference and an instance whose flags are all false both record
        /// no reason, so code reading it has to allow for both.
        /// </summary>
        protected DatastoreIncompatibleReasons _incompatibleReasons;
        
        protected bool _localDatastore;
        
        /// <summary>
        /// Uses the same long megabyte fields as DatastoreClusterData, with the same lack of
        /// checks: free space above capacity, or negative values, are stored as given.
        /// </summary>
        protected long _capacityMB;
        
        protected long _freeSpaceMB;

        public string Name {
            get {
                return this._name;
            }
            set {
                this._name = value;
            }
        }

        public string Path {
            get {
                return this._path;
            }
            set {
                this._path = value;
            }
        }

        public VirtualCenterId VirtualCenter {
            get {
                return this._virtualCenter;
            }
            set {
                this._virtualCenter = value;
            }
        }

        public DatacenterId Datacenter {
            get {
                return this._datacenter;
            }
            set {
                this._datacenter = value;
            }
        }

        public HostOrClusterId HostOrCluster {
            get {
                return this._hostOrCluster;
            }
            set {
                this._hostOrCluster = value;
            }
        }

        public string DiskType {
            get {
                return this._diskType;
            }
            set {
                this._diskType = value;
            }
        }

        public string FileSystemType {
            get {
                return this._fileSystemType;
            }
            set {
                this._fileSystemType = value;
            }
        }

        public string VmfsMajorVersion {
            get {
                return this._vmfsMajorVersion;
            }
            set {
                this._vmfsMajorVersion = value;
            }
        }

        public DatastoreIncompatibleReasons IncompatibleReasons {
            get {
                return this._incompatibleReasons;
            }
            set {
                this._incompatibleReasons = value;
            }
        }

        public bool LocalDatastore {
            get {
                return this._localDatastore;
            }
            set {
                this._localDatastore = value;
            }
        }

        public long CapacityMB {
            get {
                return this._capacityMB;
            }
            set {
                this._capacityMB = value;
            }
        }

        public long FreeSpaceMB {
            get {
                return this._freeSpaceMB;
            }
            set {
                this._freeSpaceMB = value;
            }
        }
    }

    /// <summary>
    /// Has no members. DatastoreInfo and DatastoreClusterInfo both use this type for their Id.
    /// </summary>
    public class DatastoreId : EntityId {
    }

    /// <summary>
    /// Six independent flags, all false on a new instance. Nothing makes paired flags exclusive, so
    /// Vmfs5AndMoreThan32Hosts and NotVmfs5AndMoreThan8Hosts can both read true if a caller sets
    /// them.
    /// </summary>
    public class DatastoreIncompatibleReasons {
        
        protected bool _inaccessibleToSomeHosts;
        
        protected bool _vmfs5AndMoreThan32Hosts;
        
        protected bool _notVmfs5AndMoreThan8Hosts;
        
        protected bool _esx51AndMoreThan32Hosts;
        
        protected bool _notEsx51AndMoreThan8Hosts;
        
        protected bool _incompatibleNativeSnapshots;

        public bool InaccessibleToSomeHosts {
            get {
                return this._inaccessibleToSomeHosts;
            }
            set {
                this._inaccessibleToSomeHosts = value;
            }
        }

        public bool Vmfs5AndMoreThan32Hosts {
            get {
                return this._vmfs5AndMoreThan32Hosts;
            }
            set {
                this._vmfs5AndMoreThan32Hosts = value;
            }
        }

        public bool NotVmfs5AndMoreThan8Hosts {
            get {
                return this._notVmfs5AndMoreThan8Hosts;
            }
            set {
                this._notVmfs5AndMoreThan8Hosts = value;
            }
        }

        public bool Esx51AndMoreThan32Hosts {
            get {
                return this._esx51AndMoreThan32Hosts;
            }
            set {
                this._esx51AndMoreThan32Hosts = value;
            }
        }

        public bool NotEsx51AndMoreThan8Hosts {
            get {
                return this._notEsx51AndMoreThan8Hosts;
            }
            set {
                this._notEsx51AndMoreThan8Hosts = value;
            }
        }

        public bool IncompatibleNativeSnapshots {
            get {
                return this._incompatibleNativeSnapshots;
            }
            set {
                this._incompatibleNativeSnapshots = value;
            }
        }
    }

    /// <summary>
    /// Pairs a DatastoreId with its DatastoreData. DatastoreClusterData keeps an array of these, so
    /// each member datastore carries its own id and data.
    /// </summary>
    public class DatastoreInfo {

        protected DatastoreId _id;

        protected DatastoreData _datastoreData;

        public DatastoreId Id {
            get {
                return this._id;
            }
            set {
                this._id = value;
            }
        }

        public DatastoreData DatastoreData {
            get {
                return this._datastoreData;
            }
            set {
                this._datastoreData = value;
            }
        }
    }

    /// <summary>
    /// Has no members; its only use in this document is DesktopDeleteSpec.ArchiveDatastorePath.
    /// </summary>
    public class DatastorePathId : EntityId {
    }

    /// <summary>
    /// Both settings are free strings; no allowed set of quality or throttling values is enforced
    /// here.
    /// </summary>
    public class DesktopAdobeFlashSettings {
        
        protected string _quality;
        
        protected string _throttling;

        public string Quality {
            get {
                return this._quality;
            }
            set {
                this._quality = value;
            }
        }

        public string Throttling {
            get {
                return this._throttling;
            }
            set {
                this._throttling = value;
            }
        }
    }

    /// <summary>
    /// Describes an automated desktop's provisioning. It shares ProvisioningType, VirtualCenter,
    /// UserAssignment, both virtual-center settings objects and CustomizationSettings with
    /// DesktopAutomatedDesktopSpec. It holds VmNamingSettings where the spec holds VmNamingSpec,
    /// and adds names and provisioning status data the spec lacks. Nothing here converts one into
    /// the other.
    /// </summary>
    public class DesktopAutomatedDesktopData {
        
        /// <summary>
        /// Any string is accepted. Nothing ties its value to which of the settings objects below
        /// are set.
        /// </summary>
        protected string _provisioningType;
        
        protected VirtualCenterId _virtualCenter;
        
        protected DesktopUserAssignment _userAssignment;
        
        protected DesktopVirtualMachineNamingSettings _vmNamingSettings;
        
        protected DesktopVirtualCenterProvisioningSettings _virtualCenterProvisioningSettings;
        
        protected DesktopVirtualCenterManagedCommonSettings _virtualCenterManagedCommonSettings;
        
        /// <summary>
        /// Names data and provisioning status have no counterpart in DesktopAutomatedDesktopSpec,
        /// so copying this record into a spec drops them.
        /// </summary>
        protected DesktopVirtualCenterNamesData _virtualCenterNamesData;
        
        protected DesktopProvisioningStatusData _provisioningStatusData;
        
        protected DesktopCustomizationSettings _customizationSettings;

        public string ProvisioningType {
            get {
                return this._provisioningType;
            }
            set {
                this._provisioningType = value;
            }
        }

        public VirtualCenterId VirtualCenter {
            get {
                return this._virtualCenter;
            }
            set {
                this._virtualCenter = value;
            }
        }

        public DesktopUserAssignment UserAssignment {
            get {
                return this._userAssignment;
            }
            set {
                this._userAssignment = value;
            }
        }

        public DesktopVirtualMachineNamingSettings VmNamingSettings {
            get {
                return this._vmNamingSettings;
            }
            set {
                this._vmNamingSettings = value;
            }
        }

        public DesktopVirtualCenterProvisioningSettings VirtualCenterProvisioningSettings {
            get {
                return this._virtualCenterProvisioningSettings;
            }
            set {
                this._virtualCenterProvisioningSettings = value;
            }
        }

        public DesktopVirtualCenterManagedCommonSettings VirtualCenterManagedCommonSettings {
            get {
                return this._virtualCenterManagedCommonSettings;
            }
            set {
                this._virtualCenterManagedCommonSettings = value;
            }
        }

        public DesktopVirtualCenterNamesData VirtualCenterNamesData {
            get {
                return this._virtualCenterNamesData;
            }
            set {
                this._virtualCenterNamesData = value;
            }
        }

        public DesktopProvisioningStatusData ProvisioningStatusData {
            get {
                return this._provisioningStatusData;
            }
            set {
                this._provisioningStatusData = value;
            }
        }

        public DesktopCustomizationSettings CustomizationSettings {
            get {
                return this._customizationSettings;
            }
            set {
                this._customizationSettings = value;
            }
        }
    }

    /// <summary>
    /// Input-shaped counterpart of DesktopAutomatedDesktopData with fewer sections. Every section
    /// is a separate reference that starts null.
    /// </summary>
    public class DesktopAutomatedDesktopSpec {
        
        protected string _provisioningType;
        
        protected VirtualCenterId _virtualCenter;
        
        /// <summary>
        /// This is the same type as in DesktopAutomatedDesktopData, so one instance can be assigned
        /// to both records, and a change made through either then shows in both.
        /// </summary>
        protected DesktopUserAssignment _userAssignment;
        
        /// <summary>
        /// Typed DesktopVirtualMachineNamingSpec rather than the
        /// DesktopVirtualMachineNamingSettings held by DesktopAutomatedDesktopData, so code copying
        /// between the two has to map this field itself.
        /// </summary>
        protected DesktopVirtualMachineNamingSpec _vmNamingSpec;
        
        protected DesktopVirtualCenterProvisioningSettings _virtualCenterProvisioningSettings;
        
        protected DesktopVirtualCenterManagedCommonSettings _virtualCenterManagedCommonSettings;
        
        protected DesktopCustomizationSettings _customizationSettings;

        public string ProvisioningType {
            get {
                return this._provisioningType;
            }
            set {
                this._provisioningType = value;
            }
        }

        public VirtualCenterId VirtualCenter {
            get {
                return this._virtualCenter;
            }
            set {
                this._virtualCenter = value;
            }
        }

        public DesktopUserAssignment UserAssignment {
            get {
                return this._userAssignment;
            }
            set {
                this._userAssignment = value;
            }
        }

        public DesktopVirtualMachineNamingSpec VmNamingSpec {
            get {
                return this._vmNamingSpec;
            }
            set {
                this._vmNamingSpec = value;
            }
        }

        public DesktopVirtualCenterProvisioningSettings VirtualCenterProvisioningSettings {
            get {
                return this._virtualCenterProvisioningSettings;
            }
            set {
                this._virtualCenterProvisioningSettings = value;
            }
        }

        public DesktopVirtualCenterManagedCommonSettings VirtualCenterManagedCommonSettings {
            get {
                return this._virtualCenterManagedCommonSettings;
            }
            set {
                this._virtualCenterManagedCommonSettings = value;
            }
        }

        public DesktopCustomizationSettings CustomizationSettings {
            get {
                return this._customizationSettings;
            }
            set {
                this._customizationSettings = value;
            }
        }
    }

    /// <summary>
    /// Script names and their parameters are separate strings. Nothing here joins or quotes them,
    /// and a parameters string is kept even when its script name is null.
    /// </summary>
    public class DesktopCloneprepCustomizationSettings {
        
        /// <summary>
        /// Typed InstantCloneEngineDomainAdministratorId, a different type from the
        /// ViewComposerDomainAdministratorId in DesktopCustomizationSettings.DomainAdministrator,
        /// so one id cannot be assigned to the other property.
        /// </summary>
        protected InstantCloneEngineDomainAdministratorId _instantCloneEngineDomainAdministrator;
        
        protected string _powerOffScriptName;
        
        protected string _powerOffScriptParameters;
        
        protected string _postSynchronizationScriptName;
        
        protected string _postSynchronizationScriptParameters;

        public InstantCloneEngineDomainAdministratorId InstantCloneEngineDomainAdministrator {
            get {
                return this._instantCloneEngineDomainAdministrator;
            }
            set {
                this._instantCloneEngineDomainAdministrator = value;
            }
        }

        public string PowerOffScriptName {
            get {
                return this._powerOffScriptName;
            }
            set {
                this._powerOffScriptName = value;
            }
        }

        public string PowerOffScriptParameters {
            get {
                return this._powerOffScriptParameters;
            }
            set {
                this._powerOffScriptParameters = value;
            }
        }

        public string PostSynchronizationScriptName {
            get {
                return this._postSynchronizationScriptName;
            }
            set {
                this._postSynchronizationScriptName = value;
            }
        }

        public string PostSynchronizationScriptParameters {
            get {
                return this._postSynchronizationScriptParameters;
            }
            set {
                this._postSynchronizationScriptParameters = value;
            }
        }
    }

    /// <summary>
    /// CustomizationType is a free string next to four settings objects, one per customization
    /// style. Nothing here requires that only the object matching the type be set, so all four may
    /// be null, or several may be set at once.
    /// </summary>
    public class DesktopCustomizationSettings {
        
        protected string _customizationType;
        
        protected ViewComposerDomainAdministratorId _domainAdministrator;
        
        protected ADContainerId _adContainer;
        
        /// <summary>
        /// A plain bool, so a new instance reads false and an unset value cannot be told apart from
        /// an explicit false.
        /// </summary>
        protected bool _reusePreExistingAccounts;
        
        /// <summary>
        /// Each of the four settings references starts null; reading through the one that matches
        /// CustomizationType without a null check throws if it was never assigned.
        /// </summary>
        protected DesktopNoCustomizationSettings _noCustomizationSettings;
        
        protected DesktopSysprepCustomizationSettings _sysprepCustomizationSettings;
        
        protected DesktopQuickprepCustomizationSettings _quickprepCustomizationSettings;
        
        protected DesktopCloneprepCustomizationSettings _cloneprepCustomizationSettings;

        public string CustomizationType {
            get {
                return this._customizationType;
            }
            set {
                this._customizationType = value;
            }
        }

        public ViewComposerDomainAdministratorId DomainAdministrator {
            get {
                return this._domainAdministrator;
            }
            set {
                this._domainAdministrator = value;
            }
        }

        public ADContainerId AdContainer {
            get {
                return this._adContainer;
            }
            set {
                this._adContainer = value;
            }
        }

        public bool ReusePreExistingAccounts {
            get {
                return this._reusePreExistingAccounts;
            }
            set {
                this._reusePreExistingAccounts = value;
            }
        }

        public DesktopNoCustomizationSettings NoCustomizationSettings {
            get {
                return this._noCustomizationSettings;
            }
            set {
                this._noCustomizationSettings = value;
            }
        }

        public DesktopSysprepCustomizationSettings SysprepCustomizationSettings {
            get {
                return this._sysprepCustomizationSettings;
            }
            set {
                this._sysprepCustomizationSettings = value;
            }
        }

        public DesktopQuickprepCustomizationSettings QuickprepCustomizationSettings {
            get {
                return this._quickprepCustomizationSettings;
            }
            set {
                this._quickprepCustomizationSettings = value;
            }
        }

        public DesktopCloneprepCustomizationSettings CloneprepCustomizationSettings {
            get {
                return this._cloneprepCustomizationSettings;
            }
            set {
                this._cloneprepCustomizationSettings = value;
            }
        }
    }

    /// <summary>
    /// DeleteFromDisk and ArchivePersistentDisk are nullable, so null (not stated) stays distinct
    /// from false.
    /// </summary>
    public class DesktopDeleteSpec {
        
        protected System.Nullable<bool> _deleteFromDisk;
        
        protected System.Nullable<bool> _archivePersistentDisk;
        
        /// <summary>
        /// Stored even when ArchivePersistentDisk is null or false; nothing here links the two.
        /// </summary>
        protected DatastorePathId _archiveDatastorePath;

        public System.Nullable<bool> DeleteFromDisk {
            get {
                return this._deleteFromDisk;
            }
            set {
                this._deleteFromDisk = value;
            }
        }

        public System.Nullable<bool> ArchivePersistentDisk {
            get {
                return this._archivePersistentDisk;
            }
            set {
                this._archivePersistentDisk = value;
            }
        }

        public DatastorePathId ArchiveDatastorePath {
            get {
                return this._archiveDatastorePath;
            }
            set {
                this._archiveDatastorePath = value;
            }
        }
    }

    /// <summary>
    /// Descriptive fields of one desktop. Optional values use nullable types: CreationTime,
    /// LastModifiedTime and NumOfEntitledUsers are null when absent. NumMachines is a plain int
    /// that reads 0 both when unset and when set to zero.
    /// </summary>
    public class DesktopDetailData {
        
        protected string _name;
        
        protected string _displayName;
        
        protected string _type;
        
        protected bool _enabled;
        
        /// <summary>
        /// Renderer3D, OperatingSystem and OperatingSystemArchitecture are free strings; no value
        /// list is enforced.
        /// </summary>
        protected string _renderer3D;
        
        protected string _operatingSystem;
        
        protected string _operatingSystemArchitecture;
        
        /// <summary>
        /// Both string arrays are returned by reference, so editing an element through a getter
        /// changes this record. Null and empty arrays remain distinct.
        /// </summary>
        protected string[] _avmEndpoints;
        
        protected string[] _supportedDomains;
        
        protected string _uemAgentVersion;
        
        protected string _vcenterUrl;
        
        /// <summary>
        /// Keeps whatever DateTime Kind the caller set. Nothing converts between local time and
        /// UTC, and nothing keeps LastModifiedTime at or after CreationTime.
        /// </summary>
        protected System.Nullable<System.DateTime> _creationTime;
        
        protected System.Nullable<System.DateTime> _lastModifiedTime;
        
        /// <summary>
        /// Nullable so that null (not supplied) stays apart from 0 entitled users; negative values
        /// are not rejected.
        /// </summary>
        protected System.Nullable<int> _numOfEntitledUsers;
        
        protected int _numMachines;

        public string Name {
            get {
                return this._name;
            }
            set {
                this._name = value;
            }
        }

        public string DisplayName {
            get {
                return this._displayName;
            }
            set {
                this._displayName = value;
            }
        }

        public string Type {
            get {
                return this._type;
            }
            set {
                this._type = value;
            }
        }

        public bool Enabled {
            get {
                return this._enabled;
            }
            set {
                this._enabled = value;
            }
        }

        public string Renderer3D {
            get {
                return this._renderer3D;
            }
            set {
                this._renderer3D = value;
            }
        }

        public string OperatingSystem {
            get {
                return this._operatingSystem;
            }
            set {
                this._operatingSystem = value;
            }
        }

        public string OperatingSystemArchitecture {
            get {
                return this._operatingSystemArchitecture;
            }
            set {
                this._operatingSystemArchitecture = value;
            }
        }

        public string[] AvmEndpoints {
            get {
                return this._avmEndpoints;
            }
            set {
                this._avmEndpoints = value;
            }
        }

        public string[] SupportedDomains {
            get {
                return this._supportedDomains;
            }
            set {
                this._supportedDomains = value;
            }
        }

        public string UemAgentVersion {
            get {
                return this._uemAgentVersion;
            }
            set {
                this._uemAgentVersion = value;
            }
        }

        public string VcenterUrl {
            get {
                return this._vcenterUrl;
            }
            set {
                this._vcenterUrl = value;
            }
        }

        public System.Nullable<System.DateTime> CreationTime {
            get {
                return this._creationTime;
            }
            set {
                this._creationTime = value;
            }
        }

        public System.Nullable<System.DateTime> LastModifiedTime {
            get {
                return this._lastModifiedTime;
            }
            set {
                this._lastModifiedTime = value;
            }
        }

        public System.Nullable<int> NumOfEntitledUsers {
            get {
                return this._numOfEntitledUsers;
            }
            set {
                this._numOfEntitledUsers = value;
            }
        }

        public int NumMachines {
            get {
                return this._numMachines;
            }
            set {
                this._numMachines = value;
            }
        }
    }

    /// <summary>
    /// Pairs a DesktopId with its DesktopDetailData. Both references are null on a new instance, so
    /// callers reading DesktopDetailData.Name need a null check first.
    /// </summary>
    public class DesktopDetailView {

        protected DesktopId _id;
        
        protected DesktopDetailData _desktopDetailData;

        public DesktopId Id {
            get {
                return this._id;
            }
            set {
                this._id = value;
            }
        }

        public DesktopDetailData DesktopDetailData {
            get {
                return this._desktopDetailData;
            }
            set {
                this._desktopDetailData = value;
            }
        }
    }
}
#pragma warning restore 1591
