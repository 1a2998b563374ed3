/*
 * Defines plain data holders for fault details and entity records. Each class pairs protected
 * fields with public get/set properties that pass values through unchanged, with no validation, no
 * computed values and no defaults beyond the CLR ones. Faults form one inheritance tree rooted at
 * MethodFault, and every identifier type derives from EntityId, which wraps a single string. Info,
 * View, Spec and Summary records are built from parts: an id, Base or Data sections, and arrays of
 * ids or nested records. Nothing here fills, links or checks those parts, so any reference or
 * array may be null. There is no shared state and no required call order.
 */
using System;

namespace EvteTo.Hv
{
  /// <summary>
  /// Root of the fault tree, with no members. It derives only from object, not Exception, so these
  /// faults cannot be thrown with throw; they are passed around as values, and callers tell them
  /// apart with is or as checks against the subclasses below.
  /// </summary>
  public class MethodFault
  {
  }

  /// <summary>
  /// Adds no data. It exists as a grouping level: a test against RuntimeFault matches both the
  /// ViewRuntimeFault and SecurityError branches but not ViewServerFault, which hangs directly off
  /// MethodFault.
  /// </summary>
  public class RuntimeFault : MethodFault
  {
  }

  /// <summary>
  /// Base of most of the faults in this file, adding only a free-text ErrorMessage that subclasses
  /// inherit. The message is null until a caller sets it.
  /// </summary>
  public class ViewRuntimeFault : RuntimeFault
  {
    /// <summary>
    /// Protected rather than private, so subclasses can read or write the message without going
    /// through the property; the property adds no logic either way.
    /// </summary>
    protected string _errorMessage;

    public string ErrorMessage {
        get { return _errorMessage; }
        set { _errorMessage = value; }
    }
  }

  /// <summary>
  /// Carries the id of the entity that clashed. Because the property is typed EntityId, any of the
  /// typed ids below (ADDomainId, ApplicationId and others) can be stored without a cast.
  /// </summary>
  public class EntityAlreadyExists : ViewRuntimeFault
  {
    protected EntityId _id;

    public EntityId Id {
        get { return _id; }
        set { _id = value; }
    }
  }

  /// <summary>
  /// Pairs the entity's Id with UsedBy, the ids that reference it. UsedBy may be null or empty, and
  /// nothing checks that it excludes Id itself or contains no duplicates.
  /// </summary>
  public class EntityInUse : ViewRuntimeFault
  {
    protected EntityId _id;
    protected EntityId[] _usedBy;

    public EntityId Id {
        get { return _id; }
        set { _id = value; }
    }

    public EntityId[] UsedBy {
        get { return _usedBy; }
        set { _usedBy = value; }
    }
  }

  /// <summary>
  /// Same shape as EntityAlreadyExists: an inherited ErrorMessage plus one EntityId naming the
  /// entity that was looked for.
  /// </summary>
  public class EntityNotFound : ViewRuntimeFault
  {
    protected EntityId _id;

    public EntityId Id {
        get { return _id; }
        set { _id = value; }
    }
  }

  /// <summary>
  /// A sibling of ViewRuntimeFault, not a child, so it and InsufficientPermission do not inherit
  /// ErrorMessage. Code that reads the message after a ViewRuntimeFault type test will not match
  /// this branch.
  /// </summary>
  public class SecurityError : RuntimeFault
  {
  }

  /// <summary>
  /// Holds three independent pieces of context: the Resource id, the Privileges strings and the
  /// AccessGroup id. Any of them may be null, and nothing relates the privileges to the group.
  /// </summary>
  public class InsufficientPermission : SecurityError
  {
    protected EntityId _resource;
    protected string[] _privileges;
    protected AccessGroupId _accessGroup;

    public EntityId Resource {
        get { return _resource; }
        set { _resource = value; }
    }

    public string[] Privileges {
        get { return _privileges; }
        set { _privileges = value; }
    }

    public AccessGroupId AccessGroup {
        get { return _accessGroup; }
        set { _accessGroup = value; }
    }
  }

  /// <summary>
  /// Names the offending parameter only; the reason goes in the inherited ErrorMessage.
  /// </summary>
  public class InvalidArgument : ViewRuntimeFault
  {
    protected string _parameterName;

    public string ParameterName {
        get { return _parameterName; }
        set { _parameterName = value; }
    }
  }

