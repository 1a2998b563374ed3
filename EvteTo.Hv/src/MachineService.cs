/*
 * Wraps machine data objects in helper classes that pair each object with a key prefix and an
 * updates dictionary. Setting a field through a helper both changes the object and records the new
 * value under a dotted key. Composite helpers hand out cached child helpers. Each child's prefix
 * extends the parent's by the field name and a dot, and the child writes into the same dictionary,
 * so one dictionary gathers changes from the whole tree. read fetches a MachineInfo through
 * service.Machine and wraps it; update sends a non-empty dictionary, converted by
 * ClientUtils.getUpdates, together with the object's Id. The other Machine_ methods hand their
 * arguments straight to service.Machine.
 */
namespace EvteTo.Hv {
using System.Collections.Generic;

/// <summary>
/// Nested helper classes come first, each with a factory method on this class; the remote-call
/// methods follow; getMob is last. None of the instance methods read or change state on this
/// object, so one instance can serve any number of calls.
/// </summary>
public class MachineService {

   /// <summary>
   /// Returns a new helper on each call, over a freshly created data object and with its own empty
   /// dictionary and an empty prefix, so separate calls never share recorded changes.
   /// </summary>
   public MachineAgentPairingDataHelper getMachineAgentPairingDataHelper() {
      return new MachineAgentPairingDataHelper();
   }

   /// <summary>
   /// Helper over the agent pairing fields; each of its three setters writes the object and records
   /// one key. MachineInfoHelper builds it with the prefix "machineAgentPairingData.".
   /// </summary>
   public class MachineAgentPairingDataHelper {
      /// <summary>
      /// The wrapped object: getters read it and setters write it in place. It is set only by the
      /// constructor, so every call on this helper works on that one instance; a null here makes
      /// every getter and setter throw NullReferenceException.
      /// </summary>
      private MachineAgentPairingData vlsi;
      /// <summary>
      /// Text put in front of every key this helper records. It is "" for a helper built on its
      /// own, and a dotted path such as "machineAgentPairingData." when a parent helper builds it.
      /// </summary>
      private string prefix;
      /// <summary>
      /// Public and shared by reference: a parent helper passes in its own dictionary, so a write
      /// here shows up in the parent's map at once.
      /// </summary>
      public IDictionary<string, object> updates;
      /// <summary>
      /// Builds a fresh empty data object through create(), with an empty prefix and a new
      /// dictionary.
      /// </summary>
      public MachineAgentPairingDataHelper() : this(create(), null, null) {}
      /// <summary>
      /// Wraps an existing object without copying it, so changes made through this helper are seen
      /// by every other holder of that object.
      /// </summary>
      public MachineAgentPairingDataHelper(MachineAgentPairingData vlsi) : this(vlsi, null, null) {}

      /// <summary><para>The Machine has not provided its pairing state</para></summary>
      public readonly string PAIRING_STATE_NOT_AVAILABLE = "NOT_AVAILABLE";
      /// <summary><para>The Machine is currently secured and is evolving its pairing keys</para></summary>
      public readonly string PAIRING_STATE_IN_PAIRING = "IN_PAIRING";
      /// <summary><para>The Machine is secured and all its keys are up to date.</para></summary>
      public readonly string PAIRING_STATE_PAIRED_AND_SECURED = "PAIRED_AND_SECURED";

      /// <summary>
      /// The constructor the other two chain to; the parent helpers call it directly to pass their
      /// prefix and dictionary.
      /// </summary>
      public MachineAgentPairingDataHelper(MachineAgentPairingData vlsi, string prefix, IDictionary<string, object> updates) {
         this.vlsi = vlsi;
         // A null prefix becomes "", so each key is the bare field name, for example
         // "pairingState" rather than a null-prefixed string.
         this.prefix = (prefix == null) ? "" : prefix;
         // A dictionary passed in is kept by reference, not copied; only a null one is replaced by
         // a new empty Dictionary.
         this.updates = (updates == null) ? new Dictionary<string, object>() : updates;
      }
      /// <summary>
      /// A plain new object with no nested parts filled in; this data type has none to fill.
      /// </summary>
      public static MachineAgentPairingData create() {
         MachineAgentPairingData newVlsi = new MachineAgentPairingData();
         return newVlsi;
      }
      /// <summary>
      /// Sends later setter calls to another dictionary. Entries already recorded stay in the old
      /// one, and nothing is copied across; a null argument gives a new empty dictionary.
      /// </summary>
      public void setUpdates(IDictionary<string, object> updates) {
         this.updates = (updates == null) ? new Dictionary<string, object>() : updates;
      }
      /// <summary>
      /// Returns the wrapped instance itself. Fields changed directly on it are not recorded in
      /// updates, so update() will not send them.
      /// </summary>
      public MachineAgentPairingData getDataObject() {
         return vlsi;
      }

      public string getPairingState() {
         return vlsi.PairingState;
      }

      /// <summary>
      /// Stores the value, then records it under prefix + "pairingState". A second call overwrites
      /// the same key: setting IN_PAIRING and then PAIRED_AND_SECURED leaves one entry holding
      /// "PAIRED_AND_SECURED". Null is stored and recorded like any other value, and no check
      /// against the PAIRING_STATE_ constants is made.
      /// </summary>
      public void setPairingState(string value) {
         vlsi.PairingState = value;
         // The value recorded is the one read back from the object after the assignment, so the
         // dictionary and the object agree on this key.
         updates[prefix + "pairingState"] = vlsi.PairingState;
      }

      public string getConfiguredByBroker() {
         return vlsi.ConfiguredByBroker;
      }

      /// <summary>
      /// Key prefix + "configuredByBroker"; at top level that is just "configuredByBroker", and
      /// under MachineInfoHelper it is "machineAgentPairingData.configuredByBroker".
      /// </summary>
      public void setConfiguredByBroker(string value) {
         vlsi.ConfiguredByBroker = value;
         updates[prefix + "configuredByBroker"] = vlsi.ConfiguredByBroker;
      }

      public string getAttemptedTheftByBroker() {
         return vlsi.AttemptedTheftByBroker;
      }

      /// <summary>
      /// Key prefix + "attemptedTheftByBroker". Like the other setters it adds or replaces one
      /// entry and never removes one.
      /// </summary>
      public void setAttemptedTheftByBroker(string value) {
         vlsi.AttemptedTheftByBroker = value;
         updates[prefix + "attemptedTheftByBroker"] = vlsi.AttemptedTheftByBroker;
      }
   }

   /// <summary>
   /// Each call gives a separate helper over a new MachineBase, with its own dictionary.
   /// </summary>
   public MachineBaseHelper getMachineBaseHelper() {
      return new MachineBaseHelper();
   }

   /// <summary>
   /// Helper over the base machine fields. Most members only read, and setUser is its only setter,
   /// so at most one key, prefix + "user", can come from it. It is the child that the view and info
   /// helpers build with the prefix "base.".
   /// </summary>
   public class MachineBaseHelper {
      private MachineBase vlsi;
      private string prefix;
      public IDictionary<string, object> updates;
      /// <summary>
      /// Chains to the three-argument constructor with create(), so the wrapped MachineBase is new
      /// and empty.
      /// </summary>
      public MachineBaseHelper() : this(create(), null, null) {}
      public MachineBaseHelper(MachineBase vlsi) : this(vlsi, null, null) {}

      /// <summary><para>Initial Provisioning State of Machine</para></summary>
      public readonly string BASIC_STATE_PROVISIONING = "PROVISIONING";
      /// <summary><para>Error State while Provisioning</para></summary>
      public readonly string BASIC_STATE_PROVISIONING_ERROR = "PROVISIONING_ERROR";
      /// <summary><para>Wait For Agent State</para></summary>
      public readonly string BASIC_STATE_WAIT_FOR_AGENT = "WAIT_FOR_AGENT";
      /// <summary><para>Customizing State</para></summary>
      public readonly string BASIC_STATE_CUSTOMIZING = "CUSTOMIZING";
      /// <summary><para>Deleting State</para></summary>
      public readonly string BASIC_STATE_DELETING = "DELETING";
      /// <summary><para>The Machine is available but is put in EvteTo View maintenance mode and cannot
      /// be assigned to any user in a desktop.</para></summary>
      public readonly string BASIC_STATE_MAINTENANCE = "MAINTENANCE";
      /// <summary><para>Error detected</para></summary>
      public readonly string BASIC_STATE_ERROR = "ERROR";
      /// <summary><para>Machine is Provisioned</para></summary>
      public readonly string BASIC_STATE_PROVISIONED = "PROVISIONED";
      /// <summary><para>Agent Unreachable for no apparent reason.</para></summary>
      public readonly string BASIC_STATE_AGENT_UNREACHABLE = "AGENT_UNREACHABLE";
      /// <summary><para>An unassigned user is using session in connected state</para></summary>
      public readonly string BASIC_STATE_UNASSIGNED_USER_CONNECTED = "UNASSIGNED_USER_CONNECTED";
      /// <summary><para>Machine is connected</para></summary>
      public readonly string BASIC_STATE_CONNECTED = "CONNECTED";
      /// <summary><para>An unassigned user is using session in disconnected state</para></summary>
      public readonly string BASIC_STATE_UNASSIGNED_USER_DISCONNECTED = "UNASSIGNED_USER_DISCONNECTED";
      /// <summary><para>Machine is disconnected</para></summary>
      public readonly string BASIC_STATE_DISCONNECTED = "DISCONNECTED";
      /// <summary><para>The Machine is available but is put in EvteTo View Agent Server in startup
      /// progress state and cannot be assigned to any user.</para></summary>
      public readonly string BASIC_STATE_AGENT_ERR_STARTUP_IN_PROGRESS = "AGENT_ERR_STARTUP_IN_PROGRESS";
      /// <summary><para>The Machine is disabled when local login enabled. EvteTo View Agent Server
      /// does not accept any incoming connections.</para></summary>
      public readonly string BASIC_STATE_AGENT_ERR_DISABLED = "AGENT_ERR_DISABLED";
      /// <summary><para>EvteTo View Agent Server finds its IP address is invalid</para></summary>
      public readonly string BASIC_STATE_AGENT_ERR_INVALID_IP = "AGENT_ERR_INVALID_IP";
      /// <summary><para>EvteTo View Agent Server needs a reboot to update its IP address</para></summary>
      public readonly string BASIC_STATE_AGENT_ERR_NEED_REBOOT = "AGENT_ERR_NEED_REBOOT";
      /// <summary><para>vdmServer threw a PROTOCOL_ERROR exception to EvteTo View Agent Server</para></summary>
      public readonly string BASIC_STATE_AGENT_ERR_PROTOCOL_FAILURE = "AGENT_ERR_PROTOCOL_FAILURE";
      /// <summary><para>EvteTo View Agent Server cannot connect to Active Directory server</para></summary>
      public readonly string BASIC_STATE_AGENT_ERR_DOMAIN_FAILURE = "AGENT_ERR_DOMAIN_FAILURE";
      /// <summary><para>EvteTo View Agent Server reports a configuration error in its communication with
      /// the Windows domain.</para></summary>
      public readonly string BASIC_STATE_AGENT_CONFIG_ERROR = "AGENT_CONFIG_ERROR";
      /// <summary><para>Machine is already used by some other View site</para></summary>
      public readonly string BASIC_STATE_ALREADY_USED = "ALREADY_USED";
      /// <summary><para>The Machine is available and any user may connect.</para></summary>
      public readonly string BASIC_STATE_AVAILABLE = "AVAILABLE";
      /// <summary><para>Machine is in progress</para></summary>
      public readonly string BASIC_STATE_IN_PROGRESS = "IN_PROGRESS";
      /// <summary><para>Machine is disabled</para></summary>
      public readonly string BASIC_STATE_DISABLED = "DISABLED";
      /// <summary><para>Machine is in the process of going to disabled</para></summary>
      public readonly string BASIC_STATE_DISABLE_IN_PROGRESS = "DISABLE_IN_PROGRESS";
      /// <summary><para>The Machine is being validated</para></summary>
      public readonly string BASIC_STATE_VALIDATING = "VALIDATING";
      /// <summary><para>The Machine is in unknown state</para></summary>
      public readonly string BASIC_STATE_UNKNOWN = "UNKNOWN";

