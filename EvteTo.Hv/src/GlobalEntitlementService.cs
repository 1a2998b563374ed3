/*
 * Wraps global entitlement data objects in helpers that record each change in a dictionary keyed
 * by a dotted field path, then sends those changes to the service. The usual flow is read, then
 * getBaseHelper on the result, then setters, then update. read fetches an info object through
 * GlobalEntitlement_Get and wraps it. getBaseHelper and getDataHelper build child helpers that
 * share the parent's updates map and add "base." or "data." to the key. update turns the shared
 * map into MapEntry values and sends them under the info object's Id. Create, get, summary and
 * delete calls pass straight through to service.GlobalEntitlement.
 */
namespace EvteTo.Hv {
using System;
using System.Collections.Generic;

public class GlobalEntitlementService {
  /// <summary>
  /// Each getter returns a new helper around a new data object with its own empty change map, so
  /// helpers from separate calls share no state.
  /// </summary>
  public GlobalEntitlementBaseHelper getGlobalEntitlementBaseHelper() {
      return new GlobalEntitlementBaseHelper();
  }
  
  public GlobalEntitlementDataHelper getGlobalEntitlementDataHelper() {
      return new GlobalEntitlementDataHelper();
  }
  
  public GlobalEntitlementInfoHelper getGlobalEntitlementInfoHelper() {
      return new GlobalEntitlementInfoHelper();
  }
  
  public GlobalEntitlementSummaryViewHelper getGlobalEntitlementSummaryViewHelper() {
      return new GlobalEntitlementSummaryViewHelper();
  }
  
  /// <summary>
  /// Wraps one GlobalEntitlementBase. Each setter writes the property and then stores the value
  /// read back from the object under prefix plus the field name. A second write to the same field
  /// replaces the first entry, so only the latest value is sent.
  /// </summary>
  public class GlobalEntitlementBaseHelper {
        /// <summary>
        /// Getters read this object live. Writes made straight to it show in the getters but never
        /// reach updates.
        /// </summary>
        private GlobalEntitlementBase vlsi;

        /// <summary>
        /// Empty for a top-level helper and "base." for one built by a parent. For example,
        /// setEnabled(true) through an info helper records the key "base.enabled".
        /// </summary>
        private string prefix;

        /// <summary>
        /// Public and possibly shared with a parent helper, so entries written here are what the
        /// parent's update call sends.
        /// </summary>
        public IDictionary<string, object> updates;

        /// <summary>
        /// Starts from create(), so only EnableHTMLAccess is preset and no key is recorded until a
        /// setter runs.
        /// </summary>
        public GlobalEntitlementBaseHelper() : this(create(), null, null) {
        }

        public GlobalEntitlementBaseHelper(GlobalEntitlementBase vlsi) : this(vlsi, null, null) {
        }

        public static readonly string[] DEFAULT_SUPPORTED_DISPLAY_PROTOCOLS = new string[] {
            "PCOIP",
            "RDP",
            "BLAST"};

        public static readonly string DEFAULT_SCOPE = "ANY";

        public static readonly string DEFAULT_DEFAULT_DISPLAY_PROTOCOL = "PCOIP";

        public static readonly bool DEFAULT_ALLOW_USERS_TO_CHOOSE_PROTOCOL = true;

        public static readonly bool DEFAULT_ALLOW_USERS_TO_RESET_MACHINES = false;

        public static readonly bool DEFAULT_ENABLE_HTML_ACCESS = false;

        public static readonly bool DEFAULT_ALLOW_MULTIPLE_SESSIONS_PER_USER = false;

        public static readonly bool DEFAULT_CLIENT_RESTRICTIONS = false;

        public static readonly bool DEFAULT_ENABLE_COLLABORATION = false;

        /// <summary>
        /// A null prefix becomes "" and a null map becomes a new empty dictionary, so the setters
        /// never concatenate or index into null. A supplied map is kept by reference, so writes
        /// land in the caller's map.
        /// </summary>
        public GlobalEntitlementBaseHelper(GlobalEntitlementBase vlsi, string prefix, IDictionary<string, object> updates) {
            this.vlsi = vlsi;
            this.prefix = (prefix == null) ? "" : prefix;
            this.updates = (updates == null) ? new Dictionary<string, object>() : updates;
        }