  /// <summary>
  /// Carries the entity Id, the typed Domain id and two name strings. Nothing ties the NetBIOS and
  /// DNS names to the Domain id, so a consumer that needs them to agree must compare them itself.
  /// </summary>
  public class InvalidDomainCredentials : ViewRuntimeFault
  {
    protected EntityId _id;
    protected ADDomainId _domain;
    protected string _netbiosDomainName;
    protected string _dnsDomainName;

    public EntityId Id {
        get { return _id; }
        set { _id = value; }
    }

    public ADDomainId Domain {
        get { return _domain; }
        set { _domain = value; }
    }

    public string NetbiosDomainName {
        get { return _netbiosDomainName; }
        set { _netbiosDomainName = value; }
    }

    public string DnsDomainName {
        get { return _dnsDomainName; }
        set { _dnsDomainName = value; }
    }
  }

  /// <summary>
  /// This fault and the next two add no fields. The type alone tells the cases apart, and any
  /// detail travels in the inherited ErrorMessage.
  /// </summary>
  public class InvalidLicense : ViewRuntimeFault
  {
  }

  public class InvalidQuery : ViewRuntimeFault
  {
  }

  public class InvalidRequest : ViewRuntimeFault
  {
  }

  /// <summary>
  /// Holds the id of the entity whose state blocked the call, with the same single-id shape as
  /// EntityNotFound.
  /// </summary>
  public class InvalidState : ViewRuntimeFault
  {
    protected EntityId _id;

    public EntityId Id {
        get { return _id; }
        set { _id = value; }
    }
  }

  /// <summary>
  /// Pairs the parameter name with ExpectedType, which is free text, not a System.Type, so it is
  /// not checked against any real type.
  /// </summary>
  public class InvalidType : ViewRuntimeFault
  {
    protected string _parameterName;
    protected string _expectedType;

    public string ParameterName {
        get { return _parameterName; }
        set { _parameterName = value; }
    }

    public string ExpectedType {
        get { return _expectedType; }
        set { _expectedType = value; }
    }
  }

  /// <summary>
  /// Derives straight from MethodFault, so it has its own _errorMessage field, separate from
  /// ViewRuntimeFault's. A handler that wants the message from either branch must test both types,
  /// because they share no common message member.
  /// </summary>
  public class ViewServerFault : MethodFault
  {
    protected string _errorMessage;

    public string ErrorMessage {
        get { return _errorMessage; }
        set { _errorMessage = value; }
    }
  }

  /// <summary>
  /// ResultCount and SuccessCount are plain ints kept apart from the Results array. Nothing derives
  /// ResultCount from Results.Length or checks SuccessCount &lt;= ResultCount; for example,
  /// ResultCount 5, SuccessCount 3 and a Results array of length 2 is a valid object here.
  /// </summary>
  public class PartialFailureFault : ViewServerFault
  {
    protected int _resultCount;
    protected int _successCount;
    protected PartialFailureFaultResult[] _results;

    public int ResultCount {
        get { return _resultCount; }
        set { _resultCount = value; }
    }

    public int SuccessCount {
        get { return _successCount; }
        set { _successCount = value; }
    }

    public PartialFailureFaultResult[] Results {
        get { return _results; }
        set { _results = value; }
    }
  }

  /// <summary>
  /// Extends ViewRuntimeFault with cause details: a cause string, the cause stack trace as a string
  /// array, an error code string and an array of MapEntry attributes. Each may be null
  /// independently.
  /// </summary>
  public class UnexpectedFault : ViewRuntimeFault
  {
    protected string _causeString;
    protected string[] _causeStackTrace;
    protected string _errorCode;
    protected MapEntry[] _errorAttributes;

    public string CauseString {
        get { return _causeString; }
        set { _causeString = value; }
    }

    public string[] CauseStackTrace {
        get { return _causeStackTrace; }
        set { _causeStackTrace = value; }
    }

    public string ErrorCode {
        get { return _errorCode; }
        set { _errorCode = value; }
    }

    public MapEntry[] ErrorAttributes {
        get { return _errorAttributes; }
        set { _errorAttributes = value; }
    }
  }

