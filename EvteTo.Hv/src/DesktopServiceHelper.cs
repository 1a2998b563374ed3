/*
 * Wraps desktop service records in helpers that edit them and log each change into a shared
 * dictionary keyed by dotted field paths. Each helper holds a record, a key prefix and an updates
 * dictionary. Every setter writes the record, then stores the property's new value under the
 * prefix plus the field name, and the dictionary indexer replaces any earlier entry for that key.
 * Nested records are reached through lazily cached child helpers that share the parent's
 * dictionary and add the field name and a dot to the prefix. Collection properties cross as
 * copies: getters build a new set or list, setters build a new array, and an empty input is stored
 * as null.
 */
using System.Collections.Generic;
namespace EvteTo.Hv {
   public partial class DesktopService {
      public partial class DesktopDetailDataHelper {
         /// <summary>
         /// Static, so it is shared by every instance; setRenderer3D stores whatever string it is
         /// given, with no check against this or any other value.
         /// </summary>
         public readonly static string DEFAULT_RENDERER3D = "DISABLED";
         public string getName() {
            // Reads straight from the wrapped record, so a change made to that record through any
            // other holder shows here too.
            return vlsi.Name;
         }
         public void setName(string value) {
            vlsi.Name = value;
            // The value is read back from the record after the write, so the dictionary holds
            // exactly what the property kept. A second call replaces the first entry for the same
            // key rather than adding a new one.
            updates[prefix + "name"] = vlsi.Name;
         }
         public string getDisplayName() {
            return vlsi.DisplayName;
         }
         public void setDisplayName(string value) {
            vlsi.DisplayName = value;
            // The key is the prefix plus "displayName"; with a prefix of "desktopDetailData." the
            // entry is "desktopDetailData.displayName".
            updates[prefix + "displayName"] = vlsi.DisplayName;
         }
         public string getType() {
            return vlsi.Type;
         }
         public void setType(string value) {
            vlsi.Type = value;
            updates[prefix + "type"] = vlsi.Type;
         }
         public bool getEnabled() {
            return vlsi.Enabled;
         }
         public void setEnabled(bool value) {
            vlsi.Enabled = value;
            // The bool is boxed into the object-valued dictionary. Setting false still records an
            // entry, so false is stored explicitly rather than left out.
            updates[prefix + "enabled"] = vlsi.Enabled;
         }
         public string getRenderer3D() {
            return vlsi.Renderer3D;
         }
         public void setRenderer3D(string value) {
            vlsi.Renderer3D = value;
            updates[prefix + "renderer3D"] = vlsi.Renderer3D;
         }
         public string getOperatingSystem() {
            return vlsi.OperatingSystem;
         }
         public void setOperatingSystem(string value) {
            vlsi.OperatingSystem = value;
            updates[prefix + "operatingSystem"] = vlsi.OperatingSystem;
         }
         public string getOperatingSystemArchitecture() {
            return vlsi.OperatingSystemArchitecture;
         }
         public void setOperatingSystemArchitecture(string value) {
            vlsi.OperatingSystemArchitecture = value;
            updates[prefix + "operatingSystemArchitecture"] = vlsi.OperatingSystemArchitecture;
         }
         public HashSet<string> getAvmEndpoints() {
            // Returns a new set on every call. Adding to it or removing from it changes neither
            // the record nor the dictionary, so edits must go through setAvmEndpoints.
            HashSet<string> temp = new HashSet<string>();
            // A null array on the record yields an empty set, so through this getter a caller
            // can't tell null apart from no entries.
            if (vlsi.AvmEndpoints == null) {
               return temp;
            }
            // HashSet drops repeated strings, so an array holding "a","a" comes back as a one-item
            // set.
            foreach (string inVar0 in vlsi.AvmEndpoints) {
               temp.Add(inVar0);
            }
            return temp;
         }
         public void setAvmEndpoints(HashSet<string> value) {
            // Null and empty both store null on the record, and that null is still recorded under
            // the key. Clearing the endpoints therefore shows up as a null value, not as an empty
            // array.
            if ((value == null || value.Count == 0)) {
               vlsi.AvmEndpoints = null;
            }
            else {
               // The array is sized from Count before copying. The loop fills slots 0 to Count-1
               // in the set's enumeration order, which HashSet does not define.
               vlsi.AvmEndpoints = new string[value.Count];
               int count = 0;
               foreach (string inVar0 in value) {
                  vlsi.AvmEndpoints[count] = inVar0;
                  count++;
               }
            }
            // The dictionary receives the same array instance the record holds, so later writes
            // into that array show in both places.
            updates[prefix + "avmEndpoints"] = vlsi.AvmEndpoints;
         }
         public HashSet<string> getSupportedDomains() {
            // Uses the same copy rules as getAvmEndpoints: a fresh set on each call, and a null
            // array is read as an empty set.
            HashSet<string> temp = new HashSet<string>();
            if (vlsi.SupportedDomains == null) {
               return temp;
            }
            foreach (string inVar0 in vlsi.SupportedDomains) {
               temp.Add(inVar0);
            }
            return temp;
         }
         public void setSupportedDomains(HashSet<string> value) {
            // Mirrors setAvmEndpoints. For a set {"x","y"} the record gets a two-slot array in set
            // order; for an empty set it gets null, and null is recorded.
            if ((value == null || value.Count == 0)) {
               vlsi.SupportedDomains = null;
            }
            else {
               vlsi.SupportedDomains = new string[value.Count];
               int count = 0;
               foreach (string inVar0 in value) {
                  vlsi.SupportedDomains[count] = inVar0;
                  count++;
               }
            }
            updates[prefix + "supportedDomains"] = vlsi.SupportedDomains;
         }
         public string getUemAgentVersion() {
            return vlsi.UemAgentVersion;
         }
         public void setUemAgentVersion(string value) {
            vlsi.UemAgentVersion = value;
            updates[prefix + "uemAgentVersion"] = vlsi.UemAgentVersion;
         }
         public string getVcenterUrl() {
            return vlsi.VcenterUrl;
         }
         public void setVcenterUrl(string value) {
            vlsi.VcenterUrl = value;
            updates[prefix + "vcenterUrl"] = vlsi.VcenterUrl;
         }
         public System.Nullable<System.DateTime> getCreationTime() {
            return vlsi.CreationTime;
         }
         public void setCreationTime(System.Nullable<System.DateTime> value) {
            // Nullable DateTime: passing null stores and records null, and that null is kept as a
            // dictionary entry, not removed.
            vlsi.CreationTime = value;
            updates[prefix + "creationTime"] = vlsi.CreationTime;
         }
         public System.Nullable<System.DateTime> getLastModifiedTime() {
            return vlsi.LastModifiedTime;
         }
         public void setLastModifiedTime(System.Nullable<System.DateTime> value) {
            vlsi.LastModifiedTime = value;
            updates[prefix + "lastModifiedTime"] = vlsi.LastModifiedTime;
         }
         public System.Nullable<int> getNumOfEntitledUsers() {
            return vlsi.NumOfEntitledUsers;
         }
         public void setNumOfEntitledUsers(System.Nullable<int> value) {
            // Passing null records a null entry under "numOfEntitledUsers", so clearing the count
            // is still logged.
            vlsi.NumOfEntitledUsers = value;
            updates[prefix + "numOfEntitledUsers"] = vlsi.NumOfEntitledUsers;
         }
         public int getNumMachines() {
            return vlsi.NumMachines;
         }
         public void setNumMachines(int value) {
            // A plain int, so zero is recorded as 0. Unlike numOfEntitledUsers, this field has no
            // null value that could clear it.
            vlsi.NumMachines = value;
            updates[prefix + "numMachines"] = vlsi.NumMachines;
         }
      }
      /// <summary>
      /// Wraps a summary view record, which holds an id and one nested summary data record edited
      /// through a cached child helper.
      /// </summary>
      public class DesktopSummaryViewHelper {
         private DesktopSummaryView vlsi;
         private string prefix;
         /// <summary>
         /// Public, and shared by reference with every child helper built from it. Reassigning it,
         /// directly or through setUpdates, leaves any child already cached on the old dictionary.
         /// </summary>
         public IDictionary<string, object> updates;
         /// <summary>
         /// Stays null until getDesktopSummaryDataHelper runs on a record that has data;
         /// setDesktopSummaryData clears it.
         /// </summary>
         private DesktopSummaryDataHelper wrappedDesktopSummaryData;
         /// <summary>
         /// Builds a fresh record through create(), so a new helper starts with a non-null nested
         /// record, an empty prefix and an empty dictionary.
         /// </summary>
         public DesktopSummaryViewHelper() : this(create(), null, null) {
         }
         /// <summary>
         /// Wraps an existing record as it is. Nothing is recorded, so the dictionary starts empty
         /// even if the record already holds values.
         /// </summary>
         public DesktopSummaryViewHelper(DesktopSummaryView vlsi) : this(vlsi, null, null) {
         }
         public DesktopSummaryViewHelper(DesktopSummaryView vlsi, string prefix, IDictionary<string, object> updates) {
            this.vlsi = vlsi;
            // A null prefix becomes "" and a null dictionary becomes a new empty one, so setters
            // need no null checks. A dictionary that is passed in is shared, not copied.
            this.prefix = (prefix == null ? "" : prefix);
            this.updates = (updates == null ? new Dictionary<string, object>() : updates);
         }
         public static DesktopSummaryView create() {
            // Pre-fills the nested record, so getDesktopSummaryDataHelper returns a helper instead
            // of null on a new object.
            return new DesktopSummaryView() {DesktopSummaryData = DesktopSummaryDataHelper.create()};
         }
         public void setUpdates(IDictionary<string, object> updates) {
            // Only this helper switches dictionaries. A child helper cached earlier keeps
            // recording into the dictionary it was built with.
            this.updates = (updates == null ? new Dictionary<string, object>() : updates);
         }
         public DesktopSummaryView getDataObject() {
            // Returns the live record, not a copy. Replacing its nested record directly bypasses
            // the cache, so the cached child keeps wrapping the old object.
            return vlsi;
         }
         public DesktopId getId() {
            return vlsi.Id;
         }
         public void setId(DesktopId value) {
            vlsi.Id = value;
            // Records the id object itself under prefix + "id", not its separate fields.
            updates[prefix + "id"] = vlsi.Id;
         }
         public DesktopSummaryDataHelper getDesktopSummaryDataHelper() {
            // This is checked before the cache, so a null nested record returns null whatever
            // wrapper is cached.
            if (vlsi.DesktopSummaryData == null) {
               return null;
            }
            if (this.wrappedDesktopSummaryData == null) {
               // The child is handed this same dictionary and this prefix followed by
               // "desktopSummaryData.", so with a prefix of "" its keys start with
               // "desktopSummaryData.".
               this.wrappedDesktopSummaryData = new DesktopSummaryDataHelper(vlsi.DesktopSummaryData, prefix+"desktopSummaryData.", updates);
            }
            return this.wrappedDesktopSummaryData;
         }
         /// <summary>
         /// Records the whole nested object under one key, so every field of it travels together.
         /// The cached wrapper, if one exists, is dropped here.
         /// </summary>
         public void setDesktopSummaryData(DesktopSummaryData value) {
            vlsi.DesktopSummaryData = value;
            // After a null value, the getter returns null. After a non-null value, the empty cache
            // makes the getter build a wrapper over the new object.
            wrappedDesktopSummaryData = null;
            updates[prefix + "desktopSummaryData"] = vlsi.DesktopSummaryData;
         }
         /// <summary>
         /// A null value throws at getDataObject before anything is changed. After the call, a new
         /// helper over its object is cached under "desktopSummaryData." in this helper's
         /// dictionary.
         /// </summary>
         public void setDesktopSummaryDataHelper(DesktopSummaryDataHelper value) {
            vlsi.DesktopSummaryData = value.getDataObject();
            // Only the nested object is recorded here. Entries the passed helper logged in its own
            // dictionary are not copied over, and later edits made through that passed helper
            // still go to its own dictionary.
            updates[prefix + "desktopSummaryData"] = vlsi.DesktopSummaryData;
            // The new wrapper is cached, so later getDesktopSummaryDataHelper calls return it,
            // bound to the shared record.
            this.wrappedDesktopSummaryData = new DesktopSummaryDataHelper(
               vlsi.DesktopSummaryData, prefix+"desktopSummaryData.", updates);
            this.wrappedDesktopSummaryData.setUpdates(updates);
         }
      }
      /// <summary>
      /// Has the same shape as the summary view helper: an id plus one nested detail data record,
      /// edited through DesktopDetailDataHelper above.
      /// </summary>
      public class DesktopDetailViewHelper {
         private DesktopDetailView vlsi;
         private string prefix;
         public IDictionary<string, object> updates;
         /// <summary>
         /// Filled on the first getDesktopDetailDataHelper call; reset by setDesktopDetailData and
         /// rebuilt by setDesktopDetailDataHelper.
         /// </summary>
         private DesktopDetailDataHelper wrappedDesktopDetailData;
         public DesktopDetailViewHelper() : this(create(), null, null) {
         }
         public DesktopDetailViewHelper(DesktopDetailView vlsi) : this(vlsi, null, null) {
         }
         public DesktopDetailViewHelper(DesktopDetailView vlsi, string prefix, IDictionary<string, object> updates) {
            this.vlsi = vlsi;
            this.prefix = (prefix == null ? "" : prefix);
            // A null prefix becomes "" and a null dictionary becomes a new empty one. A dictionary
            // that is passed in is shared with every child built later.
            this.updates = (updates == null ? new Dictionary<string, object>() : updates);
         }
         public static DesktopDetailView create() {
            // Fills in the nested detail record, so a helper built by default can edit fields such
            // as name at once.
            return new DesktopDetailView() {DesktopDetailData = DesktopDetailDataHelper.create()};
         }
         public void setUpdates(IDictionary<string, object> updates) {
            // A child helper cached before this call still records into the previous dictionary.
            this.updates = (updates == null ? new Dictionary<string, object>() : updates);
         }
         public DesktopDetailView getDataObject() {
            return vlsi;
         }
         public DesktopId getId() {
            return vlsi.Id;
         }
         public void setId(DesktopId value) {
            vlsi.Id = value;
            updates[prefix + "id"] = vlsi.Id;
         }
         public DesktopDetailDataHelper getDesktopDetailDataHelper() {
            if (vlsi.DesktopDetailData == null) {
               return null;
            }
            if (this.wrappedDesktopDetailData == null) {
               // For a prefix of "" the child gets "desktopDetailData.", so setName("pool")
               // through it stores "desktopDetailData.name" → "pool" in this same dictionary.
               this.wrappedDesktopDetailData = new DesktopDetailDataHelper(vlsi.DesktopDetailData, prefix+"desktopDetailData.", updates);
            }
            return this.wrappedDesktopDetailData;
         }
         public void setDesktopDetailData(DesktopDetailData value) {
            vlsi.DesktopDetailData = value;
            // Dropping the cache makes the next getter wrap the new value. Without this, edits
            // through the old child would change a record that is no longer attached here.
            wrappedDesktopDetailData = null;
            updates[prefix + "desktopDetailData"] = vlsi.DesktopDetailData;
         }
         /// <summary>
         /// A null value throws before any field changes. A new helper over its object is cached
         /// under "desktopDetailData." in this dictionary.
         /// </summary>
         public void setDesktopDetailDataHelper(DesktopDetailDataHelper value) {
            vlsi.DesktopDetailData = value.getDataObject();
            // The parent key receives the whole record; later edits through the child add dotted
            // keys next to it.
            updates[prefix + "desktopDetailData"] = vlsi.DesktopDetailData;
            this.wrappedDesktopDetailData = new DesktopDetailDataHelper(
               vlsi.DesktopDetailData, prefix+"desktopDetailData.", updates);
            this.wrappedDesktopDetailData.setUpdates(updates);
         }
      }
      /// <summary>
      /// Wraps a full desktop record: an id, a read-only type and source, and six nested records,
      /// each edited through its own cached child helper that shares this dictionary.
      /// </summary>
      public class DesktopInfoHelper {
         private DesktopInfo vlsi;
         private string prefix;
         public IDictionary<string, object> updates;
         /// <summary>
         /// There is one cache slot per nested record. Each is filled on the first get, reset by
         /// the matching plain setter and rebuilt by the matching helper setter.
         /// </summary>
         private DesktopBaseHelper wrappedBase;
         private DesktopSettingsHelper wrappedDesktopSettings;
         private DesktopAutomatedDesktopDataHelper wrappedAutomatedDesktopData;
         private DesktopManualDesktopDataHelper wrappedManualDesktopData;
         private DesktopRDSDesktopDataHelper wrappedRdsDesktopData;
         private DesktopGlobalEntitlementDataHelper wrappedGlobalEntitlementData;
         public DesktopInfoHelper() : this(create(), null, null) {
         }
         public DesktopInfoHelper(DesktopInfo vlsi) : this(vlsi, null, null) {
         }
         /// <summary>
         /// These are instance readonly strings, so they are read through a helper object. The
         /// class has no setter for type or source, and nothing here checks getType against them.
         /// </summary>
         public readonly string TYPE_AUTOMATED = "AUTOMATED";
         public readonly string TYPE_MANUAL = "MANUAL";
         public readonly string TYPE_RDS = "RDS";
         /// <summary>
         /// TYPE_RDS and SOURCE_RDS hold the same string "RDS", so comparing against either one
         /// matches the same value.
         /// </summary>
         public readonly string SOURCE_VIRTUAL_CENTER = "VIRTUAL_CENTER";
         public readonly string SOURCE_VIEW_COMPOSER = "VIEW_COMPOSER";
         public readonly string SOURCE_INSTANT_CLONE_ENGINE = "INSTANT_CLONE_ENGINE";
         public readonly string SOURCE_UNMANAGED = "UNMANAGED";
         public readonly string SOURCE_RDS = "RDS";
         public DesktopInfoHelper(DesktopInfo vlsi, string prefix, IDictionary<string, object> updates) {
            this.vlsi = vlsi;
            this.prefix = (prefix == null ? "" : prefix);
            // A null prefix becomes "" and a null dictionary becomes a new empty one. A dictionary
            // that is passed in is shared, not copied.
            this.updates = (updates == null ? new Dictionary<string, object>() : updates);
         }
         public static DesktopInfo create() {
            // Only base, settings and global entitlement data are pre-filled. The automated,
            // manual and RDS records start null, so their getters return null until a setter
            // supplies one.
            return new DesktopInfo() {Base = DesktopBaseHelper.create(), DesktopSettings = DesktopSettingsHelper.create(), GlobalEntitlementData = DesktopGlobalEntitlementDataHelper.create()};
         }
         public DesktopInfoHelper(DesktopId id) : this() {
            // Sets the id straight on the new record and bypasses setId, so the id is not placed
            // in the dictionary, which starts empty.
            this.vlsi.Id = id;
         }
         public void setUpdates(IDictionary<string, object> updates) {
            this.updates = (updates == null ? new Dictionary<string, object>() : updates);
         }
         public DesktopInfo getDataObject() {
            // Returns the live record. Replacing a nested record on it directly leaves the
            // matching cached child wrapping the old object.
            return vlsi;
         }
         public DesktopId getId() {
            return vlsi.Id;
         }
         public void setId(DesktopId value) {
            vlsi.Id = value;
            updates[prefix + "id"] = vlsi.Id;
         }
         public DesktopBaseHelper getBaseHelper() {
            if (vlsi.Base == null) {
               return null;
            }
            if (this.wrappedBase == null) {
               // For a prefix of "" the child prefix is "base."; the prefixes stack, so a parent
               // prefix of "info." gives "info.base.".
               this.wrappedBase = new DesktopBaseHelper(vlsi.Base, prefix+"base.", updates);
            }
            return this.wrappedBase;
         }
         /// <summary>
         /// Replaces the whole record under key "base". A wrapper cached earlier is dropped, so
         /// the next getBaseHelper call wraps the new object.
         /// </summary>
         public void setBase(DesktopBase value) {
            vlsi.Base = value;
            wrappedBase = null;
            updates[prefix + "base"] = vlsi.Base;
         }
         public void setBaseHelper(DesktopBaseHelper value) {
            // A null helper throws here, before the record changes, because getDataObject is
            // called first.
            vlsi.Base = value.getDataObject();
            updates[prefix + "base"] = vlsi.Base;
            // The passed helper is not reused. A new one is cached over the same object, so later
            // edits made through the passed helper skip this dictionary.
            this.wrappedBase = new DesktopBaseHelper(vlsi.Base, prefix+"base.", updates);
            this.wrappedBase.setUpdates(updates);
         }
         public DesktopSettingsHelper getDesktopSettingsHelper() {
            if (vlsi.DesktopSettings == null) {
               return null;
            }
            if (this.wrappedDesktopSettings == null) {
               // Caches the child the same way getBaseHelper does, with the prefix extended by
               // "desktopSettings.".
               this.wrappedDesktopSettings = new DesktopSettingsHelper(vlsi.DesktopSettings, prefix+"desktopSettings.", updates);
            }
            return this.wrappedDesktopSettings;
         }
         public void setDesktopSettings(DesktopSettings value) {
            vlsi.DesktopSettings = value;
            // Dropping the cache makes the next getDesktopSettingsHelper wrap the new settings
            // object, or return null if the value was null.
            wrappedDesktopSettings = null;
            updates[prefix + "desktopSettings"] = vlsi.DesktopSettings;
         }
         public void setDesktopSettingsHelper(DesktopSettingsHelper value) {
            // A null helper throws at getDataObject, before the record or the dictionary changes.
            vlsi.DesktopSettings = value.getDataObject();
            updates[prefix + "desktopSettings"] = vlsi.DesktopSettings;
            this.wrappedDesktopSettings = new DesktopSettingsHelper(
               vlsi.DesktopSettings, prefix+"desktopSettings.", updates);
            this.wrappedDesktopSettings.setUpdates(updates);
         }
         public string getType() {
            // Type and source are only read; this helper records no update for either of them.
            return vlsi.Type;
         }
         public string getSource() {
            return vlsi.Source;
         }
         public DesktopAutomatedDesktopDataHelper getAutomatedDesktopDataHelper() {
            // Null for a record built by create(), which leaves this nested record unset until a
            // setter supplies it.
            if (vlsi.AutomatedDesktopData == null) {
               return null;
            }
            if (this.wrappedAutomatedDesktopData == null) {
               this.wrappedAutomatedDesktopData = new DesktopAutomatedDesktopDataHelper(vlsi.AutomatedDesktopData, prefix+"automatedDesktopData.", updates);
            }
            return this.wrappedAutomatedDesktopData;
         }
         public void setAutomatedDesktopData(DesktopAutomatedDesktopData value) {
            vlsi.AutomatedDesktopData = value;
            // Passing null clears the record and still records null under "automatedDesktopData";
            // the cache is dropped either way.
            wrappedAutomatedDesktopData = null;
            updates[prefix + "automatedDesktopData"] = vlsi.AutomatedDesktopData;
         }
         /// <summary>
         /// Throws on a null helper before anything changes. Afterwards a new helper over its
         /// object records into this dictionary under "automatedDesktopData.".
         /// </summary>
         public void setAutomatedDesktopDataHelper(DesktopAutomatedDesktopDataHelper value) {
            vlsi.AutomatedDesktopData = value.getDataObject();
            updates[prefix + "automatedDesktopData"] = vlsi.AutomatedDesktopData;
            this.wrappedAutomatedDesktopData = new DesktopAutomatedDesktopDataHelper(
               vlsi.AutomatedDesktopData, prefix+"automatedDesktopData.", updates);
            this.wrappedAutomatedDesktopData.setUpdates(updates);
         }
         public DesktopManualDesktopDataHelper getManualDesktopDataHelper() {
            // Also null on a record from create(); setManualDesktopData or
            // setManualDesktopDataHelper must supply the record first.
            if (vlsi.ManualDesktopData == null) {
               return null;
            }
            if (this.wrappedManualDesktopData == null) {
               this.wrappedManualDesktopData = new DesktopManualDesktopDataHelper(vlsi.ManualDesktopData, prefix+"manualDesktopData.", updates);
            }
            return this.wrappedManualDesktopData;
         }
         public void setManualDesktopData(DesktopManualDesktopData value) {
            vlsi.ManualDesktopData = value;
            // Passing null clears the record and records null under "manualDesktopData"; the cache
            // is dropped either way.
            wrappedManualDesktopData = null;
            updates[prefix + "manualDesktopData"] = vlsi.ManualDesktopData;
         }
         public void setManualDesktopDataHelper(DesktopManualDesktopDataHelper value) {
            // A null helper throws at getDataObject, before anything changes. Edits made later
            // through the passed helper go to its own dictionary, not this one.
            vlsi.ManualDesktopData = value.getDataObject();
            updates[prefix + "manualDesktopData"] = vlsi.ManualDesktopData;
            this.wrappedManualDesktopData = new DesktopManualDesktopDataHelper(
               vlsi.ManualDesktopData, prefix+"manualDesktopData.", updates);
            this.wrappedManualDesktopData.setUpdates(updates);
         }
         public DesktopRDSDesktopDataHelper getRdsDesktopDataHelper() {
            // Also null on a record from create(), for the same reason as the automated and manual
            // data.
            if (vlsi.RdsDesktopData == null) {
               return null;
            }
            if (this.wrappedRdsDesktopData == null) {
               this.wrappedRdsDesktopData = new DesktopRDSDesktopDataHelper(vlsi.RdsDesktopData, prefix+"rdsDesktopData.", updates);
            }
            return this.wrappedRdsDesktopData;
         }
         public void setRdsDesktopData(DesktopRDSDesktopData value) {
            vlsi.RdsDesktopData = value;
            wrappedRdsDesktopData = null;
            updates[prefix + "rdsDesktopData"] = vlsi.RdsDesktopData;
         }
         public void setRdsDesktopDataHelper(DesktopRDSDesktopDataHelper value) {
            // A null helper throws before the record changes. The cache is then rebuilt over the
            // same object with the prefix extended by "rdsDesktopData.".
            vlsi.RdsDesktopData = value.getDataObject();
            updates[prefix + "rdsDesktopData"] = vlsi.RdsDesktopData;
            this.wrappedRdsDesktopData = new DesktopRDSDesktopDataHelper(
               vlsi.RdsDesktopData, prefix+"rdsDesktopData.", updates);
            this.wrappedRdsDesktopData.setUpdates(updates);
         }
         public DesktopGlobalEntitlementDataHelper getGlobalEntitlementDataHelper() {
            // Pre-filled by create(), so this is non-null on a new record unless
            // setGlobalEntitlementData(null) cleared it.
            if (vlsi.GlobalEntitlementData == null) {
               return null;
            }
            if (this.wrappedGlobalEntitlementData == null) {
               this.wrappedGlobalEntitlementData = new DesktopGlobalEntitlementDataHelper(vlsi.GlobalEntitlementData, prefix+"globalEntitlementData.", updates);
            }
            return this.wrappedGlobalEntitlementData;
         }
         public void setGlobalEntitlementData(DesktopGlobalEntitlementData value) {
            vlsi.GlobalEntitlementData = value;
            wrappedGlobalEntitlementData = null;
            updates[prefix + "globalEntitlementData"] = vlsi.GlobalEntitlementData;
         }
         public void setGlobalEntitlementDataHelper(DesktopGlobalEntitlementDataHelper value) {
            // A null helper throws at getDataObject, before the record or the dictionary changes.
            vlsi.GlobalEntitlementData = value.getDataObject();
            updates[prefix + "globalEntitlementData"] = vlsi.GlobalEntitlementData;
            this.wrappedGlobalEntitlementData = new DesktopGlobalEntitlementDataHelper(
               vlsi.GlobalEntitlementData, prefix+"globalEntitlementData.", updates);
            this.wrappedGlobalEntitlementData.setUpdates(updates);
         }
      }
      /// <summary>
      /// Wraps a refresh request: a start time, a logoff mode, a stop-on-error flag and the
      /// machines to act on. It has no nested records, so it has no child caches.
      /// </summary>
      public class DesktopRefreshSpecHelper {
         private DesktopRefreshSpec vlsi;
         private string prefix;
         public IDictionary<string, object> updates;
         public DesktopRefreshSpecHelper() : this(create(), null, null) {
         }
         public DesktopRefreshSpecHelper(DesktopRefreshSpec vlsi) : this(vlsi, null, null) {
         }
         /// <summary>
         /// Values intended for logoffSetting; setLogoffSetting accepts any string without checking
         /// it against these.
         /// </summary>
         public readonly string LOGOFF_SETTING_FORCE_LOGOFF = "FORCE_LOGOFF";
         public readonly string LOGOFF_SETTING_WAIT_FOR_LOGOFF = "WAIT_FOR_LOGOFF";
         /// <summary>
         /// Applied only by create(), which runs through the no-argument constructor. Wrapping an
         /// existing record keeps that record's own flag.
         /// </summary>
         public readonly static bool DEFAULT_STOP_ON_FIRST_ERROR = true;
         public DesktopRefreshSpecHelper(DesktopRefreshSpec vlsi, string prefix, IDictionary<string, object> updates) {
            this.vlsi = vlsi;
            this.prefix = (prefix == null ? "" : prefix);
            this.updates = (updates == null ? new Dictionary<string, object>() : updates);
         }
         public static DesktopRefreshSpec create() {
            return new DesktopRefreshSpec() {StopOnFirstError = DEFAULT_STOP_ON_FIRST_ERROR};
         }
         public void setUpdates(IDictionary<string, object> updates) {
            this.updates = (updates == null ? new Dictionary<string, object>() : updates);
         }
         public DesktopRefreshSpec getDataObject() {
            return vlsi;
         }
         public System.Nullable<System.DateTime> getStartTime() {
            return vlsi.StartTime;
         }
         public void setStartTime(System.Nullable<System.DateTime> value) {
            vlsi.StartTime = value;
            updates[prefix + "startTime"] = vlsi.StartTime;
         }
         public string getLogoffSetting() {
            return vlsi.LogoffSetting;
         }
         public void setLogoffSetting(string value) {
            vlsi.LogoffSetting = value;
            updates[prefix + "logoffSetting"] = vlsi.LogoffSetting;
         }
         public bool getStopOnFirstError() {
            return vlsi.StopOnFirstError;
         }
         public void setStopOnFirstError(bool value) {
            vlsi.StopOnFirstError = value;
            updates[prefix + "stopOnFirstError"] = vlsi.StopOnFirstError;
         }
         public List<MachineId> getMachines() {
            // Returns a fresh list on every call. Unlike the set getters, this keeps duplicate ids
            // and keeps the array order.
            List<MachineId> temp = new List<MachineId>();
            if (vlsi.Machines == null) {
               return temp;
            }
            foreach (MachineId inVar0 in vlsi.Machines) {
               temp.Add(inVar0);
            }
            return temp;
         }
         public void setMachines(List<MachineId> value) {
            // Null or empty both become null on the record, and null is recorded under "machines".
            if ((value == null || value.Count == 0)) {
               vlsi.Machines = null;
            }
            else {
               // Copies in list order, so [m1, m2, m1] becomes a three-slot array with the
               // duplicate kept.
               vlsi.Machines = new MachineId[value.Count];
               int count = 0;
               foreach (MachineId inVar0 in value) {
                  vlsi.Machines[count] = inVar0;
                  count++;
               }
            }
            updates[prefix + "machines"] = vlsi.Machines;
         }
      }
      /// <summary>
      /// Uses the same fields and rules as the refresh helper, over a rebalance request.
      /// </summary>
      public class DesktopRebalanceSpecHelper {
         private DesktopRebalanceSpec vlsi;
         private string prefix;
         public IDictionary<string, object> updates;
         public DesktopRebalanceSpecHelper() : this(create(), null, null) {
         }
         public DesktopRebalanceSpecHelper(DesktopRebalanceSpec vlsi) : this(vlsi, null, null) {
         }
         public readonly string LOGOFF_SETTING_FORCE_LOGOFF = "FORCE_LOGOFF";
         public readonly string LOGOFF_SETTING_WAIT_FOR_LOGOFF = "WAIT_FOR_LOGOFF";
         /// <summary>
         /// Used only by create(); a record passed to a constructor keeps its own flag.
         /// </summary>
         public readonly static bool DEFAULT_STOP_ON_FIRST_ERROR = true;
         public DesktopRebalanceSpecHelper(DesktopRebalanceSpec vlsi, string prefix, IDictionary<string, object> updates) {
            this.vlsi = vlsi;
            this.prefix = (prefix == null ? "" : prefix);
            this.updates = (updates == null ? new Dictionary<string, object>() : updates);
         }
         public static DesktopRebalanceSpec create() {
            return new DesktopRebalanceSpec() {StopOnFirstError = DEFAULT_STOP_ON_FIRST_ERROR};
         }
         public void setUpdates(IDictionary<string, object> updates) {
            this.updates = (updates == null ? new Dictionary<string, object>() : updates);
         }
         public DesktopRebalanceSpec getDataObject() {
            return vlsi;
         }
         public System.Nullable<System.DateTime> getStartTime() {
            return vlsi.StartTime;
         }
         public void setStartTime(System.Nullable<System.DateTime> value) {
            vlsi.StartTime = value;
            updates[prefix + "startTime"] = vlsi.StartTime;
         }
         public string getLogoffSetting() {
            return vlsi.LogoffSetting;
         }
         public void setLogoffSetting(string value) {
            vlsi.LogoffSetting = value;
            updates[prefix + "logoffSetting"] = vlsi.LogoffSetting;
         }
         public bool getStopOnFirstError() {
            return vlsi.StopOnFirstError;
         }
         public void setStopOnFirstError(bool value) {
            vlsi.StopOnFirstError = value;
            updates[prefix + "stopOnFirstError"] = vlsi.StopOnFirstError;
         }
         public List<MachineId> getMachines() {
            // Returns a fresh list on every call, so edits to it do not reach the record until it
            // is passed to setMachines.
            List<MachineId> temp = new List<MachineId>();
            if (vlsi.Machines == null) {
               return temp;
            }
            foreach (MachineId inVar0 in vlsi.Machines) {
               temp.Add(inVar0);
            }
            return temp;
         }
         public void setMachines(List<MachineId> value) {
            // Null or empty stores and records null; otherwise the array keeps list order and any
            // duplicates.
            if ((value == null || value.Count == 0)) {
               vlsi.Machines = null;
            }
            else {
               vlsi.Machines = new MachineId[value.Count];
               int count = 0;
               foreach (MachineId inVar0 in value) {
                  vlsi.Machines[count] = inVar0;
                  count++;
               }
            }
            updates[prefix + "machines"] = vlsi.Machines;
         }
      }
      /// <summary>
      /// Adds the parent VM and snapshot to the refresh shape. Both ids are stored and recorded as
      /// they are given.
      /// </summary>
      public class DesktopRecomposeSpecHelper {
         private DesktopRecomposeSpec vlsi;
         private string prefix;
         public IDictionary<string, object> updates;
         public DesktopRecomposeSpecHelper() : this(create(), null, null) {
         }
         public DesktopRecomposeSpecHelper(DesktopRecomposeSpec vlsi) : this(vlsi, null, null) {
         }
         public readonly string LOGOFF_SETTING_FORCE_LOGOFF = "FORCE_LOGOFF";
         public readonly string LOGOFF_SETTING_WAIT_FOR_LOGOFF = "WAIT_FOR_LOGOFF";
         /// <summary>
         /// Used only by create(), so the no-argument constructor starts a request with
         /// StopOnFirstError set to true.
         /// </summary>
         public readonly static bool DEFAULT_STOP_ON_FIRST_ERROR = true;
         public DesktopRecomposeSpecHelper(DesktopRecomposeSpec vlsi, string prefix, IDictionary<string, object> updates) {
            this.vlsi = vlsi;
            this.prefix = (prefix == null ? "" : prefix);
            this.updates = (updates == null ? new Dictionary<string, object>() : updates);
         }
         public static DesktopRecomposeSpec create() {
            return new DesktopRecomposeSpec() {StopOnFirstError = DEFAULT_STOP_ON_FIRST_ERROR};
         }
         public void setUpdates(IDictionary<string, object> updates) {
            this.updates = (updates == null ? new Dictionary<string, object>() : updates);
         }
         public DesktopRecomposeSpec getDataObject() {
            return vlsi;
         }
         public BaseImageVmId getParentVm() {
            return vlsi.ParentVm;
         }
         public void setParentVm(BaseImageVmId value) {
            vlsi.ParentVm = value;
            // Records the id object itself under prefix + "parentVm"; null is stored and recorded
            // like any other value.
            updates[prefix + "parentVm"] = vlsi.ParentVm;
         }
         public BaseImageSnapshotId getSnapshot() {
            return vlsi.Snapshot;
         }
         public void setSnapshot(BaseImageSnapshotId value) {
            vlsi.Snapshot = value;
            // The snapshot is set separately from parentVm; each setter records only its own key.
            updates[prefix + "snapshot"] = vlsi.Snapshot;
         }
         public System.Nullable<System.DateTime> getStartTime() {
            return vlsi.StartTime;
         }
         public void setStartTime(System.Nullable<System.DateTime> value) {
            vlsi.StartTime = value;
            updates[prefix + "startTime"] = vlsi.StartTime;
         }
         public string getLogoffSetting() {
            return vlsi.LogoffSetting;
         }
         public void setLogoffSetting(string value) {
            vlsi.LogoffSetting = value;
            updates[prefix + "logoffSetting"] = vlsi.LogoffSetting;
         }
         public bool getStopOnFirstError() {
            return vlsi.StopOnFirstError;
         }
         public void setStopOnFirstError(bool value) {
            vlsi.StopOnFirstError = value;
            updates[prefix + "stopOnFirstError"] = vlsi.StopOnFirstError;
         }
         public List<MachineId> getMachines() {
            List<MachineId> temp = new List<MachineId>();
            if (vlsi.Machines == null) {
               return temp;
            }
            foreach (MachineId inVar0 in vlsi.Machines) {
               temp.Add(inVar0);
            }
            return temp;
         }
         public void setMachines(List<MachineId> value) {
            if ((value == null || value.Count == 0)) {
               vlsi.Machines = null;
            }
            else {
               // The array is sized from Count, then filled in list order, so the record holds
               // exactly the list's items.
               vlsi.Machines = new MachineId[value.Count];
               int count = 0;
               foreach (MachineId inVar0 in value) {
                  vlsi.Machines[count] = inVar0;
                  count++;
               }
            }
            updates[prefix + "machines"] = vlsi.Machines;
         }
      }
      /// <summary>
      /// Holds the parent VM and snapshot plus one nested settings record, edited through a cached
      /// child helper whose prefix is extended by "settings.".
      /// </summary>
      public class DesktopPushImageSpecHelper {
         private DesktopPushImageSpec vlsi;
         private string prefix;
         public IDictionary<string, object> updates;
         private DesktopPushImageSettingsHelper wrappedSettings;
         public DesktopPushImageSpecHelper() : this(create(), null, null) {
         }
         public DesktopPushImageSpecHelper(DesktopPushImageSpec vlsi) : this(vlsi, null, null) {
         }
         public DesktopPushImageSpecHelper(DesktopPushImageSpec vlsi, string prefix, IDictionary<string, object> updates) {
            this.vlsi = vlsi;
            this.prefix = (prefix == null ? "" : prefix);
            this.updates = (updates == null ? new Dictionary<string, object>() : updates);
         }
         public static DesktopPushImageSpec create() {
            // Pre-fills settings, so getSettingsHelper returns a helper on a new spec instead of
            // null.
            return new DesktopPushImageSpec() {Settings = DesktopPushImageSettingsHelper.create()};
         }
         public void setUpdates(IDictionary<string, object> updates) {
            this.updates = (updates == null ? new Dictionary<string, object>() : updates);
         }
         public DesktopPushImageSpec getDataObject() {
            return vlsi;
         }
         public BaseImageVmId getParentVm() {
            return vlsi.ParentVm;
         }
         public void setParentVm(BaseImageVmId value) {
            vlsi.ParentVm = value;
            updates[prefix + "parentVm"] = vlsi.ParentVm;
         }
         public BaseImageSnapshotId getSnapshot() {
            return vlsi.Snapshot;
         }
         public void setSnapshot(BaseImageSnapshotId value) {
            vlsi.Snapshot = value;
            updates[prefix + "snapshot"] = vlsi.Snapshot;
         }
         public DesktopPushImageSettingsHelper getSettingsHelper() {
            if (vlsi.Settings == null) {
               return null;
            }
            if (this.wrappedSettings == null) {
               // The child shares this dictionary; for a prefix of "" its keys start with
               // "settings.".
               this.wrappedSettings = new DesktopPushImageSettingsHelper(vlsi.Settings, prefix+"settings.", updates);
            }
            return this.wrappedSettings;
         }
         public void setSettings(DesktopPushImageSettings value) {
            vlsi.Settings = value;
            // Dropping the cache makes the next getSettingsHelper wrap the new object, or return
            // null if the value was null.
            wrappedSettings = null;
            updates[prefix + "settings"] = vlsi.Settings;
         }
         /// <summary>
         /// Throws on a null helper before any change. A new helper over its object is cached on
         /// this dictionary.
         /// </summary>
         public void setSettingsHelper(DesktopPushImageSettingsHelper value) {
            vlsi.Settings = value.getDataObject();
            updates[prefix + "settings"] = vlsi.Settings;
            this.wrappedSettings = new DesktopPushImageSettingsHelper(
               vlsi.Settings, prefix+"settings.", updates);
            this.wrappedSettings.setUpdates(updates);
         }
      }
      public partial class DesktopManualVirtualMachinesSpecHelper {
         private DesktopManualVirtualMachinesSpec vlsi;
         private string prefix;
         public IDictionary<string, object> updates;
         /// <summary>
         /// Starts from create() and passes null for the prefix and dictionary on to the
         /// three-argument constructor.
         /// </summary>
         public DesktopManualVirtualMachinesSpecHelper() : this(create(), null, null) {
         }
         /// <summary>
         /// Wraps an existing record and passes null for the prefix and dictionary on to the
         /// three-argument constructor.
         /// </summary>
         public DesktopManualVirtualMachinesSpecHelper(DesktopManualVirtualMachinesSpec vlsi) : this(vlsi, null, null) {
         }
      }
   }
}
