/*
 * Wraps desktop provisioning data objects in helpers whose setters change a property and also
 * record the new value in a dictionary keyed by the property's name. Each helper holds the wrapped
 * object, a key prefix and the dictionary, and each setter writes the object first and then stores
 * the value read back from it under the prefix plus a camel-case name. Getters for nested objects
 * lazily build and cache a child helper that gets the parent's prefix plus the field name and a
 * dot, and the parent's own dictionary. One dictionary therefore gathers changes from the whole
 * object tree under dotted paths. Replacing a nested object whole records it under its bare name
 * and drops the cached child helper. The static create methods return fresh objects with defaults
 * assigned directly, so those defaults do not appear in any dictionary.
 */
using System;
using System.Xml.Serialization;
using System.Collections;
using System.Collections.Generic;
using System.ServiceModel;
using EvteTo.Hv;
using EvteTo.Hv.Impl;

namespace EvteTo.Hv {
   /**
   * Service interface for Desktop operations.
    */
   public partial class DesktopService {

      /**
      * Helper class for creating and accessing the updates from a DesktopVirtualCenterProvisioningData object.
      *
       */
      public partial class DesktopVirtualCenterProvisioningDataHelper {

         /// <summary>
         /// Wraps a fresh object from create() with an empty prefix and a new empty dictionary, so
         /// keys are bare names such as "template".
         /// </summary>
         public DesktopVirtualCenterProvisioningDataHelper() :
                this(create(), null, null) {
         }

         /// <summary>
         /// Nothing is recorded on wrapping, so values already present in the given object never
         /// appear in the dictionary unless a setter is called for them.
         /// </summary>
         public DesktopVirtualCenterProvisioningDataHelper(DesktopVirtualCenterProvisioningData vlsi) :
                this(vlsi, null, null) {
         }

         /// <summary>
         /// A null prefix becomes "" and a null dictionary becomes a new empty one. A non-null
         /// dictionary is kept by reference, which is how a parent helper shares its record with
         /// this one. The object is stored as given; if it is null, the first getter or setter call
         /// throws NullReferenceException.
         /// </summary>
         public DesktopVirtualCenterProvisioningDataHelper(DesktopVirtualCenterProvisioningData vlsi, System.String prefix, System.Collections.Generic.IDictionary<System.String, System.Object> updates) {
            this.vlsi = vlsi;
            this.prefix = prefix == null ? "" : prefix;
            this.updates = updates == null ? new System.Collections.Generic.Dictionary<System.String, System.Object>() : updates;
         }

         /// <summary>
         /// A plain new instance with no defaults; the settings helper's create uses it to fill its
         /// nested provisioning data.
         /// </summary>
         public static DesktopVirtualCenterProvisioningData create() {
            DesktopVirtualCenterProvisioningData o = new DesktopVirtualCenterProvisioningData();
            return o;
         }

         /// <summary>
         /// Swaps only this helper's dictionary: entries already recorded stay in the old one, and
         /// null again yields a fresh empty dictionary.
         /// </summary>
         public void setUpdates(System.Collections.Generic.IDictionary<System.String, System.Object> updates) {
            this.updates = updates == null ? new System.Collections.Generic.Dictionary<System.String, System.Object>() : updates;
         }

         /// <summary>
         /// Returns the wrapped instance, so changes made on it directly are not recorded in the
         /// dictionary.
         /// </summary>
         public DesktopVirtualCenterProvisioningData getDataObject() {
            return vlsi;
         }

         public VmTemplateId getTemplate() {
            return vlsi.Template;
         }

         public void setTemplate(VmTemplateId value) {
            vlsi.Template = value;
            // Stores the value read back from the property. Under a settings helper with an empty
            // prefix, the key becomes "virtualCenterProvisioningData.template". Calling again
            // overwrites the same key, so only the last value is kept.
            updates[prefix + "template"] = vlsi.Template;
         }

         public BaseImageVmId getParentVm() {
            return vlsi.ParentVm;
         }

         public void setParentVm(BaseImageVmId value) {
            vlsi.ParentVm = value;
            // Same pattern under the key "parentVm" after the prefix; a null value is recorded as
            // a null entry rather than removing the key.
            updates[prefix + "parentVm"] = vlsi.ParentVm;
         }

         public BaseImageSnapshotId getSnapshot() {
            return vlsi.Snapshot;
         }

         public void setSnapshot(BaseImageSnapshotId value) {
            vlsi.Snapshot = value;
            // The key "snapshot" is independent of "parentVm"; setting one does not touch the
            // other's entry.
            updates[prefix + "snapshot"] = vlsi.Snapshot;
         }

         public DatacenterId getDatacenter() {
            return vlsi.Datacenter;
         }

         public VmFolderId getVmFolder() {
            return vlsi.VmFolder;
         }

         public HostOrClusterId getHostOrCluster() {
            return vlsi.HostOrCluster;
         }

         public void setHostOrCluster(HostOrClusterId value) {
            vlsi.HostOrCluster = value;
            // Recorded under "hostOrCluster" after the prefix.
            updates[prefix + "hostOrCluster"] = vlsi.HostOrCluster;
         }

         public ResourcePoolId getResourcePool() {
            return vlsi.ResourcePool;
         }

         public void setResourcePool(ResourcePoolId value) {
            vlsi.ResourcePool = value;
            // Recorded under "resourcePool" after the prefix. Example: a nested prefix gives
            // "virtualCenterProvisioningData.resourcePool".
            updates[prefix + "resourcePool"] = vlsi.ResourcePool;
         }
      }

      /**
      * Helper class for creating and accessing the updates from a DesktopVirtualCenterProvisioningSettings object.
      *
       */
      public class DesktopVirtualCenterProvisioningSettingsHelper {

         /// <summary>
         /// Wraps a provisioning settings object that owns three nested objects, each reached
         /// through a lazily cached child helper that shares this helper's prefix and dictionary.
         /// </summary>
         private DesktopVirtualCenterProvisioningSettings vlsi;
         private System.String prefix;
         /// <summary>
         /// Applied only by create(); wrapping an existing object leaves its own values in place.
         /// </summary>
         public static readonly bool DEFAULT_ENABLE_PROVISIONING = true;
         public static readonly bool DEFAULT_STOP_PROVISIONING_ON_ERROR = true;
         /// <summary>
         /// create() assigns this to MinReadyVMsOnVComposerMaintenance.
         /// </summary>
         public static readonly int DEFAULT_MIN_READY_V_MS_ON_V_COMPOSER_MAINTENANCE = 0;

