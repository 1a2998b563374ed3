/*
 * Wraps remote-desktop server data objects in helper classes that record each change as a
 * path-keyed entry. It also passes reads, updates, registration, recovery and deletion through to
 * service.RDSServer. Each helper holds one data object, a key prefix and an update map, and its
 * setters change the object and then write the new value under prefix plus field name. Helpers for
 * nested objects are built on first request, cached, and given the parent's map and a dotted
 * prefix, so edits anywhere in one tree land in the root map. The usual order is read to get an
 * info helper, then setters on it or its children, then update, which sends the collected map only
 * when it holds entries. The create methods build default objects and fill nested ones, so on a
 * fresh helper the child getters return helpers rather than null.
 */
namespace EvteTo.Hv {
using System;
using System.ServiceModel;
using System.Collections.Generic;


      /// <summary>
      /// Keeps no state of its own. Each get...Helper method returns a new helper over a freshly
      /// created default object. The RDSServer_ methods forward their arguments unchanged to
      /// service.RDSServer and return whatever it returns.
      /// </summary>
      public
   class RDSServerService {

      /// <summary>
      /// Every call returns a separate helper with an empty prefix and its own new map, so two
      /// helpers obtained here never share recorded changes.
      /// </summary>
      public RDSServerService.RDSServerAgentMaxSessionsDataHelper getRDSServerAgentMaxSessionsDataHelper(){
         return new RDSServerService.RDSServerAgentMaxSessionsDataHelper();

      }

      public RDSServerService.RDSServerSessionSettingsHelper getRDSServerSessionSettingsHelper(){
         return new RDSServerService.RDSServerSessionSettingsHelper();

      }

      public RDSServerService.RDSServerSettingsHelper getRDSServerSettingsHelper(){
         return new RDSServerService.RDSServerSettingsHelper();

      }

      public RDSServerService.RDSServerAgentDataHelper getRDSServerAgentDataHelper(){
         return new RDSServerService.RDSServerAgentDataHelper();

      }

      public RDSServerService.RDSServerBaseHelper getRDSServerBaseHelper(){
         return new RDSServerService.RDSServerBaseHelper();

      }

      public RDSServerService.RDSServerMessageSecurityDataHelper getRDSServerMessageSecurityDataHelper(){
         return new RDSServerService.RDSServerMessageSecurityDataHelper();

      }

      public RDSServerService.RDSServerRuntimeDataHelper getRDSServerRuntimeDataHelper(){
         return new RDSServerService.RDSServerRuntimeDataHelper();

      }

      /// <summary>
      /// The info helper returned here wraps an object from create, which fills the nested objects
      /// but sets no Id; update uses that Id, so a server must be chosen by other means before
      /// sending.
      /// </summary>
      public RDSServerService.RDSServerInfoHelper getRDSServerInfoHelper(){
         return new RDSServerService.RDSServerInfoHelper();

      }

      public RDSServerService.RDSServerSummaryDataHelper getRDSServerSummaryDataHelper(){
         return new RDSServerService.RDSServerSummaryDataHelper();

      }

      public RDSServerService.RDSServerSummaryViewHelper getRDSServerSummaryViewHelper(){
         return new RDSServerService.RDSServerSummaryViewHelper();

      }

      /// <summary>
      /// The spec and result helpers differ from most helpers here: they have setters on their own
      /// top-level fields instead of only on nested objects. A spec filled this way can be taken
      /// out with getDataObject and handed to RDSServer_Register.
      /// </summary>
      public RDSServerService.RDSServerRegisterSpecHelper getRDSServerRegisterSpecHelper(){
         return new RDSServerService.RDSServerRegisterSpecHelper();

      }

      public RDSServerService.RDSServerRegisterResultHelper getRDSServerRegisterResultHelper(){
         return new RDSServerService.RDSServerRegisterResultHelper();

      }
      /// <summary>
      /// Has getters only and no setters, so nothing it wraps ever reaches the update map through
      /// this helper; changes to this object are recorded by the owning settings helper instead.
      /// </summary>
      public class RDSServerAgentMaxSessionsDataHelper {
         /// <summary>
         /// The wrapped object is held by reference and is what getDataObject returns; edits made
         /// on it directly change the data but add no entry to the update map.
         /// </summary>
         private RDSServerAgentMaxSessionsData vlsi;
         private string prefix;
         /// <summary>
         /// Public and possibly shared with a parent helper. The constructor and setUpdates replace
         /// null with a fresh empty Dictionary, but assigning this field directly does not get that
         /// replacement.
         /// </summary>
         public System.Collections.Generic.IDictionary<string, object> updates;
         /// <summary>
         /// Builds on a default object from create, so MaxSessionsType starts as "LIMITED" and
         /// MaxSessionsSeenByAgent keeps whatever the data class gives it.
         /// </summary>
         public RDSServerAgentMaxSessionsDataHelper() : this(create(), null, null) {
         }
         public RDSServerAgentMaxSessionsDataHelper(RDSServerAgentMaxSessionsData vlsi) : this(vlsi, null, null) {
         }
         /// <summary>
         /// These constants are instance fields, not static, so reading them needs a helper
         /// instance; they name the MaxSessionsType texts this helper knows about.
         /// </summary>
         public readonly string MAX_SESSIONS_TYPE_UNLIMITED = "UNLIMITED";
         public readonly string MAX_SESSIONS_TYPE_LIMITED = "LIMITED";
         /// <summary>
         /// A null prefix becomes "" and a null map becomes a new Dictionary. A helper built with
         /// only an object therefore records into a private map, reachable only through its public
         /// updates field.
         /// </summary>
         public RDSServerAgentMaxSessionsDataHelper(
     RDSServerAgentMaxSessionsData vlsi,
     string prefix,
     System.Collections.Generic.IDictionary<string, object> updates) {

            this.vlsi = vlsi;
            this.prefix = prefix == null ? "" : prefix;
            this.updates = updates == null ? new System.Collections.Generic.Dictionary<string, object>() : updates;

         }
         /// <summary>
         /// DEFAULT_MAX_SESSIONS_TYPE is declared further down, but as a static readonly field it
         /// is initialised before this static method reads it, so every new object starts as
         /// "LIMITED".
         /// </summary>
         public static RDSServerAgentMaxSessionsData create() {
            return new RDSServerAgentMaxSessionsData {
            MaxSessionsType = DEFAULT_MAX_SESSIONS_TYPE,
         };

         }
         /// <summary>
         /// Replaces only this helper's own map reference. Entries already written to the old map
         /// stay there, and any parent still holding the old map keeps seeing them.
         /// </summary>
         public void setUpdates(System.Collections.Generic.IDictionary<string, object> updates) {
            this.updates = updates == null ? new System.Collections.Generic.Dictionary<string, object>() : updates;

         }
         /// <summary>
         /// The cast is to the field's own declared type, so this hands back the wrapped object
         /// itself.
         /// </summary>
         public RDSServerAgentMaxSessionsData getDataObject() {
            return (RDSServerAgentMaxSessionsData) vlsi;

         }
         public string getMaxSessionsType() {
            return vlsi.MaxSessionsType;

         }

         /// <summary>
         /// The result is nullable, which keeps an absent count distinct from zero; callers that
         /// add or compare it must handle null.
         /// </summary>
         public System.Nullable<int> getMaxSessionsSeenByAgent() {
            return vlsi.MaxSessionsSeenByAgent;

         }

         public static readonly string DEFAULT_MAX_SESSIONS_TYPE = "LIMITED";

      }