      /// <summary><para>Type of Managed Virtual Machine</para></summary>
      public readonly string TYPE_MANAGED_VIRTUAL_MACHINE = "MANAGED_VIRTUAL_MACHINE";
      /// <summary><para>Type of Unmanaged Physical machines</para></summary>
      public readonly string TYPE_UNMANAGED_MACHINE = "UNMANAGED_MACHINE";

      /// <summary><para>Operating System is not known</para></summary>
      public readonly string OPERATING_SYSTEM_UNKNOWN = "Unknown";
      /// <summary><para>Windows XP operating system</para></summary>
      public readonly string OPERATING_SYSTEM_XP = "Windows XP";
      /// <summary><para>Windows Vista operating system</para></summary>
      public readonly string OPERATING_SYSTEM_VISTA = "Windows Vista";
      /// <summary><para>Windows 7 operating system</para></summary>
      public readonly string OPERATING_SYSTEM_WIN7 = "Windows 7";
      /// <summary><para>Windows 8 operating system</para></summary>
      public readonly string OPERATING_SYSTEM_WIN8 = "Windows 8";
      /// <summary><para>Windows 10 operating system</para></summary>
      public readonly string OPERATING_SYSTEM_WIN10 = "Windows 10";
      /// <summary><para>Windows Server 2003 operating system</para></summary>
      public readonly string OPERATING_SYSTEM_SERVER2003 = "Windows Server 2003";
      /// <summary><para>Windows Server 2008 operating system</para></summary>
      public readonly string OPERATING_SYSTEM_SERVER2008 = "Windows Server 2008";
      /// <summary><para>Windows Server 2008R2 operating system</para></summary>
      public readonly string OPERATING_SYSTEM_SERVER2008R2 = "Windows Server 2008R2";
      /// <summary><para>Windows Server 2012 operating system</para></summary>
      public readonly string OPERATING_SYSTEM_SERVER2012 = "Windows Server 2012";
      /// <summary><para>Windows Server 2012R2 operating system</para></summary>
      public readonly string OPERATING_SYSTEM_SERVER2012R2 = "Windows Server 2012R2";
      /// <summary><para>Windows Server 10 operating system</para></summary>
      public readonly string OPERATING_SYSTEM_SERVER10 = "Windows Server 10";
      /// <summary><para>Windows Server 2016 operating system</para></summary>
      public readonly string OPERATING_SYSTEM_SERVER2016 = "Windows Server 2016";
      /// <summary><para>Linux operating system(unknown distribution)</para></summary>
      public readonly string OPERATING_SYSTEM_LINUX_OTHER = "Linux (other)";
      /// <summary><para>Linux Ubuntu operating system</para></summary>
      public readonly string OPERATING_SYSTEM_LINUX_UBUNTU = "Linux (Ubuntu)";
      /// <summary><para>Linux Redhat operating system</para></summary>
      public readonly string OPERATING_SYSTEM_LINUX_RHEL = "Linux (Red Hat Enterprise Linux)";
      /// <summary><para>Linux SUSE operating system</para></summary>
      public readonly string OPERATING_SYSTEM_LINUX_SUSE = "Linux (SUSE Linux Enterprise Server)";
      /// <summary><para>Linux CentOs operating system</para></summary>
      public readonly string OPERATING_SYSTEM_LINUX_CENTOS = "Linux (CentOS)";

      /// <summary><para>The machine's OS architecture is not known.</para></summary>
      public readonly string OPERATING_SYSTEM_ARCHITECTURE_UNKNOWN = "Unknown";
      /// <summary><para>The machine has a 32-bit OS.</para></summary>
      public readonly string OPERATING_SYSTEM_ARCHITECTURE_BIT_32 = "32_bit";
      /// <summary><para>The machine has a 64-bit OS.</para></summary>
      public readonly string OPERATING_SYSTEM_ARCHITECTURE_BIT_64 = "64_bit";

      /// <summary>
      /// Same null rules as the other helpers: a null prefix becomes "" and a null dictionary
      /// becomes a new one; a null object is accepted as given.
      /// </summary>
      public MachineBaseHelper(MachineBase vlsi, string prefix, IDictionary<string, object> updates) {
         this.vlsi = vlsi;
         this.prefix = (prefix == null) ? "" : prefix;
         this.updates = (updates == null) ? new Dictionary<string, object>() : updates;
      }
      /// <summary>
      /// Creates an empty MachineBase with nothing nested filled in.
      /// </summary>
      public static MachineBase create() {
         MachineBase newVlsi = new MachineBase();
         return newVlsi;
      }
      /// <summary>
      /// Later setUser calls record into the new dictionary. A parent that already cached this
      /// helper keeps writing its own keys to its own dictionary.
      /// </summary>
      public void setUpdates(IDictionary<string, object> updates) {
         this.updates = (updates == null) ? new Dictionary<string, object>() : updates;
      }
      public MachineBase getDataObject() {
         return vlsi;
      }

      /// <summary>
      /// Read-only here: there is no matching setter, so a name change made on the data object is
      /// not recorded.
      /// </summary>
      public string getName() {
         return vlsi.Name;
      }

      public string getDnsName() {
         return vlsi.DnsName;
      }

      /// <summary>
      /// Returns the user reference held on the object, which may be null when no user is set.
      /// </summary>
      public UserOrGroupId getUser() {
         return vlsi.User;
      }

      /// <summary>
      /// Records under prefix + "user". For the base child of MachineInfoHelper the key becomes
      /// "base.user", because that child's prefix is "base.".
      /// </summary>
      public void setUser(UserOrGroupId value) {
         vlsi.User = value;
         updates[prefix + "user"] = vlsi.User;
      }

      public AccessGroupId getAccessGroup() {
         return vlsi.AccessGroup;
      }

      public DesktopId getDesktop() {
         return vlsi.Desktop;
      }

      public SessionId getSession() {
         return vlsi.Session;
      }

      /// <summary>
      /// Returns the raw state string. Compare it with the BASIC_STATE_ constants by string
      /// equality, and only against that set: "ERROR" and "DISABLED" also occur in the
      /// storage-accelerator and message-security constants.
      /// </summary>
      public string getBasicState() {
         return vlsi.BasicState;
      }

      public string getType() {
         return vlsi.Type;
      }

      /// <summary>
      /// OPERATING_SYSTEM_UNKNOWN and OPERATING_SYSTEM_ARCHITECTURE_UNKNOWN are both "Unknown", so
      /// an "Unknown" result is read only against the set that matches the getter it came from.
      /// </summary>
      public string getOperatingSystem() {
         return vlsi.OperatingSystem;
      }

      /// <summary>
      /// Expected to match one of the OPERATING_SYSTEM_ARCHITECTURE_ constants, such as "64_bit",
      /// though the getter returns whatever string the object holds.
      /// </summary>
      public string getOperatingSystemArchitecture() {
         return vlsi.OperatingSystemArchitecture;
      }

      /// <summary>
      /// The version and build number getters return separate strings; nothing here combines or
      /// parses them.
      /// </summary>
      public string getAgentVersion() {
         return vlsi.AgentVersion;
      }

      public string getAgentBuildNumber() {
         return vlsi.AgentBuildNumber;
      }

      public string getRemoteExperienceAgentVersion() {
         return vlsi.RemoteExperienceAgentVersion;
      }

      public string getRemoteExperienceAgentBuildNumber() {
         return vlsi.RemoteExperienceAgentBuildNumber;
      }
   }

   /// <summary>
   /// A new helper each call, over an empty MachineMessageSecurityData.
   /// </summary>
   public MachineMessageSecurityDataHelper getMachineMessageSecurityDataHelper() {
      return new MachineMessageSecurityDataHelper();
   }

   /// <summary>
   /// Helper with getters only, so it never adds anything to its dictionary; the prefix and
   /// dictionary it is given by a parent go unused by its own methods.
   /// </summary>
   public class MachineMessageSecurityDataHelper {
      private MachineMessageSecurityData vlsi;
      private string prefix;
      public IDictionary<string, object> updates;
      public MachineMessageSecurityDataHelper() : this(create(), null, null) {}
      public MachineMessageSecurityDataHelper(MachineMessageSecurityData vlsi) : this(vlsi, null, null) {}

      /// <summary><para>Message security is disabled.</para></summary>
      public readonly string MESSAGE_SECURITY_MODE_DISABLED = "DISABLED";
      /// <summary><para>Message security is enabled in mixed mode. This mode allows connections from
      /// agents that do support message security, but do not have message security
      /// enabled.</para></summary>
      public readonly string MESSAGE_SECURITY_MODE_MIXED = "MIXED";
      /// <summary><para>Message security is enabled in basic mode.</para></summary>
      public readonly string MESSAGE_SECURITY_MODE_ENABLED = "ENABLED";
      /// <summary><para>Message security is enabled in enhanced mode.</para></summary>
      public readonly string MESSAGE_SECURITY_MODE_ENHANCED = "ENHANCED";

      public MachineMessageSecurityDataHelper(MachineMessageSecurityData vlsi, string prefix, IDictionary<string, object> updates) {
         this.vlsi = vlsi;
         this.prefix = (prefix == null) ? "" : prefix;
         this.updates = (updates == null) ? new Dictionary<string, object>() : updates;
      }
      /// <summary>
      /// A plain new object with nothing nested.
      /// </summary>
      public static MachineMessageSecurityData create() {
         MachineMessageSecurityData newVlsi = new MachineMessageSecurityData();
         return newVlsi;
      }
      public void setUpdates(IDictionary<string, object> updates) {
         this.updates = (updates == null) ? new Dictionary<string, object>() : updates;
      }
      /// <summary>
      /// The same instance the parent view holds under MessageSecurityData when a parent built this
      /// helper.
      /// </summary>
      public MachineMessageSecurityData getDataObject() {
         return vlsi;
      }

      /// <summary><para>The messageSecurityMode determines if message security is disabled, or in one
      /// of several enabled modes.  When set to DISABLED, message security is disabled.
      /// When in some other mode, tunnels and HTML Access will use an SSL connection
      /// over HTTPS.  In ENHANCED mode, message security is enhanced as per the
      /// setting of the messageSecurityEnhancedMode setting.      When in some other
      /// mode, this tunnel details will provide information to connect to the tunnel
      /// using SSL.</para></summary>
      public string getMessageSecurityMode() {
         // Returns the mode string unchanged; compare it with the MESSAGE_SECURITY_MODE_
         // constants.
         return vlsi.MessageSecurityMode;
      }

      /// <summary><para>Boolean to indicate if the variable messageSecurityEnhancedMode is applicable.
      /// This is not applicable in Horizon 8 and later Horizon releases.
      /// messageSecurityEnhancedMode is not available on versions prior to 7.7.2.</para></summary>
      public bool getMessageSecurityEnhancedModeSupported() {
         // A plain bool, so a missing value reads as false.
         return vlsi.MessageSecurityEnhancedModeSupported;
      }
   }

