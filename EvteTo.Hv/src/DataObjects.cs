namespace EvteTo.Hv
{
  /// <summary>
  /// Name, display name, access group and description of a desktop pool.
  /// </summary>
  public class DesktopBase
  {
    protected string _name;
    protected string _displayName;
    protected AccessGroupId _accessGroup;
    protected string _description;

    public string Name {
        get { return _name; }
        set { _name = value; }
    }

    public string DisplayName {
        get { return _displayName; }
        set { _displayName = value; }
    }

    public AccessGroupId AccessGroup {
        get { return _accessGroup; }
        set { _accessGroup = value; }
    }

    public string Description {
        get { return _description; }
        set { _description = value; }
    }
  }

  /// <summary>
  /// Name, path and type of a resource pool.
  /// </summary>
  public class ResourcePoolData
  {
    protected string _name;
    protected string _path;
    protected string _type;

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
  }

  /// <summary>
  /// Name, path and datastore of a virtual disk, and whether it is attached.
  /// </summary>
  public class VirtualDiskData
  {
    protected string _name;
    protected string _path;
    protected DatastoreId _datastore;
    protected bool _attached;

    public string Name {
        get { return _name; }
        set { _name = value; }
    }

    public string Path {
        get { return _path; }
        set { _path = value; }
    }

    public DatastoreId Datastore {
        get { return _datastore; }
        set { _datastore = value; }
    }

    public bool Attached {
        get { return _attached; }
        set { _attached = value; }
    }
  }

  /// <summary>
  /// Health of one connection server: its identity, build, status and certificate state.
  /// </summary>
  public class ConnectionServerHealthInfo
  {
    protected ConnectionServerId _id;
    protected string _name;
    protected string _status;
    protected string _version;
    protected string _build;
    protected ConnectionServerHealthConnectionData _connectionData;
    protected bool _defaultCertificate;
    protected CertificateHealthData _certificateHealth;

    public ConnectionServerId Id {
        get { return _id; }
        set { _id = value; }
    }

    public string Name {
        get { return _name; }
        set { _name = value; }
    }

    public string Status {
        get { return _status; }
        set { _status = value; }
    }

    public string Version {
        get { return _version; }
        set { _version = value; }
    }

    public string Build {
        get { return _build; }
        set { _build = value; }
    }

    public ConnectionServerHealthConnectionData ConnectionData {
        get { return _connectionData; }
        set { _connectionData = value; }
    }

    public bool DefaultCertificate {
        get { return _defaultCertificate; }
        set { _defaultCertificate = value; }
    }

    public CertificateHealthData CertificateHealth {
        get { return _certificateHealth; }
        set { _certificateHealth = value; }
    }
  }

  /// <summary>
  /// Name, description and guest OS of a customization specification, with the reasons it cannot be used.
  /// </summary>
  public class CustomizationSpecData
  {
    protected string _name;
    protected string _description;
    protected string _guestOS;
    protected CustomizationSpecIncompatibleReasons _incompatibleReasons;

    public string Name {
        get { return _name; }
        set { _name = value; }
    }

    public string Description {
        get { return _description; }
        set { _description = value; }
    }

    public string GuestOS {
        get { return _guestOS; }
        set { _guestOS = value; }
    }

    public CustomizationSpecIncompatibleReasons IncompatibleReasons {
        get { return _incompatibleReasons; }
        set { _incompatibleReasons = value; }
    }
  }

  /// <summary>
  /// A path on a datastore and the id that names it.
  /// </summary>
  public class DatastorePathInfo
  {
    protected DatastorePathId _id;
    protected string _path;

    public DatastorePathId Id {
        get { return _id; }
        set { _id = value; }
    }

    public string Path {
        get { return _path; }
        set { _path = value; }
    }
  }

  /// <summary>
  /// A window on the given days, from StartTime to EndTime, in which a desktop's maintenance must not run.
  /// </summary>
  public class DesktopBlackoutTime
  {
    protected string[] _days;
    protected string _startTime;
    protected string _endTime;

    public string[] Days {
        get { return _days; }
        set { _days = value; }
    }

    public string StartTime {
        get { return _startTime; }
        set { _startTime = value; }
    }

    public string EndTime {
        get { return _endTime; }
        set { _endTime = value; }
    }
  }

  /// <summary>
  /// A window on the given days, from StartTime to EndTime, in which a farm's maintenance must not run.
  /// </summary>
  public class FarmBlackoutTime
  {
    protected string[] _days;
    protected string _startTime;
    protected string _endTime;

    public string[] Days {
        get { return _days; }
        set { _days = value; }
    }

    public string StartTime {
        get { return _startTime; }
        set { _startTime = value; }
    }

    public string EndTime {
        get { return _endTime; }
        set { _endTime = value; }
    }
  }

  /// <summary>
  /// Health of a farm and of each of its RDS servers.
  /// </summary>
  public class FarmHealthInfo
  {
    protected FarmId _id;
    protected string _name;
    protected string _type;
    protected string _health;
    protected FarmHealthRDSServerHealthInfo[] _rdsServerHealth;

    public FarmId Id {
        get { return _id; }
        set { _id = value; }
    }

    public string Name {
        get { return _name; }
        set { _name = value; }
    }

    public string Type {
        get { return _type; }
        set { _type = value; }
    }

    public string Health {
        get { return _health; }
        set { _health = value; }
    }

    public FarmHealthRDSServerHealthInfo[] RdsServerHealth {
        get { return _rdsServerHealth; }
        set { _rdsServerHealth = value; }
    }
  }

  /// <summary>
  /// An application that an RDS server of a farm lacks: its id, name and executable path.
  /// </summary>
  public class FarmHealthMissingApplicationInfo
  {
    protected ApplicationId _id;
    protected string _name;
    protected string _executablePath;

    public ApplicationId Id {
        get { return _id; }
        set { _id = value; }
    }

    public string Name {
        get { return _name; }
        set { _name = value; }
    }

    public string ExecutablePath {
        get { return _executablePath; }
        set { _executablePath = value; }
    }
  }

  /// <summary>
  /// Full description of a farm: its id, type, source, general data and automated farm data.
  /// </summary>
  public class FarmInfo
  {
    protected FarmId _id;
    protected string _type;
    protected string _source;
    protected FarmData _data;
    protected FarmAutomatedFarmData _automatedFarmData;

    public FarmId Id {
        get { return _id; }
        set { _id = value; }
    }

    public string Type {
        get { return _type; }
        set { _type = value; }
    }

    public string Source {
        get { return _source; }
        set { _source = value; }
    }

    public FarmData Data {
        get { return _data; }
        set { _data = value; }
    }

    public FarmAutomatedFarmData AutomatedFarmData {
        get { return _automatedFarmData; }
        set { _automatedFarmData = value; }
    }
  }

  /// <summary>
  /// Label and description of a RADIUS authenticator.
  /// </summary>
  public class RADIUSAuthenticatorGeneralData
  {
    protected string _label;
    protected string _description;

    public string Label {
        get { return _label; }
        set { _label = value; }
    }

    public string Description {
        get { return _description; }
        set { _description = value; }
    }
  }

  /// <summary>
  /// A registered physical machine: id, base data, message security data and status.
  /// </summary>
  public class RegisteredPhysicalMachineInfo
  {
    protected MachineId _id;
    protected RegisteredPhysicalMachineBase _machineBase;
    protected RegisteredPhysicalMachineMessageSecurityData _messageSecurityData;
    protected string _status;

    public MachineId Id {
        get { return _id; }
        set { _id = value; }
    }

    public RegisteredPhysicalMachineBase MachineBase {
        get { return _machineBase; }
        set { _machineBase = value; }
    }

    public RegisteredPhysicalMachineMessageSecurityData MessageSecurityData {
        get { return _messageSecurityData; }
        set { _messageSecurityData = value; }
    }

    public string Status {
        get { return _status; }
        set { _status = value; }
    }
  }

  /// <summary>
  /// One remote application process of a session: name, process id, status and description.
  /// </summary>
  public class RemoteApplicationStatistics
  {
    protected string _name;
    protected long _processId;
    protected string _status;
    protected string _description;

    public string Name {
        get { return _name; }
        set { _name = value; }
    }

    public long ProcessId {
        get { return _processId; }
        set { _processId = value; }
    }

    public string Status {
        get { return _status; }
        set { _status = value; }
    }

    public string Description {
        get { return _description; }
        set { _description = value; }
    }
  }

  /// <summary>
  /// Name, description and privileges of a role.
  /// </summary>
  public class RoleBase
  {
    protected string _name;
    protected string _description;
    protected string[] _privileges;

    public string Name {
        get { return _name; }
        set { _name = value; }
    }

    public string Description {
        get { return _description; }
        set { _description = value; }
    }

    public string[] Privileges {
        get { return _privileges; }
        set { _privileges = value; }
    }
  }

  /// <summary>
  /// Label, description and certificate SSO settings of a SAML authenticator.
  /// </summary>
  public class SAMLAuthenticatorGeneralData
  {
    protected string _label;
    protected string _description;
    protected SAMLAuthenticatorCertificateSSOData _certificateSSOData;

    public string Label {
        get { return _label; }
        set { _label = value; }
    }

    public string Description {
        get { return _description; }
        set { _description = value; }
    }

    public SAMLAuthenticatorCertificateSSOData CertificateSSOData {
        get { return _certificateSSOData; }
        set { _certificateSSOData = value; }
    }
  }

  /// <summary>
  /// How one connection server sees a SAML authenticator. ThumbprintAccepted is null when neither accepted nor refused.
  /// </summary>
  public class SAMLAuthenticatorHealthConnectionServerConnectionData
  {
    protected ConnectionServerId _id;
    protected string _name;
    protected string _status;
    protected string _errorMessage;
    protected System.Nullable<bool> _thumbprintAccepted;
    protected CertificateHealthData _certificateHealth;

    public ConnectionServerId Id {
        get { return _id; }
        set { _id = value; }
    }

    public string Name {
        get { return _name; }
        set { _name = value; }
    }

    public string Status {
        get { return _status; }
        set { _status = value; }
    }

    public string ErrorMessage {
        get { return _errorMessage; }
        set { _errorMessage = value; }
    }

    public System.Nullable<bool> ThumbprintAccepted {
        get { return _thumbprintAccepted; }
        set { _thumbprintAccepted = value; }
    }

    public CertificateHealthData CertificateHealth {
        get { return _certificateHealth; }
        set { _certificateHealth = value; }
    }
  }

  /// <summary>
  /// Domain, user name and password of a View Composer domain administrator.
  /// </summary>
  public class ViewComposerDomainAdministratorBase
  {
    protected string _domain;
    protected string _userName;
    protected SecureString _password;

    public string Domain {
        get { return _domain; }
        set { _domain = value; }
    }

    public string UserName {
        get { return _userName; }
        set { _userName = value; }
    }

    public SecureString Password {
        get { return _password; }
        set { _password = value; }
    }
  }

  /// <summary>
  /// How one connection server sees a View Composer server. ThumbprintAccepted is null when neither accepted nor refused.
  /// </summary>
  public class ViewComposerHealthConnectionServerConnectionData
  {
    protected ConnectionServerId _id;
    protected string _name;
    protected string _status;
    protected string _errorMessage;
    protected System.Nullable<bool> _thumbprintAccepted;
    protected CertificateHealthData _certificateHealth;

    public ConnectionServerId Id {
        get { return _id; }
        set { _id = value; }
    }

    public string Name {
        get { return _name; }
        set { _name = value; }
    }

    public string Status {
        get { return _status; }
        set { _status = value; }
    }

    public string ErrorMessage {
        get { return _errorMessage; }
        set { _errorMessage = value; }
    }

    public System.Nullable<bool> ThumbprintAccepted {
        get { return _thumbprintAccepted; }
        set { _thumbprintAccepted = value; }
    }

    public CertificateHealthData CertificateHealth {
        get { return _certificateHealth; }
        set { _certificateHealth = value; }
    }
  }

  /// <summary>
  /// How one connection server sees a vCenter server. ThumbprintAccepted is null when neither accepted nor refused.
  /// </summary>
  public class VirtualCenterHealthConnectionServerConnectionData
  {
    protected ConnectionServerId _id;
    protected string _name;
    protected string _status;
    protected System.Nullable<bool> _thumbprintAccepted;
    protected CertificateHealthData _certificateHealth;

    public ConnectionServerId Id {
        get { return _id; }
        set { _id = value; }
    }

    public string Name {
        get { return _name; }
        set { _name = value; }
    }

    public string Status {
        get { return _status; }
        set { _status = value; }
    }

    public System.Nullable<bool> ThumbprintAccepted {
        get { return _thumbprintAccepted; }
        set { _thumbprintAccepted = value; }
    }

    public CertificateHealthData CertificateHealth {
        get { return _certificateHealth; }
        set { _certificateHealth = value; }
    }
  }

  /// <summary>
  /// Name, version, build and API version that a vCenter server reports.
  /// </summary>
  public class VirtualCenterHealthData
  {
    protected string _name;
    protected string _version;
    protected string _build;
    protected string _apiVersion;

    public string Name {
        get { return _name; }
        set { _name = value; }
    }

    public string Version {
        get { return _version; }
        set { _version = value; }
    }

    public string Build {
        get { return _build; }
        set { _build = value; }
    }

    public string ApiVersion {
        get { return _apiVersion; }
        set { _apiVersion = value; }
    }
  }
}