        /// <summary>
        /// These are instance fields rather than static ones, so reading them needs a helper
        /// instance, unlike the DEFAULT_ values above.
        /// </summary>
        public readonly string SCOPE_LOCAL = "LOCAL";

        public readonly string SCOPE_SITE = "SITE";

        public readonly string SCOPE_ANY = "ANY";

        public readonly string SUPPORTED_DISPLAY_PROTOCOLS_RDP = "RDP";

        public readonly string SUPPORTED_DISPLAY_PROTOCOLS_PCOIP = "PCOIP";

        public readonly string SUPPORTED_DISPLAY_PROTOCOLS_BLAST = "BLAST";

        public readonly string DEFAULT_DISPLAY_PROTOCOL_RDP = "RDP";

        public readonly string DEFAULT_DISPLAY_PROTOCOL_PCOIP = "PCOIP";

        public readonly string DEFAULT_DISPLAY_PROTOCOL_BLAST = "BLAST";

        /// <summary>
        /// The object initializer sets the property directly, so nothing is recorded. Every other
        /// property keeps the type's default value.
        /// </summary>
        public static GlobalEntitlementBase create() {
            return new GlobalEntitlementBase {
                EnableHTMLAccess = DEFAULT_ENABLE_HTML_ACCESS,
            };
        }

        /// <summary>
        /// Replaces only this helper's map. Entries already recorded stay in the old map, and null
        /// gives a fresh empty map.
        /// </summary>
        public void setUpdates(IDictionary<string, object> updates) {
            this.updates = (updates == null) ? new Dictionary<string, object>() : updates;
        }

        /// <summary>
        /// Returns the wrapped object itself. Changes made through it bypass updates.
        /// </summary>
        public GlobalEntitlementBase getDataObject() {
            return vlsi;
        }

        public String getDisplayName() {
            return vlsi.DisplayName;
        }

        public void setDisplayName(String value) {
            vlsi.DisplayName = value;
            updates[prefix + "displayName"] = vlsi.DisplayName;
        }

        public String getDescription() {
            return vlsi.Description;
        }

        public void setDescription(String value) {
            vlsi.Description = value;
            updates[prefix + "description"] = vlsi.Description;
        }

        public String getScope() {
            return vlsi.Scope;
        }

        public void setScope(String value) {
            vlsi.Scope = value;
            updates[prefix + "scope"] = vlsi.Scope;
        }

        /// <summary>
        /// Only readable through this helper. No member here records a change to dedicated.
        /// </summary>
        public bool getDedicated() {
            return vlsi.Dedicated;
        }

        public bool getFromHome() {
            return vlsi.FromHome;
        }

        public void setFromHome(bool value) {
            vlsi.FromHome = value;
            updates[prefix + "fromHome"] = vlsi.FromHome;
        }

        public bool getRequireHomeSite() {
            return vlsi.RequireHomeSite;
        }

        public void setRequireHomeSite(bool value) {
            vlsi.RequireHomeSite = value;
            updates[prefix + "requireHomeSite"] = vlsi.RequireHomeSite;
        }

        public bool getMultipleSessionAutoClean() {
            return vlsi.MultipleSessionAutoClean;
        }

        public void setMultipleSessionAutoClean(bool value) {
            vlsi.MultipleSessionAutoClean = value;
            updates[prefix + "multipleSessionAutoClean"] = vlsi.MultipleSessionAutoClean;
        }

        public bool getEnabled() {
            return vlsi.Enabled;
        }

        public void setEnabled(bool value) {
            vlsi.Enabled = value;
            updates[prefix + "enabled"] = vlsi.Enabled;
        }

        /// <summary>
        /// Copies the array into a new set, so editing the set leaves the object alone. Duplicates
        /// collapse, so {"RDP","RDP","BLAST"} gives two entries. A null array gives an empty set.
        /// </summary>
        public HashSet<string> getSupportedDisplayProtocols() {
            HashSet<string> list = new HashSet<string>();
            if (vlsi.SupportedDisplayProtocols == null) {
                return list;
            }
            foreach(string val in vlsi.SupportedDisplayProtocols) {
                list.Add(val);
            }
            return list;
        }