      /// <summary>
      /// Unlike the agent max-sessions helper, this one has setters, and each setter writes exactly
      /// one key. Its prefix comes from the settings helper that created it, such as
      /// "settings.sessionSettings." under an info helper.
      /// </summary>
      public class RDSServerSessionSettingsHelper {
         private RDSServerSessionSettings vlsi;
         /// <summary>
         /// Prepended to every key this helper writes. A nested helper gets its parent's prefix
         /// plus the field name and a dot, and a top-level helper gets "".
         /// </summary>
         private string prefix;
         public System.Collections.Generic.IDictionary<string, object> updates;
         public RDSServerSessionSettingsHelper() : this(create(), null, null) {
         }
         public RDSServerSessionSettingsHelper(RDSServerSessionSettings vlsi) : this(vlsi, null, null) {
         }
         public readonly string MAX_SESSIONS_TYPE_UNLIMITED = "UNLIMITED";
         public readonly string MAX_SESSIONS_TYPE_LIMITED = "LIMITED";
         /// <summary>
         /// This third constant is also the value DEFAULT_MAX_SESSIONS_TYPE holds, so new session
         /// settings start as "UNCONFIGURED".
         /// </summary>
         public readonly string MAX_SESSIONS_TYPE_UNCONFIGURED = "UNCONFIGURED";
         public RDSServerSessionSettingsHelper(
     RDSServerSessionSettings vlsi,
     string prefix,
     System.Collections.Generic.IDictionary<string, object> updates) {

            this.vlsi = vlsi;
            this.prefix = prefix == null ? "" : prefix;
            this.updates = updates == null ? new System.Collections.Generic.Dictionary<string, object>() : updates;

         }
         /// <summary>
         /// Sets only MaxSessionsType; MaxSessionsSetByAdmin is left at whatever the data class
         /// starts with.
         /// </summary>
         public static RDSServerSessionSettings create() {
            return new RDSServerSessionSettings {
            MaxSessionsType = DEFAULT_MAX_SESSIONS_TYPE,
         };

         }
         public void setUpdates(System.Collections.Generic.IDictionary<string, object> updates) {
            this.updates = updates == null ? new System.Collections.Generic.Dictionary<string, object>() : updates;

         }
         public RDSServerSessionSettings getDataObject() {
            return (RDSServerSessionSettings) vlsi;

         }
         public string getMaxSessionsType() {
            return vlsi.MaxSessionsType;

         }

         /// <summary>
         /// Stores first and then records the stored value, so the map and the object agree. Under
         /// an info helper with prefix "", the settings child has prefix "settings.", its session
         /// child "settings.sessionSettings.", and this call writes key
         /// "settings.sessionSettings.maxSessionsType". Calling it again overwrites that one entry
         /// instead of adding another.
         /// </summary>
         public void setMaxSessionsType(string value) {
            vlsi.MaxSessionsType = value;
            updates[prefix + "maxSessionsType"] = vlsi.MaxSessionsType;

         }

         public System.Nullable<int> getMaxSessionsSetByAdmin() {
            return vlsi.MaxSessionsSetByAdmin;

         }

         /// <summary>
         /// A null value is stored and recorded as an entry whose value is null. That differs from
         /// never calling this setter, where the key is absent from the map.
         /// </summary>
         public void setMaxSessionsSetByAdmin(System.Nullable<int> value) {
            vlsi.MaxSessionsSetByAdmin = value;
            updates[prefix + "maxSessionsSetByAdmin"] = vlsi.MaxSessionsSetByAdmin;

         }

         public static readonly string DEFAULT_MAX_SESSIONS_TYPE = "UNCONFIGURED";

      }

      /// <summary>
      /// Sits between an info or summary-view helper and two nested helpers. Both child caches
      /// start empty and are filled on the first call of the matching getter; the setters below
      /// either drop or rebuild them.
      /// </summary>
      public class RDSServerSettingsHelper {
         private RDSServerSettings vlsi;
         private string prefix;
         public System.Collections.Generic.IDictionary<string, object> updates;
         /// <summary>
         /// Null until getSessionSettingsHelper first runs. setSessionSettings sets it back to null
         /// and setSessionSettingsHelper replaces it.
         /// </summary>
         private RDSServerService.RDSServerSessionSettingsHelper wrappedSessionSettings;
         private RDSServerService.RDSServerAgentMaxSessionsDataHelper wrappedAgentMaxSessionsData;
         public RDSServerSettingsHelper() : this(create(), null, null) {
         }
         public RDSServerSettingsHelper(RDSServerSettings vlsi) : this(vlsi, null, null) {
         }
         public RDSServerSettingsHelper(
     RDSServerSettings vlsi,
     string prefix,
     System.Collections.Generic.IDictionary<string, object> updates) {

            this.vlsi = vlsi;
            this.prefix = prefix == null ? "" : prefix;
            this.updates = updates == null ? new System.Collections.Generic.Dictionary<string, object>() : updates;

         }
         /// <summary>
         /// Fills both nested objects with their own defaults ("UNCONFIGURED" and "LIMITED") and
         /// sets Enabled to true, so on a fresh helper neither child getter returns null.
         /// </summary>
         public static RDSServerSettings create() {
            return new RDSServerSettings {
            SessionSettings = EvteTo.Hv.RDSServerService.RDSServerSessionSettingsHelper.create(),AgentMaxSessionsData = EvteTo.Hv.RDSServerService.RDSServerAgentMaxSessionsDataHelper.create(),Enabled = DEFAULT_ENABLED,
         };

         }
         /// <summary>
         /// Cached child helpers keep the map they were built with. After this call their setters
         /// still write to the old map until the cache is rebuilt by a setter.
         /// </summary>
         public void setUpdates(System.Collections.Generic.IDictionary<string, object> updates) {
            this.updates = updates == null ? new System.Collections.Generic.Dictionary<string, object>() : updates;

         }
         public RDSServerSettings getDataObject() {
            return (RDSServerSettings) vlsi;

         }
         public RDSServerService.RDSServerSessionSettingsHelper getSessionSettingsHelper() {
            // When the nested object is null no helper is built, so callers must check the result
            // before chaining setters onto it.
            if (vlsi.SessionSettings == null)
            {
                return null;
            }
                        
            // The cached helper keeps the nested object that existed when it was first built. If
            // setSessionSettings later replaces that object, it drops this cache, so the next call
            // wraps the new one.
            if (wrappedSessionSettings == null) {
               // The child shares this helper's map, so every key it writes lands in the same
               // dictionary the root helper's update call later reads.
               wrappedSessionSettings = new RDSServerService.RDSServerSessionSettingsHelper(vlsi.SessionSettings, prefix + "sessionSettings.", updates);
            }
            return wrappedSessionSettings;

         }

         /// <summary>
         /// Records the whole object under one key and drops the cached child. Later edits through
         /// a rebuilt child add separate dotted keys, so the map can hold both "sessionSettings"
         /// and "sessionSettings.maxSessionsType" at once. Passing null makes the getter return
         /// null afterwards.
         /// </summary>
         public void setSessionSettings(RDSServerSessionSettings value) 
         {
            vlsi.SessionSettings = value;
            wrappedSessionSettings = null;
            updates[prefix + "sessionSettings"] = vlsi.SessionSettings;

         }

         /// <summary>
         /// Caches a new child helper over the given helper's object, on this helper's update map.
         /// Any entries the given helper had already collected in its own map are not copied over.
         /// A null argument throws before anything changes.
         /// </summary>
         public void setSessionSettingsHelper(RDSServerService.RDSServerSessionSettingsHelper value)