   /// <summary>
   /// Each call creates a helper over a new, empty disk object.
   /// </summary>
   public MachineVirtualDiskDataHelper getMachineVirtualDiskDataHelper() {
      return new MachineVirtualDiskDataHelper();
   }

   /// <summary>
   /// Read-only helper over one virtual disk entry; getVirtualDisks on the virtual center helper
   /// returns these data objects themselves, not helpers.
   /// </summary>
   public class MachineVirtualDiskDataHelper {
      private MachineVirtualDiskData vlsi;
      private string prefix;
      public IDictionary<string, object> updates;
      public MachineVirtualDiskDataHelper() : this(create(), null, null) {}
      public MachineVirtualDiskDataHelper(MachineVirtualDiskData vlsi) : this(vlsi, null, null) {}

      public MachineVirtualDiskDataHelper(MachineVirtualDiskData vlsi, string prefix, IDictionary<string, object> updates) {
         this.vlsi = vlsi;
         this.prefix = (prefix == null) ? "" : prefix;
         this.updates = (updates == null) ? new Dictionary<string, object>() : updates;
      }
      public static MachineVirtualDiskData create() {
         MachineVirtualDiskData newVlsi = new MachineVirtualDiskData();
         return newVlsi;
      }
      public void setUpdates(IDictionary<string, object> updates) {
         this.updates = (updates == null) ? new Dictionary<string, object>() : updates;
      }
      /// <summary>
      /// Gives back the wrapped instance, not a copy.
      /// </summary>
      public MachineVirtualDiskData getDataObject() {
         return vlsi;
      }

      public string getPath() {
         return vlsi.Path;
      }

      public string getDatastorePath() {
         return vlsi.DatastorePath;
      }

      /// <summary>
      /// A long, so a capacity above int range, for example 3,000,000 MB, is held without overflow.
      /// </summary>
      public long getCapacityMB() {
         return vlsi.CapacityMB;
      }
   }

   /// <summary>
   /// New helper with its own dictionary on every call.
   /// </summary>
   public MachineNetworkLabelDataHelper getMachineNetworkLabelDataHelper() {
      return new MachineNetworkLabelDataHelper();
   }

   /// <summary>
   /// Helper over one network label entry, with two setters that each record one key under the
   /// helper's prefix.
   /// </summary>
   public class MachineNetworkLabelDataHelper {
      private MachineNetworkLabelData vlsi;
      private string prefix;
      public IDictionary<string, object> updates;
      public MachineNetworkLabelDataHelper() : this(create(), null, null) {}
      public MachineNetworkLabelDataHelper(MachineNetworkLabelData vlsi) : this(vlsi, null, null) {}

      public MachineNetworkLabelDataHelper(MachineNetworkLabelData vlsi, string prefix, IDictionary<string, object> updates) {
         this.vlsi = vlsi;
         this.prefix = (prefix == null) ? "" : prefix;
         this.updates = (updates == null) ? new Dictionary<string, object>() : updates;
      }
      public static MachineNetworkLabelData create() {
         MachineNetworkLabelData newVlsi = new MachineNetworkLabelData();
         return newVlsi;
      }
      public void setUpdates(IDictionary<string, object> updates) {
         this.updates = (updates == null) ? new Dictionary<string, object>() : updates;
      }
      public MachineNetworkLabelData getDataObject() {
         return vlsi;
      }

      public string getNetworkLabelName() {
         return vlsi.NetworkLabelName;
      }

      /// <summary>
      /// Records prefix + "networkLabelName". A helper built with a single argument has prefix "",
      /// so the key is "networkLabelName".
      /// </summary>
      public void setNetworkLabelName(string value) {
         vlsi.NetworkLabelName = value;
         updates[prefix + "networkLabelName"] = vlsi.NetworkLabelName;
      }

      public string getNicName() {
         return vlsi.NicName;
      }

      /// <summary>
      /// Records prefix + "nicName"; setting it twice keeps only the later value in the dictionary.
      /// </summary>
      public void setNicName(string value) {
         vlsi.NicName = value;
         updates[prefix + "nicName"] = vlsi.NicName;
      }
   }

   /// <summary>
   /// Fresh helper and data object for each call.
   /// </summary>
   public MachineVirtualCenterDataHelper getMachineVirtualCenterDataHelper() {
      return new MachineVirtualCenterDataHelper();
   }

   /// <summary>
   /// Read-only helper over the virtual center fields. ManagedMachineData builds it with a prefix
   /// ending in "virtualCenterData.", but as it has no setters that prefix is never used.
   /// </summary>
   public class MachineVirtualCenterDataHelper {
      private MachineVirtualCenterData vlsi;
      private string prefix;
      public IDictionary<string, object> updates;
      public MachineVirtualCenterDataHelper() : this(create(), null, null) {}
      public MachineVirtualCenterDataHelper(MachineVirtualCenterData vlsi) : this(vlsi, null, null) {}

      /// <summary><para>The virtual machine is powered off.</para></summary>
      public readonly string VIRTUAL_MACHINE_POWER_STATE_POWERED_OFF = "POWERED_OFF";
      /// <summary><para>The virtual machine is powered on.</para></summary>
      public readonly string VIRTUAL_MACHINE_POWER_STATE_POWERED_ON = "POWERED_ON";
      /// <summary><para>The virtual machine is suspended.</para></summary>
      public readonly string VIRTUAL_MACHINE_POWER_STATE_SUSPENDED = "SUSPENDED";
      /// <summary><para>Host third party disallows VAAI usage over NFS</para></summary>
      public readonly string VIEW_STORAGE_ACCELERATOR_STATE_OFF = "OFF";
      /// <summary><para>Host third party does support VAAI, the supported third party extension
      /// has already been installed and active</para></summary>
      public readonly string VIEW_STORAGE_ACCELERATOR_STATE_CURRENT = "CURRENT";
      /// <summary><para>Host third party does support VAAI, the supported third party extension
      /// has been installed and newer version is not installed.</para></summary>
      public readonly string VIEW_STORAGE_ACCELERATOR_STATE_OUTOFDATE = "OUTOFDATE";
      /// <summary><para>Host third party does support VAAI, but the supported third party extension
      /// fails to be installed</para></summary>
      public readonly string VIEW_STORAGE_ACCELERATOR_STATE_ERROR = "ERROR";

      public MachineVirtualCenterDataHelper(MachineVirtualCenterData vlsi, string prefix, IDictionary<string, object> updates) {
         this.vlsi = vlsi;
         this.prefix = (prefix == null) ? "" : prefix;
         this.updates = (updates == null) ? new Dictionary<string, object>() : updates;
      }
      public static MachineVirtualCenterData create() {
         MachineVirtualCenterData newVlsi = new MachineVirtualCenterData();
         return newVlsi;
      }
      public void setUpdates(IDictionary<string, object> updates) {
         this.updates = (updates == null) ? new Dictionary<string, object>() : updates;
      }
      public MachineVirtualCenterData getDataObject() {
         return vlsi;
      }

      /// <summary>
      /// Returns the stored reference as is; null when the object has none.
      /// </summary>
      public VirtualCenterId getVirtualCenter() {
         return vlsi.VirtualCenter;
      }

      public string getHostname() {
         return vlsi.Hostname;
      }

      public string getPath() {
         return vlsi.Path;
      }

      /// <summary>
      /// Compare with the VIRTUAL_MACHINE_POWER_STATE_ constants; the value is not checked here.
      /// </summary>
      public string getVirtualMachinePowerState() {
         return vlsi.VirtualMachinePowerState;
      }

      /// <summary>
      /// Holds one of the VIEW_STORAGE_ACCELERATOR_STATE_ strings when set. "ERROR" is also a
      /// BASIC_STATE_ value, so compare only within this set.
      /// </summary>
      public string getViewStorageAcceleratorState() {
         return vlsi.ViewStorageAcceleratorState;
      }

      /// <summary>
      /// Nullable, so a null here means no memory size is held, as distinct from zero.
      /// </summary>
      public int? getMemoryMB() {
         return vlsi.MemoryMB;
      }

      /// <summary><para>Return a Helper version of the HashSet<MachineVirtualDiskData> data
      /// that is set</para></summary>
      public HashSet<MachineVirtualDiskData> getVirtualDisks() {
         // Builds a new set on every call, so adding to or removing from the result changes
         // neither the data object nor the dictionary.
         HashSet<MachineVirtualDiskData> hashSet = new HashSet<MachineVirtualDiskData>();
         // A null collection gives an empty set rather than null, so callers can iterate without a
         // null check.
         if (vlsi.VirtualDisks == null) {
            return hashSet;
         }
         // Entries are added as they are, not cloned. Any that the element type's own equality
         // counts as equal end up as a single entry in the set.
         foreach (MachineVirtualDiskData tmpEntry in vlsi.VirtualDisks) {
            hashSet.Add(tmpEntry);
         }
         return hashSet;
      }

      /// <summary>
      /// A plain bool; false when never set.
      /// </summary>
      public bool getMissingInVCenter() {
         return vlsi.MissingInVCenter;
      }

      public bool getInHoldCustomization() {
         return vlsi.InHoldCustomization;
      }

      /// <summary><para>Return a Helper version of the List<MachineNetworkLabelData> data
      /// that is set</para></summary>
      public List<MachineNetworkLabelData> getNetworkLabels() {
         // A new list each call. Unlike the set-returning getters, it keeps the source order and
         // any duplicates, so three labels, two of them equal, give three entries.
         List<MachineNetworkLabelData> list = new List<MachineNetworkLabelData>();
         if (vlsi.NetworkLabels == null) {
            return list;
         }
         foreach (MachineNetworkLabelData tmpEntry in vlsi.NetworkLabels) {
            list.Add(tmpEntry);
         }
         return list;
      }
   }

   /// <summary>
   /// New helper over an empty composer data object on each call.
   /// </summary>
   public MachineViewComposerDataHelper getMachineViewComposerDataHelper() {
      return new MachineViewComposerDataHelper();
   }

   /// <summary>
   /// Read-only helper; ManagedMachineData hands it out under the prefix "viewComposerData." when
   /// that field is set.
   /// </summary>
   public class MachineViewComposerDataHelper {
      private MachineViewComposerData vlsi;
      private string prefix;
      public IDictionary<string, object> updates;
      public MachineViewComposerDataHelper() : this(create(), null, null) {}
      public MachineViewComposerDataHelper(MachineViewComposerData vlsi) : this(vlsi, null, null) {}

      /// <summary><para>Refresh operation is underway.</para></summary>
      public readonly string OPERATION_REFRESH = "REFRESH";
      /// <summary><para>Resync operation is underway.</para></summary>
      public readonly string OPERATION_RESYNC = "RESYNC";
      /// <summary><para>Rebalance operation is underway.</para></summary>
      public readonly string OPERATION_REBALANCE = "REBALANCE";
      /// <summary><para>Attach operation is underway.</para></summary>
      public readonly string OPERATION_ATTACH = "ATTACH";
      /// <summary><para>Detach operation is underway.</para></summary>
      public readonly string OPERATION_DETACH = "DETACH";
      /// <summary><para>Replace operation is underway.</para></summary>
      public readonly string OPERATION_REPLACE = "REPLACE";
      /// <summary><para>Checkpoint operation is underway.</para></summary>
      public readonly string OPERATION_CHECKPOINT = "CHECKPOINT";
      /// <summary><para>Push image operation is underway.</para></summary>
      public readonly string OPERATION_PUSH_IMAGE = "PUSH_IMAGE";
      /// <summary><para>Force log off on Auto Refresh</para></summary>
      public readonly string AUTO_REFRESH_LOG_OFF_SETTING_FORCE_LOGOFF = "FORCE_LOGOFF";
      /// <summary><para>Wait for log off on Auto Refresh</para></summary>
      public readonly string AUTO_REFRESH_LOG_OFF_SETTING_WAIT_FOR_LOGOFF = "WAIT_FOR_LOGOFF";