         /// <summary>
         /// Public record of changes: keys are prefix plus property path, values are what the
         /// setters stored. Child helpers built by this one write into this same instance.
         /// </summary>
         public System.Collections.Generic.IDictionary<System.String, System.Object> updates;
         /// <summary>
         /// Null until the matching getter first runs, and cleared again by the whole-object setter
         /// for the field.
         /// </summary>
         private DesktopVirtualCenterProvisioningDataHelper wrappedVirtualCenterProvisioningData;
         private DesktopVirtualCenterStorageSettingsHelper wrappedVirtualCenterStorageSettings;
         private DesktopVirtualCenterNetworkingSettingsHelper wrappedVirtualCenterNetworkingSettings;

         /// <summary>
         /// The nested provisioning data in the default object is created non-null, so its getter
         /// returns a helper rather than null.
         /// </summary>
         public DesktopVirtualCenterProvisioningSettingsHelper() :
                this(create(), null, null) {
         }

         public DesktopVirtualCenterProvisioningSettingsHelper(DesktopVirtualCenterProvisioningSettings vlsi) :
                this(vlsi, null, null) {
         }

         /// <summary>
         /// The same null rules as the provisioning data helper apply: a null prefix becomes "" and
         /// a null dictionary a new empty one.
         /// </summary>
         public DesktopVirtualCenterProvisioningSettingsHelper(DesktopVirtualCenterProvisioningSettings vlsi, System.String prefix, System.Collections.Generic.IDictionary<System.String, System.Object> updates) {
            this.vlsi = vlsi;
            this.prefix = prefix == null ? "" : prefix;
            this.updates = updates == null ? new System.Collections.Generic.Dictionary<System.String, System.Object>() : updates;
         }

         /// <summary>
         /// Defaults go straight onto properties rather than through setters, so a helper built on
         /// this object starts with an empty dictionary. Example: new helper, then
         /// setEnableProvisioning(false) leaves exactly one entry, "enableProvisioning" → false.
         /// </summary>
         public static DesktopVirtualCenterProvisioningSettings create() {
            DesktopVirtualCenterProvisioningSettings o = new DesktopVirtualCenterProvisioningSettings();
            o.EnableProvisioning = DEFAULT_ENABLE_PROVISIONING;
            o.StopProvisioningOnError = DEFAULT_STOP_PROVISIONING_ON_ERROR;
            o.MinReadyVMsOnVComposerMaintenance = DEFAULT_MIN_READY_V_MS_ON_V_COMPOSER_MAINTENANCE;
            // Each nested object comes from its own helper's create method, which applies that
            // helper's defaults.
            o.VirtualCenterProvisioningData = DesktopVirtualCenterProvisioningDataHelper.create();
            o.VirtualCenterStorageSettings = DesktopVirtualCenterStorageSettingsHelper.create();
            o.VirtualCenterNetworkingSettings = DesktopVirtualCenterNetworkingSettingsHelper.create();
            return o;
         }

         /// <summary>
         /// Cached child helpers keep the dictionary they were built with, so their later changes
         /// still go to the old one. A whole-object setter clears the cache, so the next getter
         /// builds a child over the current dictionary.
         /// </summary>
         public void setUpdates(System.Collections.Generic.IDictionary<System.String, System.Object> updates) {
            this.updates = updates == null ? new System.Collections.Generic.Dictionary<System.String, System.Object>() : updates;
         }

         public DesktopVirtualCenterProvisioningSettings getDataObject() {
            return vlsi;
         }

         public System.Boolean getEnableProvisioning() {
            return vlsi.EnableProvisioning;
         }

         public void setEnableProvisioning(System.Boolean value) {
            vlsi.EnableProvisioning = value;
            // The bool is boxed into the object-valued dictionary under "enableProvisioning".
            updates[prefix + "enableProvisioning"] = vlsi.EnableProvisioning;
         }

         public System.Boolean getStopProvisioningOnError() {
            return vlsi.StopProvisioningOnError;
         }

         public void setStopProvisioningOnError(System.Boolean value) {
            vlsi.StopProvisioningOnError = value;
            // Recorded under "stopProvisioningOnError" after the prefix.
            updates[prefix + "stopProvisioningOnError"] = vlsi.StopProvisioningOnError;
         }

         public System.Int32 getMinReadyVMsOnVComposerMaintenance() {
            return vlsi.MinReadyVMsOnVComposerMaintenance;
         }

         public void setMinReadyVMsOnVComposerMaintenance(System.Int32 value) {
            vlsi.MinReadyVMsOnVComposerMaintenance = value;
            // Recorded under "minReadyVMsOnVComposerMaintenance"; no range check is made, so any
            // int, negatives included, is stored and recorded.
            updates[prefix + "minReadyVMsOnVComposerMaintenance"] = vlsi.MinReadyVMsOnVComposerMaintenance;
         }

         /// <summary>
         /// Returns null when the nested object is null, so callers must check. Otherwise it builds
         /// the child helper once and returns that same instance afterwards. Example: with prefix
         /// "" the child's prefix is "virtualCenterProvisioningData.", so its setTemplate records
         /// "virtualCenterProvisioningData.template".
         /// </summary>
         public DesktopVirtualCenterProvisioningDataHelper getVirtualCenterProvisioningDataHelper() {
            if (vlsi.VirtualCenterProvisioningData == null) {
               return null;
            }
            // The cache is cleared only by this helper's setters for this field. If the nested
            // object is replaced on the data object directly, the cached child keeps pointing at
            // the previous object.
            if (wrappedVirtualCenterProvisioningData == null) {
               wrappedVirtualCenterProvisioningData = new DesktopVirtualCenterProvisioningDataHelper(vlsi.VirtualCenterProvisioningData, prefix + "virtualCenterProvisioningData.", updates);
            }
            return wrappedVirtualCenterProvisioningData;
         }