         {
            // The adopted object is shared with the given helper. That helper's later setters
            // change the same object but record into its own map, not into this one.
            vlsi.SessionSettings = value.getDataObject();
            updates[prefix + "sessionSettings"] = vlsi.SessionSettings;
            wrappedSessionSettings = new RDSServerService.RDSServerSessionSettingsHelper(
               vlsi.SessionSettings, prefix + "sessionSettings.", updates);
            // The cached child's keys carry the "sessionSettings." path, such as
            // "sessionSettings.maxSessionsType".
            wrappedSessionSettings.setUpdates(updates);
         }
         /// <summary>
         /// The cached child has no setters, so keys starting with "agentMaxSessionsData." are
         /// never written. Only the two setters below record changes to this field.
         /// </summary>
         public RDSServerService.RDSServerAgentMaxSessionsDataHelper getAgentMaxSessionsDataHelper() {
            if (vlsi.AgentMaxSessionsData == null)
            {
                return null;
            }
                        
            if (wrappedAgentMaxSessionsData == null) {
               wrappedAgentMaxSessionsData = new RDSServerService.RDSServerAgentMaxSessionsDataHelper(vlsi.AgentMaxSessionsData, prefix + "agentMaxSessionsData.", updates);
            }
            return wrappedAgentMaxSessionsData;

         }

         /// <summary>
         /// Records the whole object under "agentMaxSessionsData" and clears the cache, so the next
         /// getter call wraps whatever object was just set.
         /// </summary>
         public void setAgentMaxSessionsData(RDSServerAgentMaxSessionsData value) 
         {
            vlsi.AgentMaxSessionsData = value;
            wrappedAgentMaxSessionsData = null;
            updates[prefix + "agentMaxSessionsData"] = vlsi.AgentMaxSessionsData;

         }

         /// <summary>
         /// This follows the same rules as setSessionSettingsHelper. Entries the child collected
         /// before adoption are not copied over.
         /// </summary>
         public void setAgentMaxSessionsDataHelper(RDSServerService.RDSServerAgentMaxSessionsDataHelper value)

         {
            vlsi.AgentMaxSessionsData = value.getDataObject();
            updates[prefix + "agentMaxSessionsData"] = vlsi.AgentMaxSessionsData;
            wrappedAgentMaxSessionsData = new RDSServerService.RDSServerAgentMaxSessionsDataHelper(
               vlsi.AgentMaxSessionsData, prefix + "agentMaxSessionsData.", updates);
            // The constructor on the line before already received this same map, so after this
            // call the child records into this helper's map either way.
            wrappedAgentMaxSessionsData.setUpdates(updates);
         }
         /// <summary>
         /// Enabled is a plain bool with no unset state. Objects made by create start at true.
         /// </summary>
         public bool getEnabled() {
            return vlsi.Enabled;

         }

         /// <summary>
         /// Records the key even when the new value equals the current one, so any call makes the
         /// next update send an entry.
         /// </summary>
         public void setEnabled(bool value) {
            vlsi.Enabled = value;
            updates[prefix + "enabled"] = vlsi.Enabled;

         }

         public static readonly bool DEFAULT_ENABLED = true;

      }

      /// <summary>
      /// Getters only, so this helper never writes to its map. The OPERATING_SYSTEM_ constants are
      /// instance fields naming OperatingSystem texts, covering desktop, server and Linux systems.
      /// </summary>
      public class RDSServerAgentDataHelper {
         private RDSServerAgentData vlsi;
         private string prefix;
         public System.Collections.Generic.IDictionary<string, object> updates;
         public RDSServerAgentDataHelper() : this(create(), null, null) {
         }
         public RDSServerAgentDataHelper(RDSServerAgentData vlsi) : this(vlsi, null, null) {
         }
         public readonly string OPERATING_SYSTEM_UNKNOWN = "Unknown";
         public readonly string OPERATING_SYSTEM_XP = "Windows XP";
         public readonly string OPERATING_SYSTEM_VISTA = "Windows Vista";
         public readonly string OPERATING_SYSTEM_WIN7 = "Windows 7";
         public readonly string OPERATING_SYSTEM_WIN8 = "Windows 8";
         public readonly string OPERATING_SYSTEM_WIN10 = "Windows 10";
         public readonly string OPERATING_SYSTEM_SERVER2003 = "Windows Server 2003";
         public readonly string OPERATING_SYSTEM_SERVER2008 = "Windows Server 2008";
         public readonly string OPERATING_SYSTEM_SERVER2008R2 = "Windows Server 2008R2";
         public readonly string OPERATING_SYSTEM_SERVER2012 = "Windows Server 2012";
         public readonly string OPERATING_SYSTEM_SERVER2012R2 = "Windows Server 2012R2";
         public readonly string OPERATING_SYSTEM_SERVER10 = "Windows Server 10";
         public readonly string OPERATING_SYSTEM_SERVER2016 = "Windows Server 2016";
         public readonly string OPERATING_SYSTEM_LINUX_OTHER = "Linux (other)";
         public readonly string OPERATING_SYSTEM_LINUX_UBUNTU = "Linux (Ubuntu)";
         public readonly string OPERATING_SYSTEM_LINUX_RHEL = "Linux (Red Hat Enterprise Linux)";
         public readonly string OPERATING_SYSTEM_LINUX_SUSE = "Linux (SUSE Linux Enterprise Server)";
         public readonly string OPERATING_SYSTEM_LINUX_CENTOS = "Linux (CentOS)";
         public RDSServerAgentDataHelper(
     RDSServerAgentData vlsi,
     string prefix,
     System.Collections.Generic.IDictionary<string, object> updates) {

            this.vlsi = vlsi;
            this.prefix = prefix == null ? "" : prefix;
            this.updates = updates == null ? new System.Collections.Generic.Dictionary<string, object>() : updates;

         }
         /// <summary>
         /// Builds a bare object with no fields set, unlike the settings-level create methods,
         /// which fill defaults.
         /// </summary>
         public static RDSServerAgentData create() {
            RDSServerAgentData vlsi = new RDSServerAgentData( );
            return vlsi;

         }
         public void setUpdates(System.Collections.Generic.IDictionary<string, object> updates) {
            this.updates = updates == null ? new System.Collections.Generic.Dictionary<string, object>() : updates;

         }
         public RDSServerAgentData getDataObject() {
            return (RDSServerAgentData) vlsi;

         }
         public string getDnsName() {
            return vlsi.DnsName;

         }

         public string getOperatingSystem() {
            return vlsi.OperatingSystem;

         }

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
      /// A read-only view of name, description and the farm, desktop and access-group ids. Changes
      /// to this object are recorded only through setBase or setBaseHelper on an owning helper.
      /// </summary>
      public class RDSServerBaseHelper {
         private RDSServerBase vlsi;
         private string prefix;
         public System.Collections.Generic.IDictionary<string, object> updates;
         public RDSServerBaseHelper() : this(create(), null, null) {
         }
         public RDSServerBaseHelper(RDSServerBase vlsi) : this(vlsi, null, null) {
         }
         public RDSServerBaseHelper(
     RDSServerBase vlsi,
     string prefix,
     System.Collections.Generic.IDictionary<string, object> updates) {

            this.vlsi = vlsi;
            this.prefix = prefix == null ? "" : prefix;
            this.updates = updates == null ? new System.Collections.Generic.Dictionary<string, object>() : updates;

         }
         public static RDSServerBase create() {
            RDSServerBase vlsi = new RDSServerBase( );
            return vlsi;

         }
         public void setUpdates(System.Collections.Generic.IDictionary<string, object> updates) {
            this.updates = updates == null ? new System.Collections.Generic.Dictionary<string, object>() : updates;

         }
         public RDSServerBase getDataObject() {
            return (RDSServerBase) vlsi;

         }
         public string getName() {
            return vlsi.Name;

         }