        public String getDefaultDisplayProtocol() {
            return vlsi.DefaultDisplayProtocol;
        }

        public void setDefaultDisplayProtocol(String value) {
            vlsi.DefaultDisplayProtocol = value;
            updates[prefix + "defaultDisplayProtocol"] = vlsi.DefaultDisplayProtocol;
        }

        public bool? getAllowUsersToChooseProtocol() {
            return vlsi.AllowUsersToChooseProtocol;
        }

        public bool? getAllowUsersToResetMachines() {
            return vlsi.AllowUsersToResetMachines;
        }

        public bool getEnableHTMLAccess() {
            return vlsi.EnableHTMLAccess;
        }

        public void setEnableHTMLAccess(bool value) {
            vlsi.EnableHTMLAccess = value;
            updates[prefix + "enableHTMLAccess"] = vlsi.EnableHTMLAccess;
        }

        public bool? getAllowMultipleSessionsPerUser() {
            return vlsi.AllowMultipleSessionsPerUser;
        }

        /// <summary>
        /// The value is nullable, and null is stored and recorded as null.
        /// </summary>
        public void setAllowMultipleSessionsPerUser(bool? value) {
            vlsi.AllowMultipleSessionsPerUser = value;
            updates[prefix + "allowMultipleSessionsPerUser"] = vlsi.AllowMultipleSessionsPerUser;
        }

        /// <summary>
        /// Returns a new list, so adding to it changes nothing. A null array gives an empty list.
        /// </summary>
        public List<string> getConnectionServerRestrictions() {
            List<string> list = new List<string>();
            if (vlsi.ConnectionServerRestrictions == null) {
                return list;
            }
            foreach(string val in vlsi.ConnectionServerRestrictions) {
                list.Add(val);
            }
            return list;
        }

        /// <summary>
        /// Both null and an empty list store null. Any other list is copied in order into a new
        /// array of the same length, for example ["a","b"] gives an array of length 2. Later edits
        /// to the caller's list do not reach the object.
        /// </summary>
        public void setConnectionServerRestrictions(List<string> value) {
            if ((value == null) || (value.Count == 0)) {
                vlsi.ConnectionServerRestrictions = null;
            } else {
              vlsi.ConnectionServerRestrictions = new String[value.Count];
              int i = 0;
              foreach(string val in value) {
                 vlsi.ConnectionServerRestrictions[i] = val;
                 i++;
              }
            }
            // The key is recorded even when the stored value is null, so clearing the restrictions
            // is sent as an update.
            updates[prefix + "connectionServerRestrictions"] = vlsi.ConnectionServerRestrictions;
        }

        public String getCategoryFolderName() {
            return vlsi.CategoryFolderName;
        }

        public void setCategoryFolderName(String value) {
            vlsi.CategoryFolderName = value;
            updates[prefix + "categoryFolderName"] = vlsi.CategoryFolderName;
        }

        public bool? getClientRestrictions() {
            return vlsi.ClientRestrictions;
        }

        public void setClientRestrictions(bool? value) {
            vlsi.ClientRestrictions = value;
            updates[prefix + "clientRestrictions"] = vlsi.ClientRestrictions;
        }

        public bool? getEnableCollaboration() {
            return vlsi.EnableCollaboration;
        }

        public void setEnableCollaboration(bool? value) {
            vlsi.EnableCollaboration = value;
            updates[prefix + "enableCollaboration"] = vlsi.EnableCollaboration;
        }

        public List<string> getShortcutLocations() {
            List<string> list = new List<string>();
            if (vlsi.ShortcutLocations == null) {
                return list;
            }
            foreach(string val in vlsi.ShortcutLocations) {
                list.Add(val);
            }
            return list;
        }

        /// <summary>
        /// Follows the same rule as the connection server setter: null or an empty list both store
        /// and record null, and other lists are copied into a new array.
        /// </summary>
        public void setShortcutLocations(List<string> value) {
            if ((value == null) || (value.Count == 0)) {
                vlsi.ShortcutLocations = null;
            } else {
              vlsi.ShortcutLocations = new String[value.Count];
              int i = 0;
              foreach(string val in value) {
                 vlsi.ShortcutLocations[i] = val;
                 i++;
              }
            }
            updates[prefix + "shortcutLocations"] = vlsi.ShortcutLocations;
        }
    }