      /// <summary><para>No Operation is in progress</para></summary>
      public readonly string OPERATION_STATE_UNDEFINED = "UNDEFINED";
      /// <summary><para>Operation is scheduled.</para></summary>
      public readonly string OPERATION_STATE_SCHEDULED = "SCHEDULED";
      /// <summary><para>Operation in progress.</para></summary>
      public readonly string OPERATION_STATE_PROGRESSING = "PROGRESSING";
      /// <summary><para>Operation completed.</para></summary>
      public readonly string OPERATION_STATE_COMPLETED = "COMPLETED";
      /// <summary><para>Operation faulted.</para></summary>
      public readonly string OPERATION_STATE_FAULT = "FAULT";
      /// <summary><para>Cancelling an operation.</para></summary>
      public readonly string OPERATION_STATE_CANCELLING = "CANCELLING";
      /// <summary><para>Holding an operation.</para></summary>
      public readonly string OPERATION_STATE_HOLDING = "HOLDING";
      /// <summary><para>CREATE Operation</para></summary>
      public readonly string OPERATION_STATE_CREATE = "CREATE";

      public MachineViewComposerDataHelper(MachineViewComposerData vlsi, string prefix, IDictionary<string, object> updates) {
         this.vlsi = vlsi;
         this.prefix = (prefix == null) ? "" : prefix;
         this.updates = (updates == null) ? new Dictionary<string, object>() : updates;
      }
      public static MachineViewComposerData create() {
         MachineViewComposerData newVlsi = new MachineViewComposerData();
         return newVlsi;
      }
      public void setUpdates(IDictionary<string, object> updates) {
         this.updates = (updates == null) ? new Dictionary<string, object>() : updates;
      }
      public MachineViewComposerData getDataObject() {
         return vlsi;
      }

      /// <summary>
      /// The current and pending base image paths are read separately; nothing here compares or
      /// swaps them.
      /// </summary>
      public string getBaseImagePath() {
         return vlsi.BaseImagePath;
      }

      public string getBaseImageSnapshotPath() {
         return vlsi.BaseImageSnapshotPath;
      }

      public string getPendingBaseImagePath() {
         return vlsi.PendingBaseImagePath;
      }

      public string getPendingBaseImageSnapshotPath() {
         return vlsi.PendingBaseImageSnapshotPath;
      }

      /// <summary>
      /// Nullable DateTime: null means no maintenance time is held.
      /// </summary>
      public System.DateTime? getLastMaintenanceTime() {
         return vlsi.LastMaintenanceTime;
      }

      /// <summary>
      /// Compare with the OPERATION_ constants; the operation's progress is a separate string, read
      /// by getOperationState.
      /// </summary>
      public string getOperation() {
         return vlsi.Operation;
      }

      public string getAutoRefreshLogOffSetting() {
         return vlsi.AutoRefreshLogOffSetting;
      }

      /// <summary>
      /// Compare against the OPERATION_STATE_ constants, with "UNDEFINED" meaning no operation is
      /// running.
      /// </summary>
      public string getOperationState() {
         return vlsi.OperationState;
      }

      /// <summary><para>Return a Helper version of the HashSet<string> data
      /// that is set</para></summary>
      public HashSet<string> getDatastorePaths() {
         // A new set each call. HashSet<string> with the default comparer matches by exact,
         // case-sensitive text, so "[ds1] a" and "[DS1] a" stay as two entries, while two equal
         // strings collapse into one.
         HashSet<string> hashSet = new HashSet<string>();
         // A null source yields an empty set, not null.
         if (vlsi.DatastorePaths == null) {
            return hashSet;
         }
         foreach (string tmpEntry in vlsi.DatastorePaths) {
            hashSet.Add(tmpEntry);
         }
         return hashSet;
      }

      /// <summary><para>Return a Helper version of the HashSet<PersistentDiskId> data
      /// that is set</para></summary>
      public HashSet<PersistentDiskId> getPersistentDisks() {
         // A copy with the same entries. Identical disk ids collapse only if PersistentDiskId's
         // own equality treats them as equal.
         HashSet<PersistentDiskId> hashSet = new HashSet<PersistentDiskId>();
         if (vlsi.PersistentDisks == null) {
            return hashSet;
         }
         foreach (PersistentDiskId tmpEntry in vlsi.PersistentDisks) {
            hashSet.Add(tmpEntry);
         }
         return hashSet;
      }
   }

   /// <summary>
   /// Each call gives a helper whose object already holds an empty VirtualCenterData, through
   /// create().
   /// </summary>
   public MachineManagedMachineDataHelper getMachineManagedMachineDataHelper() {
      return new MachineManagedMachineDataHelper();
   }

   /// <summary>
   /// Composite helper: it has one scalar setter and two nested parts, each reached through a
   /// cached child helper that shares this helper's dictionary.
   /// </summary>
   public class MachineManagedMachineDataHelper {
      private MachineManagedMachineData vlsi;
      private string prefix;
      public IDictionary<string, object> updates;
      /// <summary>
      /// Built on first use by getVirtualCenterDataHelper and then reused. Set to null by
      /// setVirtualCenterData so the next get wraps the new object.
      /// </summary>
      private MachineVirtualCenterDataHelper wrappedVirtualCenterData;
      /// <summary>
      /// The same caching rules as wrappedVirtualCenterData, for the composer part.
      /// </summary>
      private MachineViewComposerDataHelper wrappedViewComposerData;
      public MachineManagedMachineDataHelper() : this(create(), null, null) {}
      public MachineManagedMachineDataHelper(MachineManagedMachineData vlsi) : this(vlsi, null, null) {}

      /// <summary>
      /// Child caches start empty and are filled on the first get call.
      /// </summary>
      public MachineManagedMachineDataHelper(MachineManagedMachineData vlsi, string prefix, IDictionary<string, object> updates) {
         this.vlsi = vlsi;
         this.prefix = (prefix == null) ? "" : prefix;
         this.updates = (updates == null) ? new Dictionary<string, object>() : updates;
      }
      /// <summary><para>This creates all the Inner Objects, Which, in turn, create there inner objects. etc.
      /// To create empty objects, that do not cascade, make an explicit call to the inner Object.
      /// eg: HdbfsData.create() </para></summary>
      public static MachineManagedMachineData create() {
         // Only VirtualCenterData is filled in; ViewComposerData stays unset. On a fresh object
         // getViewComposerDataHelper therefore returns null until setViewComposerData or
         // setViewComposerDataHelper gives it a value.
         MachineManagedMachineData newVlsi = new MachineManagedMachineData {VirtualCenterData = MachineVirtualCenterDataHelper.create()};
         return newVlsi;
      }
      public void setUpdates(IDictionary<string, object> updates) {
         this.updates = (updates == null) ? new Dictionary<string, object>() : updates;
      }
      public MachineManagedMachineData getDataObject() {
         return vlsi;
      }

      /// <summary>
      /// Returns null when the part is missing. Otherwise it returns one cached child whose keys
      /// start with this prefix plus "virtualCenterData.", so under MachineInfoHelper the prefix is
      /// "managedMachineData.virtualCenterData.".
      /// </summary>
      public MachineVirtualCenterDataHelper getVirtualCenterDataHelper() {
         if (vlsi.VirtualCenterData == null) {
            return null;
         }
         // The child keeps the dictionary and object it was built with. If setUpdates later points
         // this helper at a new dictionary, the cached child still writes to the old one.
         if (wrappedVirtualCenterData == null) {
            wrappedVirtualCenterData = new MachineVirtualCenterDataHelper(vlsi.VirtualCenterData,
                                  prefix + "virtualCenterData" + ".", updates);
         }
         return wrappedVirtualCenterData;
      }

      /// <summary>
      /// Records the whole object under "virtualCenterData". The cached helper from an earlier
      /// getVirtualCenterDataHelper call is dropped by this setter.
      /// </summary>
      public void setVirtualCenterData(MachineVirtualCenterData value) {
         vlsi.VirtualCenterData = value;
         // Dropping the cache matters: without it the next get would return a child still pointing
         // at the replaced object.
         wrappedVirtualCenterData = null;
         updates[prefix + "virtualCenterData"] = vlsi.VirtualCenterData;
      }

      /// <summary>
      /// Caches a new helper over the given helper's object on this dictionary; the given helper's
      /// earlier entries stay as they were. A null value throws before any field changes.
      /// </summary>
      public void setVirtualCenterDataHelper(MachineVirtualCenterDataHelper value) {
         // The object is taken from the given helper and then recorded under the field key, in
         // that order, and only after that is the new child built.
         vlsi.VirtualCenterData = value.getDataObject();
         updates[prefix + "virtualCenterData"] = vlsi.VirtualCenterData;
         wrappedVirtualCenterData = new MachineVirtualCenterDataHelper(
            vlsi.VirtualCenterData, prefix + "virtualCenterData" + ".", updates);
         // The child was built with this same dictionary, so this call leaves its target
         // unchanged.
         wrappedVirtualCenterData.setUpdates(updates);
      }

      /// <summary>
      /// Null on a fresh object from create(), because that method leaves ViewComposerData unset.
      /// </summary>
      public MachineViewComposerDataHelper getViewComposerDataHelper() {
         if (vlsi.ViewComposerData == null) {
            return null;
         }
         if (wrappedViewComposerData == null) {
            // Key prefix for the child is this prefix + "viewComposerData."; the composer helper
            // itself has no setters, so nothing is recorded under it.
            wrappedViewComposerData = new MachineViewComposerDataHelper(vlsi.ViewComposerData,
                                  prefix + "viewComposerData" + ".", updates);
         }
         return wrappedViewComposerData;
      }

      /// <summary>
      /// Recording the whole object under "viewComposerData" means the update carries the full
      /// part, not separate field keys. A null value is recorded too, and after it the getter
      /// returns null.
      /// </summary>
      public void setViewComposerData(MachineViewComposerData value) {
         vlsi.ViewComposerData = value;
         wrappedViewComposerData = null;
         updates[prefix + "viewComposerData"] = vlsi.ViewComposerData;
      }

      /// <summary>
      /// Caches a new helper over the given helper's object on this dictionary. Changes the given
      /// helper recorded before this call are not carried over.
      /// </summary>
      public void setViewComposerDataHelper(MachineViewComposerDataHelper value) {
         // A null argument throws on getDataObject before anything here is changed.
         vlsi.ViewComposerData = value.getDataObject();
         updates[prefix + "viewComposerData"] = vlsi.ViewComposerData;
         wrappedViewComposerData = new MachineViewComposerDataHelper(
            vlsi.ViewComposerData, prefix + "viewComposerData" + ".", updates);
         wrappedViewComposerData.setUpdates(updates);
      }

      /// <summary>
      /// Nullable times: null means the object holds no create or clone error time.
      /// </summary>
      public System.DateTime? getCreateTime() {
         return vlsi.CreateTime;
      }

      public string getCloneErrorMessage() {
         return vlsi.CloneErrorMessage;
      }

      public System.DateTime? getCloneErrorTime() {
         return vlsi.CloneErrorTime;
      }