         /// <summary>
         /// Replaces the nested object and records it whole under one key. A wrapper that was
         /// already cached is dropped here.
         /// </summary>
         public void setVirtualCenterProvisioningData(DesktopVirtualCenterProvisioningData value) {
            vlsi.VirtualCenterProvisioningData = value;
            // Clearing here makes the next getter call build a child over the new object instead
            // of returning one bound to the replaced object.
            wrappedVirtualCenterProvisioningData = null;
            // Dotted entries recorded earlier, such as "virtualCenterProvisioningData.template",
            // stay in the dictionary beside this whole-object entry. Passing null records null and
            // makes the getter return null.
            updates[prefix + "virtualCenterProvisioningData"] = vlsi.VirtualCenterProvisioningData;
         }

         /// <summary>
         /// Adopts a helper built elsewhere. The data object is taken from it and recorded under
         /// "virtualCenterProvisioningData", and a new helper over it is cached under
         /// "virtualCenterProvisioningData." in this helper's dictionary. Entries the given helper
         /// recorded before this call stay in its own dictionary and are not copied over.
         /// </summary>
         public void setVirtualCenterProvisioningDataHelper(DesktopVirtualCenterProvisioningDataHelper value) {
            // A null helper argument throws NullReferenceException here, before anything is
            // changed.
            vlsi.VirtualCenterProvisioningData = value.getDataObject();
            updates[prefix + "virtualCenterProvisioningData"] = vlsi.VirtualCenterProvisioningData;
            // Built fresh even when a child is already cached, so it replaces the cache. Because
            // it is constructed with this helper's dictionary, its later changes are recorded here
            // and not in the argument's dictionary.
            wrappedVirtualCenterProvisioningData = new DesktopVirtualCenterProvisioningDataHelper(
               vlsi.VirtualCenterProvisioningData, prefix + "virtualCenterProvisioningData.", updates);
            wrappedVirtualCenterProvisioningData.setUpdates(updates);
         }

         /// <summary>
         /// Same lazy rules as the provisioning data getter. The child's keys start with the prefix
         /// plus "virtualCenterStorageSettings.".
         /// </summary>
         public DesktopVirtualCenterStorageSettingsHelper getVirtualCenterStorageSettingsHelper() {
            if (vlsi.VirtualCenterStorageSettings == null) {
               return null;
            }
            if (wrappedVirtualCenterStorageSettings == null) {
               wrappedVirtualCenterStorageSettings = new DesktopVirtualCenterStorageSettingsHelper(vlsi.VirtualCenterStorageSettings, prefix + "virtualCenterStorageSettings.", updates);
            }
            return wrappedVirtualCenterStorageSettings;
         }

         public void setVirtualCenterStorageSettings(DesktopVirtualCenterStorageSettings value) {
            vlsi.VirtualCenterStorageSettings = value;
            // Clearing the cache makes the next storage getter call wrap the new object.
            wrappedVirtualCenterStorageSettings = null;
            // A null value is recorded as null, and the storage getter then returns null.
            updates[prefix + "virtualCenterStorageSettings"] = vlsi.VirtualCenterStorageSettings;
         }

         /// <summary>
         /// Adopts an outside helper. Its data object replaces the current one and is recorded
         /// whole, and a new helper over it is cached under "virtualCenterStorageSettings." in this
         /// dictionary. Entries the outside helper recorded earlier are not carried over.
         /// </summary>
         public void setVirtualCenterStorageSettingsHelper(DesktopVirtualCenterStorageSettingsHelper value) {
            // A null argument throws NullReferenceException before the object or dictionary
            // changes.
            vlsi.VirtualCenterStorageSettings = value.getDataObject();
            updates[prefix + "virtualCenterStorageSettings"] = vlsi.VirtualCenterStorageSettings;
            // Replaces any cached storage child with one bound to the adopted object and this
            // dictionary.
            wrappedVirtualCenterStorageSettings = new DesktopVirtualCenterStorageSettingsHelper(
               vlsi.VirtualCenterStorageSettings, prefix + "virtualCenterStorageSettings.", updates);
            wrappedVirtualCenterStorageSettings.setUpdates(updates);
         }

         /// <summary>
         /// Same lazy rules again. The child's keys start with the prefix plus
         /// "virtualCenterNetworkingSettings.".
         /// </summary>
         public DesktopVirtualCenterNetworkingSettingsHelper getVirtualCenterNetworkingSettingsHelper() {
            if (vlsi.VirtualCenterNetworkingSettings == null) {
               return null;
            }
            if (wrappedVirtualCenterNetworkingSettings == null) {
               wrappedVirtualCenterNetworkingSettings = new DesktopVirtualCenterNetworkingSettingsHelper(vlsi.VirtualCenterNetworkingSettings, prefix + "virtualCenterNetworkingSettings.", updates);
            }
            return wrappedVirtualCenterNetworkingSettings;
         }

         public void setVirtualCenterNetworkingSettings(DesktopVirtualCenterNetworkingSettings value) {
            vlsi.VirtualCenterNetworkingSettings = value;
            // Dropped so that a later getter call does not return a child that still edits the
            // replaced networking object.
            wrappedVirtualCenterNetworkingSettings = null;
            // Recorded whole; a null value makes the networking getter return null afterwards.
            updates[prefix + "virtualCenterNetworkingSettings"] = vlsi.VirtualCenterNetworkingSettings;
         }

         /// <summary>
         /// Adopts an outside helper the same way as the storage and provisioning setters: the data
         /// object is recorded whole and a new helper over it is cached in this dictionary.
         /// </summary>
         public void setVirtualCenterNetworkingSettingsHelper(DesktopVirtualCenterNetworkingSettingsHelper value) {
            // A null argument throws NullReferenceException before anything changes.
            vlsi.VirtualCenterNetworkingSettings = value.getDataObject();
            updates[prefix + "virtualCenterNetworkingSettings"] = vlsi.VirtualCenterNetworkingSettings;
            wrappedVirtualCenterNetworkingSettings = new DesktopVirtualCenterNetworkingSettingsHelper(
               vlsi.VirtualCenterNetworkingSettings, prefix + "virtualCenterNetworkingSettings.", updates);
            wrappedVirtualCenterNetworkingSettings.setUpdates(updates);
         }
      }

      /**
      * Helper class for creating and accessing the updates from a DesktopVirtualCenterNamesData object.
      *
       */
      public class DesktopVirtualCenterNamesDataHelper {

         /// <summary>
         /// Wraps an object of path and name strings. Its string arrays are exposed as lists and
         /// copied on every get and set.
         /// </summary>
         private DesktopVirtualCenterNamesData vlsi;
         private System.String prefix;