         public string getDescription() {
            return vlsi.Description;

         }

         /// <summary>
         /// Returns the FarmId object held by the data object, not a copy of it.
         /// </summary>
         public FarmId getFarm() {
            return vlsi.Farm;

         }

         public DesktopId getDesktop() {
            return vlsi.Desktop;

         }

         public AccessGroupId getAccessGroup() {
            return vlsi.AccessGroup;

         }


      }

      /// <summary>
      /// Read-only. MessageSecurityMode is a string whose possible texts are named by the
      /// MESSAGE_SECURITY_MODE_ constants, and the enhanced-mode flag is a plain bool with no unset
      /// state.
      /// </summary>
      public class RDSServerMessageSecurityDataHelper {
         private RDSServerMessageSecurityData vlsi;
         private string prefix;
         public System.Collections.Generic.IDictionary<string, object> updates;
         public RDSServerMessageSecurityDataHelper() : this(create(), null, null) {
         }
         public RDSServerMessageSecurityDataHelper(RDSServerMessageSecurityData vlsi) : this(vlsi, null, null) {
         }
         public readonly string MESSAGE_SECURITY_MODE_DISABLED = "DISABLED";
         public readonly string MESSAGE_SECURITY_MODE_MIXED = "MIXED";
         public readonly string MESSAGE_SECURITY_MODE_ENABLED = "ENABLED";
         public readonly string MESSAGE_SECURITY_MODE_ENHANCED = "ENHANCED";
         public RDSServerMessageSecurityDataHelper(
     RDSServerMessageSecurityData vlsi,
     string prefix,
     System.Collections.Generic.IDictionary<string, object> updates) {

            this.vlsi = vlsi;
            this.prefix = prefix == null ? "" : prefix;
            this.updates = updates == null ? new System.Collections.Generic.Dictionary<string, object>() : updates;

         }
         public static RDSServerMessageSecurityData create() {
            RDSServerMessageSecurityData vlsi = new RDSServerMessageSecurityData( );
            return vlsi;

         }
         public void setUpdates(System.Collections.Generic.IDictionary<string, object> updates) {
            this.updates = updates == null ? new System.Collections.Generic.Dictionary<string, object>() : updates;

         }
         public RDSServerMessageSecurityData getDataObject() {
            return (RDSServerMessageSecurityData) vlsi;

         }
         public string getMessageSecurityMode() {
            return vlsi.MessageSecurityMode;

         }

         public bool getMessageSecurityEnhancedModeSupported() {
            return vlsi.MessageSecurityEnhancedModeSupported;

         }


      }

      /// <summary>
      /// Read-only. Status and LoadPreference are strings whose texts are named by the STATUS_ and
      /// LOAD_PREFERENCE_ constants; both sets include "UNKNOWN".
      /// </summary>
      public class RDSServerRuntimeDataHelper {
         private RDSServerRuntimeData vlsi;
         private string prefix;
         public System.Collections.Generic.IDictionary<string, object> updates;
         public RDSServerRuntimeDataHelper() : this(create(), null, null) {
         }
         public RDSServerRuntimeDataHelper(RDSServerRuntimeData vlsi) : this(vlsi, null, null) {
         }
         public readonly string STATUS_PROVISIONING = "PROVISIONING";
         public readonly string STATUS_PROVISIONING_ERROR = "PROVISIONING_ERROR";
         public readonly string STATUS_WAIT_FOR_AGENT = "WAIT_FOR_AGENT";
         public readonly string STATUS_CUSTOMIZING = "CUSTOMIZING";
         public readonly string STATUS_DELETING = "DELETING";
         public readonly string STATUS_MAINTENANCE = "MAINTENANCE";
         public readonly string STATUS_ERROR = "ERROR";
         public readonly string STATUS_PROVISIONED = "PROVISIONED";
         public readonly string STATUS_AGENT_UNREACHABLE = "AGENT_UNREACHABLE";
         public readonly string STATUS_CONNECTED = "CONNECTED";
         public readonly string STATUS_DISCONNECTED = "DISCONNECTED";
         public readonly string STATUS_AGENT_ERR_STARTUP_IN_PROGRESS = "AGENT_ERR_STARTUP_IN_PROGRESS";
         public readonly string STATUS_AGENT_ERR_DISABLED = "AGENT_ERR_DISABLED";
         public readonly string STATUS_AGENT_ERR_INVALID_IP = "AGENT_ERR_INVALID_IP";
         public readonly string STATUS_AGENT_ERR_NEED_REBOOT = "AGENT_ERR_NEED_REBOOT";
         public readonly string STATUS_AGENT_ERR_PROTOCOL_FAILURE = "AGENT_ERR_PROTOCOL_FAILURE";
         public readonly string STATUS_AGENT_ERR_DOMAIN_FAILURE = "AGENT_ERR_DOMAIN_FAILURE";
         public readonly string STATUS_AGENT_CONFIG_ERROR = "AGENT_CONFIG_ERROR";
         public readonly string STATUS_ALREADY_USED = "ALREADY_USED";
         public readonly string STATUS_AVAILABLE = "AVAILABLE";
         public readonly string STATUS_IN_PROGRESS = "IN_PROGRESS";
         public readonly string STATUS_DISABLED = "DISABLED";
         public readonly string STATUS_DISABLE_IN_PROGRESS = "DISABLE_IN_PROGRESS";
         public readonly string STATUS_VALIDATING = "VALIDATING";
         public readonly string STATUS_UNKNOWN = "UNKNOWN";
         public readonly string LOAD_PREFERENCE_BLOCK = "BLOCK";
         public readonly string LOAD_PREFERENCE_HEAVY = "HEAVY";
         public readonly string LOAD_PREFERENCE_NORMAL = "NORMAL";
         public readonly string LOAD_PREFERENCE_LIGHT = "LIGHT";
         public readonly string LOAD_PREFERENCE_UNKNOWN = "UNKNOWN";
         public RDSServerRuntimeDataHelper(
     RDSServerRuntimeData vlsi,
     string prefix,
     System.Collections.Generic.IDictionary<string, object> updates) {

            this.vlsi = vlsi;
            this.prefix = prefix == null ? "" : prefix;
            this.updates = updates == null ? new System.Collections.Generic.Dictionary<string, object>() : updates;

         }
         public static RDSServerRuntimeData create() {
            RDSServerRuntimeData vlsi = new RDSServerRuntimeData( );
            return vlsi;

         }
         public void setUpdates(System.Collections.Generic.IDictionary<string, object> updates) {
            this.updates = updates == null ? new System.Collections.Generic.Dictionary<string, object>() : updates;

         }
         public RDSServerRuntimeData getDataObject() {
            return (RDSServerRuntimeData) vlsi;

         }
         public string getStatus() {
            return vlsi.Status;

         }

         /// <summary>
         /// The count is nullable, so a missing value stays distinct from zero sessions.
         /// </summary>
         public System.Nullable<long> getSessionCount() {
            return vlsi.SessionCount;

         }

         public string getLoadPreference() {
            return vlsi.LoadPreference;

         }


      }