  /// <summary>
  /// Read-only view over counts and member pods. No member of this class writes to updates,
  /// although getDataHelper hands it the parent's map.
  /// </summary>
  public class GlobalEntitlementDataHelper {
        private GlobalEntitlementData vlsi;

        private string prefix;

        public IDictionary<string, object> updates;

        public GlobalEntitlementDataHelper() : this(create(), null, null) {
        }

        public GlobalEntitlementDataHelper(GlobalEntitlementData vlsi) : this(vlsi, null, null) {
        }

        public GlobalEntitlementDataHelper(GlobalEntitlementData vlsi, string prefix, IDictionary<string, object> updates) {
            this.vlsi = vlsi;
            this.prefix = (prefix == null) ? "" : prefix;
            this.updates = (updates == null) ? new Dictionary<string, object>() : updates;
        }

        /// <summary>
        /// A fresh object whose int counts are 0 and whose pod array is null.
        /// </summary>
        public static GlobalEntitlementData create() {
            GlobalEntitlementData obj = new GlobalEntitlementData();
            return obj;
        }

        public void setUpdates(IDictionary<string, object> updates) {
            this.updates = (updates == null) ? new Dictionary<string, object>() : updates;
        }

        public GlobalEntitlementData getDataObject() {
            return vlsi;
        }

        public int getLocalDesktopCount() {
            return vlsi.LocalDesktopCount;
        }

        public int getRemoteDesktopCount() {
            return vlsi.RemoteDesktopCount;
        }

        public int getUserCount() {
            return vlsi.UserCount;
        }

        public int getUserGroupCount() {
            return vlsi.UserGroupCount;
        }

        public int getUserGroupSiteOverrideCount() {
            return vlsi.UserGroupSiteOverrideCount;
        }

        /// <summary>
        /// Copies the PodId references into a new list. The PodId objects themselves are shared
        /// with the data object.
        /// </summary>
        public List<PodId> getMemberPods() {
            List<PodId> list = new List<PodId>();
            if (vlsi.MemberPods == null) {
                return list;
            }
            foreach(PodId val in vlsi.MemberPods) {
                list.Add(val);
            }
            return list;
        }
    }

  /// <summary>
  /// Wraps an info object made of an Id, a Base and a Data part. It builds child helpers on demand,
  /// and they share this helper's map under the "base." and "data." prefixes.
  /// </summary>
  public class GlobalEntitlementInfoHelper {
        private GlobalEntitlementInfo vlsi;

        private string prefix;

        public IDictionary<string, object> updates;

        /// <summary>
        /// Cached so that repeated getBaseHelper calls return the same child. setBase clears it and
        /// setBaseHelper replaces it.
        /// </summary>
        private GlobalEntitlementBaseHelper wrappedBase;

        private GlobalEntitlementDataHelper wrappedData;

        public GlobalEntitlementInfoHelper() : this(create(), null, null) {
        }

        public GlobalEntitlementInfoHelper(GlobalEntitlementInfo vlsi) : this(vlsi, null, null) {
        }

        public GlobalEntitlementInfoHelper(GlobalEntitlementInfo vlsi, string prefix, IDictionary<string, object> updates) {
            this.vlsi = vlsi;
            this.prefix = (prefix == null) ? "" : prefix;
            this.updates = (updates == null) ? new Dictionary<string, object>() : updates;
        }

        /// <summary>
        /// Base is filled in, but Id and Data stay null. getDataHelper therefore returns null until
        /// setData or setDataHelper runs.
        /// </summary>
        public static GlobalEntitlementInfo create() {
            return new GlobalEntitlementInfo {
                Base = GlobalEntitlementBaseHelper.create(),
            };
        }

        /// <summary>
        /// Assigns Id straight on the object after this() runs, so the id is not recorded in
        /// updates.
        /// </summary>
        public GlobalEntitlementInfoHelper(GlobalEntitlementId id) : this() {
            vlsi.Id = id;
        }

