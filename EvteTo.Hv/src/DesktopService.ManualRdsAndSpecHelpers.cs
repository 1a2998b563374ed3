/*
 * Wraps desktop data objects in helpers that pair each setter with an entry in a shared change
 * map, so a caller can edit a nested object graph and later read back which dotted paths it
 * touched. Every helper holds the data object, a key prefix and the map, and each setter writes
 * the field and then stores the new value under the prefix plus the field name. A getter for a
 * nested object builds a child helper on first call and caches it. That child gets the prefix plus
 * the field name plus a dot and the same map, so edits at any depth land in one map with keys like
 * "manualDesktopSpec.userAssignment". Replacing a nested object either drops the cached child or
 * rebuilds it, so the child never wraps an object that is no longer in place.
 * DesktopSpecHelper.setType also creates an empty sub-spec for the chosen type when none exists.
 */
using System;
using System.Collections.Generic;

namespace EvteTo.Hv {
   public partial class DesktopService {
      public partial class DesktopManualDesktopSpecHelper {
         /// <summary>
         /// A null value is stored as it is, the cached wrapper is cleared, and the key is still
         /// written, with null as its value.
         /// </summary>
         public void setVirtualCenterManagedCommonSettings(DesktopVirtualCenterManagedCommonSettings
                    value) {
            vlsi.VirtualCenterManagedCommonSettings = value;
            wrappedVirtualCenterManagedCommonSettings = null;
            // Replacing the whole object records it under the field path itself, for example
            // "manualDesktopSpec.virtualCenterManagedCommonSettings" when the prefix is
            // "manualDesktopSpec.". The cached wrapper is dropped, so the next getter call wraps
            // the new object.
            updates[prefix + "virtualCenterManagedCommonSettings"] = vlsi.VirtualCenterManagedCommonSettings;
         }
         /// <summary>
         /// The helper form stores the helper's data object and caches a new wrapper over it under
         /// "virtualCenterManagedCommonSettings." on this updates map. A null value throws when
         /// getDataObject is called, before anything changes.
         /// </summary>
         public void setVirtualCenterManagedCommonSettingsHelper(DesktopVirtualCenterManagedCommonSettingsHelper
                    value) {
            vlsi.VirtualCenterManagedCommonSettings = value.getDataObject();
            updates[prefix + "virtualCenterManagedCommonSettings"] = vlsi.VirtualCenterManagedCommonSettings;
            wrappedVirtualCenterManagedCommonSettings = new DesktopVirtualCenterManagedCommonSettingsHelper(
               vlsi.VirtualCenterManagedCommonSettings, prefix + "virtualCenterManagedCommonSettings.", updates);
            wrappedVirtualCenterManagedCommonSettings.setUpdates(updates);
         }
      }
      /// <summary>
      /// Helper over manual-desktop data. Three nested objects get cached child helpers. Source and
      /// VirtualCenter have getters only, so this helper never records them in the map.
      /// </summary>
      public class DesktopManualDesktopDataHelper {
         private DesktopManualDesktopData vlsi;
         /// <summary>
         /// Put in front of every key. It is empty at the top level; when a parent creates this
         /// helper, it is the parent's path ending in a dot.
         /// </summary>
         private string prefix;
         /// <summary>
         /// Public, and passed by reference to every child helper created here. Keys are full
         /// dotted paths, and writing a key again through the indexer replaces its earlier value
         /// rather than adding a second entry.
         /// </summary>
         public IDictionary<string, object> updates;
         /// <summary>
         /// Cached child helpers. The getter builds one on first call, the plain setter clears it
         /// and the Helper setter rebuilds it. Each keeps the map it was built with, so a later
         /// setUpdates on this helper does not reach a child that already exists.
         /// </summary>
         private DesktopUserAssignmentHelper wrappedUserAssignment;
         private DesktopViewStorageAcceleratorSettingsHelper wrappedViewStorageAcceleratorSettings;
         private DesktopVirtualCenterManagedCommonSettingsHelper wrappedVirtualCenterManagedCommonSettings;
         /// <summary>
         /// Starts from create(), so the user-assignment and storage-accelerator getters return
         /// helpers right away, while the virtual-center settings getter returns null until a value
         /// is set.
         /// </summary>
         public DesktopManualDesktopDataHelper() : this(create(), null, null) {}
         public DesktopManualDesktopDataHelper(DesktopManualDesktopData vlsi) : this(vlsi,
                    null, null) {}
         /// <summary>
         /// These are instance fields, not constants, so they are read through a helper instance.
         /// No getter or setter here checks Source against them.
         /// </summary>
         public readonly string SOURCE_VIRTUAL_CENTER = "VIRTUAL_CENTER";
         public readonly string SOURCE_UNMANAGED = "UNMANAGED";
         /// <summary>
         /// A null prefix becomes the empty string and a null map becomes a new dictionary, so keys
         /// never begin with stray text and setters never write into a null map.
         /// </summary>
         public DesktopManualDesktopDataHelper(DesktopManualDesktopData vlsi, string prefix, IDictionary<string, object> updates) {
            this.vlsi = vlsi;
            this.prefix = prefix == null ? "" : prefix;
            this.updates = updates == null ? new Dictionary<string, object>() : updates;
         }
         /// <summary>
         /// Fills two of the three nested objects by calling the child helpers' own create methods.
         /// VirtualCenterManagedCommonSettings stays unset.
         /// </summary>
         public static DesktopManualDesktopData create() {
            return new DesktopManualDesktopData() {
                        UserAssignment = DesktopUserAssignmentHelper.create(),
ViewStorageAcceleratorSettings = DesktopViewStorageAcceleratorSettingsHelper.create()
};
         }
         /// <summary>
         /// Only this helper's reference changes. Entries already written to the old map stay there
         /// and are not copied over.
         /// </summary>
         public void setUpdates(IDictionary<string, object> updates) {
            this.updates = updates == null ? new Dictionary<string, object>() : updates;
         }
         /// <summary>
         /// Returns the wrapped object itself. A change made on it directly is not written to the
         /// map.
         /// </summary>
         public DesktopManualDesktopData getDataObject() {
            return vlsi;
         }
         public DesktopUserAssignmentHelper getUserAssignmentHelper() {
            // When the field is null the getter returns null and does not create a default. A
            // wrapper built earlier is dropped when setUserAssignment replaces the field.
            if (vlsi.UserAssignment == null) { return null; }
            // Example: with an empty prefix, the child gets "userAssignment." and records each of
            // its own fields under that text plus the field name.
            if (wrappedUserAssignment == null) {
               wrappedUserAssignment = new DesktopUserAssignmentHelper(vlsi.UserAssignment,
                        prefix + "userAssignment.", updates);
            }
            return wrappedUserAssignment;
         }
         public void setUserAssignment(DesktopUserAssignment
                    value) {
            vlsi.UserAssignment = value;
            // Without clearing the cache, the getter would keep returning a helper over the object
            // that was just replaced.
            wrappedUserAssignment = null;
            updates[prefix + "userAssignment"] = vlsi.UserAssignment;
         }
         public void setUserAssignmentHelper(DesktopUserAssignmentHelper
                    value) {
            // Only the passed helper's data object is kept. The cached wrapper is a new helper, so
            // later edits made through the passed helper go to that helper's own map, not this
            // one. A null argument throws here, before any field or key changes.
            vlsi.UserAssignment = value.getDataObject();
            updates[prefix + "userAssignment"] = vlsi.UserAssignment;
            wrappedUserAssignment = new DesktopUserAssignmentHelper(
               vlsi.UserAssignment, prefix + "userAssignment.", updates);
            // The cached helper writes into this map, so its later edits are included in the same
            // request.
            wrappedUserAssignment.setUpdates(updates);
         }
         /// <summary>
         /// No setter exists for Source or VirtualCenter here, so reading them never adds to the
         /// map.
         /// </summary>
         public string getSource() {
            return vlsi.Source;
         }
         public VirtualCenterId getVirtualCenter() {
            return vlsi.VirtualCenter;
         }
         public DesktopViewStorageAcceleratorSettingsHelper getViewStorageAcceleratorSettingsHelper() {
            if (vlsi.ViewStorageAcceleratorSettings == null) { return null; }
            // Built once and then reused. Repeated calls return the same helper, so edits made
            // through it all go to this map.
            if (wrappedViewStorageAcceleratorSettings == null) {
               wrappedViewStorageAcceleratorSettings = new DesktopViewStorageAcceleratorSettingsHelper(vlsi.ViewStorageAcceleratorSettings,
                        prefix + "viewStorageAcceleratorSettings.", updates);
            }
            return wrappedViewStorageAcceleratorSettings;
         }
         public void setViewStorageAcceleratorSettings(DesktopViewStorageAcceleratorSettings
                    value) {
            vlsi.ViewStorageAcceleratorSettings = value;
            // Cleared so the next getter wraps the new object. With a null value the getter then
            // returns null.
            wrappedViewStorageAcceleratorSettings = null;
            updates[prefix + "viewStorageAcceleratorSettings"] = vlsi.ViewStorageAcceleratorSettings;
         }
         public void setViewStorageAcceleratorSettingsHelper(DesktopViewStorageAcceleratorSettingsHelper
                    value) {
            // Same order as the user-assignment Helper setter: store the data object, record it,
            // then rebuild the cached child over that object with this map.
            vlsi.ViewStorageAcceleratorSettings = value.getDataObject();
            updates[prefix + "viewStorageAcceleratorSettings"] = vlsi.ViewStorageAcceleratorSettings;
            wrappedViewStorageAcceleratorSettings = new DesktopViewStorageAcceleratorSettingsHelper(
               vlsi.ViewStorageAcceleratorSettings, prefix + "viewStorageAcceleratorSettings.", updates);
            wrappedViewStorageAcceleratorSettings.setUpdates(updates);
         }
         /// <summary>
         /// create() does not fill this field, so the getter returns null until one of the two
         /// setters below stores a value.
         /// </summary>
         public DesktopVirtualCenterManagedCommonSettingsHelper getVirtualCenterManagedCommonSettingsHelper() {
            if (vlsi.VirtualCenterManagedCommonSettings == null) { return null; }
            if (wrappedVirtualCenterManagedCommonSettings == null) {
               wrappedVirtualCenterManagedCommonSettings = new DesktopVirtualCenterManagedCommonSettingsHelper(vlsi.VirtualCenterManagedCommonSettings,
                        prefix + "virtualCenterManagedCommonSettings.", updates);
            }
            return wrappedVirtualCenterManagedCommonSettings;
         }
         public void setVirtualCenterManagedCommonSettings(DesktopVirtualCenterManagedCommonSettings
                    value) {
            vlsi.VirtualCenterManagedCommonSettings = value;
            // Dropping the wrapper keeps the getter from handing out a helper over the settings
            // object that was replaced.
            wrappedVirtualCenterManagedCommonSettings = null;
            updates[prefix + "virtualCenterManagedCommonSettings"] = vlsi.VirtualCenterManagedCommonSettings;
         }
         public void setVirtualCenterManagedCommonSettingsHelper(DesktopVirtualCenterManagedCommonSettingsHelper
                    value) {
            vlsi.VirtualCenterManagedCommonSettings = value.getDataObject();
            updates[prefix + "virtualCenterManagedCommonSettings"] = vlsi.VirtualCenterManagedCommonSettings;
            // The new child's prefix is "virtualCenterManagedCommonSettings." after this helper's
            // own prefix, so the child's field keys nest one level below the key recorded just
            // above.
            wrappedVirtualCenterManagedCommonSettings = new DesktopVirtualCenterManagedCommonSettingsHelper(
               vlsi.VirtualCenterManagedCommonSettings, prefix + "virtualCenterManagedCommonSettings.", updates);
            wrappedVirtualCenterManagedCommonSettings.setUpdates(updates);
         }
      }
      /// <summary>
      /// There is no setter for Farm, so this helper records nothing itself. The updates map and
      /// prefix are kept so DesktopSpecHelper can nest it.
      /// </summary>
      public class DesktopRDSDesktopSpecHelper {
         private DesktopRDSDesktopSpec vlsi;
         private string prefix;
         public IDictionary<string, object> updates;
         public DesktopRDSDesktopSpecHelper() : this(create(),
                  null, null) {}
         public DesktopRDSDesktopSpecHelper(DesktopRDSDesktopSpec vlsi) : this(vlsi, null,
                  null) {}
         public DesktopRDSDesktopSpecHelper(DesktopRDSDesktopSpec vlsi, string prefix, IDictionary<string, object> updates) {
            this.vlsi = vlsi;
            this.prefix = prefix == null ? "" : prefix;
            this.updates = updates == null ? new Dictionary<string, object>() : updates;
         }
         /// <summary>
         /// Returns an empty spec with Farm unset.
         /// </summary>
         public static DesktopRDSDesktopSpec create() {
            DesktopRDSDesktopSpec data = new DesktopRDSDesktopSpec();
            return data;
         }
         public void setUpdates(IDictionary<string, object> updates) {
            this.updates = updates == null ? new Dictionary<string, object>() : updates;
         }
         public DesktopRDSDesktopSpec getDataObject() {
            return vlsi;
         }
         /// <summary>
         /// The only accessor. It reads the field and never touches the map.
         /// </summary>
         public FarmId getFarm() {
            return vlsi.Farm;
         }
      }
      /// <summary>
      /// Read-only view of RDS desktop data. Only getFarm reads from it, so the prefix and map are
      /// kept but nothing is ever written to them.
      /// </summary>
      public class DesktopRDSDesktopDataHelper {
         private DesktopRDSDesktopData vlsi;
         private string prefix;
         public IDictionary<string, object> updates;
         public DesktopRDSDesktopDataHelper() : this(create(), null, null) {}
         public DesktopRDSDesktopDataHelper(DesktopRDSDesktopData vlsi) : this(vlsi, null,
                  null) {}
         public DesktopRDSDesktopDataHelper(DesktopRDSDesktopData vlsi, string prefix, IDictionary<string, object> updates) {
            this.vlsi = vlsi;
            this.prefix = prefix == null ? "" : prefix;
            this.updates = updates == null ? new Dictionary<string, object>() : updates;
         }
         /// <summary>
         /// Returns an empty object with every field unset.
         /// </summary>
         public static DesktopRDSDesktopData create() {
            DesktopRDSDesktopData data = new DesktopRDSDesktopData();
            return data;
         }
         public void setUpdates(IDictionary<string, object> updates) {
            this.updates = updates == null ? new Dictionary<string, object>() : updates;
         }
         public DesktopRDSDesktopData getDataObject() {
            return vlsi;
         }
         public FarmId getFarm() {
            return vlsi.Farm;
         }
      }
      /// <summary>
      /// Only setGlobalEntitlement records a change. With no prefix the key is "globalEntitlement";
      /// when DesktopSpecHelper creates this helper, the key becomes
      /// "globalEntitlementData.globalEntitlement".
      /// </summary>
      public class DesktopGlobalEntitlementDataHelper {
         private DesktopGlobalEntitlementData vlsi;
         private string prefix;
         public IDictionary<string, object> updates;
         public DesktopGlobalEntitlementDataHelper() : this(create(), null, null) {}
         public DesktopGlobalEntitlementDataHelper(DesktopGlobalEntitlementData vlsi) : this(vlsi, null,
                  null) {}
         public DesktopGlobalEntitlementDataHelper(DesktopGlobalEntitlementData vlsi, string prefix, IDictionary<string, object> updates) {
            this.vlsi = vlsi;
            this.prefix = prefix == null ? "" : prefix;
            this.updates = updates == null ? new Dictionary<string, object>() : updates;
         }
         public static DesktopGlobalEntitlementData create() {
            DesktopGlobalEntitlementData data = new DesktopGlobalEntitlementData();
            return data;
         }
         public void setUpdates(IDictionary<string, object> updates) {
            this.updates = updates == null ? new Dictionary<string, object>() : updates;
         }
         public DesktopGlobalEntitlementData getDataObject() {
            return vlsi;
         }
         public GlobalEntitlementId getGlobalEntitlement() {
            return vlsi.GlobalEntitlement;
         }
         public void setGlobalEntitlement(GlobalEntitlementId
                    value) {
            vlsi.GlobalEntitlement = value;
            // The key is written even when the value is null, so a cleared entitlement still shows
            // up as a change.
            updates[prefix + "globalEntitlement"] = vlsi.GlobalEntitlement;
         }
      }
      /// <summary>
      /// Top-level helper for a desktop spec. Each of its six nested objects gets a cached child
      /// helper that shares this map, and setType adds a sub-spec for the chosen type when needed.
      /// </summary>
      public class DesktopSpecHelper {
         private DesktopSpec vlsi;
         private string prefix;
         public IDictionary<string, object> updates;
         private DesktopBaseHelper wrappedBase;
         private DesktopSettingsHelper wrappedDesktopSettings;
         private DesktopAutomatedDesktopSpecHelper wrappedAutomatedDesktopSpec;
         private DesktopManualDesktopSpecHelper wrappedManualDesktopSpec;
         private DesktopRDSDesktopSpecHelper wrappedRdsDesktopSpec;
         private DesktopGlobalEntitlementDataHelper wrappedGlobalEntitlementData;
         public DesktopSpecHelper() : this(create(), null, null) {}
         public DesktopSpecHelper(DesktopSpec vlsi) : this(vlsi, null, null) {}
         /// <summary>
         /// These hold the same strings that setType compares against, but setType uses its own
         /// literals, so these fields play no part in that choice.
         /// </summary>
         public readonly string TYPE_AUTOMATED = "AUTOMATED";
         public readonly string TYPE_MANUAL = "MANUAL";
         public readonly string TYPE_RDS = "RDS";
         public DesktopSpecHelper(DesktopSpec vlsi, string prefix, IDictionary<string, object> updates) {
            this.vlsi = vlsi;
            this.prefix = prefix == null ? "" : prefix;
            this.updates = updates == null ? new Dictionary<string, object>() : updates;
         }
         /// <summary>
         /// Only Base is filled. The other nested getters return null until a setter runs or, for
         /// the three sub-specs, until setType creates one.
         /// </summary>
         public static DesktopSpec create() {
            return new DesktopSpec() {
                        Base = DesktopBaseHelper.create()
};
         }
         public void setUpdates(IDictionary<string, object> updates) {
            this.updates = updates == null ? new Dictionary<string, object>() : updates;
         }
         public DesktopSpec getDataObject() {
            return vlsi;
         }
         public DesktopBaseHelper getBaseHelper() {
            if (vlsi.Base == null) { return null; }
            if (wrappedBase == null) {
               // Example: a top-level helper with an empty prefix gives its base child the prefix
               // "base.", so every base field is recorded as "base." plus its name.
               wrappedBase = new DesktopBaseHelper(vlsi.Base, prefix + "base.", updates);
            }
            return wrappedBase;
         }
         public void setBase(DesktopBase value) {
            vlsi.Base = value;
            // Clearing the cache makes getBaseHelper wrap the new object; without it, the next
            // getter call would return a helper over the old base.
            wrappedBase = null;
            updates[prefix + "base"] = vlsi.Base;
         }
         public void setBaseHelper(DesktopBaseHelper
                    value) {
            // A null helper throws here, before Base or the map changes.
            vlsi.Base = value.getDataObject();
            updates[prefix + "base"] = vlsi.Base;
            wrappedBase = new DesktopBaseHelper(vlsi.Base, prefix + "base.", updates);
            // After this call, changes made through the cached base helper are recorded in this
            // spec's map.
            wrappedBase.setUpdates(updates);
         }
         public DesktopSettingsHelper getDesktopSettingsHelper() {
            if (vlsi.DesktopSettings == null) { return null; }
            if (wrappedDesktopSettings == null) {
               // The child gets this map directly, so its edits appear under "desktopSettings."
               // keys next to this helper's own keys.
               wrappedDesktopSettings = new DesktopSettingsHelper(vlsi.DesktopSettings, prefix + "desktopSettings.", updates);
            }
            return wrappedDesktopSettings;
         }
         public void setDesktopSettings(DesktopSettings value) {
            vlsi.DesktopSettings = value;
            // Cleared so the next getter builds a helper over the new settings object.
            wrappedDesktopSettings = null;
            updates[prefix + "desktopSettings"] = vlsi.DesktopSettings;
         }
         public void setDesktopSettingsHelper(DesktopSettingsHelper
                    value) {
            // Only the passed helper's data object is kept. The cached child is a new helper wired
            // to this map, not the one passed in.
            vlsi.DesktopSettings = value.getDataObject();
            updates[prefix + "desktopSettings"] = vlsi.DesktopSettings;
            wrappedDesktopSettings = new DesktopSettingsHelper(
               vlsi.DesktopSettings, prefix + "desktopSettings.", updates);
            wrappedDesktopSettings.setUpdates(updates);
         }
         public string getType() {
            return vlsi.Type;
         }
         public void setType(string value) {
            // The type is recorded before any sub-spec is created, so in the map the "type" entry
            // comes first.
            vlsi.Type = value;
            updates[prefix + "type"] = vlsi.Type;
            // Each check runs only when the value matches the literal exactly (case-sensitive) and
            // the matching sub-spec is null. Example: with an empty prefix and no manual spec,
            // setType("MANUAL") leaves "type" = "MANUAL" and "manualDesktopSpec" set to the new
            // empty spec. Equals is called on the literal, so a null or unknown value records only
            // the type. Sub-specs that already exist, including those for other types, are left
            // unchanged.
            if ("MANUAL".Equals(value) && vlsi.ManualDesktopSpec == null) { setManualDesktopSpec(DesktopManualDesktopSpecHelper.create()); }
            if ("AUTOMATED".Equals(value) && vlsi.AutomatedDesktopSpec == null) { setAutomatedDesktopSpec(DesktopAutomatedDesktopSpecHelper.create()); }
            if ("RDS".Equals(value) && vlsi.RdsDesktopSpec == null) { setRdsDesktopSpec(DesktopRDSDesktopSpecHelper.create()); }
         }
         public DesktopAutomatedDesktopSpecHelper getAutomatedDesktopSpecHelper() {
            if (vlsi.AutomatedDesktopSpec == null) { return null; }
            if (wrappedAutomatedDesktopSpec == null) {
               // Example: with an empty prefix the child's keys start with
               // "automatedDesktopSpec.".
               wrappedAutomatedDesktopSpec = new DesktopAutomatedDesktopSpecHelper(vlsi.AutomatedDesktopSpec,
                        prefix + "automatedDesktopSpec.", updates);
            }
            return wrappedAutomatedDesktopSpec;
         }
         public void setAutomatedDesktopSpec(DesktopAutomatedDesktopSpec
                    value) {
            vlsi.AutomatedDesktopSpec = value;
            // Cleared so the next getter call wraps the new object; with a null value it returns
            // null.
            wrappedAutomatedDesktopSpec = null;
            updates[prefix + "automatedDesktopSpec"] = vlsi.AutomatedDesktopSpec;
         }
         public void setAutomatedDesktopSpecHelper(DesktopAutomatedDesktopSpecHelper
                    value) {
            // The passed helper's map is not merged into this one. Only the data object moves
            // across, and the key recorded here is "automatedDesktopSpec" itself.
            vlsi.AutomatedDesktopSpec = value.getDataObject();
            updates[prefix + "automatedDesktopSpec"] = vlsi.AutomatedDesktopSpec;
            wrappedAutomatedDesktopSpec = new DesktopAutomatedDesktopSpecHelper(
               vlsi.AutomatedDesktopSpec, prefix + "automatedDesktopSpec.", updates);
            wrappedAutomatedDesktopSpec.setUpdates(updates);
         }
         public DesktopManualDesktopSpecHelper getManualDesktopSpecHelper() {
            if (vlsi.ManualDesktopSpec == null) { return null; }
            if (wrappedManualDesktopSpec == null) {
               // This getter gives the manual-spec helper its "manualDesktopSpec." prefix, which
               // is the text in front of that helper's own keys.
               wrappedManualDesktopSpec = new DesktopManualDesktopSpecHelper(vlsi.ManualDesktopSpec,
                        prefix + "manualDesktopSpec.", updates);
            }
            return wrappedManualDesktopSpec;
         }
         public void setManualDesktopSpec(DesktopManualDesktopSpec
                    value) {
            vlsi.ManualDesktopSpec = value;
            // setType calls this setter with a new empty spec, so a cached helper over an earlier
            // manual spec is dropped at that point as well.
            wrappedManualDesktopSpec = null;
            updates[prefix + "manualDesktopSpec"] = vlsi.ManualDesktopSpec;
         }
         public void setManualDesktopSpecHelper(DesktopManualDesktopSpecHelper
                    value) {
            // A null argument throws here, before anything changes.
            vlsi.ManualDesktopSpec = value.getDataObject();
            updates[prefix + "manualDesktopSpec"] = vlsi.ManualDesktopSpec;
            wrappedManualDesktopSpec = new DesktopManualDesktopSpecHelper(
               vlsi.ManualDesktopSpec, prefix + "manualDesktopSpec.", updates);
            wrappedManualDesktopSpec.setUpdates(updates);
         }
         public DesktopRDSDesktopSpecHelper getRdsDesktopSpecHelper() {
            if (vlsi.RdsDesktopSpec == null) { return null; }
            if (wrappedRdsDesktopSpec == null) {
               // The RDS spec helper records nothing itself, so passing the map here only keeps it
               // in place for nesting.
               wrappedRdsDesktopSpec = new DesktopRDSDesktopSpecHelper(vlsi.RdsDesktopSpec, prefix + "rdsDesktopSpec.",
                        updates);
            }
            return wrappedRdsDesktopSpec;
         }
         public void setRdsDesktopSpec(DesktopRDSDesktopSpec value) {
            vlsi.RdsDesktopSpec = value;
            // Cleared so the next getter builds a helper over the new spec.
            wrappedRdsDesktopSpec = null;
            updates[prefix + "rdsDesktopSpec"] = vlsi.RdsDesktopSpec;
         }
         public void setRdsDesktopSpecHelper(DesktopRDSDesktopSpecHelper
                    value) {
            vlsi.RdsDesktopSpec = value.getDataObject();
            updates[prefix + "rdsDesktopSpec"] = vlsi.RdsDesktopSpec;
            // The cached child is rebuilt over the stored spec with this helper's map, so it stays
            // in step with the field just replaced.
            wrappedRdsDesktopSpec = new DesktopRDSDesktopSpecHelper(
               vlsi.RdsDesktopSpec, prefix + "rdsDesktopSpec.", updates);
            wrappedRdsDesktopSpec.setUpdates(updates);
         }
         public DesktopGlobalEntitlementDataHelper getGlobalEntitlementDataHelper() {
            if (vlsi.GlobalEntitlementData == null) { return null; }
            if (wrappedGlobalEntitlementData == null) {
               // Example: with an empty prefix, the child's setGlobalEntitlement records under
               // "globalEntitlementData.globalEntitlement".
               wrappedGlobalEntitlementData = new DesktopGlobalEntitlementDataHelper(vlsi.GlobalEntitlementData, prefix + "globalEntitlementData.",
                        updates);
            }
            return wrappedGlobalEntitlementData;
         }
         public void setGlobalEntitlementData(DesktopGlobalEntitlementData
                    value) {
            vlsi.GlobalEntitlementData = value;
            // Cleared so the next getter wraps the new object rather than the old one.
            wrappedGlobalEntitlementData = null;
            updates[prefix + "globalEntitlementData"] = vlsi.GlobalEntitlementData;
         }
         public void setGlobalEntitlementDataHelper(DesktopGlobalEntitlementDataHelper
                    value) {
            // Only the data object is taken from the argument. Later edits made through the
            // argument are recorded in its own map.
            vlsi.GlobalEntitlementData = value.getDataObject();
            updates[prefix + "globalEntitlementData"] = vlsi.GlobalEntitlementData;
            wrappedGlobalEntitlementData = new DesktopGlobalEntitlementDataHelper(
               vlsi.GlobalEntitlementData, prefix + "globalEntitlementData.", updates);
            wrappedGlobalEntitlementData.setUpdates(updates);
         }
      }
      /// <summary>
      /// Three optional settings with a getter and a setter each. Every setter records even a null,
      /// so the key is then present with a null value, which is not the same as never having set
      /// it.
      /// </summary>
      public class DesktopDeleteSpecHelper {
         private DesktopDeleteSpec vlsi;
         private string prefix;
         public IDictionary<string, object> updates;
         public DesktopDeleteSpecHelper() : this(create(),
                  null, null) {}
         public DesktopDeleteSpecHelper(DesktopDeleteSpec vlsi) : this(vlsi, null,
                  null) {}
         public DesktopDeleteSpecHelper(DesktopDeleteSpec vlsi, string prefix, IDictionary<string, object> updates) {
            this.vlsi = vlsi;
            this.prefix = prefix == null ? "" : prefix;
            this.updates = updates == null ? new Dictionary<string, object>() : updates;
         }
         /// <summary>
         /// All three fields start unset.
         /// </summary>
         public static DesktopDeleteSpec create() {
            DesktopDeleteSpec data = new DesktopDeleteSpec();
            return data;
         }
         public void setUpdates(IDictionary<string, object> updates) {
            this.updates = updates == null ? new Dictionary<string, object>() : updates;
         }
         public DesktopDeleteSpec getDataObject() {
            return vlsi;
         }
         public bool? getDeleteFromDisk() {
            return vlsi.DeleteFromDisk;
         }
         public void setDeleteFromDisk(bool?
                    value) {
            vlsi.DeleteFromDisk = value;
            // The nullable value is stored as given; true, false and null each leave their own
            // entry under "deleteFromDisk".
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
         public void setArchiveDatastorePath(DatastorePathId
                    value) {
            vlsi.ArchiveDatastorePath = value;
            // No check ties this to archivePersistentDisk; each setter records its own key on its
            // own.
            updates[prefix + "archiveDatastorePath"] = vlsi.ArchiveDatastorePath;
         }
      }
      /// <summary>
      /// Flat helper. Every field has a getter and a setter that records under the prefix plus the
      /// field name, and there are no nested helpers to cache.
      /// </summary>
      public class DesktopSummaryDataHelper {
         private DesktopSummaryData vlsi;
         private string prefix;
         public IDictionary<string, object> updates;
         public DesktopSummaryDataHelper() : this(create(), null, null) {}
         public DesktopSummaryDataHelper(DesktopSummaryData vlsi) : this(vlsi, null,
                  null) {}
         /// <summary>
         /// These list the values for Type, Source and UserAssignment, but the matching setters
         /// store any string without checking it against them.
         /// </summary>
         public readonly string TYPE_AUTOMATED = "AUTOMATED";
         public readonly string TYPE_MANUAL = "MANUAL";
         public readonly string TYPE_RDS = "RDS";
         public readonly string SOURCE_VIRTUAL_CENTER = "VIRTUAL_CENTER";
         public readonly string SOURCE_VIEW_COMPOSER = "VIEW_COMPOSER";
         public readonly string SOURCE_INSTANT_CLONE_ENGINE = "INSTANT_CLONE_ENGINE";
         public readonly string SOURCE_UNMANAGED = "UNMANAGED";
         public readonly string SOURCE_RDS = "RDS";
         public readonly string USER_ASSIGNMENT_DEDICATED = "DEDICATED";
         public readonly string USER_ASSIGNMENT_FLOATING = "FLOATING";
         public DesktopSummaryDataHelper(DesktopSummaryData vlsi, string prefix,
                  IDictionary<string, object> updates) {
            this.vlsi = vlsi;
            this.prefix = prefix == null ? "" : prefix;
            this.updates = updates == null ? new Dictionary<string,
                     object>() : updates;
         }
         public static DesktopSummaryData create() {
            DesktopSummaryData data = new DesktopSummaryData();
            return data;
         }
         public void setUpdates(IDictionary<string, object> updates) {
            this.updates = updates == null ? new Dictionary<string, object>() : updates;
         }
         public DesktopSummaryData getDataObject() {
            return vlsi;
         }
         public string getName() {
            return vlsi.Name;
         }
         public void setName(string value) {
            vlsi.Name = value;
            updates[prefix + "name"] = vlsi.Name;
         }
         public string getDisplayName() {
            return vlsi.DisplayName;
         }
         public void setDisplayName(string value) {
            vlsi.DisplayName = value;
            updates[prefix + "displayName"] = vlsi.DisplayName;
         }
         /// <summary>
         /// Enabled, Deleting, NumMachines and NumSessions are non-nullable, so their setters put a
         /// boxed value in the map and their getters have no way to report "unset".
         /// </summary>
         public bool getEnabled() {
            return vlsi.Enabled;
         }
         public void setEnabled(bool value) {
            vlsi.Enabled = value;
            updates[prefix + "enabled"] = vlsi.Enabled;
         }
         public bool getDeleting() {
            return vlsi.Deleting;
         }
         public void setDeleting(bool value) {
            vlsi.Deleting = value;
            updates[prefix + "deleting"] = vlsi.Deleting;
         }
         public string getType() {
            return vlsi.Type;
         }
         public void setType(string
                    value) {
            vlsi.Type = value;
            updates[prefix + "type"] = vlsi.Type;
         }
         public string getSource() {
            return vlsi.Source;
         }
         public void setSource(string value) {
            vlsi.Source = value;
            updates[prefix + "source"] = vlsi.Source;
         }
         /// <summary>
         /// Unlike the manual-desktop helper, here UserAssignment is a plain string, so there is no
         /// nested helper and the key holds the string itself.
         /// </summary>
         public string getUserAssignment() {
            return vlsi.UserAssignment;
         }
         public void setUserAssignment(string
                    value) {
            vlsi.UserAssignment = value;
            updates[prefix + "userAssignment"] = vlsi.UserAssignment;
         }
         public AccessGroupId getAccessGroup() {
            return vlsi.AccessGroup;
         }
         public void setAccessGroup(AccessGroupId value) {
            vlsi.AccessGroup = value;
            updates[prefix + "accessGroup"] = vlsi.AccessGroup;
         }
         public GlobalEntitlementId getGlobalEntitlement() {
            return vlsi.GlobalEntitlement;
         }
         public void setGlobalEntitlement(GlobalEntitlementId
                    value) {
            vlsi.GlobalEntitlement = value;
            updates[prefix + "globalEntitlement"] = vlsi.GlobalEntitlement;
         }
         public VirtualCenterId getVirtualCenter() {
            return vlsi.VirtualCenter;
         }
         public void setVirtualCenter(VirtualCenterId
                    value) {
            vlsi.VirtualCenter = value;
            updates[prefix + "virtualCenter"] = vlsi.VirtualCenter;
         }
         /// <summary>
         /// Nullable, so setting null records a null value under "provisioningEnabled".
         /// </summary>
         public bool? getProvisioningEnabled() {
            return vlsi.ProvisioningEnabled;
         }
         public void setProvisioningEnabled(bool?
                    value) {
            vlsi.ProvisioningEnabled = value;
            updates[prefix + "provisioningEnabled"] = vlsi.ProvisioningEnabled;
         }
         public int getNumMachines() {
            return vlsi.NumMachines;
         }
         public void setNumMachines(int
                    value) {
            vlsi.NumMachines = value;
            updates[prefix + "numMachines"] = vlsi.NumMachines;
         }
         public int getNumSessions() {
            return vlsi.NumSessions;
         }
         public void setNumSessions(int
                    value) {
            vlsi.NumSessions = value;
            updates[prefix + "numSessions"] = vlsi.NumSessions;
         }
         public FarmId getFarm() {
            return vlsi.Farm;
         }
         public void setFarm(FarmId value) {
            vlsi.Farm = value;
            updates[prefix + "farm"] = vlsi.Farm;
         }
         /// <summary>
         /// Builds a new set on each call, so adding to the result does not change the data object.
         /// A null array gives an empty set, and duplicate entries in the array collapse into one.
         /// </summary>
         public HashSet<string> getSupportedDomains() {
            HashSet<string> arr = new HashSet<string>();
            if (vlsi.SupportedDomains == null) { return arr; }
            foreach (string val in vlsi.SupportedDomains) { arr.Add(val); }
            return arr;
         }
         public void setSupportedDomains(HashSet<string>
                    value) {
            // A null or empty set is stored as null rather than as an empty array, so in both
            // cases null is what gets recorded.
            if (value == null || value.Count == 0) {
               vlsi.SupportedDomains = null;
            } else {
               // The array is sized to the set's count and filled in the set's enumeration order.
               // Example: a set holding "a" and "b" becomes a two-element array with idx ending at
               // 2.
               vlsi.SupportedDomains = new string[value.Count];
               int idx = 0;
               foreach (string val in value) {
                  vlsi.SupportedDomains[idx] = val;
                  idx++;
               }
            }
            // Recorded after either branch, so clearing the domains still appears as a change.
            updates[prefix + "supportedDomains"] = vlsi.SupportedDomains;
         }
         public string getLastProvisioningError() {
            return vlsi.LastProvisioningError;
         }
         public void setLastProvisioningError(string
                    value) {
            vlsi.LastProvisioningError = value;
            updates[prefix + "lastProvisioningError"] = vlsi.LastProvisioningError;
         }
      }
      public partial class DesktopDetailDataHelper {
         private DesktopDetailData vlsi;
         private string prefix;
         public IDictionary<string, object> updates;
         public DesktopDetailDataHelper() : this(create(), null, null) {}
         public DesktopDetailDataHelper(DesktopDetailData vlsi) : this(vlsi, null,
                  null) {}
         /// <summary>
         /// Instance string fields naming values the detail data can hold. Nothing in this class
         /// checks a value against them.
         /// </summary>
         public readonly string TYPE_AUTOMATED = "AUTOMATED";
         public readonly string TYPE_MANUAL = "MANUAL";
         public readonly string TYPE_RDS = "RDS";
         public readonly string RENDERER3D_MANAGE_BY_VSPHERE_CLIENT = "MANAGE_BY_VSPHERE_CLIENT";
         public readonly string RENDERER3D_AUTOMATIC = "AUTOMATIC";
         public readonly string RENDERER3D_SOFTWARE = "SOFTWARE";
         public readonly string RENDERER3D_HARDWARE = "HARDWARE";
         public readonly string RENDERER3D_DISABLED = "DISABLED";
         /// <summary>
         /// This text matches OPERATING_SYSTEM_ARCHITECTURE_UNKNOWN, so the string alone does not
         /// tell which of the two lists it belongs to.
         /// </summary>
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
         public readonly string OPERATING_SYSTEM_ARCHITECTURE_UNKNOWN = "Unknown";
         public readonly string OPERATING_SYSTEM_ARCHITECTURE_BIT_32 = "32_bit";
         public readonly string OPERATING_SYSTEM_ARCHITECTURE_BIT_64 = "64_bit";
         public DesktopDetailDataHelper(DesktopDetailData vlsi, string prefix, IDictionary<string, object> updates) {
            this.vlsi = vlsi;
            this.prefix = prefix == null ? "" : prefix;
            this.updates = updates == null ? new Dictionary<string, object>() : updates;
         }
         /// <summary>
         /// Pre-sets Renderer3D to DEFAULT_RENDERER3D, so a new detail object starts with that
         /// renderer instead of an unset one.
         /// </summary>
         public static DesktopDetailData create() {
            return new DesktopDetailData() {
                        Renderer3D = DEFAULT_RENDERER3D
};
         }
         /// <summary>
         /// A null argument becomes a new dictionary, so later writes never hit a null map.
         /// </summary>
         public void setUpdates(IDictionary<string, object> updates) {
            this.updates = updates == null ? new Dictionary<string, object>() : updates;
         }
         /// <summary>
         /// Returns the wrapped object itself. Changes made to it directly are not recorded in the
         /// map.
         /// </summary>
         public DesktopDetailData getDataObject() {
            return vlsi;
         }
      }
   }
}