  /// <summary>
  /// Base of every identifier type in this file, wrapping one string. It overrides neither Equals
  /// nor GetHashCode, so two instances with the same Id string are unequal under == and Equals and
  /// make different dictionary keys. Compare the Id strings instead: new EntityId{Id="x"} == new
  /// EntityId{Id="x"} is false.
  /// </summary>
  public class EntityId
  {
    protected string _id;

    public string Id {
        get { return _id; }
        set { _id = value; }
    }
  }

  /// <summary>
  /// Adds nothing to EntityId; the subclass only lets signatures require this kind of id. It still
  /// converts implicitly to EntityId, so a fault's Id property accepts it.
  /// </summary>
  public class ADContainerId : EntityId
  {
  }

  /// <summary>
  /// Links a container id to its Rdn string; Rdn is not parsed or checked here.
  /// </summary>
  public class ADContainerInfo
  {
    protected ADContainerId _id;
    protected string _rdn;

    public ADContainerId Id {
        get { return _id; }
        set { _id = value; }
    }

    public string Rdn {
        get { return _rdn; }
        set { _rdn = value; }
    }
  }

  /// <summary>
  /// One row of per-connection-server health data. Status, TrustRelationship and Contactable are
  /// free strings, not enums or bools, so any text is accepted and comparisons must match exact
  /// spelling.
  /// </summary>
  public class ADDomainHealthConnectionServerConnectionData
  {
    protected ConnectionServerId _id;
    protected string _connectionServerName;
    protected string _status;
    protected string _trustRelationship;
    protected string _contactable;

    public ConnectionServerId Id {
        get { return _id; }
        set { _id = value; }
    }

    public string ConnectionServerName {
        get { return _connectionServerName; }
        set { _connectionServerName = value; }
    }

    public string Status {
        get { return _status; }
        set { _status = value; }
    }

    public string TrustRelationship {
        get { return _trustRelationship; }
        set { _trustRelationship = value; }
    }

    public string Contactable {
        get { return _contactable; }
        set { _contactable = value; }
    }
  }

  /// <summary>
  /// Nt4Domain is a non-nullable bool, so a record that was never filled reads as false, not as
  /// unknown. ConnectionServerState holds one ADDomainHealthConnectionServerConnectionData per
  /// entry and may be null.
  /// </summary>
  public class ADDomainHealthInfo
  {
    protected string _netBiosName;
    protected string _dnsName;
    protected bool _nt4Domain;
    protected ADDomainHealthConnectionServerConnectionData[] _connectionServerState;

    public string NetBiosName {
        get { return _netBiosName; }
        set { _netBiosName = value; }
    }

    public string DnsName {
        get { return _dnsName; }
        set { _dnsName = value; }
    }

    public bool Nt4Domain {
        get { return _nt4Domain; }
        set { _nt4Domain = value; }
    }

    public ADDomainHealthConnectionServerConnectionData[] ConnectionServerState {
        get { return _connectionServerState; }
        set { _connectionServerState = value; }
    }
  }

  public class ADDomainId : EntityId
  {
  }

  /// <summary>
  /// Domain identity record. DnsName and NetBiosName are stored independently of the Id and of each
  /// other.
  /// </summary>
  public class ADDomainInfo
  {
    protected ADDomainId _id;
    protected string _dnsName;
    protected string _netBiosName;

    public ADDomainId Id {
        get { return _id; }
        set { _id = value; }
    }

    public string DnsName {
        get { return _dnsName; }
        set { _dnsName = value; }
    }

    public string NetBiosName {
        get { return _netBiosName; }
        set { _netBiosName = value; }
    }
  }

  /// <summary>
  /// One record shape for both users and groups, told apart by the Group flag. Since Group is a
  /// plain bool defaulting to false, a record whose flag was never set reads as a user.
  /// </summary>
  public class ADUserOrGroupBase
  {
    protected string _sid;
    protected bool _group;
    protected string _domain;
    protected string _adDistinguishedName;
    protected string _name;
    protected string _firstName;
    protected string _lastName;
    protected string _loginName;
    protected string _displayName;
    protected string _longDisplayName;
    protected string _userDisplayName;
    protected string _email;
    /// <summary>
    /// KioskUser is a plain bool with no unset state, while the next field is bool? so that null
    /// (no value given) is kept apart from false.
    /// </summary>
    protected bool _kioskUser;
    protected bool? _unauthenticatedAccessUser;
    protected string _phone;
    protected string _description;
    protected string _inFolder;
    protected string _userPrincipalName;