        /// <summary>
        /// Cached child helpers keep the map they were built with and go on writing there. Call
        /// this before getBaseHelper or getDataHelper if children should use the new map.
        /// </summary>
        public void setUpdates(IDictionary<string, object> updates) {
            this.updates = (updates == null) ? new Dictionary<string, object>() : updates;
        }

        public GlobalEntitlementInfo getDataObject() {
            return vlsi;
        }

        public GlobalEntitlementId getId() {
            return vlsi.Id;
        }

        /// <summary>
        /// Returns null when Base is null. Otherwise it builds the child once with prefix + "base."
        /// and the current map; with an empty prefix, setScope records "base.scope".
        /// </summary>
        public GlobalEntitlementBaseHelper getBaseHelper() {
            if ((vlsi.Base == null)) {
                return null;
            }
            if (wrappedBase == null) {
                wrappedBase = new GlobalEntitlementBaseHelper(vlsi.Base, prefix + "base.", updates);
            }
            return wrappedBase;
        }

        /// <summary>
        /// Records the whole base object under "base". The cached wrappedBase is reset, so
        /// getBaseHelper() then returns a helper around the new object.
        /// </summary>
        public void setBase(GlobalEntitlementBase value) {
            vlsi.Base = value;
            wrappedBase = null;
            updates[prefix + "base"] = vlsi.Base;
        }

        /// <summary>
        /// Caches a new helper over the given helper's object under "base." on this map. Changes
        /// the given helper recorded stay in its own map. A null value throws.
        /// </summary>
        public void setBaseHelper(GlobalEntitlementBaseHelper value) {
            vlsi.Base = value.getDataObject();
            updates[prefix + "base"] = vlsi.Base;
            wrappedBase = new GlobalEntitlementBaseHelper(vlsi.Base, prefix + "base.", updates);
            wrappedBase.setUpdates(updates);
        }

        /// <summary>
        /// Same lazy pattern as getBaseHelper with the "data." prefix. Returns null while Data is
        /// null.
        /// </summary>
        public GlobalEntitlementDataHelper getDataHelper() {
            if ((vlsi.Data == null)) {
                return null;
            }
            if (wrappedData == null) {
                wrappedData = new GlobalEntitlementDataHelper(vlsi.Data, prefix + "data.", updates);
            }
            return wrappedData;
        }

        /// <summary>
        /// Records the whole data object under "data" and clears the cached child, so the next
        /// getDataHelper wraps the new object.
        /// </summary>
        public void setData(GlobalEntitlementData value) {
            vlsi.Data = value;
            wrappedData = null;
            updates[prefix + "data"] = vlsi.Data;
        }

        /// <summary>
        /// A null value throws. The new child wraps the given helper's object but writes to this
        /// map; changes the given helper recorded stay in its own map.
        /// </summary>
        public void setDataHelper(GlobalEntitlementDataHelper value) {
            vlsi.Data = value.getDataObject();
            updates[prefix + "data"] = vlsi.Data;
            wrappedData = new GlobalEntitlementDataHelper(vlsi.Data, prefix + "data.", updates);
            wrappedData.setUpdates(updates);
        }
    }

  /// <summary>
  /// Follows the same pattern as the info helper for the Base part only. Id can be read here but
  /// not set, and there is no Data part.
  /// </summary>
  public class GlobalEntitlementSummaryViewHelper {
    private GlobalEntitlementSummaryView vlsi;

    private string prefix;

    public IDictionary<string, object> updates;

    private GlobalEntitlementBaseHelper wrappedBase;

    public GlobalEntitlementSummaryViewHelper() : this(create(), null, null) {
    }

    public GlobalEntitlementSummaryViewHelper(GlobalEntitlementSummaryView vlsi) : this(vlsi, null, null) {
    }

    public GlobalEntitlementSummaryViewHelper(GlobalEntitlementSummaryView vlsi, string prefix, IDictionary<string, object> updates) {
      this.vlsi = vlsi;
      this.prefix = (prefix == null) ? "" : prefix;
      this.updates = (updates == null) ? new Dictionary<string, object>() : updates;
    }