      /// <summary>
      /// The root helper for one server. It caches one child helper per nested object, and all of
      /// them write into its map; update reads that map together with the object's Id.
      /// </summary>
      public class RDSServerInfoHelper {
         private RDSServerInfo vlsi;
         private string prefix;
         public System.Collections.Generic.IDictionary<string, object> updates;
         private RDSServerService.RDSServerBaseHelper wrappedBase;
         private RDSServerService.RDSServerMessageSecurityDataHelper wrappedMessageSecurityData;
         private RDSServerService.RDSServerAgentDataHelper wrappedAgentData;
         private RDSServerService.RDSServerSettingsHelper wrappedSettings;
         private RDSServerService.RDSServerRuntimeDataHelper wrappedRuntimeData;
         /// <summary>
         /// create fills all five nested objects but sets no Id, so a helper made this way has
         /// nothing yet to identify the server in update.
         /// </summary>
         public RDSServerInfoHelper() : this(create(), null, null) {
         }
         public RDSServerInfoHelper(RDSServerInfo vlsi) : this(vlsi, null, null) {
         }
         public RDSServerInfoHelper(
     RDSServerInfo vlsi,
     string prefix,
     System.Collections.Generic.IDictionary<string, object> updates) {

            this.vlsi = vlsi;
            this.prefix = prefix == null ? "" : prefix;
            this.updates = updates == null ? new System.Collections.Generic.Dictionary<string, object>() : updates;

         }
         public static RDSServerInfo create() {
            return new RDSServerInfo {
            Base = EvteTo.Hv.RDSServerService.RDSServerBaseHelper.create(),MessageSecurityData = EvteTo.Hv.RDSServerService.RDSServerMessageSecurityDataHelper.create(),AgentData = EvteTo.Hv.RDSServerService.RDSServerAgentDataHelper.create(),Settings = EvteTo.Hv.RDSServerService.RDSServerSettingsHelper.create(),RuntimeData = EvteTo.Hv.RDSServerService.RDSServerRuntimeDataHelper.create(),
         };

         }
         /// <summary>
         /// Sets Id directly on the object without a map entry. The Id then selects the server when
         /// update runs, but it is never itself sent as a change.
         /// </summary>
         public RDSServerInfoHelper(RDSServerId id) : this() {
            vlsi.Id = id;

         }
         /// <summary>
         /// Cached children keep the map they were created with, so after replacing the map here,
         /// edits through already-cached children go to the old one.
         /// </summary>
         public void setUpdates(System.Collections.Generic.IDictionary<string, object> updates) {
            this.updates = updates == null ? new System.Collections.Generic.Dictionary<string, object>() : updates;

         }
         public RDSServerInfo getDataObject() {
            return (RDSServerInfo) vlsi;

         }
         /// <summary>
         /// There is no Id setter; an Id comes from the object passed in, from the RDSServerId
         /// constructor, or from editing the data object directly.
         /// </summary>
         public RDSServerId getId() {
            return vlsi.Id;

         }


         public RDSServerService.RDSServerBaseHelper getBaseHelper() {
            if (vlsi.Base == null)
            {
                return null;
            }
                        
            if (wrappedBase == null) {
               // The base child has no setters, so the "base." prefix it receives never appears in
               // any key.
               wrappedBase = new RDSServerService.RDSServerBaseHelper(vlsi.Base, prefix + "base.", updates);
            }
            return wrappedBase;

         }

         /// <summary>
         /// This resets the cached base helper, so the next getBaseHelper call wraps the new
         /// object.
         /// </summary>
         public void setBase(RDSServerBase value) 
         {
            vlsi.Base = value;
            wrappedBase = null;
            updates[prefix + "base"] = vlsi.Base;

         }

         /// <summary>
         /// Caches a new helper over the given helper's object on this helper's update map. A null
         /// argument throws before anything changes.
         /// </summary>
         public void setBaseHelper(RDSServerService.RDSServerBaseHelper value)

         {
            vlsi.Base = value.getDataObject();
            updates[prefix + "base"] = vlsi.Base;
            wrappedBase = new RDSServerService.RDSServerBaseHelper(vlsi.Base, prefix + "base.", updates);
            wrappedBase.setUpdates(updates);
         }
         /// <summary>
         /// Returns null without touching the cache when the nested object is null.
         /// </summary>
         public RDSServerService.RDSServerMessageSecurityDataHelper getMessageSecurityDataHelper() {
            if (vlsi.MessageSecurityData == null)
            {
                return null;
            }
                        
            if (wrappedMessageSecurityData == null) {
               wrappedMessageSecurityData = new RDSServerService.RDSServerMessageSecurityDataHelper(vlsi.MessageSecurityData, prefix + "messageSecurityData.", updates);
            }
            return wrappedMessageSecurityData;

         }

         /// <summary>
         /// Records the whole object under "messageSecurityData" and drops the cache, so the next
         /// get wraps the new value.
         /// </summary>
         public void setMessageSecurityData(RDSServerMessageSecurityData value) 
         {
            vlsi.MessageSecurityData = value;
            wrappedMessageSecurityData = null;
            updates[prefix + "messageSecurityData"] = vlsi.MessageSecurityData;

         }

         /// <summary>
         /// A null argument throws when getDataObject is called, before anything changes. Entries
         /// the given helper already collected are not carried over.
         /// </summary>
         public void setMessageSecurityDataHelper(RDSServerService.RDSServerMessageSecurityDataHelper value)

         {
            vlsi.MessageSecurityData = value.getDataObject();
            updates[prefix + "messageSecurityData"] = vlsi.MessageSecurityData;
            wrappedMessageSecurityData = new RDSServerService.RDSServerMessageSecurityDataHelper(
               vlsi.MessageSecurityData, prefix + "messageSecurityData.", updates);
            wrappedMessageSecurityData.setUpdates(updates);
         }
         public RDSServerService.RDSServerAgentDataHelper getAgentDataHelper() {
            if (vlsi.AgentData == null)
            {
                return null;
            }
                        
            if (wrappedAgentData == null) {
               // The agent-data child is read-only, so this cached helper only reads; changes go
               // through setAgentData or setAgentDataHelper.
               wrappedAgentData = new RDSServerService.RDSServerAgentDataHelper(vlsi.AgentData, prefix + "agentData.", updates);
            }
            return wrappedAgentData;

         }

         public void setAgentData(RDSServerAgentData value) 
         {
            vlsi.AgentData = value;
            wrappedAgentData = null;
            updates[prefix + "agentData"] = vlsi.AgentData;

         }

         /// <summary>
         /// Shares the object of the given helper but builds a new child on this map; the given
         /// helper's own map is left as it was.
         /// </summary>
         public void setAgentDataHelper(RDSServerService.RDSServerAgentDataHelper value)

         {
            vlsi.AgentData = value.getDataObject();
            updates[prefix + "agentData"] = vlsi.AgentData;
            wrappedAgentData = new RDSServerService.RDSServerAgentDataHelper(
               vlsi.AgentData, prefix + "agentData.", updates);
            wrappedAgentData.setUpdates(updates);
         }
         /// <summary>
         /// Of this helper's children only the settings helper has setters. So the dotted keys that
         /// can appear are ones like "settings.enabled" and
         /// "settings.sessionSettings.maxSessionsType".
         /// </summary>
         public RDSServerService.RDSServerSettingsHelper getSettingsHelper() {
            if (vlsi.Settings == null)
            {
                return null;
            }
                        
            if (wrappedSettings == null) {
               wrappedSettings = new RDSServerService.RDSServerSettingsHelper(vlsi.Settings, prefix + "settings.", updates);
            }
            return wrappedSettings;

         }