    public string Sid {
        get { return _sid; }
        set { _sid = value; }
    }

    public bool Group {
        get { return _group; }
        set { _group = value; }
    }

    public string Domain {
        get { return _domain; }
        set { _domain = value; }
    }

    public string AdDistinguishedName {
        get { return _adDistinguishedName; }
        set { _adDistinguishedName = value; }
    }

    public string Name {
        get { return _name; }
        set { _name = value; }
    }

    public string FirstName {
        get { return _firstName; }
        set { _firstName = value; }
    }

    public string LastName {
        get { return _lastName; }
        set { _lastName = value; }
    }

    public string LoginName {
        get { return _loginName; }
        set { _loginName = value; }
    }

    public string DisplayName {
        get { return _displayName; }
        set { _displayName = value; }
    }

    public string LongDisplayName {
        get { return _longDisplayName; }
        set { _longDisplayName = value; }
    }

    public string UserDisplayName {
        get { return _userDisplayName; }
        set { _userDisplayName = value; }
    }

    public string Email {
        get { return _email; }
        set { _email = value; }
    }

    public bool KioskUser {
        get { return _kioskUser; }
        set { _kioskUser = value; }
    }

    public bool? UnauthenticatedAccessUser {
        get { return _unauthenticatedAccessUser; }
        set { _unauthenticatedAccessUser = value; }
    }

    public string Phone {
        get { return _phone; }
        set { _phone = value; }
    }

    public string Description {
        get { return _description; }
        set { _description = value; }
    }

    public string InFolder {
        get { return _inFolder; }
        set { _inFolder = value; }
    }

    public string UserPrincipalName {
        get { return _userPrincipalName; }
        set { _userPrincipalName = value; }
    }
  }

  /// <summary>
  /// UserCount and SubgroupCount default to 0, so an unfilled record cannot be told apart from a
  /// group with no members. GroupMemberships holds ids only, not nested records.
  /// </summary>
  public class ADUserOrGroupExtendedData
  {
    protected UserOrGroupId[] _groupMemberships;
    protected int _userCount;
    protected int _subgroupCount;

    public UserOrGroupId[] GroupMemberships {
        get { return _groupMemberships; }
        set { _groupMemberships = value; }
    }

    public int UserCount {
        get { return _userCount; }
        set { _userCount = value; }
    }

    public int SubgroupCount {
        get { return _subgroupCount; }
        set { _subgroupCount = value; }
    }
  }

  /// <summary>
  /// Joins an id with the shared base fields and the extended data; ADUserOrGroupView below has
  /// these same three parts plus GroupSVs, but the classes are unrelated and do not convert into
  /// each other.
  /// </summary>
  public class ADUserOrGroupInfo
  {
    protected UserOrGroupId _id;
    protected ADUserOrGroupBase _base;
    protected ADUserOrGroupExtendedData _extendedData;

    public UserOrGroupId Id {
        get { return _id; }
        set { _id = value; }
    }

    public ADUserOrGroupBase Base {
        get { return _base; }
        set { _base = value; }
    }

    public ADUserOrGroupExtendedData ExtendedData {
        get { return _extendedData; }
        set { _extendedData = value; }
    }
  }

  /// <summary>
  /// Lighter form with only Id and Base, used as the element type of ADUserOrGroupView.GroupSVs.
  /// </summary>
  public class ADUserOrGroupSummaryView
  {
    protected UserOrGroupId _id;
    protected ADUserOrGroupBase _base;

    public UserOrGroupId Id {
        get { return _id; }
        set { _id = value; }
    }

    public ADUserOrGroupBase Base {
        get { return _base; }
        set { _base = value; }
    }
  }

  /// <summary>
  /// Adds GroupSVs, summary records for groups, next to ExtendedData.GroupMemberships, which
  /// carries only ids. Nothing keeps the two lists aligned in length or order.
  /// </summary>
  public class ADUserOrGroupView
  {
    protected UserOrGroupId _id;
    protected ADUserOrGroupBase _base;
    protected ADUserOrGroupExtendedData _extendedData;
    protected ADUserOrGroupSummaryView[] _groupSVs;

    public UserOrGroupId Id {
        get { return _id; }
        set { _id = value; }
    }