      /// <summary><para>The machine associated with this machine data is in maintenance mode.
      /// Use the methods Machine.Machine_EnterMaintenanceMode and
      /// Machine.Machine_ExitMaintenanceMode to toggle the maintenance mode of a
      /// machine.</para></summary>
      public bool getInMaintenanceMode() {
         return vlsi.InMaintenanceMode;
      }

      /// <summary>
      /// Changes only the object and the dictionary, under prefix + "inMaintenanceMode". Under
      /// MachineInfoHelper the key is "managedMachineData.inMaintenanceMode", and it is sent only
      /// when update() is called.
      /// </summary>
      public void setInMaintenanceMode(bool value) {
         vlsi.InMaintenanceMode = value;
         updates[prefix + "inMaintenanceMode"] = vlsi.InMaintenanceMode;
      }
   }

   /// <summary>
   /// New helper over an empty names object each call.
   /// </summary>
   public MachineNamesDataHelper getMachineNamesDataHelper() {
      return new MachineNamesDataHelper();
   }

   /// <summary>
   /// Read-only helper over two display names; the view helper builds it with the prefix
   /// "namesData.".
   /// </summary>
   public class MachineNamesDataHelper {
      private MachineNamesData vlsi;
      private string prefix;
      public IDictionary<string, object> updates;
      public MachineNamesDataHelper() : this(create(), null, null) {}
      public MachineNamesDataHelper(MachineNamesData vlsi) : this(vlsi, null, null) {}

      public MachineNamesDataHelper(MachineNamesData vlsi, string prefix, IDictionary<string, object> updates) {
         this.vlsi = vlsi;
         this.prefix = (prefix == null) ? "" : prefix;
         this.updates = (updates == null) ? new Dictionary<string, object>() : updates;
      }
      public static MachineNamesData create() {
         MachineNamesData newVlsi = new MachineNamesData();
         return newVlsi;
      }
      public void setUpdates(IDictionary<string, object> updates) {
         this.updates = (updates == null) ? new Dictionary<string, object>() : updates;
      }
      public MachineNamesData getDataObject() {
         return vlsi;
      }

      /// <summary>
      /// Returns the name as stored, with no lookup behind it.
      /// </summary>
      public string getDesktopName() {
         return vlsi.DesktopName;
      }

      public string getUserName() {
         return vlsi.UserName;
      }
   }

   /// <summary>
   /// A separate helper and dictionary on every call.
   /// </summary>
   public MachineManagedMachineNamesDataHelper getMachineManagedMachineNamesDataHelper() {
      return new MachineManagedMachineNamesDataHelper();
   }

   /// <summary>
   /// Read-only helper; reached through MachineNamesViewHelper under the prefix
   /// "managedMachineNamesData.".
   /// </summary>
   public class MachineManagedMachineNamesDataHelper {
      private MachineManagedMachineNamesData vlsi;
      private string prefix;
      public IDictionary<string, object> updates;
      public MachineManagedMachineNamesDataHelper() : this(create(), null, null) {}
      public MachineManagedMachineNamesDataHelper(MachineManagedMachineNamesData vlsi) : this(vlsi, null, null) {}

      public MachineManagedMachineNamesDataHelper(MachineManagedMachineNamesData vlsi, string prefix, IDictionary<string, object> updates) {
         this.vlsi = vlsi;
         this.prefix = (prefix == null) ? "" : prefix;
         this.updates = (updates == null) ? new Dictionary<string, object>() : updates;
      }
      public static MachineManagedMachineNamesData create() {
         MachineManagedMachineNamesData newVlsi = new MachineManagedMachineNamesData();
         return newVlsi;
      }
      public void setUpdates(IDictionary<string, object> updates) {
         this.updates = (updates == null) ? new Dictionary<string, object>() : updates;
      }
      public MachineManagedMachineNamesData getDataObject() {
         return vlsi;
      }

      public string getHostName() {
         return vlsi.HostName;
      }

      /// <summary><para>Return a Helper version of the HashSet<string> data
      /// that is set</para></summary>
      public HashSet<string> getDatastorePaths() {
         // A fresh set each call, built with case-sensitive string matching; a null source gives
         // an empty set.
         HashSet<string> hashSet = new HashSet<string>();
         if (vlsi.DatastorePaths == null) {
            return hashSet;
         }
         foreach (string tmpEntry in vlsi.DatastorePaths) {
            hashSet.Add(tmpEntry);
         }
         return hashSet;
      }
   }

   /// <summary>
   /// Each call returns a helper over a new, empty summary object.
   /// </summary>
   public MachineSummaryDataHelper getMachineSummaryDataHelper() {
      return new MachineSummaryDataHelper();
   }

   /// <summary>
   /// Helper over the summary fields, with one setter. Under MachineSummaryViewHelper its keys
   /// start with "summaryData.".
   /// </summary>
   public class MachineSummaryDataHelper {
      private MachineSummaryData vlsi;
      private string prefix;
      public IDictionary<string, object> updates;
      public MachineSummaryDataHelper() : this(create(), null, null) {}
      public MachineSummaryDataHelper(MachineSummaryData vlsi) : this(vlsi, null, null) {}

      public MachineSummaryDataHelper(MachineSummaryData vlsi, string prefix, IDictionary<string, object> updates) {
         this.vlsi = vlsi;
         this.prefix = (prefix == null) ? "" : prefix;
         this.updates = (updates == null) ? new Dictionary<string, object>() : updates;
      }
      public static MachineSummaryData create() {
         MachineSummaryData newVlsi = new MachineSummaryData();
         return newVlsi;
      }
      public void setUpdates(IDictionary<string, object> updates) {
         this.updates = (updates == null) ? new Dictionary<string, object>() : updates;
      }
      public MachineSummaryData getDataObject() {
         return vlsi;
      }

      public VirtualCenterId getVirtualCenter() {
         return vlsi.VirtualCenter;
      }

      /// <summary>
      /// Records prefix + "virtualCenter"; when built by the summary view helper the key is
      /// "summaryData.virtualCenter".
      /// </summary>
      public void setVirtualCenter(VirtualCenterId value) {
         vlsi.VirtualCenter = value;
         updates[prefix + "virtualCenter"] = vlsi.VirtualCenter;
      }
   }

   /// <summary>
   /// New helper whose object already holds empty Base, NamesData and MessageSecurityData parts.
   /// </summary>
   public MachineNamesViewHelper getMachineNamesViewHelper() {
      return new MachineNamesViewHelper();
   }

   /// <summary>
   /// Composite view helper with an id setter and four nested parts. Each part has a lazy cached
   /// child getter, a setter for the whole object that drops the cache, and a setter that takes
   /// another helper.
   /// </summary>
   public class MachineNamesViewHelper {
      private MachineNamesView vlsi;
      private string prefix;
      public IDictionary<string, object> updates;
      /// <summary>
      /// One cache field per nested part; each holds the child built by its getter until the
      /// matching setter replaces or clears it.
      /// </summary>
      private MachineBaseHelper wrappedBase;
      private MachineNamesDataHelper wrappedNamesData;
      private MachineMessageSecurityDataHelper wrappedMessageSecurityData;
      private MachineManagedMachineNamesDataHelper wrappedManagedMachineNamesData;
      public MachineNamesViewHelper() : this(create(), null, null) {}
      public MachineNamesViewHelper(MachineNamesView vlsi) : this(vlsi, null, null) {}

      public MachineNamesViewHelper(MachineNamesView vlsi, string prefix, IDictionary<string, object> updates) {
         this.vlsi = vlsi;
         this.prefix = (prefix == null) ? "" : prefix;
         this.updates = (updates == null) ? new Dictionary<string, object>() : updates;
      }
      /// <summary><para>This creates all the Inner Objects, Which, in turn, create there inner objects. etc.
      /// To create empty objects, that do not cascade, make an explicit call to the inner Object.
      /// eg: HdbfsData.create() </para></summary>
      public static MachineNamesView create() {
         // Fills three parts but leaves ManagedMachineNamesData unset, so
         // getManagedMachineNamesDataHelper returns null on a fresh object.
         MachineNamesView newVlsi = new MachineNamesView {Base = MachineBaseHelper.create(),
                                  NamesData = MachineNamesDataHelper.create(),
                                  MessageSecurityData = MachineMessageSecurityDataHelper.create()};
         return newVlsi;
      }
      public void setUpdates(IDictionary<string, object> updates) {
         this.updates = (updates == null) ? new Dictionary<string, object>() : updates;
      }
      public MachineNamesView getDataObject() {
         return vlsi;
      }

      public MachineId getId() {
         return vlsi.Id;
      }

      /// <summary>
      /// Records the id under prefix + "id", so on a top-level helper the key is "id".
      /// </summary>
      public void setId(MachineId value) {
         vlsi.Id = value;
         updates[prefix + "id"] = vlsi.Id;
      }

      /// <summary>
      /// Returns null for a missing Base; otherwise one cached child whose keys start with prefix +
      /// "base.".
      /// </summary>
      public MachineBaseHelper getBaseHelper() {
         if (vlsi.Base == null) {
            return null;
         }
         if (wrappedBase == null) {
            wrappedBase = new MachineBaseHelper(vlsi.Base,
                                  prefix + "base" + ".", updates);
         }
         return wrappedBase;
      }

      /// <summary>
      /// A null value is stored and recorded as well, and later getBaseHelper calls then return
      /// null.
      /// </summary>
      public void setBase(MachineBase value) {
         vlsi.Base = value;
         wrappedBase = null;
         updates[prefix + "base"] = vlsi.Base;
      }

      /// <summary>
      /// Records the whole Base object under "base" and caches a new helper over it under "base.".
      /// </summary>
      public void setBaseHelper(MachineBaseHelper value) {
         // Throws NullReferenceException on a null argument before Base is touched.
         vlsi.Base = value.getDataObject();
         updates[prefix + "base"] = vlsi.Base;
         wrappedBase = new MachineBaseHelper(vlsi.Base, prefix + "base" + ".", updates);
         wrappedBase.setUpdates(updates);
      }

      /// <summary>
      /// Child keys start with prefix + "namesData."; the names helper has no setters, so it adds
      /// none.
      /// </summary>
      public MachineNamesDataHelper getNamesDataHelper() {
         if (vlsi.NamesData == null) {
            return null;
         }
         if (wrappedNamesData == null) {
            wrappedNamesData = new MachineNamesDataHelper(vlsi.NamesData,
                                  prefix + "namesData" + ".", updates);
         }
         return wrappedNamesData;
      }

      /// <summary>
      /// Clears the cached child first so the next getNamesDataHelper wraps the new object.
      /// </summary>
      public void setNamesData(MachineNamesData value) {
         vlsi.NamesData = value;
         wrappedNamesData = null;
         updates[prefix + "namesData"] = vlsi.NamesData;
      }

      /// <summary>
      /// Caches a new helper over the given helper's object on this dictionary. The given helper's
      /// earlier entries stay in its own map.
      /// </summary>
      public void setNamesDataHelper(MachineNamesDataHelper value) {
         // A null argument fails on getDataObject before anything here changes.
         vlsi.NamesData = value.getDataObject();
         updates[prefix + "namesData"] = vlsi.NamesData;
         wrappedNamesData = new MachineNamesDataHelper(vlsi.NamesData, prefix + "namesData" + ".", updates);
         wrappedNamesData.setUpdates(updates);
      }