         /// <summary>
         /// Records the whole settings object. Together with later edits through the rebuilt child,
         /// the map may hold "settings" and "settings.enabled" at the same time.
         /// </summary>
         public void setSettings(RDSServerSettings value) 
         {
            vlsi.Settings = value;
            wrappedSettings = null;
            updates[prefix + "settings"] = vlsi.Settings;

         }

         /// <summary>
         /// The child built here starts with empty caches, so its getters build new grandchild
         /// helpers instead of reusing those cached in the given helper.
         /// </summary>
         public void setSettingsHelper(RDSServerService.RDSServerSettingsHelper value)

         {
            vlsi.Settings = value.getDataObject();
            updates[prefix + "settings"] = vlsi.Settings;
            wrappedSettings = new RDSServerService.RDSServerSettingsHelper(
               vlsi.Settings, prefix + "settings.", updates);
            wrappedSettings.setUpdates(updates);
         }
         public RDSServerService.RDSServerRuntimeDataHelper getRuntimeDataHelper() {
            if (vlsi.RuntimeData == null)
            {
                return null;
            }
                        
            if (wrappedRuntimeData == null) {
               // With a root prefix of "", this child's prefix is "runtimeData."; the child has no
               // setters, so that prefix is never used in a key.
               wrappedRuntimeData = new RDSServerService.RDSServerRuntimeDataHelper(vlsi.RuntimeData, prefix + "runtimeData.", updates);
            }
            return wrappedRuntimeData;

         }

         /// <summary>
         /// Drops the cache and records the object, so a null value makes getRuntimeDataHelper
         /// return null afterwards.
         /// </summary>
         public void setRuntimeData(RDSServerRuntimeData value) 
         {
            vlsi.RuntimeData = value;
            wrappedRuntimeData = null;
            updates[prefix + "runtimeData"] = vlsi.RuntimeData;

         }

         public void setRuntimeDataHelper(RDSServerService.RDSServerRuntimeDataHelper value)

         {
            vlsi.RuntimeData = value.getDataObject();
            updates[prefix + "runtimeData"] = vlsi.RuntimeData;
            wrappedRuntimeData = new RDSServerService.RDSServerRuntimeDataHelper(
               vlsi.RuntimeData, prefix + "runtimeData.", updates);
            wrappedRuntimeData.setUpdates(updates);
         }
      }

      /// <summary>
      /// A read-only pair of farm and desktop names, reached through the summary view's summaryData
      /// child.
      /// </summary>
      public class RDSServerSummaryDataHelper {
         private RDSServerSummaryData vlsi;
         private string prefix;
         public System.Collections.Generic.IDictionary<string, object> updates;
         public RDSServerSummaryDataHelper() : this(create(), null, null) {
         }
         public RDSServerSummaryDataHelper(RDSServerSummaryData vlsi) : this(vlsi, null, null) {
         }
         public RDSServerSummaryDataHelper(
     RDSServerSummaryData vlsi,
     string prefix,
     System.Collections.Generic.IDictionary<string, object> updates) {

            this.vlsi = vlsi;
            this.prefix = prefix == null ? "" : prefix;
            this.updates = updates == null ? new System.Collections.Generic.Dictionary<string, object>() : updates;

         }
         public static RDSServerSummaryData create() {
            RDSServerSummaryData vlsi = new RDSServerSummaryData( );
            return vlsi;

         }
         public void setUpdates(System.Collections.Generic.IDictionary<string, object> updates) {
            this.updates = updates == null ? new System.Collections.Generic.Dictionary<string, object>() : updates;

         }
         public RDSServerSummaryData getDataObject() {
            return (RDSServerSummaryData) vlsi;

         }
         public string getFarmName() {
            return vlsi.FarmName;

         }

         public string getDesktopName() {
            return vlsi.DesktopName;

         }


      }

      /// <summary>
      /// Same caching and key scheme as the info helper, with a sixth child for summary data. read
      /// and update here work only with info helpers, so a map collected on this helper is not sent
      /// by them.
      /// </summary>
      public class RDSServerSummaryViewHelper {
         private RDSServerSummaryView vlsi;
         private string prefix;
         public System.Collections.Generic.IDictionary<string, object> updates;
         private RDSServerService.RDSServerBaseHelper wrappedBase;
         private RDSServerService.RDSServerMessageSecurityDataHelper wrappedMessageSecurityData;
         private RDSServerService.RDSServerSummaryDataHelper wrappedSummaryData;
         private RDSServerService.RDSServerAgentDataHelper wrappedAgentData;
         private RDSServerService.RDSServerSettingsHelper wrappedSettings;
         private RDSServerService.RDSServerRuntimeDataHelper wrappedRuntimeData;
         public RDSServerSummaryViewHelper() : this(create(), null, null) {
         }
         public RDSServerSummaryViewHelper(RDSServerSummaryView vlsi) : this(vlsi, null, null) {
         }
         public RDSServerSummaryViewHelper(
     RDSServerSummaryView vlsi,
     string prefix,
     System.Collections.Generic.IDictionary<string, object> updates) {

            this.vlsi = vlsi;
            this.prefix = prefix == null ? "" : prefix;
            this.updates = updates == null ? new System.Collections.Generic.Dictionary<string, object>() : updates;

         }
         /// <summary>
         /// Fills all six nested objects with their defaults but sets no Id.
         /// </summary>
         public static RDSServerSummaryView create() {
            return new RDSServerSummaryView {
            Base = EvteTo.Hv.RDSServerService.RDSServerBaseHelper.create(),MessageSecurityData = EvteTo.Hv.RDSServerService.RDSServerMessageSecurityDataHelper.create(),SummaryData = EvteTo.Hv.RDSServerService.RDSServerSummaryDataHelper.create(),AgentData = EvteTo.Hv.RDSServerService.RDSServerAgentDataHelper.create(),Settings = EvteTo.Hv.RDSServerService.RDSServerSettingsHelper.create(),RuntimeData = EvteTo.Hv.RDSServerService.RDSServerRuntimeDataHelper.create(),
         };

         }
         public void setUpdates(System.Collections.Generic.IDictionary<string, object> updates) {
            this.updates = updates == null ? new System.Collections.Generic.Dictionary<string, object>() : updates;

         }
         public RDSServerSummaryView getDataObject() {
            return (RDSServerSummaryView) vlsi;

         }
         /// <summary>
         /// No constructor here sets Id, so it is present only if the wrapped object already
         /// carries one.
         /// </summary>
         public RDSServerId getId() {
            return vlsi.Id;

         }


         public RDSServerService.RDSServerBaseHelper getBaseHelper() {
            if (vlsi.Base == null)
            {
                return null;
            }
                        
            if (wrappedBase == null) {
               // The cached child shares this helper's map under prefix "base.", but it has no
               // setters, so it adds no entries.
               wrappedBase = new RDSServerService.RDSServerBaseHelper(vlsi.Base, prefix + "base.", updates);
            }
            return wrappedBase;

         }

         public void setBase(RDSServerBase value) 
         {
            vlsi.Base = value;
            wrappedBase = null;
            updates[prefix + "base"] = vlsi.Base;

         }

         public void setBaseHelper(RDSServerService.RDSServerBaseHelper value)