         public System.Collections.Generic.IDictionary<System.String, System.Object> updates;

         public DesktopVirtualCenterNamesDataHelper() :
                this(create(), null, null) {
         }

         public DesktopVirtualCenterNamesDataHelper(DesktopVirtualCenterNamesData vlsi) :
                this(vlsi, null, null) {
         }

         /// <summary>
         /// Same constructor rules as the other helpers: a null prefix becomes "" and a null
         /// dictionary a new empty one.
         /// </summary>
         public DesktopVirtualCenterNamesDataHelper(DesktopVirtualCenterNamesData vlsi, System.String prefix, System.Collections.Generic.IDictionary<System.String, System.Object> updates) {
            this.vlsi = vlsi;
            this.prefix = prefix == null ? "" : prefix;
            this.updates = updates == null ? new System.Collections.Generic.Dictionary<System.String, System.Object>() : updates;
         }

         /// <summary>
         /// No defaults are assigned; every path starts at its type default.
         /// </summary>
         public static DesktopVirtualCenterNamesData create() {
            DesktopVirtualCenterNamesData o = new DesktopVirtualCenterNamesData();
            return o;
         }

         /// <summary>
         /// Replaces only this helper's dictionary; earlier entries remain in the old one.
         /// </summary>
         public void setUpdates(System.Collections.Generic.IDictionary<System.String, System.Object> updates) {
            this.updates = updates == null ? new System.Collections.Generic.Dictionary<System.String, System.Object>() : updates;
         }

         public DesktopVirtualCenterNamesData getDataObject() {
            return vlsi;
         }

         public System.String getTemplatePath() {
            return vlsi.TemplatePath;
         }

         public void setTemplatePath(System.String value) {
            vlsi.TemplatePath = value;
            // Recorded under "templatePath" after the prefix; an empty string is recorded as
            // given, not turned into null.
            updates[prefix + "templatePath"] = vlsi.TemplatePath;
         }

         public System.String getParentVmPath() {
            return vlsi.ParentVmPath;
         }

         public void setParentVmPath(System.String value) {
            vlsi.ParentVmPath = value;
            // Recorded under "parentVmPath".
            updates[prefix + "parentVmPath"] = vlsi.ParentVmPath;
         }

         public System.String getSnapshotPath() {
            return vlsi.SnapshotPath;
         }

         public void setSnapshotPath(System.String value) {
            vlsi.SnapshotPath = value;
            updates[prefix + "snapshotPath"] = vlsi.SnapshotPath;
         }

         public System.String getDatacenterPath() {
            return vlsi.DatacenterPath;
         }

         public void setDatacenterPath(System.String value) {
            vlsi.DatacenterPath = value;
            // Recorded under "datacenterPath".
            updates[prefix + "datacenterPath"] = vlsi.DatacenterPath;
         }

         public System.String getVmFolderPath() {
            return vlsi.VmFolderPath;
         }

         public void setVmFolderPath(System.String value) {
            vlsi.VmFolderPath = value;
            updates[prefix + "vmFolderPath"] = vlsi.VmFolderPath;
         }

         public System.String getHostOrClusterPath() {
            return vlsi.HostOrClusterPath;
         }

         public void setHostOrClusterPath(System.String value) {
            vlsi.HostOrClusterPath = value;
            // Recorded under "hostOrClusterPath".
            updates[prefix + "hostOrClusterPath"] = vlsi.HostOrClusterPath;
         }

         public System.String getResourcePoolPath() {
            return vlsi.ResourcePoolPath;
         }

         public void setResourcePoolPath(System.String value) {
            vlsi.ResourcePoolPath = value;
            updates[prefix + "resourcePoolPath"] = vlsi.ResourcePoolPath;
         }

         /// <summary>
         /// Builds a new list from the array on every call, so adding to or removing from the
         /// result does not change the object or the dictionary.
         /// </summary>
         public System.Collections.Generic.List<System.String> getDatastorePaths() {
            System.Collections.Generic.List<System.String> n = new System.Collections.Generic.List<System.String>();
            // An unset array reads as an empty list. Because the setter stores empty input as
            // null, an empty list survives a set followed by a get.
            if (vlsi.DatastorePaths == null) {
               return n;
            }
            foreach (System.String s0 in vlsi.DatastorePaths) {
               n.Add(s0);
            }
            return n;
         }

         /// <summary>
         /// Null and empty input are both stored as null. Otherwise the strings are copied into a
         /// new array sized to the list, so later edits to the caller's list do not reach the
         /// object. Example: ["a", "b"] becomes a two-element array holding "a" then "b".
         /// </summary>
         public void setDatastorePaths(System.Collections.Generic.List<System.String> value) {
            if (value == null || value.Count == 0) {
               vlsi.DatastorePaths = null;
            } else {
               // The array is sized from Count before the loop, and i0 marks the next slot to
               // fill.
               vlsi.DatastorePaths = new System.String[value.Count];
               int i0 = 0;
               foreach (System.String s0 in value) {
                  vlsi.DatastorePaths[i0] = s0;
                  i0++;
               }
            }
            // The recorded value is the same array instance the object holds, or null, so later
            // writes to its elements would show in both places.
            updates[prefix + "datastorePaths"] = vlsi.DatastorePaths;
         }

         public System.String getSdrsClusterPath() {
            return vlsi.SdrsClusterPath;
         }

         public void setSdrsClusterPath(System.String value) {
            vlsi.SdrsClusterPath = value;
            // Recorded under "sdrsClusterPath".
            updates[prefix + "sdrsClusterPath"] = vlsi.SdrsClusterPath;
         }

         /// <summary>
         /// Same copying rules as getDatastorePaths: a new list each call, and an empty list for
         /// null.
         /// </summary>
         public System.Collections.Generic.List<System.String> getPersistentDiskDatastorePaths() {
            System.Collections.Generic.List<System.String> n = new System.Collections.Generic.List<System.String>();
            if (vlsi.PersistentDiskDatastorePaths == null) {
               return n;
            }
            foreach (System.String s0 in vlsi.PersistentDiskDatastorePaths) {
               n.Add(s0);
            }
            return n;
         }