    public ADUserOrGroupBase Base {
        get { return _base; }
        set { _base = value; }
    }

    public ADUserOrGroupExtendedData ExtendedData {
        get { return _extendedData; }
        set { _extendedData = value; }
    }

    public ADUserOrGroupSummaryView[] GroupSVs {
        get { return _groupSVs; }
        set { _groupSVs = value; }
    }
  }

  /// <summary>
  /// Parent refers upward by id only, while AccessGroupInfo.Children refers downward with full
  /// nested records. Nothing checks that a child's Parent matches the node holding it.
  /// </summary>
  public class AccessGroupBase
  {
    protected string _name;
    protected string _description;
    protected AccessGroupId _parent;

    public string Name {
        get { return _name; }
        set { _name = value; }
    }

    public string Description {
        get { return _description; }
        set { _description = value; }
    }

    public AccessGroupId Parent {
        get { return _parent; }
        set { _parent = value; }
    }
  }

  /// <summary>
  /// Holds only the permission ids; the PermissionInfo records they name live elsewhere, for
  /// example in AdminUserOrGroupView.Permissions.
  /// </summary>
  public class AccessGroupData
  {
    protected PermissionId[] _permissions;

    public PermissionId[] Permissions {
        get { return _permissions; }
        set { _permissions = value; }
    }
  }

  public class AccessGroupId : EntityId
  {
  }

  /// <summary>
  /// Recursive: Children holds further AccessGroupInfo objects, each with its own Children. Nothing
  /// bounds the depth or rules out a node reachable from itself, so a recursive walk relies on the
  /// data being a tree.
  /// </summary>
  public class AccessGroupInfo
  {
    protected AccessGroupId _id;
    protected AccessGroupBase _base;
    protected AccessGroupData _data;
    protected AccessGroupInfo[] _children;

    public AccessGroupId Id {
        get { return _id; }
        set { _id = value; }
    }

    public AccessGroupBase Base {
        get { return _base; }
        set { _base = value; }
    }

    public AccessGroupData Data {
        get { return _data; }
        set { _data = value; }
    }

    public AccessGroupInfo[] Children {
        get { return _children; }
        set { _children = value; }
    }
  }

  /// <summary>
  /// Same Id and Base as the user and group records above, but with permission data in place of
  /// extended directory data.
  /// </summary>
  public class AdminUserOrGroupInfo
  {
    protected UserOrGroupId _id;
    protected ADUserOrGroupBase _base;
    protected AdminUserOrGroupPermissionData _permissionData;

    public UserOrGroupId Id {
        get { return _id; }
        set { _id = value; }
    }

    public ADUserOrGroupBase Base {
        get { return _base; }
        set { _base = value; }
    }

    public AdminUserOrGroupPermissionData PermissionData {
        get { return _permissionData; }
        set { _permissionData = value; }
    }
  }

  /// <summary>
  /// Lists privileges per access group for one user or group, with one
  /// AdminUserOrGroupPrivilegesInfo entry per group.
  /// </summary>
  public class AdminUserOrGroupLoginView
  {
    protected UserOrGroupId _id;
    protected AdminUserOrGroupPrivilegesInfo[] _privilegesInfo;

    public UserOrGroupId Id {
        get { return _id; }
        set { _id = value; }
    }

    public AdminUserOrGroupPrivilegesInfo[] PrivilegesInfo {
        get { return _privilegesInfo; }
        set { _privilegesInfo = value; }
    }
  }

  public class AdminUserOrGroupPermissionData
  {
    protected PermissionId[] _permissions;

    public PermissionId[] Permissions {
        get { return _permissions; }
        set { _permissions = value; }
    }
  }

  /// <summary>
  /// The AccessGroupId property shares its name with its type, which C# allows. AccessGroupName is
  /// a separate copy of the group's name and is not looked up from the id.
  /// </summary>
  public class AdminUserOrGroupPrivilegesInfo
  {
    protected AccessGroupId _accessGroupId;
    protected string _accessGroupName;
    protected string[] _privileges;

    public AccessGroupId AccessGroupId {
        get { return _accessGroupId; }
        set { _accessGroupId = value; }
    }

    public string AccessGroupName {
        get { return _accessGroupName; }
        set { _accessGroupName = value; }
    }

    public string[] Privileges {
        get { return _privileges; }
        set { _privileges = value; }
    }
  }