         {
            // A null argument throws here, before the object, the map or the cache change.
            vlsi.Base = value.getDataObject();
            updates[prefix + "base"] = vlsi.Base;
            wrappedBase = new RDSServerService.RDSServerBaseHelper(vlsi.Base, prefix + "base.", updates);
            wrappedBase.setUpdates(updates);
         }
         public RDSServerService.RDSServerMessageSecurityDataHelper getMessageSecurityDataHelper() {
            if (vlsi.MessageSecurityData == null)
            {
                return null;
            }
                        
            if (wrappedMessageSecurityData == null) {
               wrappedMessageSecurityData = new RDSServerService.RDSServerMessageSecurityDataHelper(vlsi.MessageSecurityData, prefix + "messageSecurityData.", updates);
            }
            return wrappedMessageSecurityData;

         }

         public void setMessageSecurityData(RDSServerMessageSecurityData value) 
         {
            vlsi.MessageSecurityData = value;
            wrappedMessageSecurityData = null;
            updates[prefix + "messageSecurityData"] = vlsi.MessageSecurityData;

         }

         public void setMessageSecurityDataHelper(RDSServerService.RDSServerMessageSecurityDataHelper value)

         {
            vlsi.MessageSecurityData = value.getDataObject();
            updates[prefix + "messageSecurityData"] = vlsi.MessageSecurityData;
            wrappedMessageSecurityData = new RDSServerService.RDSServerMessageSecurityDataHelper(
               vlsi.MessageSecurityData, prefix + "messageSecurityData.", updates);
            wrappedMessageSecurityData.setUpdates(updates);
         }
         /// <summary>
         /// The summary-data child is read-only, so "summaryData." keys never appear; only the two
         /// setters below record this field.
         /// </summary>
         public RDSServerService.RDSServerSummaryDataHelper getSummaryDataHelper() {
            if (vlsi.SummaryData == null)
            {
                return null;
            }
                        
            if (wrappedSummaryData == null) {
               wrappedSummaryData = new RDSServerService.RDSServerSummaryDataHelper(vlsi.SummaryData, prefix + "summaryData.", updates);
            }
            return wrappedSummaryData;

         }

         /// <summary>
         /// Records the whole object under "summaryData" and clears the cache, so the next getter
         /// call wraps the new object.
         /// </summary>
         public void setSummaryData(RDSServerSummaryData value) 
         {
            vlsi.SummaryData = value;
            wrappedSummaryData = null;
            updates[prefix + "summaryData"] = vlsi.SummaryData;

         }

         public void setSummaryDataHelper(RDSServerService.RDSServerSummaryDataHelper value)

         {
            vlsi.SummaryData = value.getDataObject();
            updates[prefix + "summaryData"] = vlsi.SummaryData;
            wrappedSummaryData = new RDSServerService.RDSServerSummaryDataHelper(
               vlsi.SummaryData, prefix + "summaryData.", updates);
            wrappedSummaryData.setUpdates(updates);
         }
         public RDSServerService.RDSServerAgentDataHelper getAgentDataHelper() {
            if (vlsi.AgentData == null)
            {
                return null;
            }
                        
            if (wrappedAgentData == null) {
               wrappedAgentData = new RDSServerService.RDSServerAgentDataHelper(vlsi.AgentData, prefix + "agentData.", updates);
            }
            return wrappedAgentData;

         }

         public void setAgentData(RDSServerAgentData value) 
         {
            vlsi.AgentData = value;
            wrappedAgentData = null;
            updates[prefix + "agentData"] = vlsi.AgentData;

         }

         public void setAgentDataHelper(RDSServerService.RDSServerAgentDataHelper value)

         {
            vlsi.AgentData = value.getDataObject();
            updates[prefix + "agentData"] = vlsi.AgentData;
            wrappedAgentData = new RDSServerService.RDSServerAgentDataHelper(
               vlsi.AgentData, prefix + "agentData.", updates);
            wrappedAgentData.setUpdates(updates);
         }
         /// <summary>
         /// As in the info helper, the settings child is the one whose setters add dotted keys,
         /// such as "settings.sessionSettings.maxSessionsSetByAdmin".
         /// </summary>
         public RDSServerService.RDSServerSettingsHelper getSettingsHelper() {
            if (vlsi.Settings == null)
            {
                return null;
            }
                        
            if (wrappedSettings == null) {
               wrappedSettings = new RDSServerService.RDSServerSettingsHelper(vlsi.Settings, prefix + "settings.", updates);
            }
            return wrappedSettings;

         }

         public void setSettings(RDSServerSettings value) 
         {
            vlsi.Settings = value;
            wrappedSettings = null;
            updates[prefix + "settings"] = vlsi.Settings;

         }

         public void setSettingsHelper(RDSServerService.RDSServerSettingsHelper value)

         {
            vlsi.Settings = value.getDataObject();
            updates[prefix + "settings"] = vlsi.Settings;
            wrappedSettings = new RDSServerService.RDSServerSettingsHelper(
               vlsi.Settings, prefix + "settings.", updates);
            wrappedSettings.setUpdates(updates);
         }
         /// <summary>
         /// Builds the cached child on first use with prefix "runtimeData." and this helper's map.
         /// </summary>
         public RDSServerService.RDSServerRuntimeDataHelper getRuntimeDataHelper() {
            if (vlsi.RuntimeData == null)
            {
                return null;
            }
                        
            if (wrappedRuntimeData == null) {
               wrappedRuntimeData = new RDSServerService.RDSServerRuntimeDataHelper(vlsi.RuntimeData, prefix + "runtimeData.", updates);
            }
            return wrappedRuntimeData;

         }

         public void setRuntimeData(RDSServerRuntimeData value) 
         {
            vlsi.RuntimeData = value;
            wrappedRuntimeData = null;
            updates[prefix + "runtimeData"] = vlsi.RuntimeData;

         }

         public void setRuntimeDataHelper(RDSServerService.RDSServerRuntimeDataHelper value)

         {
            vlsi.RuntimeData = value.getDataObject();
            updates[prefix + "runtimeData"] = vlsi.RuntimeData;
            wrappedRuntimeData = new RDSServerService.RDSServerRuntimeDataHelper(
               vlsi.RuntimeData, prefix + "runtimeData.", updates);
            wrappedRuntimeData.setUpdates(updates);
         }
      }

      /// <summary>
      /// Each setter stores one field and records it, for example key "dnsName" when the prefix is
      /// "". The OPERATING_SYSTEM_ constants here name only server texts.
      /// </summary>
      public class RDSServerRegisterSpecHelper {
         private RDSServerRegisterSpec vlsi;
         private string prefix;
         public System.Collections.Generic.IDictionary<string, object> updates;
         public RDSServerRegisterSpecHelper() : this(create(), null, null) {
         }
         public RDSServerRegisterSpecHelper(RDSServerRegisterSpec vlsi) : this(vlsi, null, null) {
         }
         public readonly string OPERATING_SYSTEM_SERVER2003 = "Windows Server 2003";
         public readonly string OPERATING_SYSTEM_SERVER2008 = "Windows Server 2008";
         public readonly string OPERATING_SYSTEM_SERVER2008R2 = "Windows Server 2008R2";
         public readonly string OPERATING_SYSTEM_SERVER2012 = "Windows Server 2012";
         public readonly string OPERATING_SYSTEM_SERVER2012R2 = "Windows Server 2012R2";
         public readonly string OPERATING_SYSTEM_SERVER10 = "Windows Server 10";
         public readonly string OPERATING_SYSTEM_SERVER2016 = "Windows Server 2016";
         public RDSServerRegisterSpecHelper(
     RDSServerRegisterSpec vlsi,
     string prefix,
     System.Collections.Generic.IDictionary<string, object> updates) {

            this.vlsi = vlsi;
            this.prefix = prefix == null ? "" : prefix;
            this.updates = updates == null ? new System.Collections.Generic.Dictionary<string, object>() : updates;

         }
         /// <summary>
         /// Builds a bare spec with no fields set, so every field to be sent has to be filled
         /// through the setters.
         /// </summary>
         public static RDSServerRegisterSpec create() {
            RDSServerRegisterSpec vlsi = new RDSServerRegisterSpec( );
            return vlsi;

         }
         public void setUpdates(System.Collections.Generic.IDictionary<string, object> updates) {
            this.updates = updates == null ? new System.Collections.Generic.Dictionary<string, object>() : updates;

         }
         public RDSServerRegisterSpec getDataObject() {
            return (RDSServerRegisterSpec) vlsi;

         }
         public string getDnsName() {
            return vlsi.DnsName;

         }