         /// <summary>
         /// Same conversion as setDatastorePaths: empty or null input stores null, and anything
         /// else is copied into a new array in list order.
         /// </summary>
         public void setPersistentDiskDatastorePaths(System.Collections.Generic.List<System.String> value) {
            if (value == null || value.Count == 0) {
               vlsi.PersistentDiskDatastorePaths = null;
            } else {
               vlsi.PersistentDiskDatastorePaths = new System.String[value.Count];
               int i0 = 0;
               foreach (System.String s0 in value) {
                  vlsi.PersistentDiskDatastorePaths[i0] = s0;
                  i0++;
               }
            }
            // Recorded under "persistentDiskDatastorePaths"; for empty input the entry holds null.
            updates[prefix + "persistentDiskDatastorePaths"] = vlsi.PersistentDiskDatastorePaths;
         }

         public System.String getReplicaDiskDatastorePath() {
            return vlsi.ReplicaDiskDatastorePath;
         }

         public void setReplicaDiskDatastorePath(System.String value) {
            vlsi.ReplicaDiskDatastorePath = value;
            // A single path string, unlike the two datastore arrays above; recorded under
            // "replicaDiskDatastorePath".
            updates[prefix + "replicaDiskDatastorePath"] = vlsi.ReplicaDiskDatastorePath;
         }

         /// <summary>
         /// A copy on each call; an unset array gives an empty list.
         /// </summary>
         public System.Collections.Generic.List<System.String> getNicNames() {
            System.Collections.Generic.List<System.String> n = new System.Collections.Generic.List<System.String>();
            if (vlsi.NicNames == null) {
               return n;
            }
            foreach (System.String s0 in vlsi.NicNames) {
               n.Add(s0);
            }
            return n;
         }

         /// <summary>
         /// Null and empty input are stored as null; otherwise the names are copied into a new
         /// array of matching length.
         /// </summary>
         public void setNicNames(System.Collections.Generic.List<System.String> value) {
            if (value == null || value.Count == 0) {
               vlsi.NicNames = null;
            } else {
               vlsi.NicNames = new System.String[value.Count];
               int i0 = 0;
               foreach (System.String s0 in value) {
                  vlsi.NicNames[i0] = s0;
                  i0++;
               }
            }
            // Recorded under "nicNames" as the stored array or null.
            updates[prefix + "nicNames"] = vlsi.NicNames;
         }

         /// <summary>
         /// Returns a fresh list, empty when no labels are set.
         /// </summary>
         public System.Collections.Generic.List<System.String> getNetworkLabelNames() {
            System.Collections.Generic.List<System.String> n = new System.Collections.Generic.List<System.String>();
            if (vlsi.NetworkLabelNames == null) {
               return n;
            }
            foreach (System.String s0 in vlsi.NetworkLabelNames) {
               n.Add(s0);
            }
            return n;
         }

         /// <summary>
         /// Same null-or-empty rule as the other list setters, so [] and null are recorded alike as
         /// null.
         /// </summary>
         public void setNetworkLabelNames(System.Collections.Generic.List<System.String> value) {
            if (value == null || value.Count == 0) {
               vlsi.NetworkLabelNames = null;
            } else {
               vlsi.NetworkLabelNames = new System.String[value.Count];
               int i0 = 0;
               foreach (System.String s0 in value) {
                  vlsi.NetworkLabelNames[i0] = s0;
                  i0++;
               }
            }
            // Recorded under "networkLabelNames".
            updates[prefix + "networkLabelNames"] = vlsi.NetworkLabelNames;
         }

         public System.String getCustomizationSpecName() {
            return vlsi.CustomizationSpecName;
         }

         public void setCustomizationSpecName(System.String value) {
            vlsi.CustomizationSpecName = value;
            // Recorded under "customizationSpecName".
            updates[prefix + "customizationSpecName"] = vlsi.CustomizationSpecName;
         }
      }

      /**
      * Helper class for creating and accessing the updates from a DesktopPushImageSettings object.
      *
       */
      public class DesktopPushImageSettingsHelper {

         /// <summary>
         /// Wraps push image settings: an optional start time, a logoff setting string and a stop
         /// flag.
         /// </summary>
         private DesktopPushImageSettings vlsi;
         private System.String prefix;
         /// <summary>
         /// Intended values for LogoffSetting. They are instance fields, so reading them needs a
         /// helper instance, and setLogoffSetting stores any string without comparing against them.
         /// </summary>
         public readonly System.String LOGOFF_SETTING_FORCE_LOGOFF = "FORCE_LOGOFF";

         public readonly System.String LOGOFF_SETTING_WAIT_FOR_LOGOFF = "WAIT_FOR_LOGOFF";

         /// <summary>
         /// create() assigns this to StopOnFirstError.
         /// </summary>
         public static readonly bool DEFAULT_STOP_ON_FIRST_ERROR = true;

         public System.Collections.Generic.IDictionary<System.String, System.Object> updates;

         public DesktopPushImageSettingsHelper() :
                this(create(), null, null) {
         }

         public DesktopPushImageSettingsHelper(DesktopPushImageSettings vlsi) :
                this(vlsi, null, null) {
         }

         /// <summary>
         /// A parent status helper passes its prefix plus "pushImageSettings." and its own
         /// dictionary here, so this helper's entries land in the parent's record.
         /// </summary>
         public DesktopPushImageSettingsHelper(DesktopPushImageSettings vlsi, System.String prefix, System.Collections.Generic.IDictionary<System.String, System.Object> updates) {
            this.vlsi = vlsi;
            this.prefix = prefix == null ? "" : prefix;
            this.updates = updates == null ? new System.Collections.Generic.Dictionary<System.String, System.Object>() : updates;
         }

         /// <summary>
         /// Only StopOnFirstError is set. The status helper's setOperation uses this to supply
         /// settings when a push is scheduled.
         /// </summary>
         public static DesktopPushImageSettings create() {
            DesktopPushImageSettings o = new DesktopPushImageSettings();
            o.StopOnFirstError = DEFAULT_STOP_ON_FIRST_ERROR;
            return o;
         }

         public void setUpdates(System.Collections.Generic.IDictionary<System.String, System.Object> updates) {
            this.updates = updates == null ? new System.Collections.Generic.Dictionary<System.String, System.Object>() : updates;
         }

         public DesktopPushImageSettings getDataObject() {
            return vlsi;
         }