  /// <summary>
  /// Gathers an admin user or group with related Permissions, Roles and AccessGroups records.
  /// GroupViews nests further AdminUserOrGroupView objects of the same type, so the structure can
  /// recurse just as AccessGroupInfo.Children does.
  /// </summary>
  public class AdminUserOrGroupView
  {
    protected UserOrGroupId _id;
    protected AdminUserOrGroupInfo _info;
    protected PermissionInfo[] _permissions;
    protected RoleInfo[] _roles;
    protected AccessGroupInfo[] _accessGroups;
    protected AdminUserOrGroupView[] _groupViews;

    public UserOrGroupId Id {
        get { return _id; }
        set { _id = value; }
    }

    public AdminUserOrGroupInfo Info {
        get { return _info; }
        set { _info = value; }
    }

    public PermissionInfo[] Permissions {
        get { return _permissions; }
        set { _permissions = value; }
    }

    public RoleInfo[] Roles {
        get { return _roles; }
        set { _roles = value; }
    }

    public AccessGroupInfo[] AccessGroups {
        get { return _accessGroups; }
        set { _accessGroups = value; }
    }

    public AdminUserOrGroupView[] GroupViews {
        get { return _groupViews; }
        set { _groupViews = value; }
    }
  }

  /// <summary>
  /// Most switches are bool? or int?, so null (no value) is distinct from false or 0.
  /// EnableAntiAffinityRules is a plain bool and has no such state; it defaults to false.
  /// AntiAffinityPatterns and AntiAffinityCount are stored regardless of that flag.
  /// </summary>
  public class ApplicationData
  {
    protected string _name;
    protected string _displayName;
    protected string _description;
    protected bool? _enabled;
    protected GlobalApplicationEntitlementId _globalApplicationEntitlement;
    protected bool _enableAntiAffinityRules;
    protected string[] _antiAffinityPatterns;
    protected int? _antiAffinityCount;
    protected bool? _enablePreLaunch;
    protected string[] _connectionServerRestrictions;
    protected string _categoryFolderName;
    protected bool? _clientRestrictions;
    protected string[] _shortcutLocations;

    public string Name {
        get { return _name; }
        set { _name = value; }
    }

    public string DisplayName {
        get { return _displayName; }
        set { _displayName = value; }
    }

    public string Description {
        get { return _description; }
        set { _description = value; }
    }

    public bool? Enabled {
        get { return _enabled; }
        set { _enabled = value; }
    }

    public GlobalApplicationEntitlementId GlobalApplicationEntitlement {
        get { return _globalApplicationEntitlement; }
        set { _globalApplicationEntitlement = value; }
    }

    public bool EnableAntiAffinityRules {
        get { return _enableAntiAffinityRules; }
        set { _enableAntiAffinityRules = value; }
    }

    public string[] AntiAffinityPatterns {
        get { return _antiAffinityPatterns; }
        set { _antiAffinityPatterns = value; }
    }

    public int? AntiAffinityCount {
        get { return _antiAffinityCount; }
        set { _antiAffinityCount = value; }
    }

    public bool? EnablePreLaunch {
        get { return _enablePreLaunch; }
        set { _enablePreLaunch = value; }
    }

    public string[] ConnectionServerRestrictions {
        get { return _connectionServerRestrictions; }
        set { _connectionServerRestrictions = value; }
    }

    public string CategoryFolderName {
        get { return _categoryFolderName; }
        set { _categoryFolderName = value; }
    }

    public bool? ClientRestrictions {
        get { return _clientRestrictions; }
        set { _clientRestrictions = value; }
    }

    public string[] ShortcutLocations {
        get { return _shortcutLocations; }
        set { _shortcutLocations = value; }
    }
  }

  /// <summary>
  /// Pairs a discovered application's name with its execution details; no id is attached.
  /// </summary>
  public class ApplicationDiscoveryData
  {
    protected ApplicationExecutionData _executionData;
    protected string _name;

    public ApplicationExecutionData ExecutionData {
        get { return _executionData; }
        set { _executionData = value; }
    }

    public string Name {
        get { return _name; }
        set { _name = value; }
    }
  }