      /// <summary>
      /// On a fresh object this returns a child, because create() fills MessageSecurityData.
      /// </summary>
      public MachineMessageSecurityDataHelper getMessageSecurityDataHelper() {
         if (vlsi.MessageSecurityData == null) {
            return null;
         }
         if (wrappedMessageSecurityData == null) {
            wrappedMessageSecurityData = new MachineMessageSecurityDataHelper(vlsi.MessageSecurityData,
                                  prefix + "messageSecurityData" + ".", updates);
         }
         return wrappedMessageSecurityData;
      }

      /// <summary>
      /// Records the whole object under prefix + "messageSecurityData" and drops the cached child.
      /// </summary>
      public void setMessageSecurityData(MachineMessageSecurityData value) {
         vlsi.MessageSecurityData = value;
         wrappedMessageSecurityData = null;
         updates[prefix + "messageSecurityData"] = vlsi.MessageSecurityData;
      }

      /// <summary>
      /// Caches a new helper over the given helper's object on this dictionary.
      /// </summary>
      public void setMessageSecurityDataHelper(MachineMessageSecurityDataHelper value) {
         vlsi.MessageSecurityData = value.getDataObject();
         updates[prefix + "messageSecurityData"] = vlsi.MessageSecurityData;
         wrappedMessageSecurityData = new MachineMessageSecurityDataHelper(
            vlsi.MessageSecurityData, prefix + "messageSecurityData" + ".", updates);
         wrappedMessageSecurityData.setUpdates(updates);
      }

      /// <summary>
      /// Null on an object from create(), which leaves this part unset.
      /// </summary>
      public MachineManagedMachineNamesDataHelper getManagedMachineNamesDataHelper() {
         if (vlsi.ManagedMachineNamesData == null) {
            return null;
         }
         if (wrappedManagedMachineNamesData == null) {
            wrappedManagedMachineNamesData = new MachineManagedMachineNamesDataHelper(vlsi.ManagedMachineNamesData,
                                  prefix + "managedMachineNamesData" + ".", updates);
         }
         return wrappedManagedMachineNamesData;
      }

      /// <summary>
      /// After this, getManagedMachineNamesDataHelper builds a new child over the value, or returns
      /// null if the value is null.
      /// </summary>
      public void setManagedMachineNamesData(MachineManagedMachineNamesData value) {
         vlsi.ManagedMachineNamesData = value;
         wrappedManagedMachineNamesData = null;
         updates[prefix + "managedMachineNamesData"] = vlsi.ManagedMachineNamesData;
      }

      /// <summary>
      /// Caches a new helper over the given helper's object on this dictionary. A null value throws
      /// before any assignment.
      /// </summary>
      public void setManagedMachineNamesDataHelper(MachineManagedMachineNamesDataHelper value) {
         // Changes made to the given helper before this call stay in that helper's own dictionary.
         vlsi.ManagedMachineNamesData = value.getDataObject();
         updates[prefix + "managedMachineNamesData"] = vlsi.ManagedMachineNamesData;
         wrappedManagedMachineNamesData = new MachineManagedMachineNamesDataHelper(
            vlsi.ManagedMachineNamesData, prefix + "managedMachineNamesData" + ".", updates);
         wrappedManagedMachineNamesData.setUpdates(updates);
      }
   }

   /// <summary>
   /// New helper whose MachineInfo holds empty Base and MessageSecurityData parts; Id is left
   /// unset.
   /// </summary>
   public MachineInfoHelper getMachineInfoHelper() {
      return new MachineInfoHelper();
   }

   /// <summary>
   /// Root helper for one machine, returned by read and taken by update. Its dictionary, filled by
   /// its own setters and those of its cached children, is what update sends.
   /// </summary>
   public class MachineInfoHelper {
      private MachineInfo vlsi;
      private string prefix;
      public IDictionary<string, object> updates;
      private MachineBaseHelper wrappedBase;
      private MachineMessageSecurityDataHelper wrappedMessageSecurityData;
      private MachineManagedMachineDataHelper wrappedManagedMachineData;
      /// <summary>
      /// The cached pairing child; its keys start with prefix + "machineAgentPairingData.".
      /// </summary>
      private MachineAgentPairingDataHelper wrappedMachineAgentPairingData;
      public MachineInfoHelper() : this(create(), null, null) {}
      public MachineInfoHelper(MachineInfo vlsi) : this(vlsi, null, null) {}

      /// <summary>
      /// read uses the one-argument form, so a fetched object is wrapped with prefix "" and an
      /// empty dictionary.
      /// </summary>
      public MachineInfoHelper(MachineInfo vlsi, string prefix, IDictionary<string, object> updates) {
         this.vlsi = vlsi;
         this.prefix = (prefix == null) ? "" : prefix;
         this.updates = (updates == null) ? new Dictionary<string, object>() : updates;
      }
      /// <summary><para>This creates all the Inner Objects, Which, in turn, create there inner objects. etc.
      /// To create empty objects, that do not cascade, make an explicit call to the inner Object.
      /// eg: HdbfsData.create() </para></summary>
      public static MachineInfo create() {
         // Fills two of the four parts. ManagedMachineData and MachineAgentPairingData stay unset,
         // so their getters return null on a fresh object.
         MachineInfo newVlsi = new MachineInfo {Base = MachineBaseHelper.create(),
                                  MessageSecurityData = MachineMessageSecurityDataHelper.create()};
         return newVlsi;
      }

      /// <summary>
      /// Runs the default constructor first, which creates the object, and then stores the id
      /// directly. The id is not recorded in updates, so update() can send it as the target without
      /// it appearing as a change.
      /// </summary>
      public MachineInfoHelper(MachineId id) : this() {
         vlsi.Id = id;
      }

      public void setUpdates(IDictionary<string, object> updates) {
         this.updates = (updates == null) ? new Dictionary<string, object>() : updates;
      }
      public MachineInfo getDataObject() {
         return vlsi;
      }

      /// <summary>
      /// There is no setId here; the id update() uses comes from this value on the data object.
      /// </summary>
      public MachineId getId() {
         return vlsi.Id;
      }

      /// <summary>
      /// The cached child writes into this dictionary under "base."; after setUser("x") on it, the
      /// map holds "base.user".
      /// </summary>
      public MachineBaseHelper getBaseHelper() {
         if (vlsi.Base == null) {
            return null;
         }
         if (wrappedBase == null) {
            wrappedBase = new MachineBaseHelper(vlsi.Base,
                                  prefix + "base" + ".", updates);
         }
         return wrappedBase;
      }

      /// <summary>
      /// A null value is recorded under "base" and later getBaseHelper calls return null.
      /// </summary>
      public void setBase(MachineBase value) {
         vlsi.Base = value;
         wrappedBase = null;
         updates[prefix + "base"] = vlsi.Base;
      }

      /// <summary>
      /// The same rule holds here. A new helper over the given helper's object writes into this
      /// dictionary under "base.", and anything the given helper recorded stays in its own map. A
      /// null value throws on getDataObject before anything is assigned.
      /// </summary>
      public void setBaseHelper(MachineBaseHelper value) {
         vlsi.Base = value.getDataObject();
         updates[prefix + "base"] = vlsi.Base;
         wrappedBase = new MachineBaseHelper(vlsi.Base, prefix + "base" + ".", updates);
         wrappedBase.setUpdates(updates);
      }

      /// <summary>
      /// Child keys start with prefix + "messageSecurityData."; the child has no setters, so it
      /// adds none.
      /// </summary>
      public MachineMessageSecurityDataHelper getMessageSecurityDataHelper() {
         if (vlsi.MessageSecurityData == null) {
            return null;
         }
         if (wrappedMessageSecurityData == null) {
            wrappedMessageSecurityData = new MachineMessageSecurityDataHelper(vlsi.MessageSecurityData,
                                  prefix + "messageSecurityData" + ".", updates);
         }
         return wrappedMessageSecurityData;
      }

      /// <summary>
      /// Drops the cached child so the next get wraps this value.
      /// </summary>
      public void setMessageSecurityData(MachineMessageSecurityData value) {
         vlsi.MessageSecurityData = value;
         wrappedMessageSecurityData = null;
         updates[prefix + "messageSecurityData"] = vlsi.MessageSecurityData;
      }

      /// <summary>
      /// Caches a new helper over the given helper's object on this dictionary.
      /// </summary>
      public void setMessageSecurityDataHelper(MachineMessageSecurityDataHelper value) {
         // Throws on a null argument before the field is assigned.
         vlsi.MessageSecurityData = value.getDataObject();
         updates[prefix + "messageSecurityData"] = vlsi.MessageSecurityData;
         wrappedMessageSecurityData = new MachineMessageSecurityDataHelper(
            vlsi.MessageSecurityData, prefix + "messageSecurityData" + ".", updates);
         wrappedMessageSecurityData.setUpdates(updates);
      }

      /// <summary>
      /// Children nest: this child's own setInMaintenanceMode records
      /// "managedMachineData.inMaintenanceMode" in this helper's dictionary, one level below the
      /// root.
      /// </summary>
      public MachineManagedMachineDataHelper getManagedMachineDataHelper() {
         if (vlsi.ManagedMachineData == null) {
            return null;
         }
         if (wrappedManagedMachineData == null) {
            wrappedManagedMachineData = new MachineManagedMachineDataHelper(vlsi.ManagedMachineData,
                                  prefix + "managedMachineData" + ".", updates);
         }
         return wrappedManagedMachineData;
      }

      /// <summary>
      /// Replacing the whole part records one key, "managedMachineData", holding the object rather
      /// than its separate fields.
      /// </summary>
      public void setManagedMachineData(MachineManagedMachineData value) {
         vlsi.ManagedMachineData = value;
         wrappedManagedMachineData = null;
         updates[prefix + "managedMachineData"] = vlsi.ManagedMachineData;
      }

      /// <summary>
      /// Caches a new helper over the given helper's object on this dictionary. Entries the given
      /// helper recorded earlier are not copied over.
      /// </summary>
      public void setManagedMachineDataHelper(MachineManagedMachineDataHelper value) {
         // Throws on a null argument before any change.
         vlsi.ManagedMachineData = value.getDataObject();
         updates[prefix + "managedMachineData"] = vlsi.ManagedMachineData;
         wrappedManagedMachineData = new MachineManagedMachineDataHelper(
            vlsi.ManagedMachineData, prefix + "managedMachineData" + ".", updates);
         wrappedManagedMachineData.setUpdates(updates);
      }

      /// <summary>
      /// Null on a fresh object, since create() does not fill this part.
      /// </summary>
      public MachineAgentPairingDataHelper getMachineAgentPairingDataHelper() {
         if (vlsi.MachineAgentPairingData == null) {
            return null;
         }
         if (wrappedMachineAgentPairingData == null) {
            wrappedMachineAgentPairingData = new MachineAgentPairingDataHelper(vlsi.MachineAgentPairingData,
                                  prefix + "machineAgentPairingData" + ".", updates);
         }
         return wrappedMachineAgentPairingData;
      }

      /// <summary>
      /// The cached pairing child is cleared, so children handed out earlier still write to the
      /// replaced object.
      /// </summary>
      public void setMachineAgentPairingData(MachineAgentPairingData value) {
         vlsi.MachineAgentPairingData = value;
         wrappedMachineAgentPairingData = null;
         updates[prefix + "machineAgentPairingData"] = vlsi.MachineAgentPairingData;
      }