         public System.DateTime? getStartTime() {
            return vlsi.StartTime;
         }

         /// <summary>
         /// Null is recorded as a "startTime" entry holding null, which differs from the key being
         /// absent.
         /// </summary>
         public void setStartTime(System.DateTime? value) {
            vlsi.StartTime = value;
            updates[prefix + "startTime"] = vlsi.StartTime;
         }

         public System.String getLogoffSetting() {
            return vlsi.LogoffSetting;
         }

         public void setLogoffSetting(System.String value) {
            // Stored and recorded as given under "logoffSetting".
            vlsi.LogoffSetting = value;
            updates[prefix + "logoffSetting"] = vlsi.LogoffSetting;
         }

         public System.Boolean getStopOnFirstError() {
            return vlsi.StopOnFirstError;
         }

         public void setStopOnFirstError(System.Boolean value) {
            vlsi.StopOnFirstError = value;
            // Recorded under "stopOnFirstError".
            updates[prefix + "stopOnFirstError"] = vlsi.StopOnFirstError;
         }
      }

      /**
      * Helper class for creating and accessing the updates from a DesktopInstantCloneDesktopProvisioningStatusData object.
      *
       */
      public class DesktopInstantCloneDesktopProvisioningStatusDataHelper {

         /// <summary>
         /// Wraps instant clone provisioning status. Setting the operation to a scheduled push also
         /// supplies push settings when none exist.
         /// </summary>
         private DesktopInstantCloneDesktopProvisioningStatusData vlsi;
         private System.String prefix;
         /// <summary>
         /// Operation values. setOperation compares against the literal "SCHEDULE_PUSH_IMAGE",
         /// which equals OPERATION_SCHEDULE_PUSH_IMAGE.
         /// </summary>
         public readonly System.String OPERATION_NONE = "NONE";

         public readonly System.String OPERATION_INITIAL_PUBLISH = "INITIAL_PUBLISH";

         public readonly System.String OPERATION_SCHEDULE_PUSH_IMAGE = "SCHEDULE_PUSH_IMAGE";

         public readonly System.String OPERATION_CANCEL_SCHEDULED_PUSH_IMAGE = "CANCEL_SCHEDULED_PUSH_IMAGE";

         public readonly System.String OPERATION_INFRASTRUCTURE_CHANGE = "INFRASTRUCTURE_CHANGE";

         public readonly System.String OPERATION_FINAL_UNPUBLISH = "FINAL_UNPUBLISH";

         /// <summary>
         /// Pending image states. "READY" and "FAILED" equal the current-state constants of the
         /// same name, so a state string alone does not show which property it came from.
         /// </summary>
         public readonly System.String INSTANT_CLONE_PENDING_IMAGE_STATE_PENDING_PUBLISH = "PENDING_PUBLISH";

         public readonly System.String INSTANT_CLONE_PENDING_IMAGE_STATE_PUBLISHING = "PUBLISHING";

         public readonly System.String INSTANT_CLONE_PENDING_IMAGE_STATE_READY = "READY";

         public readonly System.String INSTANT_CLONE_PENDING_IMAGE_STATE_FAILED = "FAILED";

         public readonly System.String INSTANT_CLONE_CURRENT_IMAGE_STATE_READY = "READY";

         public readonly System.String INSTANT_CLONE_CURRENT_IMAGE_STATE_FAILED = "FAILED";

         public readonly System.String INSTANT_CLONE_CURRENT_IMAGE_STATE_PENDING_UNPUBLISH = "PENDING_UNPUBLISH";

         public readonly System.String INSTANT_CLONE_CURRENT_IMAGE_STATE_UNPUBLISHING = "UNPUBLISHING";

         public System.Collections.Generic.IDictionary<System.String, System.Object> updates;
         /// <summary>
         /// Cached push settings child, null until getPushImageSettingsHelper runs or after a push
         /// settings setter replaces it.
         /// </summary>
         private DesktopPushImageSettingsHelper wrappedPushImageSettings;

         public DesktopInstantCloneDesktopProvisioningStatusDataHelper() :
                this(create(), null, null) {
         }

         public DesktopInstantCloneDesktopProvisioningStatusDataHelper(DesktopInstantCloneDesktopProvisioningStatusData vlsi) :
                this(vlsi, null, null) {
         }

         /// <summary>
         /// Same constructor rules: a null prefix becomes "" and a null dictionary a new empty one.
         /// </summary>
         public DesktopInstantCloneDesktopProvisioningStatusDataHelper(DesktopInstantCloneDesktopProvisioningStatusData vlsi, System.String prefix, System.Collections.Generic.IDictionary<System.String, System.Object> updates) {
            this.vlsi = vlsi;
            this.prefix = prefix == null ? "" : prefix;
            this.updates = updates == null ? new System.Collections.Generic.Dictionary<System.String, System.Object>() : updates;
         }

         /// <summary>
         /// No defaults; PushImageSettings starts null until set, or until setOperation schedules a
         /// push.
         /// </summary>
         public static DesktopInstantCloneDesktopProvisioningStatusData create() {
            DesktopInstantCloneDesktopProvisioningStatusData o = new DesktopInstantCloneDesktopProvisioningStatusData();
            return o;
         }

         public void setUpdates(System.Collections.Generic.IDictionary<System.String, System.Object> updates) {
            this.updates = updates == null ? new System.Collections.Generic.Dictionary<System.String, System.Object>() : updates;
         }

         public DesktopInstantCloneDesktopProvisioningStatusData getDataObject() {
            return vlsi;
         }

         public System.String getOperation() {
            return vlsi.Operation;
         }

         /// <summary>
         /// The operation string is stored unchecked, so values outside the constants are accepted
         /// and recorded.
         /// </summary>
         public void setOperation(System.String value) {
            vlsi.Operation = value;
            // Recorded before the push settings check, so scheduling a push without settings adds
            // "operation" first and then "pushImageSettings".
            updates[prefix + "operation"] = vlsi.Operation;
            // Equals is called on the literal, so a null value gives false instead of throwing.
            // Example: "SCHEDULE_PUSH_IMAGE" with no settings stores a default object whose
            // StopOnFirstError is true. Existing settings are kept as they are, and other
            // operations leave push settings untouched.
            if ("SCHEDULE_PUSH_IMAGE".Equals(value)) {
               if (vlsi.PushImageSettings == null) {
                  // Goes through the whole-object setter, so the new settings are recorded and any
                  // cached push child is cleared.
                  setPushImageSettings(DesktopPushImageSettingsHelper.create());
               }
            }
         }

