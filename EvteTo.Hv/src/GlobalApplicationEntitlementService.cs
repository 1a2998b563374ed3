namespace EvteTo.Hv {
    using EvteTo.Hv;
    using System;
    using System.Collections.Generic;
    using System.Linq;


    /// <summary>
    /// support for client helpers.
    /// </summary>
    public class GlobalApplicationEntitlementService {
        /// <summary>
        /// Application Entitlement Configuration: Helper for GlobalApplicationEntitlementBase
        /// </summary>
        public class GlobalApplicationEntitlementBaseHelper {
            /// <summary>
            /// Instance read-only fields rather than constants, so they are reached through a
            /// helper instance. They list the values the server accepts for scope and protocol.
            /// </summary>
            public readonly string SCOPE_LOCAL = "LOCAL";
            public readonly string SCOPE_SITE = "SITE";
            public readonly string SCOPE_ANY = "ANY";
            public readonly string SUPPORTED_DISPLAY_PROTOCOLS_PCOIP = "PCOIP";
            public readonly string SUPPORTED_DISPLAY_PROTOCOLS_BLAST = "BLAST";
            public readonly string DEFAULT_DISPLAY_PROTOCOL_PCOIP = "PCOIP";
            public readonly string DEFAULT_DISPLAY_PROTOCOL_BLAST = "BLAST";

            /// <summary>
            /// DEFAULT_SCOPE and the pre-launch and client-restriction defaults are not applied by
            /// create(). Only the four values used there are filled in.
            /// </summary>
            public static readonly string DEFAULT_SCOPE = "ANY";
            /// <summary>
            /// This array is shared and static. create() assigns this same instance, so changing an
            /// element of one new object's protocol array changes the default for every later one.
            /// </summary>
            public static readonly string[] DEFAULT_SUPPORTED_DISPLAY_PROTOCOLS = new string[] { "PCOIP", "BLAST" };
            public static readonly string DEFAULT_DEFAULT_DISPLAY_PROTOCOL = "PCOIP";
            public static readonly bool DEFAULT_ALLOW_USERS_TO_CHOOSE_PROTOCOL = true;
            public static readonly bool DEFAULT_ENABLE_HTML_ACCESS = false;
            public static readonly bool DEFAULT_ENABLE_PRE_LAUNCH = false;
            public static readonly bool DEFAULT_CLIENT_RESTRICTIONS = false;

            public GlobalApplicationEntitlementBaseHelper()
              : this(create(), null, null) {
            }

            public GlobalApplicationEntitlementBaseHelper(GlobalApplicationEntitlementBase vlsi)
              : this(vlsi, null, null) {
            }

            public GlobalApplicationEntitlementBaseHelper(GlobalApplicationEntitlementBase vlsi, string prefix, IDictionary<string, object> updates) {
               this.vlsi = vlsi;
               this.prefix = prefix == null ? "" : prefix;
               this.updates = updates == null ? new Dictionary<string, object>(): updates;
            }

            /// <summary>
            /// Fills in the protocol list, the default protocol ("PCOIP"), user choice (true) and
            /// HTML access (false). Every other field keeps its type default. These values are not
            /// recorded in the update map, so they matter only when the whole object is sent, as on
            /// create.
            /// </summary>
            public static GlobalApplicationEntitlementBase create() {
               return new GlobalApplicationEntitlementBase {
                  SupportedDisplayProtocols = DEFAULT_SUPPORTED_DISPLAY_PROTOCOLS,
                                DefaultDisplayProtocol = DEFAULT_DEFAULT_DISPLAY_PROTOCOL,
                                AllowUsersToChooseProtocol = DEFAULT_ALLOW_USERS_TO_CHOOSE_PROTOCOL,
                                EnableHTMLAccess = DEFAULT_ENABLE_HTML_ACCESS,
               };
            }

            public void setUpdates(IDictionary<string, object> updates) {
               this.updates = updates == null ? new Dictionary<string, object>(): updates;
            }

            public GlobalApplicationEntitlementBase getDataObject() {
               return vlsi;
            }

            /// <summary>Human-readable name of the application entitlement.</summary>
            public string getDisplayName() {
               return vlsi.DisplayName;
            }

            /// <summary>Human-readable name of the application entitlement.</summary>
            public void setDisplayName(string value) {
               // Same order as every setter here: write, then record the value read back under
               // prefix plus key. For example, when nested under an Info helper, the key becomes
               // "base.displayName".
               vlsi.DisplayName = value;
               updates[prefix + _DisplayName] = vlsi.DisplayName;
            }

            /// <summary>Description for this application entitlement.</summary>
            public string getDescription() {
               return vlsi.Description;
            }

            /// <summary>Description for this application entitlement.</summary>
            public void setDescription(string value) {
               vlsi.Description = value;
               updates[prefix + _Description] = vlsi.Description;
            }

            /// <summary>The scope of the Application Entitlement, can be LOCAL, SITE, or ANY.</summary>
            public string getScope() {
               return vlsi.Scope;
            }

            /// <summary>The scope of the Application Entitlement, can be LOCAL, SITE, or ANY.</summary>
            public void setScope(string value) {
               vlsi.Scope = value;
               updates[prefix + _Scope] = vlsi.Scope;
            }

            /// <summary>Should access be limited to folks who connect from the home site of an Application Entitlement's
            /// Applications.</summary>
            public Boolean getFromHome() {
               return vlsi.FromHome;
            }

            /// <summary>Should access be limited to folks who connect from the home site of an Application Entitlement's
            /// Applications.</summary>
            public void setFromHome(Boolean value) {
               // A plain Boolean always sends an explicit true or false. There is no way to record
               // "not set" for this field.
               vlsi.FromHome = value;
               updates[prefix + _FromHome] = vlsi.FromHome;
            }

            /// <summary>Should an Application Entitlement's Applications only run in the home site.</summary>
            public Boolean getRequireHomeSite() {
               return vlsi.RequireHomeSite;
            }

            /// <summary>Should an Application Entitlement's Applications only run in the home site.</summary>
            public void setRequireHomeSite(Boolean value) {
               vlsi.RequireHomeSite = value;
               updates[prefix + _RequireHomeSite] = vlsi.RequireHomeSite;
            }

            /// <summary>Are the sessions created for this application entitlement only allow to have a single app.</summary>
            public Boolean getMultipleSessionAutoClean() {
               return vlsi.MultipleSessionAutoClean;
            }

            /// <summary>Are the sessions created for this application entitlement only allow to have a single app.</summary>
            public void setMultipleSessionAutoClean(Boolean value) {
               vlsi.MultipleSessionAutoClean = value;
               updates[prefix + _MultipleSessionAutoClean] = vlsi.MultipleSessionAutoClean;
            }

            /// <summary>Is the application entitlement enabled?</summary>
            public Boolean getEnabled() {
               return vlsi.Enabled;
            }

            /// <summary>Is the application entitlement enabled?</summary>
            public void setEnabled(Boolean value) {
               vlsi.Enabled = value;
               updates[prefix + _Enabled] = vlsi.Enabled;
            }

            /// <summary>App supports which of the available remote display protocols?</summary>
            public HashSet<string> getSupportedDisplayProtocols() {
               // Returns a new set built from the array, so adding to it neither changes the
               // object nor records an update. Duplicates in the array collapse into one entry.
               HashSet<string> set = new HashSet<string>();
               // A missing array reads as an empty set, so callers never see null.
               if (vlsi.SupportedDisplayProtocols == null) {
                   return set;
               }
               foreach(var value in vlsi.SupportedDisplayProtocols) {
                  set.Add(value);
               }
               return set;
            }

            /// <summary>Which of the available remote display supported protocols by this app, should be the default protocol
            /// for this application entitlement?</summary>
            public string getDefaultDisplayProtocol() {
               // There is no setter for the supported protocols here, so that list changes only by
               // replacing the whole base object.
               return vlsi.DefaultDisplayProtocol;
            }

            /// <summary>Which of the available remote display supported protocols by this app, should be the default protocol
            /// for this application entitlement?</summary>
            public void setDefaultDisplayProtocol(string value) {
               vlsi.DefaultDisplayProtocol = value;
               updates[prefix + _DefaultDisplayProtocol] = vlsi.DefaultDisplayProtocol;
            }

            /// <summary>Should the users connecting to this app entitlement be able to chhoose the remote display protocol?</summary>
            public Boolean getAllowUsersToChooseProtocol() {
               // No setter is offered, so this value goes to the server only through create() or a
               // whole-object update.
               return vlsi.AllowUsersToChooseProtocol;
            }

            /// <summary>Are HTML clients going to be able to connect to these apps?</summary>
            public Boolean getEnableHTMLAccess() {
               return vlsi.EnableHTMLAccess;
            }

            /// <summary>Are HTML clients going to be able to connect to these apps?</summary>
            public void setEnableHTMLAccess(Boolean value) {
               vlsi.EnableHTMLAccess = value;
               updates[prefix + _EnableHTMLAccess] = vlsi.EnableHTMLAccess;
            }

            /// <summary>If specified, restricts this global application entitlement to only be available from a specific set
            /// of connection servers.
            /// Used to restrict application entitlement to either endpoints outside, to a specific site.</summary>
            public List<string> getConnectionServerRestrictions() {
               // Returns a copy. Changing the list does not touch the object until it is passed
               // back to the setter.
               List<string> list = new List<string>();
               if (vlsi.ConnectionServerRestrictions == null) {
                   return list;
               }
               foreach(var value in vlsi.ConnectionServerRestrictions) {
                  list.Add(value);
               }
               return list;
            }

            /// <summary>If specified, restricts this global application entitlement to only be available from a specific set
            /// of connection servers.
            /// Used to restrict application entitlement to either endpoints outside, to a specific site.</summary>
            public void setConnectionServerRestrictions(List<string> value) {
               // Null and empty lists are both stored as null. An empty list therefore reads back
               // as empty but goes to the server as null.
               if (value == null || value.Count == 0) {
                  vlsi.ConnectionServerRestrictions = null;
               } else {
                  // Copied into a new array, so changes to the caller's list after this call are
                  // not seen.
                  vlsi.ConnectionServerRestrictions = new string[value.Count];
                  int i = 0;
                  foreach (var e in value) {
                     vlsi.ConnectionServerRestrictions[i] = e;
                     i++;
                  }
               }
               // Recorded even when null, so clearing the restrictions is sent as a change.
               updates[prefix + _ConnectionServerRestrictions] = vlsi.ConnectionServerRestrictions;
            }

            /// <summary>Should be application be pre launched if possible?</summary>
            public Nullable<Boolean> getEnablePreLaunch() {
               return vlsi.EnablePreLaunch;
            }

            /// <summary>Should be application be pre launched if possible?</summary>
            public void setEnablePreLaunch(Nullable<Boolean> value) {
               // Null is kept distinct from false and is sent as null.
               vlsi.EnablePreLaunch = value;
               updates[prefix + _EnablePreLaunch] = vlsi.EnablePreLaunch;
            }

            /// <summary>The name of the folder where these application entitlement's Applications will be grouped in the
            /// HTML client.</summary>
            public string getCategoryFolderName() {
               return vlsi.CategoryFolderName;
            }

            /// <summary>The name of the folder where these application entitlement's Applications will be grouped in the
            /// HTML client.</summary>
            public void setCategoryFolderName(string value) {
               vlsi.CategoryFolderName = value;
               updates[prefix + _CategoryFolderName] = vlsi.CategoryFolderName;
            }

            /// <summary>If restricting to a client group (or any specific client), should this entitlement be available inside
            /// or out?</summary>
            public Nullable<Boolean> getClientRestrictions() {
               return vlsi.ClientRestrictions;
            }

            /// <summary>If restricting to a client group (or any specific client), should this entitlement be available inside
            /// or out?</summary>
            public void setClientRestrictions(Nullable<Boolean> value) {
               vlsi.ClientRestrictions = value;
               updates[prefix + _ClientRestrictions] = vlsi.ClientRestrictions;
            }

            /// <summary>Where on the client's OS should shortcuts for this global application entitlement be placed?</summary>
            public List<string> getShortcutLocations() {
               // Same copy-on-read rule as the connection server restrictions: edits to the
               // returned list are not recorded.
               List<string> list = new List<string>();
               if (vlsi.ShortcutLocations == null) {
                   return list;
               }
               foreach(var value in vlsi.ShortcutLocations) {
                  list.Add(value);
               }
               return list;
            }

            /// <summary>Where on the client's OS should shortcuts for this global application entitlement be placed?</summary>
            public void setShortcutLocations(List<string> value) {
               // Empty and null both become null, the same as the connection server restrictions.
               if (value == null || value.Count == 0) {
                  vlsi.ShortcutLocations = null;
               } else {
                  vlsi.ShortcutLocations = new string[value.Count];
                  int i = 0;
                  foreach (var e in value) {
                     vlsi.ShortcutLocations[i] = e;
                     i++;
                  }
               }
               updates[prefix + _ShortcutLocations] = vlsi.ShortcutLocations;
            }

            private GlobalApplicationEntitlementBase vlsi;
            private string prefix;
            public IDictionary<string, object> updates;

            /// <summary>
            /// These keys name the server fields an update targets. They must match the server's
            /// field names exactly.
            /// </summary>
            public const string _DisplayName = "displayName";
            public const string _Description = "description";
            public const string _Scope = "scope";
            public const string _FromHome = "fromHome";
            public const string _RequireHomeSite = "requireHomeSite";
            public const string _MultipleSessionAutoClean = "multipleSessionAutoClean";
            public const string _Enabled = "enabled";
            public const string _DefaultDisplayProtocol = "defaultDisplayProtocol";
            public const string _EnableHTMLAccess = "enableHTMLAccess";
            public const string _ConnectionServerRestrictions = "connectionServerRestrictions";
            public const string _EnablePreLaunch = "enablePreLaunch";
            public const string _CategoryFolderName = "categoryFolderName";
            public const string _ClientRestrictions = "clientRestrictions";
            public const string _ShortcutLocations = "shortcutLocations";
         }

        /// <summary>
        /// Application Entitlement Configuration: Helper for GlobalApplicationEntitlementExecutionData
        /// </summary>
        public class GlobalApplicationEntitlementExecutionDataHelper {
            public GlobalApplicationEntitlementExecutionDataHelper()
              : this(create(), null, null) {
            }

            public GlobalApplicationEntitlementExecutionDataHelper(GlobalApplicationEntitlementExecutionData vlsi)
              : this(vlsi, null, null) {
            }

            /// <summary>
            /// Normally built by the Info helper with the prefix "executionData.", so a path change
            /// is keyed "executionData.executablePath".
            /// </summary>
            public GlobalApplicationEntitlementExecutionDataHelper(GlobalApplicationEntitlementExecutionData vlsi, string prefix, IDictionary<string, object> updates) {
               this.vlsi = vlsi;
               this.prefix = prefix == null ? "" : prefix;
               this.updates = updates == null ? new Dictionary<string, object>(): updates;
            }

            /// <summary>
            /// Starts with every field unset. No defaults are applied to execution data.
            /// </summary>
            public static GlobalApplicationEntitlementExecutionData create() {
               GlobalApplicationEntitlementExecutionData vlsi = new GlobalApplicationEntitlementExecutionData();
               return vlsi;
            }

            public void setUpdates(IDictionary<string, object> updates) {
               this.updates = updates == null ? new Dictionary<string, object>(): updates;
            }

            public GlobalApplicationEntitlementExecutionData getDataObject() {
               return vlsi;
            }

            public string getExecutablePath() {
               return vlsi.ExecutablePath;
            }

            public void setExecutablePath(string value) {
               // Recorded the same way as other fields: write first, then store the value read
               // back.
               vlsi.ExecutablePath = value;
               updates[prefix + _ExecutablePath] = vlsi.ExecutablePath;
            }

            public string getPublisher() {
               return vlsi.Publisher;
            }

            public void setPublisher(string value) {
               vlsi.Publisher = value;
               updates[prefix + _Publisher] = vlsi.Publisher;
            }

            public string getVersion() {
               return vlsi.Version;
            }

            public void setVersion(string value) {
               vlsi.Version = value;
               updates[prefix + _Version] = vlsi.Version;
            }

            private GlobalApplicationEntitlementExecutionData vlsi;
            private string prefix;
            public IDictionary<string, object> updates;

            public const string _ExecutablePath = "executablePath";
            public const string _Publisher = "publisher";
            public const string _Version = "version";
        }

        /// <summary>
        /// Application Entitlement Configuration: Helper for GlobalApplicationEntitlementData
        /// </summary>
        public class GlobalApplicationEntitlementDataHelper {
            public GlobalApplicationEntitlementDataHelper()
              : this(create(), null, null) {
            }

            public GlobalApplicationEntitlementDataHelper(GlobalApplicationEntitlementData vlsi)
              : this(vlsi, null, null) {
            }

            public GlobalApplicationEntitlementDataHelper(GlobalApplicationEntitlementData vlsi, string prefix, IDictionary<string, object> updates) {
               this.vlsi = vlsi;
               this.prefix = prefix == null ? "" : prefix;
               this.updates = updates == null ? new Dictionary<string, object>(): updates;
            }

            /// <summary>
            /// Starts empty. All the counts here come only from server responses.
            /// </summary>
            public static GlobalApplicationEntitlementData create() {
               GlobalApplicationEntitlementData vlsi = new GlobalApplicationEntitlementData();
               return vlsi;
            }

            public void setUpdates(IDictionary<string, object> updates) {
               this.updates = updates == null ? new Dictionary<string, object>(): updates;
            }

            public GlobalApplicationEntitlementData getDataObject() {
               return vlsi;
            }

            /// <summary>How many local applications are explicitly in this application entitlement?
            /// 
            /// WARNING: Not computed when specified in request to service. Only shows value in response from server.
            /// This value is always ignored when passed in a request to the service.</summary>
            public int getLocalApplicationCount() {
               return vlsi.LocalApplicationCount;
            }

            /// <summary>How many remote applications are explicitly in this application entitlement?
            /// 
            /// WARNING: Not computed when specified in request to service. Only shows value in response from server.
            /// This value is always ignored when passed in a request to the service.</summary>
            public int getRemoteApplicationCount() {
               return vlsi.RemoteApplicationCount;
            }

            /// <summary>How many users have access to the Applications through this Application Entitlement?
            /// 
            /// WARNING: Not computed when specified in request to service. Only shows value in response from server.
            /// This value is always ignored when passed in a request to the service.</summary>
            public int getUserCount() {
               return vlsi.UserCount;
            }

            /// <summary>How many user-groups are granted users access through thier membership in this Application Entitlement?
            /// 
            /// WARNING: Not computed when specified in request to service. Only shows value in response from server.
            /// This value is always ignored when passed in a request to the service.</summary>
            public int getUserGroupCount() {
               return vlsi.UserGroupCount;
            }

            /// <summary>How many user-groups have has a site-restriction applied to their entitlement, though this Application
            /// Entitlement?
            /// 
            /// WARNING: Not computed when specified in request to service. Only shows value in response from server.
            /// This value is always ignored when passed in a request to the service.</summary>
            public int getUserGroupSiteOverrideCount() {
               return vlsi.UserGroupSiteOverrideCount;
            }

            /// <summary>What pod are this global entitlement is associated to?
            /// 
            /// WARNING: Not computed when specified in request to service. Only shows value in response from server.
            /// This value is always ignored when passed in a request to the service.</summary>
            public List<PodId> getMemberPods() {
               // A copy of the pod list. A null array reads as empty.
               List<PodId> list = new List<PodId>();
               if (vlsi.MemberPods == null) {
                   return list;
               }
               foreach(var value in vlsi.MemberPods) {
                  list.Add(value);
               }
               return list;
            }

            private GlobalApplicationEntitlementData vlsi;
            private string prefix;
            /// <summary>
            /// The map is kept for nesting, but this helper has no setters, so nothing is ever
            /// written to it from here.
            /// </summary>
            public IDictionary<string, object> updates;

         }

      /// <summary>
      /// Application Entitlement Configuration: Helper for GlobalApplicationEntitlementInfo
      /// </summary>
      public class GlobalApplicationEntitlementInfoHelper {
            /// <summary>
            /// The default constructor nests fresh base, data and execution objects, so all three
            /// getters return helpers rather than null.
            /// </summary>
            public GlobalApplicationEntitlementInfoHelper() : this(create(), null, null) {}

            public GlobalApplicationEntitlementInfoHelper(GlobalApplicationEntitlementInfo vlsi): this(vlsi, null, null) {}

            public GlobalApplicationEntitlementInfoHelper(GlobalApplicationEntitlementInfo vlsi, string prefix, IDictionary<string, object> updates) {
               this.vlsi = vlsi;
               this.prefix = prefix == null ? "" : prefix;
               this.updates = updates == null ? new Dictionary<string, object>(): updates;
            }

            /// <summary>
            /// Base starts with the protocol defaults from the base helper's create(). Data and
            /// execution data start empty.
            /// </summary>
            public static GlobalApplicationEntitlementInfo create() {
               return new GlobalApplicationEntitlementInfo {
                  Base = GlobalApplicationEntitlementBaseHelper.create(),
                  Data = GlobalApplicationEntitlementDataHelper.create(),
                  ExecutionData = GlobalApplicationEntitlementExecutionDataHelper.create(),
               };
            }

            /// <summary>
            /// Sets the id directly, without recording it. The update request carries the id
            /// separately and never as a field change.
            /// </summary>
            public GlobalApplicationEntitlementInfoHelper(GlobalApplicationEntitlementId id) : this() {
               vlsi.Id = id;
            }

            public void setUpdates(IDictionary<string, object> updates) {
               this.updates = updates == null ? new Dictionary<string, object>(): updates;
            }

            public GlobalApplicationEntitlementInfo getDataObject() {
               return vlsi;
            }

            /// <summary>Unique application entitlement Id to identify an Application entitlement object.
            /// 
            /// WARNING: Not computed when specified in request to service. Only shows value in response from server.
            /// This value is always ignored when passed in a request to the service.</summary>
            public GlobalApplicationEntitlementId getId() {
               return vlsi.Id;
            }

            /// <summary>Application Entitlement Configuration details.</summary>
            private GlobalApplicationEntitlementBaseHelper wrappedBase;
            /// <summary>
            /// Cached like the other nested helpers. The first call fixes the helper to whatever
            /// Base holds at that moment.
            /// </summary>
            public GlobalApplicationEntitlementBaseHelper getBaseHelper() {
               if (vlsi.Base == null) {
                  return null;
               }
               if (wrappedBase == null) {
                  // Base sub-fields are keyed "base.", so a new display name is stored as
                  // "base.displayName".
                  wrappedBase = new GlobalApplicationEntitlementBaseHelper(vlsi.Base, prefix + _Base + ".", updates);
               }
               return wrappedBase;
            }

            /// <summary>Application Entitlement Configuration details.</summary>
            public void setBase(GlobalApplicationEntitlementBase value) {
               // Records the whole base object under the single key "base".
               vlsi.Base = value;
               wrappedBase = null;
               updates[prefix + _Base] = vlsi.Base;
            }

            /// <summary>Application Entitlement Configuration details.</summary>
            public void setBaseHelper(GlobalApplicationEntitlementBaseHelper value) {
               // Adopts the given helper's object and records it whole under "base".
               vlsi.Base = value.getDataObject();
               updates[prefix + _Base] = vlsi.Base;
               wrappedBase = new GlobalApplicationEntitlementBaseHelper(value.getDataObject(), prefix + _Base + ".", null);
               // The wrapped helper writes into this map under the "base." prefix. The given
               // helper keeps its own map, and its edits change the object recorded under "base".
               wrappedBase.setUpdates(updates);
            }

            /// <summary>Application Entitlement stats details.</summary>
            private GlobalApplicationEntitlementDataHelper wrappedData;
            /// <summary>
            /// Returns null when there is no data object, matching the other nested getters.
            /// </summary>
            public GlobalApplicationEntitlementDataHelper getDataHelper() {
               if (vlsi.Data == null) {
                  return null;
               }
               if (wrappedData == null) {
                  wrappedData = new GlobalApplicationEntitlementDataHelper(vlsi.Data, prefix + _Data + ".", updates);
               }
               return wrappedData;
            }

            /// <summary>Application Entitlement stats details.</summary>
            public void setData(GlobalApplicationEntitlementData value) {
               // Data is read-only on the server side, so this whole value is still recorded even
               // though its counts are ignored.
               vlsi.Data = value;
               wrappedData = null;
               updates[prefix + _Data] = vlsi.Data;
            }

            /// <summary>Application Entitlement stats details.</summary>
            public void setDataHelper(GlobalApplicationEntitlementDataHelper value) {
               vlsi.Data = value.getDataObject();
               updates[prefix + _Data] = vlsi.Data;
               wrappedData = new GlobalApplicationEntitlementDataHelper(
                  vlsi.Data, prefix + _Data + ".", updates);
               wrappedData.setUpdates(updates);
            }

            /// <summary>Implementation information to create and run actual executable URL's
            /// associated with this global application entitlement.</summary>
            private GlobalApplicationEntitlementExecutionDataHelper wrappedExecutionData;
            /// <summary>
            /// Cached on first use and keyed under "executionData.".
            /// </summary>
            public GlobalApplicationEntitlementExecutionDataHelper getExecutionDataHelper() {
               if (vlsi.ExecutionData == null) {
                  return null;
               }
               if (wrappedExecutionData == null) {
                  wrappedExecutionData = new GlobalApplicationEntitlementExecutionDataHelper(vlsi.ExecutionData, prefix + _ExecutionData + ".", updates);
               }
               return wrappedExecutionData;
            }

            /// <summary>Implementation information to create and run actual executable URL's
            /// associated with this global application entitlement.</summary>
            public void setExecutionData(GlobalApplicationEntitlementExecutionData value) {
               // Recorded whole under "executionData".
               vlsi.ExecutionData = value;
               wrappedExecutionData = null;
               updates[prefix + _ExecutionData] = vlsi.ExecutionData;
            }

            /// <summary>Implementation information to create and run actual executable URL's
            /// associated with this global application entitlement.</summary>
            public void setExecutionDataHelper(GlobalApplicationEntitlementExecutionDataHelper value) {
               vlsi.ExecutionData = value.getDataObject();
               updates[prefix + _ExecutionData] = vlsi.ExecutionData;
               wrappedExecutionData = new GlobalApplicationEntitlementExecutionDataHelper(
                  vlsi.ExecutionData, prefix + _ExecutionData + ".", updates);
               wrappedExecutionData.setUpdates(updates);
            }

            /// <summary>List of all associated application icons.</summary>
            public HashSet<ApplicationIconId> getIcons() {
               // A copy of the icon ids. A null array reads as an empty set, and edits are not
               // recorded.
               HashSet<ApplicationIconId> set = new HashSet<ApplicationIconId>();
               if (vlsi.Icons == null) {
                   return set;
               }
               foreach (var value in vlsi.Icons) {
                  set.Add(value);
               }
               return set;
            }

            private GlobalApplicationEntitlementInfo vlsi;
            private string prefix;
            public IDictionary<string, object> updates;

            public const string _Base = "base";
            public const string _Data = "data";
            public const string _ExecutionData = "executionData";
         }

      /// <summary>
      /// Returns a new helper for GlobalApplicationEntitlementBase.
      /// </summary>
      public GlobalApplicationEntitlementBaseHelper getGlobalApplicationEntitlementBaseHelper() {
         return new GlobalApplicationEntitlementBaseHelper();
      }

      /// <summary>
      /// Returns a new helper for GlobalApplicationEntitlementExecutionData.
      /// </summary>
      public GlobalApplicationEntitlementExecutionDataHelper getGlobalApplicationEntitlementExecutionDataHelper() {
         return new GlobalApplicationEntitlementExecutionDataHelper();
      }

      /// <summary>
      /// Returns a new helper for GlobalApplicationEntitlementData.
      /// </summary>
      public GlobalApplicationEntitlementDataHelper getGlobalApplicationEntitlementDataHelper() {
         return new GlobalApplicationEntitlementDataHelper();
      }

      /// <summary>
      /// Returns a new helper for GlobalApplicationEntitlementInfo.
      /// </summary>
      public GlobalApplicationEntitlementInfoHelper getGlobalApplicationEntitlementInfoHelper() {
         // A new helper with fresh default objects. It is suited to building a create request, not
         // to editing an existing record.
         return new GlobalApplicationEntitlementInfoHelper();
      }

      /// <summary>
      /// read a server object referenced by an id into an Info Helper object.
      /// </summary>
      /// <param name="service">The service instance obtained from ConnectionServer.</param>
      /// <param name="entityId">Id of the object to be read</param>
      /// <return>An info helper of type GlobalApplicationEntitlementInfoHelper which  contains a copy of entity information.</return>
      public GlobalApplicationEntitlementInfoHelper read(Services service, GlobalApplicationEntitlementId entityId) {
         // Any failure from the server is thrown from here. Only a null result becomes a null
         // return.
         GlobalApplicationEntitlementInfo info = GlobalApplicationEntitlement_Get(service, entityId);
         if (info == null) {
            return null;
         }
         // The helper wraps the returned object with an empty update map, so only setters called
         // after the read are sent by update.
         return new GlobalApplicationEntitlementInfoHelper(info);
      }

      /// <summary>
      /// update using the mutable fields from a Data Helper object to a server object referenced by an id.
      /// </summary>
      /// <param name="service">The service instance obtained from ConnectionServer.</param>
      /// <param name="client">GlobalApplicationEntitlement clients info helper consists of the fields that has to be updated for creating a service specific spec</param>
      /// <return>VlsiException will be thrown in case of failures</return>
      public void update(Services service, GlobalApplicationEntitlementInfoHelper client) {
         // Nothing is sent when no setter has been called. This avoids a server round trip with an
         // empty change list.
         if (client.updates.Count != 0) {
            // The keys, such as "base.displayName", are turned into map entries by ClientUtils.
            MapEntry[] specUpdates = ClientUtils.getUpdates(client.updates);
            // The id is taken from the wrapped object. For a helper built by read() it is the
            // server's id. For a default-built helper it is whatever was set, possibly null.
            GlobalApplicationEntitlement_Update(service, client.getDataObject().Id, specUpdates);
         }
      }

      /// <summary>This service is used to to create, query, update, and delete an application entitlement configuration.</summary>
      /// <param name="service">The service instance obtained from ConnectionServer.</param>
      /// <param name="base">The base configuration(Mutable properties).</param>
      /// <return>The ID of the created application entitlement configuration object. VlsiException will be thrown in case
      /// of failures.</return>
      public GlobalApplicationEntitlementId GlobalApplicationEntitlement_Create(Services service, GlobalApplicationEntitlementBase @base) {
         // Create takes the whole base object, so every field is sent, including the defaults from
         // create(), and not just the recorded changes.
         return service.GlobalApplicationEntitlement.GlobalApplicationEntitlement_Create(@base);
      }

      /// <summary>This service is used to to create, query, update, and delete an application entitlement configuration.</summary>
      /// <param name="service">The service instance obtained from ConnectionServer.</param>
      /// <param name="id">The unique ID associated with this application entitlement.</param>
      /// <return>The properties of application entitlement object. VlsiException will be thrown in case of failures.</return>
      public GlobalApplicationEntitlementInfo GlobalApplicationEntitlement_Get(Services service, GlobalApplicationEntitlementId id) {
         return service.GlobalApplicationEntitlement.GlobalApplicationEntitlement_Get(id);
      }

      /// <summary>This service is used to to create, query, update, and delete an application entitlement configuration.</summary>
      /// <param name="service">The service instance obtained from ConnectionServer.</param>
      /// <param name="id">The unique ID associated with this application entitlement.</param>
      /// <param name="updates">The map of updates to base specification.</param>
      /// <return>VlsiException will be thrown in case of failures</return>
      public void GlobalApplicationEntitlement_Update(Services service, GlobalApplicationEntitlementId id, MapEntry[] updates) {
         // Sends only the given entries. Fields with no entry are left unchanged on the server.
         service.GlobalApplicationEntitlement.GlobalApplicationEntitlement_Update(id, updates);
      }

      /// <summary>This service is used to to create, query, update, and delete an application entitlement configuration.</summary>
      /// <param name="service">The service instance obtained from ConnectionServer.</param>
      /// <param name="id">The unique ID associated with this application entitlement.</param>
      /// <return>VlsiException will be thrown in case of failures</return>
      public void GlobalApplicationEntitlement_Delete(Services service, GlobalApplicationEntitlementId id) {
         service.GlobalApplicationEntitlement.GlobalApplicationEntitlement_Delete(id);
      }

      /// <summary>
      /// getMob returns a reference to application entitlement service
      /// </summary>
      public ManagedObjectReference getMob() {
         ManagedObjectReference mor = new ManagedObjectReference();
         // The service name appears as both type and value, so this reference names the service
         // and no particular entitlement.
         mor.Type = "GlobalApplicationEntitlement";
         mor.Value = "GlobalApplicationEntitlement";
         return mor;
      }

   }
}