  /// <summary>
  /// Each file-type array sits beside a plain bool flag; the flags default to false and nothing
  /// links their value to whether the arrays are null or empty.
  /// </summary>
  public class ApplicationExecutionData
  {
    protected string _executablePath;
    protected string _version;
    protected string _publisher;
    protected string _startFolder;
    protected string _args;
    protected FarmId _farm;
    protected ApplicationFileTypeData[] _fileTypes;
    protected bool _autoUpdateFileTypes;
    protected ApplicationOtherFileTypeData[] _otherFileTypes;
    protected bool _autoUpdateOtherFileTypes;

    public string ExecutablePath {
        get { return _executablePath; }
        set { _executablePath = value; }
    }

    public string Version {
        get { return _version; }
        set { _version = value; }
    }

    public string Publisher {
        get { return _publisher; }
        set { _publisher = value; }
    }

    public string StartFolder {
        get { return _startFolder; }
        set { _startFolder = value; }
    }

    public string Args {
        get { return _args; }
        set { _args = value; }
    }

    public FarmId Farm {
        get { return _farm; }
        set { _farm = value; }
    }

    public ApplicationFileTypeData[] FileTypes {
        get { return _fileTypes; }
        set { _fileTypes = value; }
    }

    public bool AutoUpdateFileTypes {
        get { return _autoUpdateFileTypes; }
        set { _autoUpdateFileTypes = value; }
    }

    public ApplicationOtherFileTypeData[] OtherFileTypes {
        get { return _otherFileTypes; }
        set { _otherFileTypes = value; }
    }

    public bool AutoUpdateOtherFileTypes {
        get { return _autoUpdateOtherFileTypes; }
        set { _autoUpdateOtherFileTypes = value; }
    }
  }

  /// <summary>
  /// A file type and its description, both free strings.
  /// </summary>
  public class ApplicationFileTypeData
  {
    protected string _fileType;
    protected string _description;

    public string FileType {
        get { return _fileType; }
        set { _fileType = value; }
    }

    public string Description {
        get { return _description; }
        set { _description = value; }
    }
  }

  /// <summary>
  /// Holds raw icon bytes with Width and Height as longs. Nothing checks that Data matches those
  /// sizes or that IconHash was computed from Data, since no hashing happens here. Applications
  /// lists the ids that use the icon.
  /// </summary>
  public class ApplicationIconBase
  {
    protected byte[] _data;
    protected long _width;
    protected long _height;
    protected string _iconHash;
    protected string _iconSource;
    protected ApplicationId[] _applications;

    public byte[] Data {
        get { return _data; }
        set { _data = value; }
    }

    public long Width {
        get { return _width; }
        set { _width = value; }
    }

    public long Height {
        get { return _height; }
        set { _height = value; }
    }

    public string IconHash {
        get { return _iconHash; }
        set { _iconHash = value; }
    }

    public string IconSource {
        get { return _iconSource; }
        set { _iconSource = value; }
    }

    public ApplicationId[] Applications {
        get { return _applications; }
        set { _applications = value; }
    }
  }

  public class ApplicationIconId : EntityId
  {
  }

  /// <summary>
  /// Binds an icon id to the full base, raw Data bytes included.
  /// </summary>
  public class ApplicationIconInfo
  {
    protected ApplicationIconId _id;
    protected ApplicationIconBase _base;

    public ApplicationIconId Id {
        get { return _id; }
        set { _id = value; }
    }

    public ApplicationIconBase Base {
        get { return _base; }
        set { _base = value; }
    }
  }

  /// <summary>
  /// Wraps a full ApplicationIconBase under the property ExecutionData.
  /// </summary>
  public class ApplicationIconSpec
  {
    protected ApplicationIconBase _executionData;

    public ApplicationIconBase ExecutionData {
        get { return _executionData; }
        set { _executionData = value; }
    }
  }

  /// <summary>
  /// Mirrors ApplicationIconBase without Data and Applications, but is a separate class, not a base
  /// or subclass, so converting between them means copying the four fields by hand.
  /// </summary>
  public class ApplicationIconSummaryBase
  {
    protected long _width;
    protected long _height;
    protected string _iconHash;
    protected string _iconSource;

    public long Width {
        get { return _width; }
        set { _width = value; }
    }

    public long Height {
        get { return _height; }
        set { _height = value; }
    }

    public string IconHash {
        get { return _iconHash; }
        set { _iconHash = value; }
    }

    public string IconSource {
        get { return _iconSource; }
        set { _iconSource = value; }
    }
  }