         /// <summary>
         /// No check is made on the value; null or empty text is stored and recorded as given.
         /// </summary>
         public void setDnsName(string value) {
            vlsi.DnsName = value;
            updates[prefix + "dnsName"] = vlsi.DnsName;

         }

         public string getOperatingSystem() {
            return vlsi.OperatingSystem;

         }

         public void setOperatingSystem(string value) {
            vlsi.OperatingSystem = value;
            updates[prefix + "operatingSystem"] = vlsi.OperatingSystem;

         }

         public FarmId getFarm() {
            return vlsi.Farm;

         }

         /// <summary>
         /// Records the FarmId object itself as the map value, not a copy or a text form of it.
         /// </summary>
         public void setFarm(FarmId value) {
            vlsi.Farm = value;
            updates[prefix + "farm"] = vlsi.Farm;

         }

         public string getSource() {
            return vlsi.Source;

         }

         public void setSource(string value) {
            vlsi.Source = value;
            updates[prefix + "source"] = vlsi.Source;

         }


      }

      /// <summary>
      /// Wraps the object returned by RDSServer_Register. Its setters record changes like the spec
      /// helper, under "id" and "pairingToken" with the empty prefix.
      /// </summary>
      public class RDSServerRegisterResultHelper {
         private RDSServerRegisterResult vlsi;
         private string prefix;
         public System.Collections.Generic.IDictionary<string, object> updates;
         public RDSServerRegisterResultHelper() : this(create(), null, null) {
         }
         public RDSServerRegisterResultHelper(RDSServerRegisterResult vlsi) : this(vlsi, null, null) {
         }
         public RDSServerRegisterResultHelper(
     RDSServerRegisterResult vlsi,
     string prefix,
     System.Collections.Generic.IDictionary<string, object> updates) {

            this.vlsi = vlsi;
            this.prefix = prefix == null ? "" : prefix;
            this.updates = updates == null ? new System.Collections.Generic.Dictionary<string, object>() : updates;

         }
         public static RDSServerRegisterResult create() {
            RDSServerRegisterResult vlsi = new RDSServerRegisterResult( );
            return vlsi;

         }
         public void setUpdates(System.Collections.Generic.IDictionary<string, object> updates) {
            this.updates = updates == null ? new System.Collections.Generic.Dictionary<string, object>() : updates;

         }
         public RDSServerRegisterResult getDataObject() {
            return (RDSServerRegisterResult) vlsi;

         }
         public RDSServerId getId() {
            return vlsi.Id;

         }

         /// <summary>
         /// Records the RDSServerId object itself under "id"; unlike the info helper, this class
         /// has an Id setter.
         /// </summary>
         public void setId(RDSServerId value) {
            vlsi.Id = value;
            updates[prefix + "id"] = vlsi.Id;

         }

         public string getPairingToken() {
            return vlsi.PairingToken;

         }

         /// <summary>
         /// Stores and records the value as given, with no check on its contents.
         /// </summary>
         public void setPairingToken(string value) {
            vlsi.PairingToken = value;
            updates[prefix + "pairingToken"] = vlsi.PairingToken;

         }


      }

      /// <summary>
      /// Wraps whatever RDSServer_Get returns in a new info helper with an empty prefix and a fresh
      /// empty map. A null result gives null instead of a helper over null.
      /// </summary>
      public RDSServerInfoHelper read(
       Services service,
       EvteTo.Hv.RDSServerId entityId) {
         RDSServerInfo entity = this.RDSServer_Get(service, entityId);
         if (entity == null) {
            return null;
         } else {
            return new RDSServerInfoHelper(entity);
         }

      }

      /// <summary>
      /// Reads the helper's map and its object's Id. The map is not cleared afterwards, so calling
      /// update again with no new edits sends the same entries again.
      /// </summary>
      public void update(
       Services service,
       RDSServerService.RDSServerInfoHelper client) {
         // An empty map makes no call at all. A helper straight from read, with no setters used,
         // is therefore never sent.
         if (client.updates.Count != 0) {
            // ClientUtils.getUpdates turns the dotted-key dictionary into the MapEntry array that
            // RDSServer_Update takes.
            MapEntry[] updates = EvteTo.Hv.ClientUtils.getUpdates(client.updates);
            // The Id is read from the wrapped object at call time, so an Id given through the
            // RDSServerId constructor selects the server even though it is not in the map.
            this.RDSServer_Update(service, client.getDataObject().Id, updates);
         }

      }
      /// <summary>
      /// A direct pass-through; read calls it and treats a null return as not found.
      /// </summary>
      public RDSServerInfo RDSServer_Get(
       Services service,
       EvteTo.Hv.RDSServerId id)
       {
         return service.RDSServer.RDSServer_Get(id);
      }
      public RDSServerSummaryView RDSServer_GetSummaryView(
       Services service,
       EvteTo.Hv.RDSServerId id)
       {
         return service.RDSServer.RDSServer_GetSummaryView(id);
      }
      /// <summary>
      /// Forwards the id unchanged; this class keeps no cached helpers or objects to drop
      /// afterwards.
      /// </summary>
      public void RDSServer_Delete(
       Services service,
       EvteTo.Hv.RDSServerId id)
       {
         service.RDSServer.RDSServer_Delete(id);
      }
      public void RDSServer_Update(
       Services service,
       EvteTo.Hv.RDSServerId id,
       EvteTo.Hv.MapEntry[] updates)
       {
         service.RDSServer.RDSServer_Update(id, updates);
      }
      public RDSServerRegisterResult RDSServer_Register(
       Services service,
       EvteTo.Hv.RDSServerRegisterSpec spec)
       {
         return service.RDSServer.RDSServer_Register(spec);
      }
      public void RDSServer_Recover(
       Services service,
       EvteTo.Hv.RDSServerId id)
       {
         service.RDSServer.RDSServer_Recover(id);
      }
      /// <summary>
      /// Passes the whole id array in one call; the array is not checked for null, empty or
      /// duplicate ids here.
      /// </summary>
      public void RDSServer_RecoverMachines(
       Services service,
       EvteTo.Hv.RDSServerId[] ids)
       {
         service.RDSServer.RDSServer_RecoverMachines(ids);
      }
      /// <summary>
      /// Builds a new reference on each call, with Type and Value both set to "RDSServer"; no
      /// server id or other state goes into it.
      /// </summary>
      public ManagedObjectReference getMob()
      {
         return new ManagedObjectReference { Type = "RDSServer", Value = "RDSServer" };
      }
   }
}