      /// <summary>
      /// A new child helper over the given one's object is cached on this helper's dictionary under
      /// "machineAgentPairingData.", so its setters record keys such as
      /// "machineAgentPairingData.pairingState". Entries the given child recorded before this call
      /// stay in its own dictionary and are not copied across. The whole object is also recorded
      /// under "machineAgentPairingData".
      /// </summary>
      public void setMachineAgentPairingDataHelper(MachineAgentPairingDataHelper value) {
         vlsi.MachineAgentPairingData = value.getDataObject();
         updates[prefix + "machineAgentPairingData"] = vlsi.MachineAgentPairingData;
         wrappedMachineAgentPairingData = new MachineAgentPairingDataHelper(
            vlsi.MachineAgentPairingData, prefix + "machineAgentPairingData" + ".", updates);
         wrappedMachineAgentPairingData.setUpdates(updates);
      }
   }

   /// <summary>
   /// Fresh helper whose object holds empty Base, MessageSecurityData and SummaryData.
   /// </summary>
   public MachineSummaryViewHelper getMachineSummaryViewHelper() {
      return new MachineSummaryViewHelper();
   }

   /// <summary>
   /// View helper with three nested parts, each reached through a cached child that shares this
   /// dictionary.
   /// </summary>
   public class MachineSummaryViewHelper {
      private MachineSummaryView vlsi;
      private string prefix;
      public IDictionary<string, object> updates;
      private MachineBaseHelper wrappedBase;
      private MachineMessageSecurityDataHelper wrappedMessageSecurityData;
      private MachineSummaryDataHelper wrappedSummaryData;
      public MachineSummaryViewHelper() : this(create(), null, null) {}
      public MachineSummaryViewHelper(MachineSummaryView vlsi) : this(vlsi, null, null) {}

      public MachineSummaryViewHelper(MachineSummaryView vlsi, string prefix, IDictionary<string, object> updates) {
         this.vlsi = vlsi;
         this.prefix = (prefix == null) ? "" : prefix;
         this.updates = (updates == null) ? new Dictionary<string, object>() : updates;
      }
      /// <summary><para>This creates all the Inner Objects, Which, in turn, create there inner objects. etc.
      /// To create empty objects, that do not cascade, make an explicit call to the inner Object.
      /// eg: HdbfsData.create() </para></summary>
      public static MachineSummaryView create() {
         // All three parts are filled, so each of this helper's child getters returns a helper on
         // a fresh object.
         MachineSummaryView newVlsi = new MachineSummaryView {Base = MachineBaseHelper.create(),
                                  MessageSecurityData = MachineMessageSecurityDataHelper.create(),
                                  SummaryData = MachineSummaryDataHelper.create()};
         return newVlsi;
      }
      public void setUpdates(IDictionary<string, object> updates) {
         this.updates = (updates == null) ? new Dictionary<string, object>() : updates;
      }
      public MachineSummaryView getDataObject() {
         return vlsi;
      }

      /// <summary>
      /// Read-only here; there is no setter for the id.
      /// </summary>
      public MachineId getId() {
         return vlsi.Id;
      }

      /// <summary>
      /// Child keys start with prefix + "base.".
      /// </summary>
      public MachineBaseHelper getBaseHelper() {
         if (vlsi.Base == null) {
            return null;
         }
         if (wrappedBase == null) {
            wrappedBase = new MachineBaseHelper(vlsi.Base,
                                  prefix + "base" + ".", updates);
         }
         return wrappedBase;
      }

      /// <summary>
      /// A null value is recorded and later getBaseHelper calls return null.
      /// </summary>
      public void setBase(MachineBase value) {
         vlsi.Base = value;
         wrappedBase = null;
         updates[prefix + "base"] = vlsi.Base;
      }

      /// <summary>
      /// Caches a new helper over the given helper's object on this dictionary.
      /// </summary>
      public void setBaseHelper(MachineBaseHelper value) {
         // Throws on a null argument before Base changes.
         vlsi.Base = value.getDataObject();
         updates[prefix + "base"] = vlsi.Base;
         wrappedBase = new MachineBaseHelper(vlsi.Base, prefix + "base" + ".", updates);
         wrappedBase.setUpdates(updates);
      }

      /// <summary>
      /// Returns the cached child, built once, over MessageSecurityData.
      /// </summary>
      public MachineMessageSecurityDataHelper getMessageSecurityDataHelper() {
         if (vlsi.MessageSecurityData == null) {
            return null;
         }
         if (wrappedMessageSecurityData == null) {
            wrappedMessageSecurityData = new MachineMessageSecurityDataHelper(vlsi.MessageSecurityData,
                                  prefix + "messageSecurityData" + ".", updates);
         }
         return wrappedMessageSecurityData;
      }

      /// <summary>
      /// Drops the cached child and records the object under prefix + "messageSecurityData".
      /// </summary>
      public void setMessageSecurityData(MachineMessageSecurityData value) {
         vlsi.MessageSecurityData = value;
         wrappedMessageSecurityData = null;
         updates[prefix + "messageSecurityData"] = vlsi.MessageSecurityData;
      }

      /// <summary>
      /// Caches a new helper over the given helper's object on this dictionary.
      /// </summary>
      public void setMessageSecurityDataHelper(MachineMessageSecurityDataHelper value) {
         // Throws on a null argument before anything is assigned.
         vlsi.MessageSecurityData = value.getDataObject();
         updates[prefix + "messageSecurityData"] = vlsi.MessageSecurityData;
         wrappedMessageSecurityData = new MachineMessageSecurityDataHelper(
            vlsi.MessageSecurityData, prefix + "messageSecurityData" + ".", updates);
         wrappedMessageSecurityData.setUpdates(updates);
      }

      /// <summary>
      /// The summary child's setVirtualCenter records "summaryData.virtualCenter" into this
      /// dictionary.
      /// </summary>
      public MachineSummaryDataHelper getSummaryDataHelper() {
         if (vlsi.SummaryData == null) {
            return null;
         }
         if (wrappedSummaryData == null) {
            wrappedSummaryData = new MachineSummaryDataHelper(vlsi.SummaryData,
                                  prefix + "summaryData" + ".", updates);
         }
         return wrappedSummaryData;
      }

      /// <summary>
      /// After a null value, getSummaryDataHelper returns null.
      /// </summary>
      public void setSummaryData(MachineSummaryData value) {
         vlsi.SummaryData = value;
         wrappedSummaryData = null;
         updates[prefix + "summaryData"] = vlsi.SummaryData;
      }

      /// <summary>
      /// Caches a new helper over the given helper's object on this dictionary.
      /// </summary>
      public void setSummaryDataHelper(MachineSummaryDataHelper value) {
         // Throws on a null argument before the field changes.
         vlsi.SummaryData = value.getDataObject();
         updates[prefix + "summaryData"] = vlsi.SummaryData;
         wrappedSummaryData = new MachineSummaryDataHelper(
            vlsi.SummaryData, prefix + "summaryData" + ".", updates);
         wrappedSummaryData.setUpdates(updates);
      }
   }

   /// <summary>
   /// Each call builds a new spec helper with its own dictionary.
   /// </summary>
   public MachineDeleteSpecHelper getMachineDeleteSpecHelper() {
      return new MachineDeleteSpecHelper();
   }

   /// <summary>
   /// Helper for the spec passed to Machine_Delete and Machine_DeleteMachines; those calls take the
   /// data object, so the dictionary is not sent by anything here.
   /// </summary>
   public class MachineDeleteSpecHelper {
      private MachineDeleteSpec vlsi;
      private string prefix;
      public IDictionary<string, object> updates;
      /// <summary>
      /// Static, unlike the instance constants in the other helpers, and nothing here assigns it to
      /// the spec, so a caller wanting it passes it to setAllowDeleteFromMultiDesktops.
      /// </summary>
      public static readonly bool DEFAULT_ALLOW_DELETE_FROM_MULTI_DESKTOPS = false;
      public MachineDeleteSpecHelper() : this(create(), null, null) {}
      public MachineDeleteSpecHelper(MachineDeleteSpec vlsi) : this(vlsi, null, null) {}

      public MachineDeleteSpecHelper(MachineDeleteSpec vlsi, string prefix, IDictionary<string, object> updates) {
         this.vlsi = vlsi;
         this.prefix = (prefix == null) ? "" : prefix;
         this.updates = (updates == null) ? new Dictionary<string, object>() : updates;
      }
      public static MachineDeleteSpec create() {
         MachineDeleteSpec newVlsi = new MachineDeleteSpec();
         return newVlsi;
      }
      public void setUpdates(IDictionary<string, object> updates) {
         this.updates = (updates == null) ? new Dictionary<string, object>() : updates;
      }
      public MachineDeleteSpec getDataObject() {
         return vlsi;
      }

      /// <summary>
      /// Nullable bool with three states: true, false, or null for not set.
      /// </summary>
      public bool? getDeleteFromDisk() {
         return vlsi.DeleteFromDisk;
      }

      /// <summary>
      /// Null is stored and recorded as an entry, so the dictionary grows by one key even when the
      /// value is null.
      /// </summary>
      public void setDeleteFromDisk(bool? value) {
         vlsi.DeleteFromDisk = value;
         updates[prefix + "deleteFromDisk"] = vlsi.DeleteFromDisk;
      }

      public bool? getArchivePersistentDisk() {
         return vlsi.ArchivePersistentDisk;
      }

      public void setArchivePersistentDisk(bool? value) {
         vlsi.ArchivePersistentDisk = value;
         updates[prefix + "archivePersistentDisk"] = vlsi.ArchivePersistentDisk;
      }

      public DatastorePathId getArchiveDatastorePath() {
         return vlsi.ArchiveDatastorePath;
      }

      /// <summary>
      /// Records prefix + "archiveDatastorePath", holding the reference as given.
      /// </summary>
      public void setArchiveDatastorePath(DatastorePathId value) {
         vlsi.ArchiveDatastorePath = value;
         updates[prefix + "archiveDatastorePath"] = vlsi.ArchiveDatastorePath;
      }

      public bool? getAllowDeleteFromMultiDesktops() {
         return vlsi.AllowDeleteFromMultiDesktops;
      }

      /// <summary>
      /// Records prefix + "allowDeleteFromMultiDesktops".
      /// </summary>
      public void setAllowDeleteFromMultiDesktops(bool? value) {
         vlsi.AllowDeleteFromMultiDesktops = value;
         updates[prefix + "allowDeleteFromMultiDesktops"] = vlsi.AllowDeleteFromMultiDesktops;
      }
   }

   /// <summary>
   /// Each call gives a separate helper over a new spec.
   /// </summary>
   public MachineRegisterSpecHelper getMachineRegisterSpecHelper() {
      return new MachineRegisterSpecHelper();
   }

   /// <summary>
   /// Helper for the spec passed to Machine_Register. That call takes the data object itself, so
   /// what it sends is the set of fields, not the recorded keys.
   /// </summary>
   public class MachineRegisterSpecHelper {
      private MachineRegisterSpec vlsi;
      private string prefix;
      public IDictionary<string, object> updates;
      public MachineRegisterSpecHelper() : this(create(), null, null) {}
      public MachineRegisterSpecHelper(MachineRegisterSpec vlsi) : this(vlsi, null, null) {}

