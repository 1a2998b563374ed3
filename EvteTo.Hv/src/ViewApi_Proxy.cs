/*
 * Plain data records for servers, sessions, sites, tasks, syslog targets, URL redirection,
 * entitlements and clients, built as object graphs that other code fills and reads. Every class
 * with members stores each value in a protected field behind a public get/set property. No setter
 * validates, converts, copies or links anything, so arrays and nested objects stay shared with
 * whoever assigned them. Larger records are composed from smaller ones, such as a summary view
 * that holds an id, a names object, a reference object and a SessionData. The id classes derive
 * from EntityId and add nothing. A new object holds nulls, false and zero until each member is
 * set, and the setters may be called in any order.
 */
namespace EvteTo.Hv {
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// Carries the same General, Server and CertificateOverride members as SAMLAuthenticatorSpec,
    /// plus Id. The two classes share no base type, so converting one into the other means copying
    /// the three members by hand. Copying the Server reference, rather than cloning it, leaves both
    /// objects pointing at the same SAMLAuthenticatorServerData, and a later change through either
    /// one shows in both.
    /// </summary>
    public class SAMLAuthenticatorInfo {
        
        /// <summary>
        /// Null until assigned. This is the only member that SAMLAuthenticatorSpec lacks, so an
        /// Info built from a Spec has no identity until this is set.
        /// </summary>
        protected SAMLAuthenticatorId _id;
        
        protected SAMLAuthenticatorGeneralData _general;
        
        protected SAMLAuthenticatorServerData _server;
        
        /// <summary>
        /// Stored independently of the server data. Nothing here checks that a thumbprint is
        /// present when the server settings would need one, and a null here reads the same as "no
        /// override".
        /// </summary>
        protected CertificateThumbprint _certificateOverride;
        
        public SAMLAuthenticatorId Id {
            get {
                return this._id;
            }
            set {
                this._id = value;
            }
        }
        
        public SAMLAuthenticatorGeneralData General {
            get {
                return this._general;
            }
            set {
                this._general = value;
            }
        }
        
        public SAMLAuthenticatorServerData Server {
            get {
                return this._server;
            }
            set {
                this._server = value;
            }
        }
        
        public CertificateThumbprint CertificateOverride {
            get {
                return this._certificateOverride;
            }
            set {
                this._certificateOverride = value;
            }
        }
    }
    
    /// <summary>
    /// Holds four free-text settings. MetadataURL and StaticMetadata are separate fields, and both
    /// may be filled at once or both left null. Nothing in this class chooses between them or
    /// requires either one.
    /// </summary>
    public class SAMLAuthenticatorServerData {
        
        protected string _authenticatorType;
        
        protected string _metadataURL;
        
        protected string _administratorURL;
        
        protected string _staticMetadata;

        /// <summary>
        /// A string rather than an enum, so any text is accepted. A misspelt type is stored without
        /// error, and any comparison against expected values has to happen wherever the value is
        /// read.
        /// </summary>
        public string AuthenticatorType {
            get {
                return this._authenticatorType;
            }
            set {
                this._authenticatorType = value;
            }
        }

        /// <summary>
        /// Kept as a string, not a System.Uri, and never parsed here. A malformed address is stored
        /// as given and only fails when some later code tries to use it.
        /// </summary>
        public string MetadataURL {
            get {
                return this._metadataURL;
            }
            set {
                this._metadataURL = value;
            }
        }

        public string AdministratorURL {
            get {
                return this._administratorURL;
            }
            set {
                this._administratorURL = value;
            }
        }

        /// <summary>
        /// Holds metadata text directly rather than a location. The value is not parsed or
        /// size-checked, so very large documents are kept in memory as one string.
        /// </summary>
        public string StaticMetadata {
            get {
                return this._staticMetadata;
            }
            set {
                this._staticMetadata = value;
            }
        }
    }
    
    /// <summary>
    /// Input-side counterpart of SAMLAuthenticatorInfo without the Id. Assigning a General or
    /// Server object taken from an existing Info shares that object rather than duplicating it.
    /// </summary>
    public class SAMLAuthenticatorSpec {
        
        protected SAMLAuthenticatorGeneralData _general;
        
        protected SAMLAuthenticatorServerData _server;
        
        protected CertificateThumbprint _certificateOverride;
        
        public SAMLAuthenticatorGeneralData General {
            get {
                return this._general;
            }
            set {
                this._general = value;
            }
        }
        
        public SAMLAuthenticatorServerData Server {
            get {
                return this._server;
            }
            set {
                this._server = value;
            }
        }
        
        public CertificateThumbprint CertificateOverride {
            get {
                return this._certificateOverride;
            }
            set {
                this._certificateOverride = value;
            }
        }
    }
    
    /// <summary>
    /// This namespace's own type, distinct from System.Security.SecureString. The ServerSpec and
    /// SyslogFileData password members use this class, which holds nothing but a byte array.
    /// </summary>
    public class SecureString {
        
        /// <summary>
        /// No encoding is done here. Callers convert text themselves, for example with
        /// Encoding.UTF8.GetBytes, and the length then counts bytes, not characters: "é" becomes
        /// two bytes, 0xC3 0xA9. The array is kept by reference, so later writes to the caller's
        /// array change what this object holds.
        /// </summary>
        protected byte[] _utf8String;
        
        public byte[] Utf8String {
            get {
                return this._utf8String;
            }
            set {
                this._utf8String = value;
            }
        }
    }
    
    /// <summary>
    /// Describes one server with a name, an address, a linked connection server and several
    /// external endpoints. ConnectionServer and ConnectionServerName are separate fields, and
    /// nothing keeps the id and the name in step.
    /// </summary>
    public class SecurityServerGeneralData {
        
        protected string _name;
        
        protected string _serverAddress;
        
        protected ConnectionServerId _connectionServer;
        
