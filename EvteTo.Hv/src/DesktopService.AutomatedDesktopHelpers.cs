/*
 * Records edits to desktop pool data objects as a flat map from dotted key paths to new values,
 * with one wrapper helper per object type. Each helper holds a data object, a key prefix and a
 * map, and each of its setters writes the field and then stores the value under the prefix plus
 * the field name. Nested getters build a child helper on first use, with the prefix extended by
 * the field name and a dot and with the same map, so changes made anywhere in a tree of helpers
 * collect in the root's map. Plain setters replace a nested object whole and drop the cached
 * child. Helper setters adopt another helper's object and rebuild the child over this helper's
 * map. The static create methods build starting objects, some with nested objects already filled
 * in.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Remoting;
using System.ServiceModel;
using EvteTo.Hv;

namespace EvteTo.Hv {
    public partial class DesktopService {

        public partial class DesktopCustomizationSettingsHelper {

            /// <summary>
            /// Child keys are this helper's prefix plus "sysprepCustomizationSettings." plus the
            /// child field. With prefix "customizationSettings.", a child field named x is recorded
            /// as "customizationSettings.sysprepCustomizationSettings.x".
            /// </summary>
            public DesktopSysprepCustomizationSettingsHelper
            getSysprepCustomizationSettingsHelper() {
                // Null settings give a null helper rather than an empty wrapper, so callers must
                // check before using the result.
                if (vlsi.SysprepCustomizationSettings == null) {
                    return null;
                }
                // The wrapper is built once and cached, so later calls return the same helper and
                // share its update map. If the data object's field is later replaced through the
                // plain setter, the cache is dropped, so the next call wraps the new nested object.
                if (wrappedSysprepCustomizationSettings == null) {
                    // The child receives this helper's map by reference, not a copy, so whatever
                    // it records appears in the same map that callers read through this helper's
                    // updates field.
                    wrappedSysprepCustomizationSettings = new
                    DesktopSysprepCustomizationSettingsHelper(
                    vlsi.SysprepCustomizationSettings, prefix +
                    "sysprepCustomizationSettings.", updates);
                }
                // The check looks only at the cache. If the field is replaced directly on the data
                // object rather than through a setter here, the old wrapper is still returned and
                // its edits go to the old nested object.
                return wrappedSysprepCustomizationSettings;
            }

            /// <summary>
            /// Replaces the whole nested object and records it under the field name without a
            /// trailing dot, so one key covers the full value. A helper cached before this call
            /// is dropped, so the next call wraps the new object.
            /// </summary>
            public void setSysprepCustomizationSettings(
            DesktopSysprepCustomizationSettings value) {
                vlsi.SysprepCustomizationSettings = value;
                // The cache is cleared after the field is assigned, so the next getter call wraps
                // value. If value is null, the getter returns null instead.
                wrappedSysprepCustomizationSettings = null;
                // The whole object is recorded under the bare field name. Edits made later through
                // a nested helper go under the dotted form, so both kinds of key can sit side by
                // side in one map.
                updates[prefix + "sysprepCustomizationSettings"] = vlsi.SysprepCustomizationSettings;
            }

            /// <summary>
            /// Adopting a helper makes its data object the stored value and caches a new helper
            /// over it under "sysprepCustomizationSettings." on this object's update map.
            /// </summary>
            public void setSysprepCustomizationSettingsHelper(
            DesktopSysprepCustomizationSettingsHelper value) {
                // getDataObject on the argument runs first, so a null helper throws before the
                // field, the map or the cache is touched.
                vlsi.SysprepCustomizationSettings = value.getDataObject();
                updates[prefix + "sysprepCustomizationSettings"] = vlsi.SysprepCustomizationSettings;
                // The cache wraps the adopted object, not the passed helper itself. The passed
                // helper keeps its own prefix and map, so edits made through it afterwards are not
                // recorded in this map.
                wrappedSysprepCustomizationSettings = new DesktopSysprepCustomizationSettingsHelper(
                   vlsi.SysprepCustomizationSettings, prefix + "sysprepCustomizationSettings.", updates);
                // Entries the adopted helper recorded in its own map are not copied over.
                wrappedSysprepCustomizationSettings.setUpdates(updates);
            }

            /// <summary>
            /// Same lazy caching as the sysprep getter, with child keys under this prefix plus
            /// "quickprepCustomizationSettings.".
            /// </summary>
            public DesktopQuickprepCustomizationSettingsHelper
            getQuickprepCustomizationSettingsHelper() {
                if (vlsi.QuickprepCustomizationSettings == null) {
                    return null;
                }
                if (wrappedQuickprepCustomizationSettings == null) {
                    wrappedQuickprepCustomizationSettings = new
                    DesktopQuickprepCustomizationSettingsHelper(
                    vlsi.QuickprepCustomizationSettings, prefix +
                    "quickprepCustomizationSettings.", updates);
                }
                return wrappedQuickprepCustomizationSettings;
            }

            /// <summary>
            /// Setting null is still recorded under "quickprepCustomizationSettings", and the
            /// quickprep getter then returns null until a non-null object is set.
            /// </summary>
            public void setQuickprepCustomizationSettings(
            DesktopQuickprepCustomizationSettings value) {
                vlsi.QuickprepCustomizationSettings = value;
                wrappedQuickprepCustomizationSettings = null;
                updates[prefix + "quickprepCustomizationSettings"] = vlsi.QuickprepCustomizationSettings;
            }

            /// <summary>
            /// Adopts the helper's data object and records it whole. As with the sysprep form, a
            /// null argument throws on getDataObject before anything changes.
            /// </summary>
            public void setQuickprepCustomizationSettingsHelper(
            DesktopQuickprepCustomizationSettingsHelper value) {
                vlsi.QuickprepCustomizationSettings = value.getDataObject();
                updates[prefix + "quickprepCustomizationSettings"] = vlsi.QuickprepCustomizationSettings;
                wrappedQuickprepCustomizationSettings = new DesktopQuickprepCustomizationSettingsHelper(
                   vlsi.QuickprepCustomizationSettings, prefix + "quickprepCustomizationSettings.", updates);
                wrappedQuickprepCustomizationSettings.setUpdates(updates);
            }

            /// <summary>
            /// Same lazy caching as the other customization getters, with child keys under this
            /// prefix plus "cloneprepCustomizationSettings.".
            /// </summary>
            public DesktopCloneprepCustomizationSettingsHelper
            getCloneprepCustomizationSettingsHelper() {
                if (vlsi.CloneprepCustomizationSettings == null) {
                    return null;
                }
                if (wrappedCloneprepCustomizationSettings == null) {
                    wrappedCloneprepCustomizationSettings = new
                    DesktopCloneprepCustomizationSettingsHelper(
                    vlsi.CloneprepCustomizationSettings, prefix +
                    "cloneprepCustomizationSettings.", updates);
                }
                return wrappedCloneprepCustomizationSettings;
            }

            /// <summary>
            /// Replaces the cloneprep object and clears its cache. The recorded entry holds the new
            /// value, or null when cleared.
            /// </summary>
            public void setCloneprepCustomizationSettings(
            DesktopCloneprepCustomizationSettings value) {
                vlsi.CloneprepCustomizationSettings = value;
                wrappedCloneprepCustomizationSettings = null;
                updates[prefix + "cloneprepCustomizationSettings"] = vlsi.CloneprepCustomizationSettings;
            }

            /// <summary>
            /// The rebuilt cached helper writes under "cloneprepCustomizationSettings." in this
            /// map, whatever prefix or map the passed helper used.
            /// </summary>
            public void setCloneprepCustomizationSettingsHelper(
            DesktopCloneprepCustomizationSettingsHelper value) {
                vlsi.CloneprepCustomizationSettings = value.getDataObject();
                updates[prefix + "cloneprepCustomizationSettings"] = vlsi.CloneprepCustomizationSettings;
                wrappedCloneprepCustomizationSettings = new DesktopCloneprepCustomizationSettingsHelper(
                   vlsi.CloneprepCustomizationSettings, prefix + "cloneprepCustomizationSettings.", updates);
                wrappedCloneprepCustomizationSettings.setUpdates(updates);
            }
        }

        /// <summary>
        /// Wraps a user assignment data object and records each change in a shared map, under the
        /// prefix plus the field name. With prefix "userAssignment." a call to
        /// setAutomaticAssignment records the key "userAssignment.automaticAssignment".
        /// </summary>
        public class DesktopUserAssignmentHelper {
            /// <summary>
            /// The wrapped object. Getters read it and setters assign it before recording the value
            /// read back from it.
            /// </summary>
            private DesktopUserAssignment vlsi;
            /// <summary>
            /// Never null after construction, and prepended to every key this helper records.
            /// </summary>
            private string prefix;
            /// <summary>
            /// Public, so callers can read the collected changes directly. Keys are the prefix plus
            /// the field name, and values are the field values as they stood after each set.
            /// </summary>
            public IDictionary<string, Object> updates;

            /// <summary>
            /// Starts from a new, empty data object with no prefix and its own private update map.
            /// </summary>
            public DesktopUserAssignmentHelper() : this(create(), null, null) {
            }

            /// <summary>
            /// Wraps an existing object with an empty prefix and a private map, so recorded keys
            /// are bare field names.
            /// </summary>
            public DesktopUserAssignmentHelper(
            DesktopUserAssignment vlsi) : this(vlsi, null, null) {
            }

            /// <summary>
            /// An instance field, not static, so reading it needs a helper object.
            /// getUserAssignment returns the raw string that can be compared with it.
            /// </summary>
            public readonly String USER_ASSIGNMENT_DEDICATED =
            "DEDICATED";

            /// <summary>
            /// Same form as the dedicated value: a per-instance read-only string set at
            /// construction.
            /// </summary>
            public readonly String USER_ASSIGNMENT_FLOATING =
            "FLOATING";
            /// <summary>
            /// Static, unlike the string fields above it. create does not apply this default, and
            /// the helper never writes it on its own.
            /// </summary>
            public static readonly bool DEFAULT_AUTOMATIC_ASSIGNMENT =
            true;

            /// <summary>
            /// The other two constructors forward here. The object itself is stored as given, so a
            /// null vlsi is accepted and only fails when a getter or setter reads it.
            /// </summary>
            public DesktopUserAssignmentHelper(DesktopUserAssignment vlsi,
            string prefix, IDictionary<string, Object>
            updates) {
                this.vlsi = vlsi;
                // A null prefix becomes empty, so top-level keys are the bare field names.
                this.prefix = (prefix == null) ? "" : prefix;
                // Passing the parent's map lets nested helpers write into one collection of
                // changes; null gives this helper a map of its own.
                this.updates = (updates == null) ? new
                Dictionary<string, Object>() :
                updates;
            }

            /// <summary>
            /// Sets no fields, so every property of the new object keeps its type default. The spec
            /// and data create methods call this to fill their user assignment.
            /// </summary>
            public static DesktopUserAssignment create() {
                DesktopUserAssignment v = new DesktopUserAssignment();
                return v;
            }

            /// <summary>
            /// Redirects later changes to another map, with null meaning a new empty one. Entries
            /// already written stay in the old map.
            /// </summary>
            public void setUpdates(IDictionary<string, Object>
            updates) {
                // Only writes made after this call go to the new map, and the prefix stays the
                // same.
                this.updates = (updates == null) ? new
                Dictionary<string, Object>() :
                updates;
            }

            /// <summary>
            /// Returns the wrapped object itself, so direct edits to it change the data but are not
            /// recorded as updates.
            /// </summary>
            public DesktopUserAssignment getDataObject() {
                return vlsi;
            }

            /// <summary>
            /// Only a getter is offered here, so changing the assignment kind cannot be recorded
            /// through this helper.
            /// </summary>
            public string getUserAssignment() {
                return vlsi.UserAssignment;
            }

            /// <summary>
            /// Returns the stored value as a nullable bool, so a field that was never set or was
            /// set to null comes back as null.
            /// </summary>
            public bool? getAutomaticAssignment() {
                return vlsi.AutomaticAssignment;
            }

            /// <summary>
            /// Null is allowed and is recorded as a change to null, not skipped.
            /// </summary>
            public void setAutomaticAssignment(bool? value) {
                vlsi.AutomaticAssignment = value;
                // With an empty prefix the key is just "automaticAssignment". A second call
                // overwrites the same key, so the map keeps only the latest value.
                updates[prefix + "automaticAssignment"] = vlsi.AutomaticAssignment;
            }
        }

        /// <summary>
        /// Wraps an automated desktop spec. Each nested helper is created lazily with the prefix
        /// extended by the field name and a dot, so nested edits give keys such as
        /// "vmNamingSpec.&lt;field&gt;".
        /// </summary>
        public class DesktopAutomatedDesktopSpecHelper {
            /// <summary>
            /// The wrapped spec. The nested objects reached through the getters below are its
            /// fields.
            /// </summary>
            private DesktopAutomatedDesktopSpec vlsi;
            private string prefix;
            public IDictionary<string, Object> updates;
            /// <summary>
            /// Cached child helpers, each null until its getter first runs, and set back to null by
            /// the plain setter for that field.
            /// </summary>
            private DesktopUserAssignmentHelper wrappedUserAssignment;
            private DesktopVirtualMachineNamingSpecHelper
            wrappedVmNamingSpec;
            private DesktopVirtualCenterProvisioningSettingsHelper
            wrappedVirtualCenterProvisioningSettings;
            private DesktopVirtualCenterManagedCommonSettingsHelper
            wrappedVirtualCenterManagedCommonSettings;
            private DesktopCustomizationSettingsHelper
            wrappedCustomizationSettings;

            public DesktopAutomatedDesktopSpecHelper() : this(create(),
            null, null) {
            }

            public DesktopAutomatedDesktopSpecHelper(
            DesktopAutomatedDesktopSpec vlsi) : this(vlsi, null, null) {
            }

            /// <summary>
            /// Instance fields holding the provisioning type strings that getProvisioningType can
            /// be compared with. The comparison is case sensitive when done with Equals.
            /// </summary>
            public readonly String PROVISIONING_TYPE_VIRTUAL_CENTER =
            "VIRTUAL_CENTER";

            public readonly String PROVISIONING_TYPE_VIEW_COMPOSER =
            "VIEW_COMPOSER";

            public readonly String PROVISIONING_TYPE_INSTANT_CLONE_ENGINE =
            "INSTANT_CLONE_ENGINE";

            /// <summary>
            /// Nested helpers made later capture this prefix and map at their own construction, so
            /// changing them afterwards does not reach children already cached.
            /// </summary>
            public DesktopAutomatedDesktopSpecHelper(
                DesktopAutomatedDesktopSpec vlsi, string prefix,
                IDictionary<string, Object> updates) {
                this.vlsi = vlsi;
                this.prefix = (prefix == null) ? "" : prefix;
                this.updates = (updates == null) ? new
                Dictionary<string, Object>() :
                updates;
            }

            /// <summary>
            /// Pre-populates every nested object, so each helper getter on a fresh spec returns a
            /// wrapper instead of null.
            /// </summary>
            public static DesktopAutomatedDesktopSpec create() {
                // Each nested object comes from its helper's create, so the nested user assignment
                // starts with no fields set, while other nested objects carry whatever their own
                // create methods fill in.
                DesktopAutomatedDesktopSpec v = new
                DesktopAutomatedDesktopSpec();
                v.UserAssignment = DesktopUserAssignmentHelper.create();
                v.VmNamingSpec = DesktopVirtualMachineNamingSpecHelper.create();
                v.VirtualCenterProvisioningSettings =
                DesktopVirtualCenterProvisioningSettingsHelper.create();
                v.VirtualCenterManagedCommonSettings =
                DesktopVirtualCenterManagedCommonSettingsHelper.create();
                v.CustomizationSettings = DesktopCustomizationSettingsHelper.create();
                return v;
            }

            /// <summary>
            /// Children already cached keep the map they were built with, so their later edits
            /// still go to the old map. Only helpers created after this call write to the new one.
            /// </summary>
            public void setUpdates(IDictionary<string, Object>
            updates) {
                this.updates = (updates == null) ? new
                Dictionary<string, Object>() :
                updates;
            }

            public DesktopAutomatedDesktopSpec getDataObject() {
                return vlsi;
            }

            /// <summary>
            /// Provisioning type has a getter only, so it cannot be changed or recorded through
            /// this helper.
            /// </summary>
            public string getProvisioningType() {
                return vlsi.ProvisioningType;
            }

            /// <summary>
            /// Reads the field with no recording, so calling it never adds an entry.
            /// </summary>
            public VirtualCenterId getVirtualCenter() {
                return vlsi.VirtualCenter;
            }

            /// <summary>
            /// With prefix "" the key is "virtualCenter"; with prefix "spec." it is
            /// "spec.virtualCenter". A null id is stored and recorded like any other value.
            /// </summary>
            public void setVirtualCenter(VirtualCenterId value) {
                vlsi.VirtualCenter = value;
                updates[prefix + "virtualCenter"] = vlsi.VirtualCenter;
            }

            /// <summary>
            /// Child keys are this prefix plus "userAssignment.", so with prefix "" a call to the
            /// child's setAutomaticAssignment records "userAssignment.automaticAssignment".
            /// </summary>
            public DesktopUserAssignmentHelper
            getUserAssignmentHelper() {
                if (vlsi.UserAssignment == null) {
                    return null;
                }
                // The cache is filled on first use from the current field. Replacing the field
                // with setUserAssignment later drops the cache, so the next call wraps the new one.
                if (wrappedUserAssignment == null) {
                    wrappedUserAssignment = new
                    DesktopUserAssignmentHelper(
                    vlsi.UserAssignment, prefix + "userAssignment.",
                    updates);
                }
                return wrappedUserAssignment;
            }

            /// <summary>
            /// Passing null records a null entry under "userAssignment", and the getter then
            /// returns null until an object is set again.
            /// </summary>
            public void setUserAssignment(
            DesktopUserAssignment value) {
                vlsi.UserAssignment = value;
                wrappedUserAssignment = null;
                updates[prefix + "userAssignment"] = vlsi.UserAssignment;
            }

            /// <summary>
            /// Takes the helper's data object; calling with a null helper throws before any field
            /// is changed.
            /// </summary>
            public void setUserAssignmentHelper(
            DesktopUserAssignmentHelper value) {
                vlsi.UserAssignment = value.getDataObject();
                updates[prefix + "userAssignment"] = vlsi.UserAssignment;
                wrappedUserAssignment = new DesktopUserAssignmentHelper(
                   vlsi.UserAssignment, prefix + "userAssignment.", updates);
                wrappedUserAssignment.setUpdates(updates);
            }

            /// <summary>
            /// Child keys use "vmNamingSpec.", whereas the data helper's naming field uses
            /// "vmNamingSettings.".
            /// </summary>
            public DesktopVirtualMachineNamingSpecHelper
            getVmNamingSpecHelper() {
                if (vlsi.VmNamingSpec == null) {
                    return null;
                }
                if (wrappedVmNamingSpec == null) {
                    wrappedVmNamingSpec = new
                    DesktopVirtualMachineNamingSpecHelper(
                    vlsi.VmNamingSpec, prefix + "vmNamingSpec.",
                    updates);
                }
                return wrappedVmNamingSpec;
            }

            /// <summary>
            /// The plain setter drops the cached naming helper, so a helper obtained before this
            /// call still edits the old object.
            /// </summary>
            public void setVmNamingSpec(
            DesktopVirtualMachineNamingSpec value) {
                vlsi.VmNamingSpec = value;
                wrappedVmNamingSpec = null;
                updates[prefix + "vmNamingSpec"] = vlsi.VmNamingSpec;
            }

            /// <summary>
            /// The passed helper's own map is not merged in. Only the whole object is recorded,
            /// under "vmNamingSpec".
            /// </summary>
            public void setVmNamingSpecHelper(
            DesktopVirtualMachineNamingSpecHelper value) {
                vlsi.VmNamingSpec = value.getDataObject();
                updates[prefix + "vmNamingSpec"] = vlsi.VmNamingSpec;
                wrappedVmNamingSpec = new DesktopVirtualMachineNamingSpecHelper(
                   vlsi.VmNamingSpec, prefix + "vmNamingSpec.", updates);
                wrappedVmNamingSpec.setUpdates(updates);
            }

            /// <summary>
            /// Lazy and cached like the other nested getters. Child keys go under
            /// "virtualCenterProvisioningSettings.".
            /// </summary>
            public DesktopVirtualCenterProvisioningSettingsHelper
            getVirtualCenterProvisioningSettingsHelper() {
                if (vlsi.VirtualCenterProvisioningSettings == null) {
                    return null;
                }
                if (wrappedVirtualCenterProvisioningSettings == null) {
                    wrappedVirtualCenterProvisioningSettings = new
                    DesktopVirtualCenterProvisioningSettingsHelper(
                    vlsi.VirtualCenterProvisioningSettings, prefix +
                    "virtualCenterProvisioningSettings.", updates);
                }
                return wrappedVirtualCenterProvisioningSettings;
            }

            /// <summary>
            /// Records the whole provisioning settings object under one key and clears the cached
            /// child.
            /// </summary>
            public void setVirtualCenterProvisioningSettings(
            DesktopVirtualCenterProvisioningSettings value) {
                vlsi.VirtualCenterProvisioningSettings = value;
                wrappedVirtualCenterProvisioningSettings = null;
                updates[prefix + "virtualCenterProvisioningSettings"] = vlsi.VirtualCenterProvisioningSettings;
            }

            /// <summary>
            /// Adopts the helper's object. A null argument throws on getDataObject before the field
            /// changes.
            /// </summary>
            public void setVirtualCenterProvisioningSettingsHelper(
            DesktopVirtualCenterProvisioningSettingsHelper value) {
                vlsi.VirtualCenterProvisioningSettings = value.getDataObject();
                updates[prefix + "virtualCenterProvisioningSettings"] = vlsi.VirtualCenterProvisioningSettings;
                wrappedVirtualCenterProvisioningSettings = new DesktopVirtualCenterProvisioningSettingsHelper(
                   vlsi.VirtualCenterProvisioningSettings, prefix + "virtualCenterProvisioningSettings.", updates);
                wrappedVirtualCenterProvisioningSettings.setUpdates(updates);
            }

            /// <summary>
            /// Child keys go under "virtualCenterManagedCommonSettings.". create fills this object,
            /// so on a fresh spec this returns a wrapper.
            /// </summary>
            public DesktopVirtualCenterManagedCommonSettingsHelper
            getVirtualCenterManagedCommonSettingsHelper() {
                if (vlsi.VirtualCenterManagedCommonSettings == null) {
                    return null;
                }
                if (wrappedVirtualCenterManagedCommonSettings == null) {
                    wrappedVirtualCenterManagedCommonSettings = new
                    DesktopVirtualCenterManagedCommonSettingsHelper(
                    vlsi.VirtualCenterManagedCommonSettings, prefix +
                    "virtualCenterManagedCommonSettings.", updates);
                }
                return wrappedVirtualCenterManagedCommonSettings;
            }

            /// <summary>
            /// Setting null makes the matching getter return null, and the null is recorded as a
            /// change.
            /// </summary>
            public void setVirtualCenterManagedCommonSettings(
            DesktopVirtualCenterManagedCommonSettings value) {
                vlsi.VirtualCenterManagedCommonSettings = value;
                wrappedVirtualCenterManagedCommonSettings = null;
                updates[prefix + "virtualCenterManagedCommonSettings"] = vlsi.VirtualCenterManagedCommonSettings;
            }

            /// <summary>
            /// The rebuilt cache points at this helper's map and prefix, not at the ones the passed
            /// helper carried.
            /// </summary>
            public void setVirtualCenterManagedCommonSettingsHelper(
            DesktopVirtualCenterManagedCommonSettingsHelper value) {
                vlsi.VirtualCenterManagedCommonSettings = value.getDataObject();
                updates[prefix + "virtualCenterManagedCommonSettings"] = vlsi.VirtualCenterManagedCommonSettings;
                wrappedVirtualCenterManagedCommonSettings = new DesktopVirtualCenterManagedCommonSettingsHelper(
                   vlsi.VirtualCenterManagedCommonSettings, prefix + "virtualCenterManagedCommonSettings.", updates);
                wrappedVirtualCenterManagedCommonSettings.setUpdates(updates);
            }

            /// <summary>
            /// The prefixes chain through levels. With spec prefix "", this child gets
            /// "customizationSettings.", and its sysprep child gets
            /// "customizationSettings.sysprepCustomizationSettings.".
            /// </summary>
            public DesktopCustomizationSettingsHelper
            getCustomizationSettingsHelper() {
                if (vlsi.CustomizationSettings == null) {
                    return null;
                }
                if (wrappedCustomizationSettings == null) {
                    wrappedCustomizationSettings = new
                    DesktopCustomizationSettingsHelper(
                    vlsi.CustomizationSettings, prefix +
                    "customizationSettings.", updates);
                }
                return wrappedCustomizationSettings;
            }

            /// <summary>
            /// A customization helper cached before this call, together with any sysprep, quickprep
            /// or cloneprep children it built, keeps pointing at the replaced object.
            /// </summary>
            public void setCustomizationSettings(
            DesktopCustomizationSettings value) {
                vlsi.CustomizationSettings = value;
                wrappedCustomizationSettings = null;
                updates[prefix + "customizationSettings"] = vlsi.CustomizationSettings;
            }

            /// <summary>
            /// Records the adopted object under "customizationSettings" and caches a fresh wrapper
            /// whose nested caches start empty.
            /// </summary>
            public void setCustomizationSettingsHelper(
            DesktopCustomizationSettingsHelper value) {
                vlsi.CustomizationSettings = value.getDataObject();
                updates[prefix + "customizationSettings"] = vlsi.CustomizationSettings;
                wrappedCustomizationSettings = new DesktopCustomizationSettingsHelper(
                   vlsi.CustomizationSettings, prefix + "customizationSettings.", updates);
                wrappedCustomizationSettings.setUpdates(updates);
            }
        }

        /// <summary>
        /// Same pattern as the spec helper, for the data form. Its naming field is
        /// vmNamingSettings, and it adds names and provisioning-status objects, all keyed under the
        /// prefix.
        /// </summary>
        public class DesktopAutomatedDesktopDataHelper {
            /// <summary>
            /// The wrapped data object. Unlike the spec helper, it also holds names data and
            /// provisioning status data.
            /// </summary>
            private DesktopAutomatedDesktopData vlsi;
            private string prefix;
            public IDictionary<string, Object> updates;
            /// <summary>
            /// Cached child helpers, filled on first getter call and cleared by the plain setter
            /// for their field.
            /// </summary>
            private DesktopUserAssignmentHelper wrappedUserAssignment;
            private DesktopVirtualMachineNamingSettingsHelper
            wrappedVmNamingSettings;
            private DesktopVirtualCenterProvisioningSettingsHelper
            wrappedVirtualCenterProvisioningSettings;
            private DesktopVirtualCenterManagedCommonSettingsHelper
            wrappedVirtualCenterManagedCommonSettings;
            private DesktopVirtualCenterNamesDataHelper
            wrappedVirtualCenterNamesData;
            private DesktopProvisioningStatusDataHelper
            wrappedProvisioningStatusData;
            private DesktopCustomizationSettingsHelper
            wrappedCustomizationSettings;

            /// <summary>
            /// The default constructor wraps a new object from create, so every nested helper
            /// getter returns a wrapper at once.
            /// </summary>
            public DesktopAutomatedDesktopDataHelper() : this(create(),
            null, null) {
            }

            public DesktopAutomatedDesktopDataHelper(
            DesktopAutomatedDesktopData vlsi) : this(vlsi, null, null) {
            }

            /// <summary>
            /// Same provisioning type strings as the spec helper, repeated on this type as instance
            /// fields.
            /// </summary>
            public readonly String PROVISIONING_TYPE_VIRTUAL_CENTER =
            "VIRTUAL_CENTER";

            public readonly String PROVISIONING_TYPE_VIEW_COMPOSER =
            "VIEW_COMPOSER";

            public readonly String PROVISIONING_TYPE_INSTANT_CLONE_ENGINE =
            "INSTANT_CLONE_ENGINE";

            /// <summary>
            /// Main constructor, with the same null handling as the spec helper: a null prefix
            /// becomes "" and a null map becomes a new one.
            /// </summary>
            public DesktopAutomatedDesktopDataHelper(
                DesktopAutomatedDesktopData vlsi, string prefix,
                IDictionary<string, Object> updates) {
                this.vlsi = vlsi;
                this.prefix = (prefix == null) ? "" : prefix;
                this.updates = (updates == null) ? new
                Dictionary<string, Object>() :
                updates;
            }

            /// <summary>
            /// Every nested object is created up front, so all helper getters return non-null on a
            /// new instance.
            /// </summary>
            public static DesktopAutomatedDesktopData create() {
                // The names data and provisioning status objects are filled here as well, so seven
                // nested objects exist before any setter runs.
                DesktopAutomatedDesktopData v = new
                DesktopAutomatedDesktopData();
                v.UserAssignment = DesktopUserAssignmentHelper.create();
                v.VmNamingSettings = DesktopVirtualMachineNamingSettingsHelper.create();
                v.VirtualCenterProvisioningSettings =
                DesktopVirtualCenterProvisioningSettingsHelper.create();
                v.VirtualCenterManagedCommonSettings =
                DesktopVirtualCenterManagedCommonSettingsHelper.create();
                v.VirtualCenterNamesData = DesktopVirtualCenterNamesDataHelper.create();
                v.ProvisioningStatusData = DesktopProvisioningStatusDataHelper.create();
                v.CustomizationSettings = DesktopCustomizationSettingsHelper.create();
                return v;
            }

            /// <summary>
            /// Redirects only this helper's later writes. Cached children stay bound to the map
            /// they were built with.
            /// </summary>
            public void setUpdates(IDictionary<string, Object>
            updates) {
                this.updates = (updates == null) ? new
                Dictionary<string, Object>() :
                updates;
            }

            public DesktopAutomatedDesktopData getDataObject() {
                return vlsi;
            }

            /// <summary>
            /// Read-only here, like on the spec helper. No entry is ever recorded for provisioning
            /// type.
            /// </summary>
            public string getProvisioningType() {
                return vlsi.ProvisioningType;
            }

            /// <summary>
            /// The virtual center has only a getter on this type, unlike the spec form, which can
            /// record a change to it.
            /// </summary>
            public VirtualCenterId getVirtualCenter() {
                return vlsi.VirtualCenter;
            }

            /// <summary>
            /// Child keys are this prefix plus "userAssignment.", the same layout as the spec
            /// helper's.
            /// </summary>
            public DesktopUserAssignmentHelper
            getUserAssignmentHelper() {
                if (vlsi.UserAssignment == null) {
                    return null;
                }
                if (wrappedUserAssignment == null) {
                    wrappedUserAssignment = new
                    DesktopUserAssignmentHelper(
                    vlsi.UserAssignment, prefix + "userAssignment.",
                    updates);
                }
                return wrappedUserAssignment;
            }

            /// <summary>
            /// Replaces the user assignment whole and clears the cache, recording the value,
            /// including null, under "userAssignment".
            /// </summary>
            public void setUserAssignment(
            DesktopUserAssignment value) {
                vlsi.UserAssignment = value;
                wrappedUserAssignment = null;
                updates[prefix + "userAssignment"] = vlsi.UserAssignment;
            }

            /// <summary>
            /// A null argument throws on getDataObject before any state changes.
            /// </summary>
            public void setUserAssignmentHelper(
            DesktopUserAssignmentHelper value) {
                vlsi.UserAssignment = value.getDataObject();
                updates[prefix + "userAssignment"] = vlsi.UserAssignment;
                wrappedUserAssignment = new DesktopUserAssignmentHelper(
                   vlsi.UserAssignment, prefix + "userAssignment.", updates);
                wrappedUserAssignment.setUpdates(updates);
            }

            /// <summary>
            /// The naming child records under "vmNamingSettings.", so the keys differ from those a
            /// spec helper produces for its naming field.
            /// </summary>
            public DesktopVirtualMachineNamingSettingsHelper
            getVmNamingSettingsHelper() {
                if (vlsi.VmNamingSettings == null) {
                    return null;
                }
                if (wrappedVmNamingSettings == null) {
                    wrappedVmNamingSettings = new
                    DesktopVirtualMachineNamingSettingsHelper(
                    vlsi.VmNamingSettings, prefix +
                    "vmNamingSettings.", updates);
                }
                return wrappedVmNamingSettings;
            }

            /// <summary>
            /// Clears the cached naming settings helper, so the next getter wraps the new value, or
            /// returns null if the value is null.
            /// </summary>
            public void setVmNamingSettings(
            DesktopVirtualMachineNamingSettings value) {
                vlsi.VmNamingSettings = value;
                wrappedVmNamingSettings = null;
                updates[prefix + "vmNamingSettings"] = vlsi.VmNamingSettings;
            }

            /// <summary>
            /// Entries already recorded by the passed helper stay in its own map and are not copied
            /// here.
            /// </summary>
            public void setVmNamingSettingsHelper(
            DesktopVirtualMachineNamingSettingsHelper value) {
                vlsi.VmNamingSettings = value.getDataObject();
                updates[prefix + "vmNamingSettings"] = vlsi.VmNamingSettings;
                wrappedVmNamingSettings = new DesktopVirtualMachineNamingSettingsHelper(
                   vlsi.VmNamingSettings, prefix + "vmNamingSettings.", updates);
                wrappedVmNamingSettings.setUpdates(updates);
            }

            /// <summary>
            /// Same provisioning settings key layout as the spec helper, under
            /// "virtualCenterProvisioningSettings.".
            /// </summary>
            public DesktopVirtualCenterProvisioningSettingsHelper
            getVirtualCenterProvisioningSettingsHelper() {
                if (vlsi.VirtualCenterProvisioningSettings == null) {
                    return null;
                }
                if (wrappedVirtualCenterProvisioningSettings == null) {
                    wrappedVirtualCenterProvisioningSettings = new
                    DesktopVirtualCenterProvisioningSettingsHelper(
                    vlsi.VirtualCenterProvisioningSettings, prefix +
                    "virtualCenterProvisioningSettings.", updates);
                }
                return wrappedVirtualCenterProvisioningSettings;
            }

            /// <summary>
            /// Records the whole object, so a map holding this key can also hold dotted keys for
            /// the same object from earlier child edits.
            /// </summary>
            public void setVirtualCenterProvisioningSettings(
            DesktopVirtualCenterProvisioningSettings value) {
                vlsi.VirtualCenterProvisioningSettings = value;
                wrappedVirtualCenterProvisioningSettings = null;
                updates[prefix + "virtualCenterProvisioningSettings"] = vlsi.VirtualCenterProvisioningSettings;
            }

            /// <summary>
            /// The passed helper's prefix is ignored, and the cached wrapper is rebuilt with this
            /// helper's prefix.
            /// </summary>
            public void setVirtualCenterProvisioningSettingsHelper(
            DesktopVirtualCenterProvisioningSettingsHelper value) {
                vlsi.VirtualCenterProvisioningSettings = value.getDataObject();
                updates[prefix + "virtualCenterProvisioningSettings"] = vlsi.VirtualCenterProvisioningSettings;
                wrappedVirtualCenterProvisioningSettings = new DesktopVirtualCenterProvisioningSettingsHelper(
                   vlsi.VirtualCenterProvisioningSettings, prefix + "virtualCenterProvisioningSettings.", updates);
                wrappedVirtualCenterProvisioningSettings.setUpdates(updates);
            }

            /// <summary>
            /// Lazy wrapper over the managed common settings, keyed under
            /// "virtualCenterManagedCommonSettings.".
            /// </summary>
            public DesktopVirtualCenterManagedCommonSettingsHelper
            getVirtualCenterManagedCommonSettingsHelper() {
                if (vlsi.VirtualCenterManagedCommonSettings == null) {
                    return null;
                }
                if (wrappedVirtualCenterManagedCommonSettings == null) {
                    wrappedVirtualCenterManagedCommonSettings = new
                    DesktopVirtualCenterManagedCommonSettingsHelper(
                    vlsi.VirtualCenterManagedCommonSettings, prefix +
                    "virtualCenterManagedCommonSettings.", updates);
                }
                return wrappedVirtualCenterManagedCommonSettings;
            }

            /// <summary>
            /// Replacing with null is recorded, and afterwards the getter returns null.
            /// </summary>
            public void setVirtualCenterManagedCommonSettings(
            DesktopVirtualCenterManagedCommonSettings value) {
                vlsi.VirtualCenterManagedCommonSettings = value;
                wrappedVirtualCenterManagedCommonSettings = null;
                updates[prefix + "virtualCenterManagedCommonSettings"] = vlsi.VirtualCenterManagedCommonSettings;
            }

            /// <summary>
            /// Adopts the helper's object and rebuilds the cache over this map.
            /// </summary>
            public void setVirtualCenterManagedCommonSettingsHelper(
            DesktopVirtualCenterManagedCommonSettingsHelper value) {
                vlsi.VirtualCenterManagedCommonSettings = value.getDataObject();
                updates[prefix + "virtualCenterManagedCommonSettings"] = vlsi.VirtualCenterManagedCommonSettings;
                wrappedVirtualCenterManagedCommonSettings = new DesktopVirtualCenterManagedCommonSettingsHelper(
                   vlsi.VirtualCenterManagedCommonSettings, prefix + "virtualCenterManagedCommonSettings.", updates);
                wrappedVirtualCenterManagedCommonSettings.setUpdates(updates);
            }

            /// <summary>
            /// Child keys go under "virtualCenterNamesData.". create fills this object, so a fresh
            /// helper returns a wrapper here.
            /// </summary>
            public DesktopVirtualCenterNamesDataHelper
            getVirtualCenterNamesDataHelper() {
                if (vlsi.VirtualCenterNamesData == null) {
                    return null;
                }
                if (wrappedVirtualCenterNamesData == null) {
                    wrappedVirtualCenterNamesData = new
                    DesktopVirtualCenterNamesDataHelper(
                    vlsi.VirtualCenterNamesData, prefix +
                    "virtualCenterNamesData.", updates);
                }
                return wrappedVirtualCenterNamesData;
            }

            /// <summary>
            /// Records the names object whole and drops the cached child helper.
            /// </summary>
            public void setVirtualCenterNamesData(
            DesktopVirtualCenterNamesData value) {
                vlsi.VirtualCenterNamesData = value;
                wrappedVirtualCenterNamesData = null;
                updates[prefix + "virtualCenterNamesData"] = vlsi.VirtualCenterNamesData;
            }

            /// <summary>
            /// A null argument throws on getDataObject before the field or map changes.
            /// </summary>
            public void setVirtualCenterNamesDataHelper(
            DesktopVirtualCenterNamesDataHelper value) {
                vlsi.VirtualCenterNamesData = value.getDataObject();
                updates[prefix + "virtualCenterNamesData"] = vlsi.VirtualCenterNamesData;
                wrappedVirtualCenterNamesData = new DesktopVirtualCenterNamesDataHelper(
                   vlsi.VirtualCenterNamesData, prefix + "virtualCenterNamesData.", updates);
                wrappedVirtualCenterNamesData.setUpdates(updates);
            }

            /// <summary>
            /// Cached like the other children. Status fields edited through the child are recorded
            /// under "provisioningStatusData.".
            /// </summary>
            public DesktopProvisioningStatusDataHelper
            getProvisioningStatusDataHelper() {
                if (vlsi.ProvisioningStatusData == null) {
                    return null;
                }
                if (wrappedProvisioningStatusData == null) {
                    wrappedProvisioningStatusData = new
                    DesktopProvisioningStatusDataHelper(
                    vlsi.ProvisioningStatusData, prefix +
                    "provisioningStatusData.", updates);
                }
                return wrappedProvisioningStatusData;
            }

            /// <summary>
            /// Clearing to null is recorded as a change, and the status getter then returns null.
            /// </summary>
            public void setProvisioningStatusData(
            DesktopProvisioningStatusData value) {
                vlsi.ProvisioningStatusData = value;
                wrappedProvisioningStatusData = null;
                updates[prefix + "provisioningStatusData"] = vlsi.ProvisioningStatusData;
            }

            /// <summary>
            /// The status object is replaced whole and recorded under one key. Later edits via the
            /// cached helper go under "provisioningStatusData." keys.
            /// </summary>
            public void setProvisioningStatusDataHelper(
            DesktopProvisioningStatusDataHelper value) {
                vlsi.ProvisioningStatusData = value.getDataObject();
                updates[prefix + "provisioningStatusData"] = vlsi.ProvisioningStatusData;
                wrappedProvisioningStatusData = new DesktopProvisioningStatusDataHelper(
                   vlsi.ProvisioningStatusData, prefix + "provisioningStatusData.", updates);
                wrappedProvisioningStatusData.setUpdates(updates);
            }

            /// <summary>
            /// Customization child of the data form, keyed under "customizationSettings.", the same
            /// path segment the spec form uses.
            /// </summary>
            public DesktopCustomizationSettingsHelper
            getCustomizationSettingsHelper() {
                if (vlsi.CustomizationSettings == null) {
                    return null;
                }
                if (wrappedCustomizationSettings == null) {
                    wrappedCustomizationSettings = new
                    DesktopCustomizationSettingsHelper(
                    vlsi.CustomizationSettings, prefix +
                    "customizationSettings.", updates);
                }
                return wrappedCustomizationSettings;
            }

            /// <summary>
            /// A customization helper cached before this call keeps editing the replaced object.
            /// </summary>
            public void setCustomizationSettings(
            DesktopCustomizationSettings value) {
                vlsi.CustomizationSettings = value;
                wrappedCustomizationSettings = null;
                updates[prefix + "customizationSettings"] = vlsi.CustomizationSettings;
            }

            /// <summary>
            /// Rebuilds the cached customization helper over the adopted object, so its sysprep,
            /// quickprep and cloneprep caches start empty.
            /// </summary>
            public void setCustomizationSettingsHelper(
            DesktopCustomizationSettingsHelper value) {
                vlsi.CustomizationSettings = value.getDataObject();
                updates[prefix + "customizationSettings"] = vlsi.CustomizationSettings;
                wrappedCustomizationSettings = new DesktopCustomizationSettingsHelper(
                   vlsi.CustomizationSettings, prefix + "customizationSettings.", updates);
                wrappedCustomizationSettings.setUpdates(updates);
            }
        }

        public partial class DesktopManualDesktopSpecHelper {
            /// <summary>
            /// The wrapped manual spec. Its machine list is kept as an array and exchanged as a
            /// List through getMachines and setMachines.
            /// </summary>
            private DesktopManualDesktopSpec vlsi;
            private string prefix;
            public IDictionary<string, Object> updates;
            /// <summary>
            /// Cached child helpers. The user assignment is the only one whose object create fills
            /// in.
            /// </summary>
            private DesktopUserAssignmentHelper wrappedUserAssignment;
            private DesktopViewStorageAcceleratorSettingsHelper
            wrappedViewStorageAcceleratorSettings;
            private DesktopVirtualCenterManagedCommonSettingsHelper
            wrappedVirtualCenterManagedCommonSettings;

            /// <summary>
            /// Wraps a new object from create, with an empty prefix and a private map.
            /// </summary>
            public DesktopManualDesktopSpecHelper() : this(create(), null,
            null) {
            }

            public DesktopManualDesktopSpecHelper(
            DesktopManualDesktopSpec vlsi) : this(vlsi, null, null) {
            }

            /// <summary>
            /// Instance fields naming the source strings. setSource tests value against the same
            /// "VIRTUAL_CENTER" text written inline.
            /// </summary>
            public readonly String SOURCE_VIRTUAL_CENTER =
            "VIRTUAL_CENTER";

            public readonly String SOURCE_UNMANAGED =
            "UNMANAGED";

            /// <summary>
            /// Same null handling as the other helpers: "" for a null prefix and a new map for a
            /// null map.
            /// </summary>
            public DesktopManualDesktopSpecHelper(DesktopManualDesktopSpec
            vlsi, string prefix, IDictionary<string, Object>
            updates) {
                this.vlsi = vlsi;
                this.prefix = (prefix == null) ? "" : prefix;
                this.updates = (updates == null) ? new
                Dictionary<string, Object>() :
                updates;
            }

            /// <summary>
            /// Only the user assignment is pre-created. Storage accelerator and managed common
            /// settings start null, so their helper getters return null until the settings are set.
            /// </summary>
            public static DesktopManualDesktopSpec create() {
                DesktopManualDesktopSpec v = new
                DesktopManualDesktopSpec();
                v.UserAssignment = DesktopUserAssignmentHelper.create();
                return v;
            }

            /// <summary>
            /// Cached children keep the map they were given when built.
            /// </summary>
            public void setUpdates(IDictionary<string, Object>
            updates) {
                this.updates = (updates == null) ? new
                Dictionary<string, Object>() :
                updates;
            }

            public DesktopManualDesktopSpec getDataObject() {
                return vlsi;
            }

            /// <summary>
            /// Child keys are this prefix plus "userAssignment.", so with prefix "" a child edit
            /// records "userAssignment.automaticAssignment".
            /// </summary>
            public DesktopUserAssignmentHelper
            getUserAssignmentHelper() {
                if (vlsi.UserAssignment == null) {
                    return null;
                }
                if (wrappedUserAssignment == null) {
                    wrappedUserAssignment = new
                    DesktopUserAssignmentHelper(
                    vlsi.UserAssignment, prefix + "userAssignment.",
                    updates);
                }
                return wrappedUserAssignment;
            }

            /// <summary>
            /// Clears the cache and records the value, so null is stored and the getter then
            /// returns null.
            /// </summary>
            public void setUserAssignment(
            DesktopUserAssignment value) {
                vlsi.UserAssignment = value;
                wrappedUserAssignment = null;
                updates[prefix + "userAssignment"] = vlsi.UserAssignment;
            }

            /// <summary>
            /// A null argument throws on getDataObject before anything is assigned.
            /// </summary>
            public void setUserAssignmentHelper(
            DesktopUserAssignmentHelper value) {
                vlsi.UserAssignment = value.getDataObject();
                updates[prefix + "userAssignment"] = vlsi.UserAssignment;
                wrappedUserAssignment = new DesktopUserAssignmentHelper(
                   vlsi.UserAssignment, prefix + "userAssignment.", updates);
                wrappedUserAssignment.setUpdates(updates);
            }

            /// <summary>
            /// Compared against the SOURCE_ constants in setSource only for the VIRTUAL_CENTER
            /// case. The comparison is case sensitive.
            /// </summary>
            public string getSource() {
                return vlsi.Source;
            }

            public void setSource(string value) {
                vlsi.Source = value;
                // The source is recorded before the nested settings may be seeded, so one call can
                // leave two entries in the updates, "source" and
                // "virtualCenterManagedCommonSettings".
                updates[prefix + "source"] = vlsi.Source;
                // Choosing the VIRTUAL_CENTER source also seeds empty managed common settings when
                // none exist, so the later helper getter returns a wrapper instead of null. The
                // nested object is set through its own setter, which records it under the
                // "virtualCenterManagedCommonSettings" key. A source already carrying settings
                // keeps them untouched, and any other source value never clears them.
                if ("VIRTUAL_CENTER".Equals(value) &&
                vlsi.VirtualCenterManagedCommonSettings == null) {
                    // A null value makes Equals return false, so setting the source to null
                    // records the null and never seeds settings.
                    setVirtualCenterManagedCommonSettings(DesktopVirtualCenterManagedCommonSettingsHelper.create());
                }
            }

            /// <summary>
            /// Returns a fresh list copied from the array, so adding or removing items in the
            /// result does not change the data object. Call setMachines to record a change. A null
            /// array gives an empty list, never null.
            /// </summary>
            public List<MachineId> getMachines() {
                // A new list is built on each call, so two calls return two separate lists with
                // the same entries.
                List<MachineId> vlist = new List<MachineId>();
                if (vlsi.Machines == null) {
                    return vlist;
                }
                // Entries are added in array order, so element i of the list is element i of the
                // array.
                foreach (MachineId vEntry in vlsi.Machines) {
                    vlist.Add(vEntry);
                }
                return vlist;
            }

            public void setMachines(List<MachineId> value) {
                // An empty or null list is stored as a null array, not a zero-length one. The
                // update entry for "machines" then holds null, and a later getMachines call
                // returns an empty list.
                if ((value == null) || (value.Count == 0)) {
                    vlsi.Machines = null;
                } else {
                    // The array is sized from Count and filled in list order, so entry i of the
                    // array is the i-th element the list enumerates. For a list of three ids the
                    // array is length 3 with indexes 0 to 2.
                    vlsi.Machines = new MachineId[value.Count];
                    int i = 0;
                    // The list must not be changed while this loop runs, since a List enumerator
                    // throws InvalidOperationException when its list is modified during
                    // enumeration.
                    foreach (MachineId vEntry in value) {
                        vlsi.Machines[i] = vEntry;
                        i++;
                    }
                }
                // The change is recorded even when the array became null, so clearing the machine
                // list is sent as an update rather than dropped.
                updates[prefix + "machines"] = vlsi.Machines;
            }

            /// <summary>
            /// Reads the field without recording anything.
            /// </summary>
            public VirtualCenterId getVirtualCenter() {
                return vlsi.VirtualCenter;
            }

            /// <summary>
            /// The key is the prefix plus "virtualCenter", and a null id is recorded as given.
            /// </summary>
            public void setVirtualCenter(VirtualCenterId value) {
                vlsi.VirtualCenter = value;
                updates[prefix + "virtualCenter"] = vlsi.VirtualCenter;
            }

            /// <summary>
            /// create does not fill this object, so on a fresh spec this returns null until the
            /// storage accelerator settings are set.
            /// </summary>
            public DesktopViewStorageAcceleratorSettingsHelper
            getViewStorageAcceleratorSettingsHelper() {
                if (vlsi.ViewStorageAcceleratorSettings == null) {
                    return null;
                }
                if (wrappedViewStorageAcceleratorSettings == null) {
                    wrappedViewStorageAcceleratorSettings = new
                    DesktopViewStorageAcceleratorSettingsHelper(
                    vlsi.ViewStorageAcceleratorSettings, prefix +
                    "viewStorageAcceleratorSettings.", updates);
                }
                return wrappedViewStorageAcceleratorSettings;
            }

            /// <summary>
            /// Setting an object clears the cache, so the next getter wraps it under
            /// "viewStorageAcceleratorSettings.".
            /// </summary>
            public void setViewStorageAcceleratorSettings(
            DesktopViewStorageAcceleratorSettings value) {
                vlsi.ViewStorageAcceleratorSettings = value;
                wrappedViewStorageAcceleratorSettings = null;
                updates[prefix + "viewStorageAcceleratorSettings"] = vlsi.ViewStorageAcceleratorSettings;
            }

            /// <summary>
            /// Adopts the helper's object and records it whole. A null argument throws before any
            /// change.
            /// </summary>
            public void setViewStorageAcceleratorSettingsHelper(
            DesktopViewStorageAcceleratorSettingsHelper value) {
                vlsi.ViewStorageAcceleratorSettings = value.getDataObject();
                updates[prefix + "viewStorageAcceleratorSettings"] = vlsi.ViewStorageAcceleratorSettings;
                wrappedViewStorageAcceleratorSettings = new DesktopViewStorageAcceleratorSettingsHelper(
                   vlsi.ViewStorageAcceleratorSettings, prefix + "viewStorageAcceleratorSettings.", updates);
                wrappedViewStorageAcceleratorSettings.setUpdates(updates);
            }

            /// <summary>
            /// Returns null until settings exist, which setSource with VIRTUAL_CENTER guarantees.
            /// This type offers no setters for the whole object besides the one setSource calls.
            /// </summary>
            public DesktopVirtualCenterManagedCommonSettingsHelper
            getVirtualCenterManagedCommonSettingsHelper() {
                if (vlsi.VirtualCenterManagedCommonSettings == null) {
                    return null;
                }
                if (wrappedVirtualCenterManagedCommonSettings == null) {
                    wrappedVirtualCenterManagedCommonSettings = new
                    DesktopVirtualCenterManagedCommonSettingsHelper(
                    vlsi.VirtualCenterManagedCommonSettings, prefix +
                    "virtualCenterManagedCommonSettings.", updates);
                }
                return wrappedVirtualCenterManagedCommonSettings;
            }
        }
    }
}