         public System.String getInstantClonePendingImageState() {
            return vlsi.InstantClonePendingImageState;
         }

         public void setInstantClonePendingImageState(System.String value) {
            vlsi.InstantClonePendingImageState = value;
            // Recorded under "instantClonePendingImageState"; not checked against the state
            // constants.
            updates[prefix + "instantClonePendingImageState"] = vlsi.InstantClonePendingImageState;
         }

         public System.String getInstantCloneCurrentImageState() {
            return vlsi.InstantCloneCurrentImageState;
         }

         public void setInstantCloneCurrentImageState(System.String value) {
            vlsi.InstantCloneCurrentImageState = value;
            // Recorded under "instantCloneCurrentImageState".
            updates[prefix + "instantCloneCurrentImageState"] = vlsi.InstantCloneCurrentImageState;
         }

         public BaseImageVmId getPendingImageParentVm() {
            return vlsi.PendingImageParentVm;
         }

         public void setPendingImageParentVm(BaseImageVmId value) {
            vlsi.PendingImageParentVm = value;
            // Recorded under "pendingImageParentVm".
            updates[prefix + "pendingImageParentVm"] = vlsi.PendingImageParentVm;
         }

         public BaseImageSnapshotId getPendingImageSnapshot() {
            return vlsi.PendingImageSnapshot;
         }

         public void setPendingImageSnapshot(BaseImageSnapshotId value) {
            vlsi.PendingImageSnapshot = value;
            // Recorded under "pendingImageSnapshot"; independent of the path-string setters below.
            updates[prefix + "pendingImageSnapshot"] = vlsi.PendingImageSnapshot;
         }

         public System.String getPendingImageParentVmPath() {
            return vlsi.PendingImageParentVmPath;
         }

         public void setPendingImageParentVmPath(System.String value) {
            vlsi.PendingImageParentVmPath = value;
            // Recorded under "pendingImageParentVmPath".
            updates[prefix + "pendingImageParentVmPath"] = vlsi.PendingImageParentVmPath;
         }

         public System.String getPendingImageSnapshotPath() {
            return vlsi.PendingImageSnapshotPath;
         }

         public void setPendingImageSnapshotPath(System.String value) {
            vlsi.PendingImageSnapshotPath = value;
            // Recorded under "pendingImageSnapshotPath".
            updates[prefix + "pendingImageSnapshotPath"] = vlsi.PendingImageSnapshotPath;
         }

         /// <summary>
         /// Returns null while no push settings exist. Otherwise the child helper gets the prefix
         /// plus "pushImageSettings.", so its setStopOnFirstError records
         /// "pushImageSettings.stopOnFirstError" under a root helper.
         /// </summary>
         public DesktopPushImageSettingsHelper getPushImageSettingsHelper() {
            if (vlsi.PushImageSettings == null) {
               return null;
            }
            if (wrappedPushImageSettings == null) {
               wrappedPushImageSettings = new DesktopPushImageSettingsHelper(vlsi.PushImageSettings, prefix + "pushImageSettings.", updates);
            }
            return wrappedPushImageSettings;
         }

         /// <summary>
         /// Records the whole object under one key. A previously cached wrapper is dropped.
         /// </summary>
         public void setPushImageSettings(DesktopPushImageSettings value) {
            vlsi.PushImageSettings = value;
            // Dropped so that the next getter call wraps the new object rather than the replaced
            // one.
            wrappedPushImageSettings = null;
            updates[prefix + "pushImageSettings"] = vlsi.PushImageSettings;
         }

         /// <summary>
         /// Adopts an outside push settings helper. The whole object is recorded, and a new helper
         /// over it is cached in this dictionary. Changes the outside helper recorded stay in its
         /// own dictionary.
         /// </summary>
         public void setPushImageSettingsHelper(DesktopPushImageSettingsHelper value) {
            // A null argument throws NullReferenceException here, before any change.
            vlsi.PushImageSettings = value.getDataObject();
            updates[prefix + "pushImageSettings"] = vlsi.PushImageSettings;
            // Replaces any cached child; the new one records into this helper's dictionary.
            wrappedPushImageSettings = new DesktopPushImageSettingsHelper(
               vlsi.PushImageSettings, prefix + "pushImageSettings.", updates);
            wrappedPushImageSettings.setUpdates(updates);
         }
      }

      /**
      * Helper class for creating and accessing the updates from a DesktopProvisioningStatusData object.
      *
       */
      public class DesktopProvisioningStatusDataHelper {

         /// <summary>
         /// Wraps the top-level provisioning status, whose error fields are only read and whose
         /// instant clone part is reached through a cached child helper.
         /// </summary>
         private DesktopProvisioningStatusData vlsi;
         private System.String prefix;

         public System.Collections.Generic.IDictionary<System.String, System.Object> updates;
         private DesktopInstantCloneDesktopProvisioningStatusDataHelper wrappedInstantCloneProvisioningStatusData;

         public DesktopProvisioningStatusDataHelper() :
                this(create(), null, null) {
         }

         public DesktopProvisioningStatusDataHelper(DesktopProvisioningStatusData vlsi) :
                this(vlsi, null, null) {
         }

         /// <summary>
         /// Same constructor rules: a null prefix becomes "" and a null dictionary a new empty one.
         /// </summary>
         public DesktopProvisioningStatusDataHelper(DesktopProvisioningStatusData vlsi, System.String prefix, System.Collections.Generic.IDictionary<System.String, System.Object> updates) {
            this.vlsi = vlsi;
            this.prefix = prefix == null ? "" : prefix;
            this.updates = updates == null ? new System.Collections.Generic.Dictionary<System.String, System.Object>() : updates;
         }

         /// <summary>
         /// No defaults; the instant clone part starts null, so its getter returns null until it is
         /// set.
         /// </summary>
         public static DesktopProvisioningStatusData create() {
            DesktopProvisioningStatusData o = new DesktopProvisioningStatusData();
            return o;
         }

         public void setUpdates(System.Collections.Generic.IDictionary<System.String, System.Object> updates) {
            this.updates = updates == null ? new System.Collections.Generic.Dictionary<System.String, System.Object>() : updates;
         }