        /// <summary>
        /// A plain string, so ordering by it is textual. String.CompareOrdinal("10.0", "9.0") is
        /// negative, which puts "10.0" before "9.0". Numeric ordering needs parsing, for example
        /// with System.Version.
        /// </summary>
        protected string _version;
        
        protected string _connectionServerName;
        
        /// <summary>
        /// A plain bool, not a nullable one, so an unreported value and an explicit false both read
        /// as false.
        /// </summary>
        protected bool _pcoipSecureGatewayInstalled;
        
        /// <summary>
        /// This and the three external endpoint fields below are stored as text with no parsing. An
        /// address field that is not in IPv4 form, or a URL without a scheme, is accepted
        /// unchanged.
        /// </summary>
        protected string _externalURL;
        
        protected string _externalPCoIPURL;
        
        protected string _auxillaryExternalPCoIPIPv4Address;
        
        protected string _externalAppblastURL;
        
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
        
        public ConnectionServerId ConnectionServer {
            get {
                return this._connectionServer;
            }
            set {
                this._connectionServer = value;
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
        
        public string ConnectionServerName {
            get {
                return this._connectionServerName;
            }
            set {
                this._connectionServerName = value;
            }
        }
        
        public bool PcoipSecureGatewayInstalled {
            get {
                return this._pcoipSecureGatewayInstalled;
            }
            set {
                this._pcoipSecureGatewayInstalled = value;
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
    }
    
    /// <summary>
    /// Both counters default to 0 and accept any int, including negatives. A freshly created object
    /// therefore cannot be told apart from one that reports zero sessions.
    /// </summary>
    public class SecurityServerHealthConnectionData {
        
        protected int _numTunneledSessions;
        
        protected int _numPSGSessions;
        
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
    /// Health snapshot for one server, with nested connection counts and certificate health. Name
    /// and Version here are separate from those in SecurityServerGeneralData. The two records are
    /// related only through a SecurityServerId value, and how two ids compare is decided by
    /// EntityId, not here.
    /// </summary>
    public class SecurityServerHealthInfo {
        
        protected SecurityServerId _id;
        
        protected string _name;
        
        protected string _status;
        
        /// <summary>
        /// Version and Build are independent strings. Nothing combines them or checks that they
        /// belong together.
        /// </summary>
        protected string _version;
        
        protected string _build;
        
        protected SecurityServerHealthConnectionData _connectionData;
        
        /// <summary>
        /// A plain bool defaulting to false, so a record whose certificate state was never filled
        /// in reads as not using the default certificate.
        /// </summary>
        protected bool _defaultCertificate;
        
        protected CertificateHealthData _certificateHealth;
        
        /// <summary>
        /// Like Status and PcoipControllerStatus, a free-text state. It is not an enum, so unknown
        /// values pass through unchanged.
        /// </summary>
        protected string _ipSecStatus;
        
        protected string _pcoipControllerStatus;
        
        public SecurityServerId Id {
            get {
                return this._id;
            }
            set {
                this._id = value;
            }
        }
        
        public string Name {
            get {
                return this._name;
            }
            set {
                this._name = value;
            }
        }
        
        public string Status {
            get {
                return this._status;
            }
            set {
                this._status = value;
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
        
        public string Build {
            get {
                return this._build;
            }
            set {
                this._build = value;
            }
        }
        
        public SecurityServerHealthConnectionData ConnectionData {
            get {
                return this._connectionData;
            }
            set {
                this._connectionData = value;
            }
        }
        
        public bool DefaultCertificate {
            get {
                return this._defaultCertificate;
            }
            set {
                this._defaultCertificate = value;
            }
        }
        
        public CertificateHealthData CertificateHealth {
            get {
                return this._certificateHealth;
            }
            set {
                this._certificateHealth = value;
            }
        }
        
        public string IpSecStatus {
            get {
                return this._ipSecStatus;
            }
            set {
                this._ipSecStatus = value;
            }
        }
        
        public string PcoipControllerStatus {
            get {
                return this._pcoipControllerStatus;
            }
            set {
                this._pcoipControllerStatus = value;
            }
        }
    }
    
    /// <summary>
    /// Adds no members. As a separate type, it lets the compiler reject a SessionId or SiteId where
    /// a SecurityServerId is expected, while it still converts implicitly to EntityId wherever that
    /// base type is accepted.
    /// </summary>
    public class SecurityServerId : EntityId {
    }
    
    /// <summary>
    /// Groups an id with two independent sub-records. Any of the three may be null, and readers
    /// that reach into General or MessageSecurity without a null check throw NullReferenceException
    /// on a partly filled object.
    /// </summary>
    public class SecurityServerInfo {
        
        protected SecurityServerId _id;
        
        protected SecurityServerGeneralData _general;
        
        protected SecurityServerMessageSecurityData _messageSecurity;
        
        public SecurityServerId Id {
            get {
                return this._id;
            }
            set {
                this._id = value;
            }
        }
        
        public SecurityServerGeneralData General {
            get {
                return this._general;
            }
            set {
                this._general = value;
            }
        }
        
        public SecurityServerMessageSecurityData MessageSecurity {
            get {
                return this._messageSecurity;
            }
            set {
                this._messageSecurity = value;
            }
        }
    }
    
    public class SecurityServerMessageSecurityData {
        
        /// <summary>
        /// A free-text mode. Nothing checks it against MessageSecurityEnhancedModeSupported, so a
        /// mode and a support flag that disagree are stored as given.
        /// </summary>
        protected string _messageSecurityMode;
        
        protected bool _messageSecurityEnhancedModeSupported;
        
        public string MessageSecurityMode {
            get {
                return this._messageSecurityMode;
            }
            set {
                this._messageSecurityMode = value;
            }
        }
        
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
    /// Pairs connection settings with a certificate thumbprint. Both are nullable references and
    /// are set independently.
    /// </summary>
    public class ServerDefinition {
        
        protected ServerSpec _serverSpec;
        
        protected CertificateThumbprint _certificateThumbprint;
        
        public ServerSpec ServerSpec {
            get {
                return this._serverSpec;
            }
            set {
                this._serverSpec = value;
            }
        }
        
        public CertificateThumbprint CertificateThumbprint {
            get {
                return this._certificateThumbprint;
            }
            set {
                this._certificateThumbprint = value;
            }
        }
    }
    
    /// <summary>
    /// Connection details for one server. Every member is assigned freely and no combination is
    /// checked, so, for example, a UserName without a Password is accepted.
    /// </summary>
    public class ServerSpec {
        
        protected string _serverName;
        
        /// <summary>
        /// Defaults to 0 and accepts any int. A negative port or one above 65535 is stored without
        /// complaint, and an unset port reads as 0.
        /// </summary>
        protected int _port;
        
        /// <summary>
        /// Independent of Port. A ServerSpec with Port 443 and UseSSL false is stored exactly as
        /// set, because nothing infers one value from the other.
        /// </summary>
        protected bool _useSSL;
        
        protected string _userName;
        
        /// <summary>
        /// Null means no password object at all, which differs from a SecureString whose Utf8String
        /// is null or an empty array. Code reading the bytes must handle each of the three cases.
        /// </summary>
        protected SecureString _password;
        
        /// <summary>
        /// Free text, like the other type fields in these records. Any value is accepted and none
        /// is checked against a known list.
        /// </summary>
        protected string _serverType;
        
        public string ServerName {
            get {
                return this._serverName;
            }
            set {
                this._serverName = value;
            }
        }
        
        public int Port {
            get {
                return this._port;
            }
            set {
                this._port = value;
            }
        }
        
        public bool UseSSL {
            get {
                return this._useSSL;
            }
            set {
                this._useSSL = value;
            }
        }
        
        public string UserName {
            get {
                return this._userName;
            }
            set {
                this._userName = value;
            }
        }
        
        public SecureString Password {
            get {
                return this._password;
            }
            set {
                this._password = value;
            }
        }
        
        public string ServerType {
            get {
                return this._serverType;
            }
            set {
                this._serverType = value;
            }
        }
    }
    
    /// <summary>
    /// Mixes nullable and plain members. StartTime, DisconnectTime, the durations and two flags can
    /// be absent, but ResourcedRemotely always has a value.
    /// </summary>
    public class SessionData {
        
        protected string _sessionType;
        
        protected string _sessionProtocol;
        
        protected string _sessionState;
        
        /// <summary>
        /// DateTime comparison ignores Kind, so a local StartTime and a UTC DisconnectTime are
        /// compared by raw ticks. With nullable operands, StartTime &lt; DisconnectTime yields
        /// false whenever either side is null.
        /// </summary>
        protected System.Nullable<System.DateTime> _startTime;
        
        protected System.Nullable<System.DateTime> _disconnectTime;
        
        /// <summary>
        /// Not derived from StartTime and DisconnectTime. It is stored on its own, so it can
        /// disagree with their difference, and null is distinct from 0.
        /// </summary>
        protected System.Nullable<long> _lastSessionDurationMS;
        
        /// <summary>
        /// Nullable, so three states exist: true, false and unknown. Contrast ResourcedRemotely
        /// just below, where unknown collapses to false.
        /// </summary>
        protected System.Nullable<bool> _brokeredRemotely;
        
        /// <summary>
        /// A plain bool. An object whose flag was never set reads as false, exactly like one set to
        /// false.
        /// </summary>
        protected bool _resourcedRemotely;
        
        protected System.Nullable<bool> _unauthenticated;
        
        /// <summary>
        /// A separate value from LastSessionDurationMS. No conversion or relation between the two
        /// is applied here.
        /// </summary>
        protected System.Nullable<long> _idleDuration;
        
        public string SessionType {
            get {
                return this._sessionType;
            }
            set {
                this._sessionType = value;
            }
        }
        
        public string SessionProtocol {
            get {
                return this._sessionProtocol;
            }
            set {
                this._sessionProtocol = value;
            }
        }
        
        public string SessionState {
            get {
                return this._sessionState;
            }
            set {
                this._sessionState = value;
            }
        }
        
        public System.Nullable<System.DateTime> StartTime {
            get {
                return this._startTime;
            }
            set {
                this._startTime = value;
            }
        }
        
        public System.Nullable<System.DateTime> DisconnectTime {
            get {
                return this._disconnectTime;
            }
            set {
                this._disconnectTime = value;
            }
        }
        
        public System.Nullable<long> LastSessionDurationMS {
            get {
                return this._lastSessionDurationMS;
            }
            set {
                this._lastSessionDurationMS = value;
            }
        }
        
        public System.Nullable<bool> BrokeredRemotely {
            get {
                return this._brokeredRemotely;
            }
            set {
                this._brokeredRemotely = value;
            }
        }
        
        public bool ResourcedRemotely {
            get {
                return this._resourcedRemotely;
            }
            set {
                this._resourcedRemotely = value;
            }
        }
        
        public System.Nullable<bool> Unauthenticated {
            get {
                return this._unauthenticated;
            }
            set {
                this._unauthenticated = value;
            }
        }
        
        public System.Nullable<long> IdleDuration {
            get {
                return this._idleDuration;
            }
            set {
                this._idleDuration = value;
            }
        }
    }
    
    /// <summary>
    /// Extends the per-session names with global-level names by wrapping a SessionNamesData in
    /// BaseNames rather than inheriting from it. Reaching a user name therefore goes through two
    /// references, NamesData.BaseNames.UserName.
    /// </summary>
    public class SessionGlobalNamesData {
        
        protected SessionNamesData _baseNames;
        
        protected string _entitlementName;
        
        /// <summary>
        /// The array is shared by reference. Null and an empty array are distinct states, and this
        /// entitlement name list is not kept in step with EntitlementName.
        /// </summary>
        protected string[] _applicationEntitlementNames;
        
        protected string _siteName;
        
        protected string _brokeringPodName;
        
        protected string _podName;
        
        public SessionNamesData BaseNames {
            get {
                return this._baseNames;
            }
            set {
                this._baseNames = value;
            }
        }
        
        public string EntitlementName {
            get {
                return this._entitlementName;
            }
            set {
                this._entitlementName = value;
            }
        }
        
        public string[] ApplicationEntitlementNames {
            get {
                return this._applicationEntitlementNames;
            }
            set {
                this._applicationEntitlementNames = value;
            }
        }
        
        public string SiteName {
            get {
                return this._siteName;
            }
            set {
                this._siteName = value;
            }
        }
        
        public string BrokeringPodName {
            get {
                return this._brokeringPodName;
            }
            set {
                this._brokeringPodName = value;
            }
        }
        
        public string PodName {
            get {
                return this._podName;
            }
            set {
                this._podName = value;
            }
        }
    }
    
    /// <summary>
    /// Wraps the local references in LocalReferenceData and also carries its own User and
    /// BrokerUser. These are separate fields from LocalReferenceData.User and
    /// LocalReferenceData.BrokerUser, and nothing synchronises the pairs, so the two levels can
    /// hold different ids.
    /// </summary>
    public class SessionGlobalReferenceData {
        
        protected UserOrGroupId _user;
        
        protected UserOrGroupId _brokerUser;
        
        protected GlobalEntitlementId _globalEntitlement;
        
        /// <summary>
        /// The single GlobalApplicationEntitlement and the GlobalApplicationEntitlements array
        /// below are independent. Setting one does not add to or clear the other.
        /// </summary>
        protected GlobalApplicationEntitlementId _globalApplicationEntitlement;
        
        protected GlobalApplicationEntitlementId[] _globalApplicationEntitlements;
        
        /// <summary>
        /// Site, BrokeringPod and Pod are separate references. BrokeringPod and Pod may hold the
        /// same PodId instance or different ones, and nothing here compares them.
        /// </summary>
        protected SiteId _site;
        
        protected PodId _brokeringPod;
        
        protected PodId _pod;
        
        protected SessionLocalReferenceData _localReferenceData;
        
        public UserOrGroupId User {
            get {
                return this._user;
            }
            set {
                this._user = value;
            }
        }
        
        public UserOrGroupId BrokerUser {
            get {
                return this._brokerUser;
            }
            set {
                this._brokerUser = value;
            }
        }
        
        public GlobalEntitlementId GlobalEntitlement {
            get {
                return this._globalEntitlement;
            }
            set {
                this._globalEntitlement = value;
            }
        }
        
        public GlobalApplicationEntitlementId GlobalApplicationEntitlement {
            get {
                return this._globalApplicationEntitlement;
            }
            set {
                this._globalApplicationEntitlement = value;
            }
        }
        
        public GlobalApplicationEntitlementId[] GlobalApplicationEntitlements {
            get {
                return this._globalApplicationEntitlements;
            }
            set {
                this._globalApplicationEntitlements = value;
            }
        }
        
        public SiteId Site {
            get {
                return this._site;
            }
            set {
                this._site = value;
            }
        }
        
        public PodId BrokeringPod {
            get {
                return this._brokeringPod;
            }
            set {
                this._brokeringPod = value;
            }
        }
        
        public PodId Pod {
            get {
                return this._pod;
            }
            set {
                this._pod = value;
            }
        }
        
        public SessionLocalReferenceData LocalReferenceData {
            get {
                return this._localReferenceData;
            }
            set {
                this._localReferenceData = value;
            }
        }
    }
    
    /// <summary>
    /// Global-level session row: the id, the global names, the global references and the shared
    /// SessionData. Getting the user name is view.NamesData.BaseNames.UserName, and a null at any
    /// link throws NullReferenceException. view.NamesData?.BaseNames?.UserName returns null
    /// instead.
    /// </summary>
    public class SessionGlobalSummaryView {
        
        protected SessionId _id;
        
        protected SessionGlobalNamesData _namesData;
        
        protected SessionGlobalReferenceData _referenceData;
        
        protected SessionData _sessionData;
        
        public SessionId Id {
            get {
                return this._id;
            }
            set {
                this._id = value;
            }
        }
        
        public SessionGlobalNamesData NamesData {
            get {
                return this._namesData;
            }
            set {
                this._namesData = value;
            }
        }
        
        public SessionGlobalReferenceData ReferenceData {
            get {
                return this._referenceData;
            }
            set {
                this._referenceData = value;
            }
        }
        
        public SessionData SessionData {
            get {
                return this._sessionData;
            }
            set {
                this._sessionData = value;
            }
        }
    }
    
    /// <summary>
    /// The same id type is used by both the global and the local summary views, so a SessionId
    /// taken from either view type fits the other.
    /// </summary>
    public class SessionId : EntityId {
    }
    
    /// <summary>
    /// Holds a session's local references. Machine and RdsServer are both present, and nothing
    /// requires exactly one to be set. User and BrokerUser may point to the same UserOrGroupId or
    /// to different ones.
    /// </summary>
    public class SessionLocalReferenceData {
        
        protected UserOrGroupId _user;
        
        protected UserOrGroupId _brokerUser;
        
        /// <summary>
        /// Group ids use the same UserOrGroupId type as User. The type alone therefore does not say
        /// whether an element is a user or a group. The array is shared, not copied.
        /// </summary>
        protected UserOrGroupId[] _groups;
        
        protected AccessGroupId _accessGroup;
        
        protected DesktopId _desktop;
        
        protected FarmId _farm;
        
        protected MachineId _machine;
        
        protected RDSServerId _rdsServer;
        
        public UserOrGroupId User {
            get {
                return this._user;
            }
            set {
                this._user = value;
            }
        }
        
        public UserOrGroupId BrokerUser {
            get {
                return this._brokerUser;
            }
            set {
                this._brokerUser = value;
            }
        }
        
        public UserOrGroupId[] Groups {
            get {
                return this._groups;
            }
            set {
                this._groups = value;
            }
        }
        
        public AccessGroupId AccessGroup {
            get {
                return this._accessGroup;
            }
            set {
                this._accessGroup = value;
            }
        }
        
        public DesktopId Desktop {
            get {
                return this._desktop;
            }
            set {
                this._desktop = value;
            }
        }
        
        public FarmId Farm {
            get {
                return this._farm;
            }
            set {
                this._farm = value;
            }
        }
        
        public MachineId Machine {
            get {
                return this._machine;
            }
            set {
                this._machine = value;
            }
        }
        
        public RDSServerId RdsServer {
            get {
                return this._rdsServer;
            }
            set {
                this._rdsServer = value;
            }
        }
    }
    
    /// <summary>
    /// Same shape as SessionGlobalSummaryView without the global wrappers. A local view can be
    /// lifted into a global one by assigning its NamesData to BaseNames and its ReferenceData to
    /// LocalReferenceData, after which both views share those objects.
    /// </summary>
    public class SessionLocalSummaryView {
        
        protected SessionId _id;
        
        protected SessionNamesData _namesData;
        
        protected SessionLocalReferenceData _referenceData;
        
        protected SessionData _sessionData;
        
        public SessionId Id {
            get {
                return this._id;
            }
            set {
                this._id = value;
            }
        }
        
        public SessionNamesData NamesData {
            get {
                return this._namesData;
            }
            set {
                this._namesData = value;
            }
        }
        
        public SessionLocalReferenceData ReferenceData {
            get {
                return this._referenceData;
            }
            set {
                this._referenceData = value;
            }
        }
        
        public SessionData SessionData {
            get {
                return this._sessionData;
            }
            set {
                this._sessionData = value;
            }
        }
    }
    
    /// <summary>
    /// Fifteen plain strings describing a session's user, machine, desktop, farm, client and
    /// gateway. None is parsed, and each may be null independently.
    /// </summary>
    public class SessionNamesData {
        
        protected string _userName;
        
        /// <summary>
        /// One field covers either a machine or an RDS server. The value alone does not say which;
        /// SessionLocalReferenceData.Machine and RdsServer carry that distinction as ids.
        /// </summary>
        protected string _machineOrRDSServerName;
        
        protected string _machineOrRDSServerDNS;
        
        protected string _agentVersion;
        
        protected string _desktopPoolCN;
        
        protected string _desktopName;
        
        protected string _desktopType;
        
        protected string _desktopSource;
        
        protected string _farmName;
        
        protected string _clientLocationID;
        
        /// <summary>
        /// Stored as text, not System.Net.IPAddress, so neither IPv4 nor IPv6 syntax is checked.
        /// The same applies to SecurityGatewayAddress further down.
        /// </summary>
        protected string _clientAddress;
        
        protected string _clientName;
        
        protected string _clientVersion;
        
        protected string _securityGatewayDNS;
        
        protected string _securityGatewayAddress;
        
        public string UserName {
            get {
                return this._userName;
            }
            set {
                this._userName = value;
            }
        }
        
        public string MachineOrRDSServerName {
            get {
                return this._machineOrRDSServerName;
            }
            set {
                this._machineOrRDSServerName = value;
            }
        }
        
        public string MachineOrRDSServerDNS {
            get {
                return this._machineOrRDSServerDNS;
            }
            set {
                this._machineOrRDSServerDNS = value;
            }
        }
        
        public string AgentVersion {
            get {
                return this._agentVersion;
            }
            set {
                this._agentVersion = value;
            }
        }
        
        public string DesktopPoolCN {
            get {
                return this._desktopPoolCN;
            }
            set {
                this._desktopPoolCN = value;
            }
        }
        
        public string DesktopName {
            get {
                return this._desktopName;
            }
            set {
                this._desktopName = value;
            }
        }
        
        public string DesktopType {
            get {
                return this._desktopType;
            }
            set {
                this._desktopType = value;
            }
        }
        
        public string DesktopSource {
            get {
                return this._desktopSource;
            }
            set {
                this._desktopSource = value;
            }
        }
        
        public string FarmName {
            get {
                return this._farmName;
            }
            set {
                this._farmName = value;
            }
        }
        
        public string ClientLocationID {
            get {
                return this._clientLocationID;
            }
            set {
                this._clientLocationID = value;
            }
        }
        
        public string ClientAddress {
            get {
                return this._clientAddress;
            }
            set {
                this._clientAddress = value;
            }
        }
        
        public string ClientName {
            get {
                return this._clientName;
            }
            set {
                this._clientName = value;
            }
        }
        
        public string ClientVersion {
            get {
                return this._clientVersion;
            }
            set {
                this._clientVersion = value;
            }
        }
        
        public string SecurityGatewayDNS {
            get {
                return this._securityGatewayDNS;
            }
            set {
                this._securityGatewayDNS = value;
            }
        }
        
        public string SecurityGatewayAddress {
            get {
                return this._securityGatewayAddress;
            }
            set {
                this._securityGatewayAddress = value;
            }
        }
    }
    
    /// <summary>
    /// Display name and description for a site, both free text and both nullable.
    /// </summary>
    public class SiteBase {
        
        protected string _displayName;
        
        protected string _description;
        
        public string DisplayName {
            get {
                return this._displayName;
            }
            set {
                this._displayName = value;
            }
        }
        
        public string Description {
            get {
                return this._description;
            }
            set {
                this._description = value;
            }
        }
    }
    
    public class SiteId : EntityId {
    }
    
    /// <summary>
    /// Combines an id, the descriptive SiteBase and the pods in the site. Pods is an array
    /// reference, so null and empty are different, and edits to the array after assignment show
    /// through this object.
    /// </summary>
    public class SiteInfo {
        
        protected SiteId _id;
        
        protected SiteBase _base;
        
        protected PodId[] _pods;
        
        public SiteId Id {
            get {
                return this._id;
            }
            set {
                this._id = value;
            }
        }
        
        public SiteBase Base {
            get {
                return this._base;
            }
            set {
                this._base = value;
            }
        }
        
        public PodId[] Pods {
            get {
                return this._pods;
            }
            set {
                this._pods = value;
            }
        }
    }
    
    /// <summary>
    /// Two strings. Path is not normalised or checked for existence, so its exact form is whatever
    /// was assigned.
    /// </summary>
    public class StorageAcceleratorHostInfo {
        
        protected string _name;
        
        protected string _path;
        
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
    }
    
    /// <summary>
    /// Settings for writing syslog output to a share. Enabled is independent of the other fields,
    /// so it can be true while UncPath is null.
    /// </summary>
    public class SyslogFileData {
        
        protected bool _enabled;
        
        protected string _uncPath;
        
        protected string _uncUserName;
        
        /// <summary>
        /// Uses this namespace's SecureString, so the password exists as a byte array with the same
        /// null and empty distinctions described for ServerSpec.Password.
        /// </summary>
        protected SecureString _uncPassword;
        
        protected string _uncDomain;
        
        public bool Enabled {
            get {
                return this._enabled;
            }
            set {
                this._enabled = value;
            }
        }
        
        public string UncPath {
            get {
                return this._uncPath;
            }
            set {
                this._uncPath = value;
            }
        }
        
        public string UncUserName {
            get {
                return this._uncUserName;
            }
            set {
                this._uncUserName = value;
            }
        }
        
        public SecureString UncPassword {
            get {
                return this._uncPassword;
            }
            set {
                this._uncPassword = value;
            }
        }
        
        public string UncDomain {
            get {
                return this._uncDomain;
            }
            set {
                this._uncDomain = value;
            }
        }
    }
    
    /// <summary>
    /// Holds the file target and the UDP target side by side. Each has its own Enabled flag and
    /// nothing coordinates them, so both, either or neither can be on.
    /// </summary>
    public class SyslogInfo {
        
        protected SyslogFileData _fileData;
        
        protected SyslogUDPData _udpData;
        
        public SyslogFileData FileData {
            get {
                return this._fileData;
            }
            set {
                this._fileData = value;
            }
        }
        
        public SyslogUDPData UdpData {
            get {
                return this._udpData;
            }
            set {
                this._udpData = value;
            }
        }
    }
    
    public class SyslogUDPData {
        
        protected bool _enabled;
        
        /// <summary>
        /// Kept as text with no host or port parsing. Null and an empty array are distinct, and
        /// Enabled true with no addresses is accepted.
        /// </summary>
        protected string[] _networkAddresses;
        
        public bool Enabled {
            get {
                return this._enabled;
            }
            set {
                this._enabled = value;
            }
        }
        
        public string[] NetworkAddresses {
            get {
                return this._networkAddresses;
            }
            set {
                this._networkAddresses = value;
            }
        }
    }
    
    /// <summary>
    /// Marker id type for tasks, with no members of its own beyond EntityId.
    /// </summary>
    public class TaskId : EntityId {
    }
    
    /// <summary>
    /// State of one task, with its category, type, cancel flag, progress and result. None of these
    /// is derived from another, so State and PercentageComplete may disagree.
    /// </summary>
    public class TaskInfo {
        
        protected TaskId _id;
        
        protected string _taskCategory;
        
        protected string _taskType;
        
        /// <summary>
        /// A plain bool defaulting to false, so a task record that never had this filled in reads
        /// as not cancellable.
        /// </summary>
        protected bool _cancellable;
        
        protected string _state;
        
        /// <summary>
        /// Nullable, so "no progress reported" (null) differs from 0. No range is enforced, and
        /// values below 0 or above 100 are stored as given.
        /// </summary>
        protected System.Nullable<int> _percentageComplete;
        
        /// <summary>
        /// Null until assigned. Readers that go through Result.ResultCode without checking for null
        /// throw NullReferenceException.
        /// </summary>
        protected TaskResult _result;
        
        public TaskId Id {
            get {
                return this._id;
            }
            set {
                this._id = value;
            }
        }
        
        public string TaskCategory {
            get {
                return this._taskCategory;
            }
            set {
                this._taskCategory = value;
            }
        }
        
        public string TaskType {
            get {
                return this._taskType;
            }
            set {
                this._taskType = value;
            }
        }
        
        public bool Cancellable {
            get {
                return this._cancellable;
            }
            set {
                this._cancellable = value;
            }
        }
        
        public string State {
            get {
                return this._state;
            }
            set {
                this._state = value;
            }
        }
        
        public System.Nullable<int> PercentageComplete {
            get {
                return this._percentageComplete;
            }
            set {
                this._percentageComplete = value;
            }
        }
        
        public TaskResult Result {
            get {
                return this._result;
            }
            set {
                this._result = value;
            }
        }
    }
    
    /// <summary>
    /// Outcome of a task as a code, a message, a message id and a set of values. The four are
    /// independent, and Message is not rebuilt from MessageId and MessageValues here.
    /// </summary>
    public class TaskResult {
        
        protected string _resultCode;
        
        protected string _message;
        
        protected string _messageId;
        
        /// <summary>
        /// Held by reference as given. The array length is not tied to anything in MessageId.
        /// </summary>
        protected MapEntry[] _messageValues;
        
        public string ResultCode {
            get {
                return this._resultCode;
            }
            set {
                this._resultCode = value;
            }
        }
        
        public string Message {
            get {
                return this._message;
            }
            set {
                this._message = value;
            }
        }
        
        public string MessageId {
            get {
                return this._messageId;
            }
            set {
                this._messageId = value;
            }
        }
        
        public MapEntry[] MessageValues {
            get {
                return this._messageValues;
            }
            set {
                this._messageValues = value;
            }
        }
    }
    
    /// <summary>
    /// One URL redirection rule: names, an enabled flag, a scope and the lists that define it.
    /// Scope is free text and is not checked against which handler array is filled.
    /// </summary>
    public class URLRedirectionData {
        
        protected string _displayName;
        
        protected string _description;
        
        protected bool _enabled;
        
        protected string _scope;
        
        /// <summary>
        /// The local handlers here and the global handlers below are separate arrays. Both may be
        /// filled, and nothing merges them or removes duplicates.
        /// </summary>
        protected URLRedirectionSchemeHandler[] _urlSchemeAndHandlers;
        
        protected GlobalURLRedirectionSchemeHandler[] _globalURLSchemeAndHandlers;
        
        /// <summary>
        /// Agent-side and client-side pattern lists are separate arrays. The patterns are plain
        /// strings, not compiled or checked here, so an invalid pattern is stored unchanged.
        /// </summary>
        protected string[] _urlAgentPatterns;
        
        protected string[] _urlClientPatterns;
        
        public string DisplayName {
            get {
                return this._displayName;
            }
            set {
                this._displayName = value;
            }
        }
        
        public string Description {
            get {
                return this._description;
            }
            set {
                this._description = value;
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
        
        public string Scope {
            get {
                return this._scope;
            }
            set {
                this._scope = value;
            }
        }
        
        public URLRedirectionSchemeHandler[] UrlSchemeAndHandlers {
            get {
                return this._urlSchemeAndHandlers;
            }
            set {
                this._urlSchemeAndHandlers = value;
            }
        }
        
        public GlobalURLRedirectionSchemeHandler[] GlobalURLSchemeAndHandlers {
            get {
                return this._globalURLSchemeAndHandlers;
            }
            set {
                this._globalURLSchemeAndHandlers = value;
            }
        }
        
        public string[] UrlAgentPatterns {
            get {
                return this._urlAgentPatterns;
            }
            set {
                this._urlAgentPatterns = value;
            }
        }
        
        public string[] UrlClientPatterns {
            get {
                return this._urlClientPatterns;
            }
            set {
                this._urlClientPatterns = value;
            }
        }
    }
    
    /// <summary>
    /// Marker id type for URL redirection entries.
    /// </summary>
    public class URLRedirectionId : EntityId {
    }
    
    /// <summary>
    /// Pairs an id with the rule data. It has the same UrlRedirectionData member as
    /// URLRedirectionSpec, so an Info can be built from a Spec by copying that one reference, which
    /// is then shared.
    /// </summary>
    public class URLRedirectionInfo {
        
        protected URLRedirectionId _id;
        
        protected URLRedirectionData _urlRedirectionData;
        
        public URLRedirectionId Id {
            get {
                return this._id;
            }
            set {
                this._id = value;
            }
        }
        
        public URLRedirectionData UrlRedirectionData {
            get {
                return this._urlRedirectionData;
            }
            set {
                this._urlRedirectionData = value;
            }
        }
    }
    
    /// <summary>
    /// Maps a scheme to a handler. UrlSchemeHandler and DesktopSchemeHandler are both present, and
    /// Type is not checked against which one is set, so both, one or neither may hold an id.
    /// </summary>
    public class URLRedirectionSchemeHandler {
        
        protected string _urlScheme;
        
        protected string _type;
        
        protected ApplicationId _urlSchemeHandler;
        
        protected DesktopId _desktopSchemeHandler;
        
        public string UrlScheme {
            get {
                return this._urlScheme;
            }
            set {
                this._urlScheme = value;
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
        
        public ApplicationId UrlSchemeHandler {
            get {
                return this._urlSchemeHandler;
            }
            set {
                this._urlSchemeHandler = value;
            }
        }
        
        public DesktopId DesktopSchemeHandler {
            get {
                return this._desktopSchemeHandler;
            }
            set {
                this._desktopSchemeHandler = value;
            }
        }
    }
    
    /// <summary>
    /// The input form of a redirection rule, without an id.
    /// </summary>
    public class URLRedirectionSpec {
        
        protected URLRedirectionData _urlRedirectionData;
        
        public URLRedirectionData UrlRedirectionData {
            get {
                return this._urlRedirectionData;
            }
            set {
                this._urlRedirectionData = value;
            }
        }
    }
    
    /// <summary>
    /// Switch, default user and idle timeout for unauthenticated access. Enabled true with
    /// DefaultUser null is accepted. UserIdleTimeout is nullable, so null means unset and differs
    /// from 0.
    /// </summary>
    public class UnauthenticatedAccessConfig {
        
        protected bool _enabled;
        
        protected UserOrGroupId _defaultUser;
        
        protected System.Nullable<int> _userIdleTimeout;
        
        public bool Enabled {
            get {
                return this._enabled;
            }
            set {
                this._enabled = value;
            }
        }
        
        public UserOrGroupId DefaultUser {
            get {
                return this._defaultUser;
            }
            set {
                this._defaultUser = value;
            }
        }
        
        public System.Nullable<int> UserIdleTimeout {
            get {
                return this._userIdleTimeout;
            }
            set {
                this._userIdleTimeout = value;
            }
        }
    }
    
    /// <summary>
    /// A user's login name, id and description. LoginName and UserId are separate, and nothing
    /// checks that they refer to the same account.
    /// </summary>
    public class UnauthenticatedAccessUserData {
        
        protected string _loginName;
        
        protected UserOrGroupId _userId;
        
        protected string _description;
        
        public string LoginName {
            get {
                return this._loginName;
            }
            set {
                this._loginName = value;
            }
        }
        
        public UserOrGroupId UserId {
            get {
                return this._userId;
            }
            set {
                this._userId = value;
            }
        }
        
        public string Description {
            get {
                return this._description;
            }
            set {
                this._description = value;
            }
        }
    }
    
    /// <summary>
    /// Adds the pods a user record comes from. SourcePods is shared by reference, and null and
    /// empty are distinct.
    /// </summary>
    public class UnauthenticatedAccessUserInfo {
        
        protected UnauthenticatedAccessUserData _userData;
        
        protected PodId[] _sourcePods;
        
        public UnauthenticatedAccessUserData UserData {
            get {
                return this._userData;
            }
            set {
                this._userData = value;
            }
        }
        
        public PodId[] SourcePods {
            get {
                return this._sourcePods;
            }
            set {
                this._sourcePods = value;
            }
        }
    }
    
    /// <summary>
    /// Links a user or group to a resource. Resource is typed as the base EntityId, so any id type
    /// converts into it, such as a DesktopId or a SessionId, and nothing narrows which kinds are
    /// allowed.
    /// </summary>
    public class UserEntitlementBase {
        
        protected UserOrGroupId _userOrGroup;
        
        protected EntityId _resource;
        
        public UserOrGroupId UserOrGroup {
            get {
                return this._userOrGroup;
            }
            set {
                this._userOrGroup = value;
            }
        }
        
        public EntityId Resource {
            get {
                return this._resource;
            }
            set {
                this._resource = value;
            }
        }
    }
    
    /// <summary>
    /// Marker id type for user entitlements.
    /// </summary>
    public class UserEntitlementId : EntityId {
    }
    
    /// <summary>
    /// Combines an id with the entitlement link. Base may be null, and the link's members are not
    /// checked.
    /// </summary>
    public class UserEntitlementInfo {
        
        protected UserEntitlementId _id;
        
        protected UserEntitlementBase _base;
        
        public UserEntitlementId Id {
            get {
                return this._id;
            }
            set {
                this._id = value;
            }
        }
        
        public UserEntitlementBase Base {
            get {
                return this._base;
            }
            set {
                this._base = value;
            }
        }
    }
    
    /// <summary>
    /// Assigns a user or group a home site, optionally scoped by a global entitlement or a global
    /// application entitlement. The two scope fields are independent, so both may be set at once,
    /// and null in both is also accepted.
    /// </summary>
    public class UserHomeSiteBase {
        
        protected UserOrGroupId _userOrGroup;
        
        protected SiteId _site;
        
        protected GlobalEntitlementId _globalEntitlement;
        
        protected GlobalApplicationEntitlementId _globalApplicationEntitlement;
        
        public UserOrGroupId UserOrGroup {
            get {
                return this._userOrGroup;
            }
            set {
                this._userOrGroup = value;
            }
        }
        
        public SiteId Site {
            get {
                return this._site;
            }
            set {
                this._site = value;
            }
        }
        
        public GlobalEntitlementId GlobalEntitlement {
            get {
                return this._globalEntitlement;
            }
            set {
                this._globalEntitlement = value;
            }
        }
        
        public GlobalApplicationEntitlementId GlobalApplicationEntitlement {
            get {
                return this._globalApplicationEntitlement;
            }
            set {
                this._globalApplicationEntitlement = value;
            }
        }
    }
    
    /// <summary>
    /// Marker id type for home-site records.
    /// </summary>
    public class UserHomeSiteId : EntityId {
    }
    
    /// <summary>
    /// Combines an id with the home-site assignment. Both references are set and read
    /// independently.
    /// </summary>
    public class UserHomeSiteInfo {
        
        protected UserHomeSiteId _id;
        
        protected UserHomeSiteBase _base;
        
        public UserHomeSiteId Id {
            get {
                return this._id;
            }
            set {
                this._id = value;
            }
        }
        
        public UserHomeSiteBase Base {
            get {
                return this._base;
            }
            set {
                this._base = value;
            }
        }
    }
    
    /// <summary>
    /// One id type for both users and groups, used by User, BrokerUser, Groups, DefaultUser and
    /// UserOrGroup throughout these records. The type alone never says which kind an id refers to.
    /// </summary>
    public class UserOrGroupId : EntityId {
    }
    
    /// <summary>
    /// Client details as nine free-text strings. RemoteIpAddress and IpAddress are separate fields
    /// and are not compared, so a client can report different values in each.
    /// </summary>
    public class ViewClientInfo {
        
        protected string _remoteIpAddress;
        
        protected string _ipAddress;
        
        protected string _loggedOnDomainName;
        
        protected string _loggedOnUserName;
        
        /// <summary>
        /// Stored as text with no format check, so separators and letter case stay exactly as
        /// supplied.
        /// </summary>
        protected string _macAddress;
        
        protected string _domainName;
        
        protected string _machineName;
        
        /// <summary>
        /// Free text, not an enum, so any value is accepted, like the other type fields in these
        /// records.
        /// </summary>
        protected string _type;
        
        protected string _brokerDnsName;
        
        public string RemoteIpAddress {
            get {
                return this._remoteIpAddress;
            }
            set {
                this._remoteIpAddress = value;
            }
        }
        
        public string IpAddress {
            get {
                return this._ipAddress;
            }
            set {
                this._ipAddress = value;
            }
        }

        public string LoggedOnDomainName {
            get {
                return this._loggedOnDomainName;
            }
            set {
                this._loggedOnDomainName = value;
            }
        }
        
        public string LoggedOnUserName {
            get {
                return this._loggedOnUserName;
            }
            set {
                this._loggedOnUserName = value;
            }
        }
        
        public string MacAddress {
            get {
                return this._macAddress;
            }
            set {
                this._macAddress = value;
            }
        }
        
        public string DomainName {
            get {
                return this._domainName;
            }
            set {
                this._domainName = value;
            }
        }
        
        public string MachineName {
            get {
                return this._machineName;
            }
            set {
                this._machineName = value;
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
        
        public string BrokerDnsName {
            get {
                return this._brokerDnsName;
            }
            set {
                this._brokerDnsName = value;
            }
        }
    }
}