  public class ApplicationIconSummaryView
  {
    protected ApplicationIconId _id;
    protected ApplicationIconSummaryBase _base;

    public ApplicationIconId Id {
        get { return _id; }
        set { _id = value; }
    }

    public ApplicationIconSummaryBase Base {
        get { return _base; }
        set { _base = value; }
    }
  }

  public class ApplicationId : EntityId
  {
  }

  /// <summary>
  /// Icons holds icon ids, not icon records; the ApplicationIconInfo objects must be fetched
  /// separately. AccessGroup is a single id and may be null.
  /// </summary>
  public class ApplicationInfo
  {
    protected ApplicationId _id;
    protected ApplicationData _data;
    protected ApplicationExecutionData _executionData;
    protected ApplicationIconId[] _icons;
    protected AccessGroupId _accessGroup;

    public ApplicationId Id {
        get { return _id; }
        set { _id = value; }
    }

    public ApplicationData Data {
        get { return _data; }
        set { _data = value; }
    }

    public ApplicationExecutionData ExecutionData {
        get { return _executionData; }
        set { _executionData = value; }
    }

    public ApplicationIconId[] Icons {
        get { return _icons; }
        set { _icons = value; }
    }

    public AccessGroupId AccessGroup {
        get { return _accessGroup; }
        set { _accessGroup = value; }
    }
  }

  /// <summary>
  /// A non-standard file type entry: Type, Name and Description strings, used in
  /// ApplicationExecutionData.OtherFileTypes.
  /// </summary>
  public class ApplicationOtherFileTypeData
  {
    protected string _type;
    protected string _name;
    protected string _description;

    public string Type {
        get { return _type; }
        set { _type = value; }
    }

    public string Name {
        get { return _name; }
        set { _name = value; }
    }

    public string Description {
        get { return _description; }
        set { _description = value; }
    }
  }

  /// <summary>
  /// Same Data and ExecutionData parts as ApplicationInfo but without Id, Icons or AccessGroup.
  /// </summary>
  public class ApplicationSpec
  {
    protected ApplicationData _data;
    protected ApplicationExecutionData _executionData;

    public ApplicationData Data {
        get { return _data; }
        set { _data = value; }
    }

    public ApplicationExecutionData ExecutionData {
        get { return _executionData; }
        set { _executionData = value; }
    }
  }

  /// <summary>
  /// Repeats Version, Publisher and Farm, which ApplicationExecutionData also holds, next to fields
  /// matching ApplicationData. These are separate copies, and nothing here keeps them in step with
  /// the full records.
  /// </summary>
  public class ApplicationSummaryData
  {
    protected string _name;
    protected string _displayName;
    protected string _description;
    protected bool? _enabled;
    protected string _version;
    protected string _publisher;
    protected FarmId _farm;
    protected GlobalApplicationEntitlementId _globalApplicationEntitlement;

    public string Name {
        get { return _name; }
        set { _name = value; }
    }

    public string DisplayName {
        get { return _displayName; }
        set { _displayName = value; }
    }

    public string Description {
        get { return _description; }
        set { _description = value; }
    }

    public bool? Enabled {
        get { return _enabled; }
        set { _enabled = value; }
    }

    public string Version {
        get { return _version; }
        set { _version = value; }
    }

    public string Publisher {
        get { return _publisher; }
        set { _publisher = value; }
    }

    public FarmId Farm {
        get { return _farm; }
        set { _farm = value; }
    }

    public GlobalApplicationEntitlementId GlobalApplicationEntitlement {
        get { return _globalApplicationEntitlement; }
        set { _globalApplicationEntitlement = value; }
    }
  }

  /// <summary>
  /// Pairs an application id with its summary data.
  /// </summary>
  public class ApplicationSummaryView
  {
    protected ApplicationId _id;
    protected ApplicationSummaryData _applicationSummaryData;

    public ApplicationId Id {
        get { return _id; }
        set { _id = value; }
    }

    public ApplicationSummaryData ApplicationSummaryData {
        get { return _applicationSummaryData; }
        set { _applicationSummaryData = value; }
    }
  }

  /// <summary>
  /// Adds nothing to EntityId; the type only marks which kind of entity the string identifies.
  /// </summary>
  public class BaseImageSnapshotId : EntityId
  {
  }
}