         public DesktopProvisioningStatusData getDataObject() {
            return vlsi;
         }

         /// <summary>
         /// Read only through this helper: no setter here records the error text or its time.
         /// </summary>
         public System.String getLastProvisioningError() {
            return vlsi.LastProvisioningError;
         }

         public System.DateTime? getLastProvisioningErrorTime() {
            return vlsi.LastProvisioningErrorTime;
         }

         /// <summary>
         /// Returns null when no instant clone status is present. Otherwise the child's prefix
         /// chains. Example: from prefix "", the push child of that child has
         /// "instantCloneProvisioningStatusData.pushImageSettings.", and its setStartTime records
         /// "instantCloneProvisioningStatusData.pushImageSettings.startTime".
         /// </summary>
         public DesktopInstantCloneDesktopProvisioningStatusDataHelper getInstantCloneProvisioningStatusDataHelper() {
            if (vlsi.InstantCloneProvisioningStatusData == null) {
               return null;
            }
            if (wrappedInstantCloneProvisioningStatusData == null) {
               wrappedInstantCloneProvisioningStatusData = new DesktopInstantCloneDesktopProvisioningStatusDataHelper(vlsi.InstantCloneProvisioningStatusData, prefix + "instantCloneProvisioningStatusData.", updates);
            }
            return wrappedInstantCloneProvisioningStatusData;
         }

         /// <summary>
         /// Records the whole status object under one key; a cached wrapper is dropped.
         /// </summary>
         public void setInstantCloneProvisioningStatusData(DesktopInstantCloneDesktopProvisioningStatusData value) {
            vlsi.InstantCloneProvisioningStatusData = value;
            // Cleared so that the next getter call builds a child over the new status object.
            wrappedInstantCloneProvisioningStatusData = null;
            // Dotted entries recorded earlier under "instantCloneProvisioningStatusData." stay
            // next to this whole-object entry.
            updates[prefix + "instantCloneProvisioningStatusData"] = vlsi.InstantCloneProvisioningStatusData;
         }

         /// <summary>
         /// Adopts an outside status helper: the object is recorded whole and a new helper over it
         /// is cached in the shared dictionary.
         /// </summary>
         public void setInstantCloneProvisioningStatusDataHelper(DesktopInstantCloneDesktopProvisioningStatusDataHelper value) {
            // A null argument throws NullReferenceException before anything changes.
            vlsi.InstantCloneProvisioningStatusData = value.getDataObject();
            updates[prefix + "instantCloneProvisioningStatusData"] = vlsi.InstantCloneProvisioningStatusData;
            // Replaces any cached child with one over the adopted object that records into this
            // dictionary.
            wrappedInstantCloneProvisioningStatusData = new DesktopInstantCloneDesktopProvisioningStatusDataHelper(
               vlsi.InstantCloneProvisioningStatusData, prefix + "instantCloneProvisioningStatusData.", updates);
            wrappedInstantCloneProvisioningStatusData.setUpdates(updates);
         }
      }

      /**
      * Helper class for creating and accessing the updates from a DesktopVirtualCenterDatastoreSettings object.
      *
       */
      public partial class DesktopVirtualCenterDatastoreSettingsHelper {

         /// <summary>
         /// Wraps datastore settings: a datastore id, an overcommit level and an optional SDRS
         /// cluster flag.
         /// </summary>
         private DesktopVirtualCenterDatastoreSettings vlsi;
         private System.String prefix;
         /// <summary>
         /// Overcommit levels meant for StorageOvercommit. They are instance fields and nothing
         /// here checks values against them.
         /// </summary>
         public readonly System.String STORAGE_OVERCOMMIT_NONE = "NONE";

         public readonly System.String STORAGE_OVERCOMMIT_CONSERVATIVE = "CONSERVATIVE";

         public readonly System.String STORAGE_OVERCOMMIT_MODERATE = "MODERATE";

         public readonly System.String STORAGE_OVERCOMMIT_AGGRESSIVE = "AGGRESSIVE";

         public readonly System.String STORAGE_OVERCOMMIT_UNBOUNDED = "UNBOUNDED";

         public System.Collections.Generic.IDictionary<System.String, System.Object> updates;

         public DesktopVirtualCenterDatastoreSettingsHelper() :
                this(create(), null, null) {
         }

         public DesktopVirtualCenterDatastoreSettingsHelper(DesktopVirtualCenterDatastoreSettings vlsi) :
                this(vlsi, null, null) {
         }

         /// <summary>
         /// Same constructor rules as the other helpers: a null prefix becomes "" and a null
         /// dictionary a new empty one.
         /// </summary>
         public DesktopVirtualCenterDatastoreSettingsHelper(DesktopVirtualCenterDatastoreSettings vlsi, System.String prefix, System.Collections.Generic.IDictionary<System.String, System.Object> updates) {
            this.vlsi = vlsi;
            this.prefix = prefix == null ? "" : prefix;
            this.updates = updates == null ? new System.Collections.Generic.Dictionary<System.String, System.Object>() : updates;
         }

         public static DesktopVirtualCenterDatastoreSettings create() {
            DesktopVirtualCenterDatastoreSettings o = new DesktopVirtualCenterDatastoreSettings();
            // Assigned directly, so the default level is not recorded in any dictionary.
            o.StorageOvercommit = DEFAULT_STORAGE_OVERCOMMIT;
            return o;
         }

         /// <summary>
         /// Replaces only this helper's dictionary; entries made earlier stay in the old one.
         /// </summary>
         public void setUpdates(System.Collections.Generic.IDictionary<System.String, System.Object> updates) {
            this.updates = updates == null ? new System.Collections.Generic.Dictionary<System.String, System.Object>() : updates;
         }

         public DesktopVirtualCenterDatastoreSettings getDataObject() {
            return vlsi;
         }

         public DatastoreId getDatastore() {
            return vlsi.Datastore;
         }

         public void setDatastore(DatastoreId value) {
            vlsi.Datastore = value;
            // Recorded under "datastore" after the prefix.
            updates[prefix + "datastore"] = vlsi.Datastore;
         }

         /// <summary>
         /// Nullable value returned as stored, so callers must handle null.
         /// </summary>
         public System.Boolean? getSdrsCluster() {
            return vlsi.SdrsCluster;
         }
      }
   }
}