    /// <summary>
    /// Prefills Base only, so Id stays null on a summary view built here.
    /// </summary>
    public static GlobalEntitlementSummaryView create() {
      return new GlobalEntitlementSummaryView {
        Base = GlobalEntitlementBaseHelper.create(),
      };
    }

    public void setUpdates(IDictionary<string, object> updates) {
      this.updates = (updates == null) ? new Dictionary<string, object>() : updates;
    }

    public GlobalEntitlementSummaryView getDataObject() {
      return vlsi;
    }

    public GlobalEntitlementId getId() {
      return vlsi.Id;
    }

    public GlobalEntitlementBaseHelper getBaseHelper() {
      if ((vlsi.Base == null)) {
        return null;
      }
      if (wrappedBase == null) {
        wrappedBase = new GlobalEntitlementBaseHelper(vlsi.Base, prefix + "base.", updates);
      }
      return wrappedBase;
    }

    public void setBase(GlobalEntitlementBase value) {
      vlsi.Base = value;
      wrappedBase = null;
      updates[prefix + "base"] = vlsi.Base;
    }

    public void setBaseHelper(GlobalEntitlementBaseHelper value) {
      vlsi.Base = value.getDataObject();
      updates[prefix + "base"] = vlsi.Base;
      wrappedBase = new GlobalEntitlementBaseHelper(vlsi.Base, prefix + "base.", updates);
      wrappedBase.setUpdates(updates);
    }
  }

  /// <summary>
  /// Returns null when the service returns null. Otherwise the wrapper starts with an empty map, so
  /// update sends nothing until a setter has run.
  /// </summary>
  public GlobalEntitlementInfoHelper read(Services service, GlobalEntitlementId entityId) {
      GlobalEntitlementInfo info = GlobalEntitlement_Get(service, entityId);
      if (info == null) { return null; }
      return new GlobalEntitlementInfoHelper(info);
  }

  /// <summary>
  /// Returns without a service call when no change is recorded. The id comes from the data object,
  /// so a helper built by the parameterless constructor sends a null id. A null client throws.
  /// </summary>
  public void update(Services service, GlobalEntitlementInfoHelper client) {
      if (client.updates.Count == 0) { return; }
      MapEntry[] updates = ClientUtils.getUpdates(client.updates);
      GlobalEntitlement_Update(service, client.getDataObject().Id, updates);
  }

  /// <summary>
  /// Passes the base object straight through and returns the new id. Callers can supply
  /// GlobalEntitlementBaseHelper.getDataObject(); an updates map plays no part here.
  /// </summary>
  public GlobalEntitlementId GlobalEntitlement_Create(Services service, GlobalEntitlementBase @base) {
    return service.GlobalEntitlement.GlobalEntitlement_Create(@base);
  }
  
  public GlobalEntitlementInfo GlobalEntitlement_Get(Services service, GlobalEntitlementId id) {
    return service.GlobalEntitlement.GlobalEntitlement_Get(id);
  }
  
  public GlobalEntitlementSummaryView GlobalEntitlement_GetSummaryView(Services service, GlobalEntitlementId id) {
    return service.GlobalEntitlement.GlobalEntitlement_GetSummaryView(id);
  }
  
  public GlobalEntitlementSummaryView[] GlobalEntitlement_GetSummaryViews(Services service, GlobalEntitlementId[] ids) {
    return service.GlobalEntitlement.GlobalEntitlement_GetSummaryViews(ids);
  }
  
  public void GlobalEntitlement_Update(Services service, GlobalEntitlementId id, MapEntry[] updates) {
    service.GlobalEntitlement.GlobalEntitlement_Update(id, updates);
  }
  
  public void GlobalEntitlement_Delete(Services service, GlobalEntitlementId id) {
    service.GlobalEntitlement.GlobalEntitlement_Delete(id);
  }
  
  /// <summary>
  /// Builds a new reference on each call, with Type and Value both set to "GlobalEntitlement".
  /// </summary>
  public ManagedObjectReference getMob() {
    return new ManagedObjectReference {
        Type = "GlobalEntitlement",
        Value = "GlobalEntitlement", };
  }
}
}