      /// <summary><para>Windows XP operating system</para></summary>
      public readonly string OPERATING_SYSTEM_XP = "Windows XP";
      /// <summary><para>Windows Vista operating system</para></summary>
      public readonly string OPERATING_SYSTEM_VISTA = "Windows Vista";
      /// <summary><para>Windows 7 operating system</para></summary>
      public readonly string OPERATING_SYSTEM_WIN7 = "Windows 7";
      /// <summary><para>Windows 8 operating system</para></summary>
      public readonly string OPERATING_SYSTEM_WIN8 = "Windows 8";
      /// <summary><para>Windows 10 operating system</para></summary>
      public readonly string OPERATING_SYSTEM_WIN10 = "Windows 10";
      /// <summary><para>Windows Server 2008R2 operating system</para></summary>
      public readonly string OPERATING_SYSTEM_SERVER2008R2 = "Windows Server 2008R2";
      /// <summary><para>Windows Server 2012 operating system</para></summary>
      public readonly string OPERATING_SYSTEM_SERVER2012 = "Windows Server 2012";
      /// <summary><para>Windows Server 2012R2 operating system</para></summary>
      public readonly string OPERATING_SYSTEM_SERVER2012R2 = "Windows Server 2012R2";
      /// <summary><para>Windows Server 10 operating system</para></summary>
      public readonly string OPERATING_SYSTEM_SERVER10 = "Windows Server 10";
      /// <summary><para>Windows Server 2016 operating system</para></summary>
      public readonly string OPERATING_SYSTEM_SERVER2016 = "Windows Server 2016";
      /// <summary><para>Linux operating system(unknown distribution)</para></summary>
      public readonly string OPERATING_SYSTEM_LINUX_OTHER = "Linux (other)";
      /// <summary><para>Linux Ubuntu operating system</para></summary>
      public readonly string OPERATING_SYSTEM_LINUX_UBUNTU = "Linux (Ubuntu)";
      /// <summary><para>Linux Redhat operating system</para></summary>
      public readonly string OPERATING_SYSTEM_LINUX_RHEL = "Linux (Red Hat Enterprise Linux)";
      /// <summary><para>Linux SUSE operating system</para></summary>
      public readonly string OPERATING_SYSTEM_LINUX_SUSE = "Linux (SUSE Linux Enterprise Server)";
      /// <summary><para>Linux CentOs operating system</para></summary>
      public readonly string OPERATING_SYSTEM_LINUX_CENTOS = "Linux (CentOS)";

      public MachineRegisterSpecHelper(MachineRegisterSpec vlsi, string prefix, IDictionary<string, object> updates) {
         this.vlsi = vlsi;
         this.prefix = (prefix == null) ? "" : prefix;
         this.updates = (updates == null) ? new Dictionary<string, object>() : updates;
      }
      public static MachineRegisterSpec create() {
         MachineRegisterSpec newVlsi = new MachineRegisterSpec();
         return newVlsi;
      }
      public void setUpdates(IDictionary<string, object> updates) {
         this.updates = (updates == null) ? new Dictionary<string, object>() : updates;
      }
      public MachineRegisterSpec getDataObject() {
         return vlsi;
      }

      public string getDnsName() {
         return vlsi.DnsName;
      }

      /// <summary>
      /// Records prefix + "dnsName".
      /// </summary>
      public void setDnsName(string value) {
         vlsi.DnsName = value;
         updates[prefix + "dnsName"] = vlsi.DnsName;
      }

      public string getOperatingSystem() {
         return vlsi.OperatingSystem;
      }

      /// <summary>
      /// The value is stored as given. This class's constant list lacks "Unknown" and the Server
      /// 2003 and 2008 entries that MachineBaseHelper has, but nothing here checks the value
      /// against either list.
      /// </summary>
      public void setOperatingSystem(string value) {
         vlsi.OperatingSystem = value;
         updates[prefix + "operatingSystem"] = vlsi.OperatingSystem;
      }

      public DesktopId getDesktop() {
         return vlsi.Desktop;
      }

      /// <summary>
      /// Records prefix + "desktop", holding the desktop reference.
      /// </summary>
      public void setDesktop(DesktopId value) {
         vlsi.Desktop = value;
         updates[prefix + "desktop"] = vlsi.Desktop;
      }

      public string getSource() {
         return vlsi.Source;
      }

      /// <summary>
      /// Records prefix + "source"; no value is checked here.
      /// </summary>
      public void setSource(string value) {
         vlsi.Source = value;
         updates[prefix + "source"] = vlsi.Source;
      }
   }

   /// <summary>
   /// Each call creates a helper over a new, empty result object.
   /// </summary>
   public MachineRegisterResultHelper getMachineRegisterResultHelper() {
      return new MachineRegisterResultHelper();
   }

   /// <summary>
   /// Helper over what Machine_Register returns; wrap a returned object with the one-argument
   /// constructor to read it.
   /// </summary>
   public class MachineRegisterResultHelper {
      private MachineRegisterResult vlsi;
      private string prefix;
      public IDictionary<string, object> updates;
      public MachineRegisterResultHelper() : this(create(), null, null) {}
      public MachineRegisterResultHelper(MachineRegisterResult vlsi) : this(vlsi, null, null) {}

      public MachineRegisterResultHelper(MachineRegisterResult vlsi, string prefix, IDictionary<string, object> updates) {
         this.vlsi = vlsi;
         this.prefix = (prefix == null) ? "" : prefix;
         this.updates = (updates == null) ? new Dictionary<string, object>() : updates;
      }
      public static MachineRegisterResult create() {
         MachineRegisterResult newVlsi = new MachineRegisterResult();
         return newVlsi;
      }
      public void setUpdates(IDictionary<string, object> updates) {
         this.updates = (updates == null) ? new Dictionary<string, object>() : updates;
      }
      public MachineRegisterResult getDataObject() {
         return vlsi;
      }

      public MachineId getId() {
         return vlsi.Id;
      }

      /// <summary>
      /// Records prefix + "id"; a second call replaces the entry.
      /// </summary>
      public void setId(MachineId value) {
         vlsi.Id = value;
         updates[prefix + "id"] = vlsi.Id;
      }

      public string getPairingToken() {
         return vlsi.PairingToken;
      }

      /// <summary>
      /// Records prefix + "pairingToken" with the string as given.
      /// </summary>
      public void setPairingToken(string value) {
         vlsi.PairingToken = value;
         updates[prefix + "pairingToken"] = vlsi.PairingToken;
      }
   }

  /// <summary>
  /// Fetches one machine and wraps it so its fields can be changed and later sent with update().
  /// </summary>
  public MachineInfoHelper read(Services service, MachineId entityId) {
      // Goes through Machine_Get, which hands the id to service.Machine unchanged.
      MachineInfo info = Machine_Get(service, entityId);
      // A null result is passed on as null rather than wrapped, so callers check for null before
      // use.
      if (info == null) {
         return null;
      }
      // The new helper has prefix "" and an empty dictionary, so the first update() sends only
      // changes made after this read.
      return new MachineInfoHelper(info);
  }

  /// <summary>
  /// Sends the changes recorded in the helper's dictionary, including those from its cached
  /// children, to the machine with the data object's Id.
  /// </summary>
  public void update(Services service, MachineInfoHelper client) {
      // An empty dictionary means no remote call at all, so calling update twice with nothing
      // changed costs nothing.
      if (client.updates.Count != 0) {
         // The dictionary's entries, keyed by dotted paths such as "base.user", are turned into
         // MapEntry values by ClientUtils.getUpdates.
         MapEntry[] updates = ClientUtils.getUpdates(client.updates);
         // The target id is read from the data object, not from the dictionary, so the id set on
         // it decides which machine is changed.
         Machine_Update(service, client.getDataObject().Id, updates);
      }
   }

  /// <summary>
  /// The remaining methods hand their arguments straight to service.Machine with no checks; a null
  /// service throws NullReferenceException before any call is made.
  /// </summary>
  public MachineInfo Machine_Get(Services service, MachineId id) {
      return service.Machine.Machine_Get(id);
  }

  /// <summary>
  /// The batch read returns MachineInfo objects without helpers; wrap each one to track changes.
  /// </summary>
  public MachineInfo[] Machine_GetInfos(Services service, MachineId[] ids) {
      return service.Machine.Machine_GetInfos(ids);
  }

  public MachineSummaryView Machine_GetSummaryView(Services service, MachineId id) {
      return service.Machine.Machine_GetSummaryView(id);
  }

  public MachineSummaryView[] Machine_GetSummaryViews(Services service, MachineId[] ids) {
      return service.Machine.Machine_GetSummaryViews(ids);
  }

  /// <summary>
  /// Takes already-built MapEntry values, such as those update() produces.
  /// </summary>
  public void Machine_Update(Services service, MachineId id, MapEntry[] updates) {
      service.Machine.Machine_Update(id, updates);
  }

  /// <summary>
  /// The single-id actions (reset, restart, rebuild, maintenance on and off, delete, recover) each
  /// make one call on service.Machine and return nothing here.
  /// </summary>
  public void Machine_Reset(Services service, MachineId id) {
        service.Machine.Machine_Reset(id);
  }

  public void Machine_Restart(Services service, MachineId id) {
        service.Machine.Machine_Restart(id);
  }

  public void Machine_Rebuild(Services service, MachineId id) {
        service.Machine.Machine_Rebuild(id);
  }

  /// <summary>
  /// Enter and exit maintenance are separate remote calls; setInMaintenanceMode on
  /// ManagedMachineData only records a value in the dictionary.
  /// </summary>
  public void Machine_EnterMaintenanceMode(Services service, MachineId id) {
        service.Machine.Machine_EnterMaintenanceMode(id);
  }

  public void Machine_ExitMaintenanceMode(Services service, MachineId id) {
        service.Machine.Machine_ExitMaintenanceMode(id);
  }

  /// <summary>
  /// The spec is passed as the data object; build it with MachineDeleteSpecHelper and pass
  /// getDataObject().
  /// </summary>
  public void Machine_Delete(Services service, MachineId id, MachineDeleteSpec spec) {
        service.Machine.Machine_Delete(id, spec);
  }

  /// <summary>
  /// The array versions pass the whole id array in one call, with no splitting or filtering here.
  /// </summary>
  public void Machine_ResetMachines(Services service, MachineId[] ids) {
        service.Machine.Machine_ResetMachines(ids);
  }

  public void Machine_RestartMachines(Services service, MachineId[] ids) {
        service.Machine.Machine_RestartMachines(ids);
  }

  public void Machine_RebuildMachines(Services service, MachineId[] ids) {
        service.Machine.Machine_RebuildMachines(ids);
  }

  public void Machine_EnterMaintenanceModeMachines(Services service, MachineId[] ids) {
        service.Machine.Machine_EnterMaintenanceModeMachines(ids);
  }

  public void Machine_ExitMaintenanceModeMachines(Services service, MachineId[] ids) {
        service.Machine.Machine_ExitMaintenanceModeMachines(ids);
  }

  /// <summary>
  /// One spec applies to every id in the array.
  /// </summary>
  public void Machine_DeleteMachines(Services service, MachineId[] ids, MachineDeleteSpec spec) {
        service.Machine.Machine_DeleteMachines(ids, spec);
  }

  /// <summary>
  /// Returns the service's result as is; wrap it in MachineRegisterResultHelper to read the id and
  /// pairing token.
  /// </summary>
  public MachineRegisterResult Machine_Register(Services service, MachineRegisterSpec spec) {
      return service.Machine.Machine_Register(spec);
  }

  public void Machine_Recover(Services service, MachineId id) {
        service.Machine.Machine_Recover(id);
  }

  public void Machine_RecoverMachines(Services service, MachineId[] ids) {
        service.Machine.Machine_RecoverMachines(ids);
  }

   /// <summary>
   /// Builds a new reference on each call with both Type and Value set to "Machine".
   /// </summary>
   public ManagedObjectReference getMob() {
      ManagedObjectReference mor = new ManagedObjectReference();
      mor.Type = "Machine";
      mor.Value = "Machine";
      return mor;
   }

}
}
