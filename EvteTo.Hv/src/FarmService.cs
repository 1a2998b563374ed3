/*
 * Wraps each farm data object in a helper that reads and writes its fields and records every write
 * in a dictionary keyed by a dotted property path, then lets that dictionary be sent to the
 * service as a farm update. A helper holds the wrapped object, a prefix and a dictionary. Asking a
 * parent helper for a nested helper passes down the parent's prefix extended by the field name and
 * a dot, along with the parent's dictionary, so an edit several levels deep lands in the root's
 * dictionary under a key such as "data.settings.logoffAfterTimeout". The static create methods
 * build new objects with defaults filled in but record nothing, so a fresh dictionary holds only
 * what callers set afterwards. The usual path is read, then edits through the returned
 * FarmInfoHelper and its nested helpers, then update; the remaining Farm_ methods forward straight
 * to service.Farm.
 */
using System;
using System.Collections.Generic;
using EvteTo.Hv;

namespace EvteTo.Hv { 
   /// <summary>
   /// Holds no state of its own. The nested helper classes carry all per-object state, and the
   /// instance methods either hand out new helpers or forward to service.Farm through the Services
   /// object the caller passes on each call.
   /// </summary>
   public class FarmService {

      /// <summary>
      /// Each getX...Helper method in this run returns a brand-new helper built by its
      /// parameterless constructor. Every call therefore yields a fresh default object from that
      /// helper's create() and its own empty dictionary, and two calls never share state. A helper
      /// obtained this way has an empty prefix, so its keys are bare field names such as
      /// "namingPattern" rather than paths under some parent.
      /// </summary>
      public FarmService.FarmRecomposeSpecHelper getFarmRecomposeSpecHelper() {
         return new FarmService.FarmRecomposeSpecHelper();
      }

      public FarmService.FarmVirtualCenterManagedCommonSettingsHelper getFarmVirtualCenterManagedCommonSettingsHelper() {
         return new FarmService.FarmVirtualCenterManagedCommonSettingsHelper();
      }

      public FarmService.FarmSysprepCustomizationSettingsHelper getFarmSysprepCustomizationSettingsHelper() {
         return new FarmService.FarmSysprepCustomizationSettingsHelper();
      }

      public FarmService.FarmCloneprepCustomizationSettingsHelper getFarmCloneprepCustomizationSettingsHelper() {
         return new FarmService.FarmCloneprepCustomizationSettingsHelper();
      }

      public FarmService.FarmCustomizationSettingsHelper getFarmCustomizationSettingsHelper() {
         return new FarmService.FarmCustomizationSettingsHelper();
      }

      public FarmService.FarmPatternNamingSettingsHelper getFarmPatternNamingSettingsHelper() {
         return new FarmService.FarmPatternNamingSettingsHelper();
      }

      public FarmService.FarmRDSServerNamingSettingsHelper getFarmRDSServerNamingSettingsHelper() {
         return new FarmService.FarmRDSServerNamingSettingsHelper();
      }

      public FarmService.FarmRDSServerNamingSpecHelper getFarmRDSServerNamingSpecHelper() {
         return new FarmService.FarmRDSServerNamingSpecHelper();
      }

      public FarmService.FarmSpaceReclamationSettingsHelper getFarmSpaceReclamationSettingsHelper() {
         return new FarmService.FarmSpaceReclamationSettingsHelper();
      }

      public FarmService.FarmViewComposerStorageSettingsHelper getFarmViewComposerStorageSettingsHelper() {
         return new FarmService.FarmViewComposerStorageSettingsHelper();
      }

      public FarmService.FarmBlackoutTimeHelper getFarmBlackoutTimeHelper() {
         return new FarmService.FarmBlackoutTimeHelper();
      }

      public FarmService.FarmViewStorageAcceleratorSettingsHelper getFarmViewStorageAcceleratorSettingsHelper() {
         return new FarmService.FarmViewStorageAcceleratorSettingsHelper();
      }

      public FarmService.FarmVirtualCenterProvisioningDataHelper getFarmVirtualCenterProvisioningDataHelper() {
         return new FarmService.FarmVirtualCenterProvisioningDataHelper();
      }

      public FarmService.FarmVirtualCenterDatastoreSettingsHelper getFarmVirtualCenterDatastoreSettingsHelper() {
         return new FarmService.FarmVirtualCenterDatastoreSettingsHelper();
      }

      public FarmService.FarmVirtualCenterStorageSettingsHelper getFarmVirtualCenterStorageSettingsHelper() {
         return new FarmService.FarmVirtualCenterStorageSettingsHelper();
      }

      public FarmService.FarmNetworkLabelAssignmentSpecHelper getFarmNetworkLabelAssignmentSpecHelper() {
         return new FarmService.FarmNetworkLabelAssignmentSpecHelper();
      }

      public FarmService.FarmNetworkInterfaceCardSettingsHelper getFarmNetworkInterfaceCardSettingsHelper() {
         return new FarmService.FarmNetworkInterfaceCardSettingsHelper();
      }

      public FarmService.FarmVirtualCenterNetworkingSettingsHelper getFarmVirtualCenterNetworkingSettingsHelper() {
         return new FarmService.FarmVirtualCenterNetworkingSettingsHelper();
      }

      public FarmService.FarmVirtualCenterProvisioningSettingsHelper getFarmVirtualCenterProvisioningSettingsHelper() {
         return new FarmService.FarmVirtualCenterProvisioningSettingsHelper();
      }

      public FarmService.FarmVirtualCenterNamesDataHelper getFarmVirtualCenterNamesDataHelper() {
         return new FarmService.FarmVirtualCenterNamesDataHelper();
      }

      public FarmService.FarmScheduledMaintenanceDataHelper getFarmScheduledMaintenanceDataHelper() {
         return new FarmService.FarmScheduledMaintenanceDataHelper();
      }

      public FarmService.FarmImageMaintenanceSettingsHelper getFarmImageMaintenanceSettingsHelper() {
         return new FarmService.FarmImageMaintenanceSettingsHelper();
      }

      public FarmService.FarmRecurringMaintenanceSettingsHelper getFarmRecurringMaintenanceSettingsHelper() {
         return new FarmService.FarmRecurringMaintenanceSettingsHelper();
      }

      public FarmService.FarmMaintenanceSpecHelper getFarmMaintenanceSpecHelper() {
         return new FarmService.FarmMaintenanceSpecHelper();
      }

      public FarmService.FarmInstantCloneProvisioningStatusDataHelper getFarmInstantCloneProvisioningStatusDataHelper() {
         return new FarmService.FarmInstantCloneProvisioningStatusDataHelper();
      }

      public FarmService.FarmProvisioningStatusDataHelper getFarmProvisioningStatusDataHelper() {
         return new FarmService.FarmProvisioningStatusDataHelper();
      }

      public FarmService.FarmRDSServerMaxSessionsDataHelper getFarmRDSServerMaxSessionsDataHelper() {
         return new FarmService.FarmRDSServerMaxSessionsDataHelper();
      }

      public FarmService.FarmAutomatedFarmSpecHelper getFarmAutomatedFarmSpecHelper() {
         return new FarmService.FarmAutomatedFarmSpecHelper();
      }

      public FarmService.FarmAutomatedFarmDataHelper getFarmAutomatedFarmDataHelper() {
         return new FarmService.FarmAutomatedFarmDataHelper();
      }

      public FarmService.FarmSessionSettingsHelper getFarmSessionSettingsHelper() {
         return new FarmService.FarmSessionSettingsHelper();
      }

      public FarmService.FarmDisplayProtocolSettingsHelper getFarmDisplayProtocolSettingsHelper() {
         return new FarmService.FarmDisplayProtocolSettingsHelper();
      }

      public FarmService.FarmMirageConfigurationOverridesHelper getFarmMirageConfigurationOverridesHelper() {
         return new FarmService.FarmMirageConfigurationOverridesHelper();
      }

      public FarmService.FarmDataHelper getFarmDataHelper() {
         return new FarmService.FarmDataHelper();
      }

      public FarmService.FarmManualFarmSpecHelper getFarmManualFarmSpecHelper() {
         return new FarmService.FarmManualFarmSpecHelper();
      }

      public FarmService.FarmSpecHelper getFarmSpecHelper() {
         return new FarmService.FarmSpecHelper();
      }

      public FarmService.FarmInfoHelper getFarmInfoHelper() {
         return new FarmService.FarmInfoHelper();
      }

      public FarmService.FarmSummaryDataHelper getFarmSummaryDataHelper() {
         return new FarmService.FarmSummaryDataHelper();
      }

      public FarmService.FarmSummaryViewHelper getFarmSummaryViewHelper() {
         return new FarmService.FarmSummaryViewHelper();
      }

      public FarmService.FarmMissingApplicationInstallationDataHelper getFarmMissingApplicationInstallationDataHelper() {
         return new FarmService.FarmMissingApplicationInstallationDataHelper();
      }

      /// <summary>
      /// Builds the object handed to Farm_Recompose. That method takes a FarmRecomposeSpec, so a
      /// caller passes getDataObject(); the updates dictionary this helper fills is not consulted
      /// by that call.
      /// </summary>
      public class FarmRecomposeSpecHelper {
         /// <summary>
         /// The wrapped object that every getter reads and every setter writes. It is held by
         /// reference, not copied, so a change made through this helper is visible to any other
         /// holder of the same object, and the reverse also holds.
         /// </summary>
         private EvteTo.Hv.FarmRecomposeSpec vlsi;
         /// <summary>
         /// Dotted path from the root object down to the wrapped one, and empty at the root. Each
         /// setter puts it in front of the field name to form the dictionary key.
         /// </summary>
         private String prefix;
         /// <summary>
         /// Map from field path to new value for every recorded edit. It is public and shared by
         /// reference with nested helpers, so one dictionary collects the edits of a whole helper
         /// tree. Setters assign through the indexer, so setting the same field twice keeps only
         /// the last value and never throws on a duplicate key.
         /// </summary>
         public IDictionary<String, object> updates;
         /// <summary>
         /// These are readonly instance fields, not static ones, so reading them needs a helper
         /// instance. setLogoffSetting stores whatever string it receives, including null, and does
         /// not compare it with these.
         /// </summary>
         public readonly String LOGOFF_SETTING_FORCE_LOGOFF = "FORCE_LOGOFF";
         public readonly String LOGOFF_SETTING_WAIT_FOR_LOGOFF = "WAIT_FOR_LOGOFF";
         /// <summary>
         /// Chains to the three-argument constructor with a fresh object from create().
         /// StopOnFirstError therefore starts true on the object while the dictionary starts empty:
         /// the default is present but is not recorded as an edit, so it is only sent if a caller
         /// sets it again.
         /// </summary>
         public FarmRecomposeSpecHelper() : this(create(), null, null) { }

         /// <summary>
         /// Wraps an existing object as a root, with an empty prefix and a new dictionary. The
         /// object is not copied, so every setter writes straight into the instance the caller
         /// passed.
         /// </summary>
         public FarmRecomposeSpecHelper(EvteTo.Hv.FarmRecomposeSpec vlsi) : this(vlsi, null, null) { }

         public static readonly bool DEFAULT_STOP_ON_FIRST_ERROR = true;

         /// <summary>
         /// A null prefix becomes an empty string and a null dictionary becomes a new one, so
         /// setters never need a null check. A non-null dictionary is kept by reference, which is
         /// how a parent shares its dictionary with this helper.
         /// </summary>
         public FarmRecomposeSpecHelper(EvteTo.Hv.FarmRecomposeSpec vlsi, String prefix, IDictionary<String, object> updates) {
            this.vlsi = vlsi;
            this.prefix = prefix == null ? "" : prefix;
            this.updates = updates == null ? new Dictionary<String, object>() : updates;
         }

         /// <summary>
         /// Returns a new object with StopOnFirstError set to DEFAULT_STOP_ON_FIRST_ERROR and
         /// assigns no other field. Nothing is recorded, because no helper or dictionary is
         /// involved yet.
         /// </summary>
         public static FarmRecomposeSpec create() {
            FarmRecomposeSpec dataObj = new FarmRecomposeSpec();
            dataObj.StopOnFirstError = DEFAULT_STOP_ON_FIRST_ERROR;
            return dataObj;
         }

         /// <summary>
         /// Swaps the dictionary that later setters write to; entries already recorded stay in the
         /// old dictionary and are not carried over. Passing null gives a new empty dictionary.
         /// </summary>
         public void setUpdates(IDictionary<String, object> updates) {
            this.updates = (updates == null) ? new Dictionary<String, object>() : updates;
         }

         public FarmRecomposeSpec getDataObject() { return vlsi; }
         public BaseImageVmId getParentVm() { return vlsi.ParentVm; }

         /// <summary>
         /// Assigns the field first, then records the field's current value under prefix +
         /// "parentVm". At the root the key is just "parentVm". Null is stored and recorded like
         /// any other value.
         /// </summary>
         public void setParentVm(BaseImageVmId value) {
            vlsi.ParentVm = value;
            updates[prefix + "parentVm"] = vlsi.ParentVm;
         }

         public BaseImageSnapshotId getSnapshot() { return vlsi.Snapshot; }

         public void setSnapshot(BaseImageSnapshotId value) {
            vlsi.Snapshot = value;
            updates[prefix + "snapshot"] = vlsi.Snapshot;
         }

         public Nullable<System.DateTime> getStartTime() { return vlsi.StartTime; }

         /// <summary>
         /// Null clears the time and is recorded as a null entry, which is a different state from
         /// never calling the setter, where the key is absent from the dictionary altogether.
         /// </summary>
         public void setStartTime(Nullable<System.DateTime> value) {
            vlsi.StartTime = value;
            updates[prefix + "startTime"] = vlsi.StartTime;
         }

         public String getLogoffSetting() { return vlsi.LogoffSetting; }

         public void setLogoffSetting(String value) {
            vlsi.LogoffSetting = value;
            updates[prefix + "logoffSetting"] = vlsi.LogoffSetting;
         }

         public bool getStopOnFirstError() { return vlsi.StopOnFirstError; }

         public void setStopOnFirstError(bool value) {
            vlsi.StopOnFirstError = value;
            updates[prefix + "stopOnFirstError"] = vlsi.StopOnFirstError;
         }

         /// <summary>
         /// Copies the array into a new list, so adding to or removing from the result changes
         /// nothing on the object. A null array gives an empty list, so a caller cannot tell null
         /// from empty here. The RDSServerId elements themselves are shared, not copied.
         /// </summary>
         public List<RDSServerId> getRdsServers() {
            List<RDSServerId> result = new List<RDSServerId>();
            if (vlsi.RdsServers == null) {
               return result;
            }
            foreach (RDSServerId listElement in vlsi.RdsServers) {
               result.Add(listElement);
            }
            return result;
         }

         /// <summary>
         /// Null and an empty list both store null, so an empty array is never written. Otherwise a
         /// new array of value.Count slots is filled in enumeration order: a list of three ids
         /// gives a three-slot array with i running 0, 1, 2.
         /// </summary>
         public void setRdsServers(List<RDSServerId> value) {
            if (value == null || value.Count == 0) {
               vlsi.RdsServers = null;
            } else {
               vlsi.RdsServers = new RDSServerId[value.Count];
               int i = 0;
               foreach (RDSServerId listElement in value) {
                  vlsi.RdsServers[i] = listElement;
                  i = i + 1;
               }
            }
            // Recorded even when the stored value is null, so clearing the list counts as an edit.
            // The entry holds the same array instance the object holds.
            updates[prefix + "rdsServers"] = vlsi.RdsServers;
         }
      }

      /// <summary>
      /// Wraps a single string setting. create() fills it with
      /// DEFAULT_TRANSPARENT_PAGE_SHARING_SCOPE, "VM", which is the same text as
      /// TRANSPARENT_PAGE_SHARING_SCOPE_VM.
      /// </summary>
      public class FarmVirtualCenterManagedCommonSettingsHelper {
         private EvteTo.Hv.FarmVirtualCenterManagedCommonSettings vlsi;
         private String prefix;
         public IDictionary<String, object> updates;
         /// <summary>
         /// The four scope strings are readonly instance fields. setTransparentPageSharingScope
         /// accepts any string, including null, without checking it against them.
         /// </summary>
         public readonly String TRANSPARENT_PAGE_SHARING_SCOPE_VM = "VM";

         public readonly String TRANSPARENT_PAGE_SHARING_SCOPE_FARM = "FARM";

         public readonly String TRANSPARENT_PAGE_SHARING_SCOPE_POD = "POD";

         public readonly String TRANSPARENT_PAGE_SHARING_SCOPE_GLOBAL = "GLOBAL";
         public FarmVirtualCenterManagedCommonSettingsHelper() : this(create(), null, null) { }

         public FarmVirtualCenterManagedCommonSettingsHelper(EvteTo.Hv.FarmVirtualCenterManagedCommonSettings vlsi) : this(vlsi, null, null) { }

         public static readonly String DEFAULT_TRANSPARENT_PAGE_SHARING_SCOPE = "VM";

         public FarmVirtualCenterManagedCommonSettingsHelper(EvteTo.Hv.FarmVirtualCenterManagedCommonSettings vlsi, String prefix, IDictionary<String, object> updates) {
            this.vlsi = vlsi;
            this.prefix = prefix == null ? "" : prefix;
            this.updates = updates == null ? new Dictionary<String, object>() : updates;
         }

         public static FarmVirtualCenterManagedCommonSettings create() {
            FarmVirtualCenterManagedCommonSettings dataObj = new FarmVirtualCenterManagedCommonSettings();
            dataObj.TransparentPageSharingScope = DEFAULT_TRANSPARENT_PAGE_SHARING_SCOPE;
            return dataObj;
         }

         public void setUpdates(IDictionary<String, object> updates) {
            this.updates = (updates == null) ? new Dictionary<String, object>() : updates;
         }

         public FarmVirtualCenterManagedCommonSettings getDataObject() { return vlsi; }
         public String getTransparentPageSharingScope() { return vlsi.TransparentPageSharingScope; }

         public void setTransparentPageSharingScope(String value) {
            vlsi.TransparentPageSharingScope = value;
            updates[prefix + "transparentPageSharingScope"] = vlsi.TransparentPageSharingScope;
         }
      }

      /// <summary>
      /// Holds only a customization spec reference, and create() assigns nothing. It is reached
      /// from FarmCustomizationSettingsHelper under the key part "sysprepCustomizationSettings.",
      /// or used on its own as a root.
      /// </summary>
      public class FarmSysprepCustomizationSettingsHelper {
         private EvteTo.Hv.FarmSysprepCustomizationSettings vlsi;
         private String prefix;
         public IDictionary<String, object> updates;
         public FarmSysprepCustomizationSettingsHelper() : this(create(), null, null) { }

         public FarmSysprepCustomizationSettingsHelper(EvteTo.Hv.FarmSysprepCustomizationSettings vlsi) : this(vlsi, null, null) { }
         public FarmSysprepCustomizationSettingsHelper(EvteTo.Hv.FarmSysprepCustomizationSettings vlsi, String prefix, IDictionary<String, object> updates) {
            this.vlsi = vlsi;
            this.prefix = prefix == null ? "" : prefix;
            this.updates = updates == null ? new Dictionary<String, object>() : updates;
         }

         public static FarmSysprepCustomizationSettings create() {
            FarmSysprepCustomizationSettings dataObj = new FarmSysprepCustomizationSettings();
            return dataObj;
         }

         public void setUpdates(IDictionary<String, object> updates) {
            this.updates = (updates == null) ? new Dictionary<String, object>() : updates;
         }

         public FarmSysprepCustomizationSettings getDataObject() { return vlsi; }
         public CustomizationSpecId getCustomizationSpec() { return vlsi.CustomizationSpec; }

         /// <summary>
         /// Reached through a FarmCustomizationSettingsHelper at the root, this records
         /// "sysprepCustomizationSettings.customizationSpec". From FarmSpecHelper through
         /// getAutomatedFarmSpecHelper and getCustomizationSettingsHelper, the key grows to
         /// "automatedFarmSpec.customizationSettings.sysprepCustomizationSettings.customizationSpec".
         /// </summary>
         public void setCustomizationSpec(CustomizationSpecId value) {
            vlsi.CustomizationSpec = value;
            updates[prefix + "customizationSpec"] = vlsi.CustomizationSpec;
         }
      }

      /// <summary>
      /// Script names and their parameters are separate string fields. Setting a name leaves its
      /// parameters untouched, and no setter here validates, splits or joins the text.
      /// </summary>
      public class FarmCloneprepCustomizationSettingsHelper {
         private EvteTo.Hv.FarmCloneprepCustomizationSettings vlsi;
         private String prefix;
         public IDictionary<String, object> updates;
         public FarmCloneprepCustomizationSettingsHelper() : this(create(), null, null) { }

         public FarmCloneprepCustomizationSettingsHelper(EvteTo.Hv.FarmCloneprepCustomizationSettings vlsi) : this(vlsi, null, null) { }
         public FarmCloneprepCustomizationSettingsHelper(EvteTo.Hv.FarmCloneprepCustomizationSettings vlsi, String prefix, IDictionary<String, object> updates) {
            this.vlsi = vlsi;
            this.prefix = prefix == null ? "" : prefix;
            this.updates = updates == null ? new Dictionary<String, object>() : updates;
         }

         public static FarmCloneprepCustomizationSettings create() {
            FarmCloneprepCustomizationSettings dataObj = new FarmCloneprepCustomizationSettings();
            return dataObj;
         }

         public void setUpdates(IDictionary<String, object> updates) {
            this.updates = (updates == null) ? new Dictionary<String, object>() : updates;
         }

         public FarmCloneprepCustomizationSettings getDataObject() { return vlsi; }
         public InstantCloneEngineDomainAdministratorId getInstantCloneEngineDomainAdministrator() { return vlsi.InstantCloneEngineDomainAdministrator; }

         public void setInstantCloneEngineDomainAdministrator(InstantCloneEngineDomainAdministratorId value) {
            vlsi.InstantCloneEngineDomainAdministrator = value;
            updates[prefix + "instantCloneEngineDomainAdministrator"] = vlsi.InstantCloneEngineDomainAdministrator;
         }

         public String getPowerOffScriptName() { return vlsi.PowerOffScriptName; }

         public void setPowerOffScriptName(String value) {
            vlsi.PowerOffScriptName = value;
            updates[prefix + "powerOffScriptName"] = vlsi.PowerOffScriptName;
         }

         public String getPowerOffScriptParameters() { return vlsi.PowerOffScriptParameters; }

         public void setPowerOffScriptParameters(String value) {
            vlsi.PowerOffScriptParameters = value;
            updates[prefix + "powerOffScriptParameters"] = vlsi.PowerOffScriptParameters;
         }

         public String getPostSynchronizationScriptName() { return vlsi.PostSynchronizationScriptName; }

         public void setPostSynchronizationScriptName(String value) {
            vlsi.PostSynchronizationScriptName = value;
            updates[prefix + "postSynchronizationScriptName"] = vlsi.PostSynchronizationScriptName;
         }

         public String getPostSynchronizationScriptParameters() { return vlsi.PostSynchronizationScriptParameters; }

         public void setPostSynchronizationScriptParameters(String value) {
            vlsi.PostSynchronizationScriptParameters = value;
            updates[prefix + "postSynchronizationScriptParameters"] = vlsi.PostSynchronizationScriptParameters;
         }
      }

      /// <summary>
      /// The first helper here that has nested helpers. It caches one wrapper per nested object and
      /// gives each wrapper this helper's prefix plus the field name and a dot, together with this
      /// helper's own dictionary.
      /// </summary>
      public class FarmCustomizationSettingsHelper {
         private EvteTo.Hv.FarmCustomizationSettings vlsi;
         private String prefix;
         public IDictionary<String, object> updates;
         /// <summary>
         /// Wrappers built lazily: each stays null until its getter runs while the nested object is
         /// non-null. Each is dropped or rebuilt whenever the nested object is replaced through a
         /// setter, so it never points at an object the parent no longer holds.
         /// </summary>
         private FarmService.FarmSysprepCustomizationSettingsHelper wrappedSysprepCustomizationSettings;
         private FarmService.FarmCloneprepCustomizationSettingsHelper wrappedCloneprepCustomizationSettings;
         /// <summary>
         /// CustomizationType has only a getter in this helper, so these strings serve for
         /// comparing with what getCustomizationType returns.
         /// </summary>
         public readonly String CUSTOMIZATION_TYPE_SYS_PREP = "SYS_PREP";

         public readonly String CUSTOMIZATION_TYPE_CLONE_PREP = "CLONE_PREP";
         public FarmCustomizationSettingsHelper() : this(create(), null, null) { }

         public FarmCustomizationSettingsHelper(EvteTo.Hv.FarmCustomizationSettings vlsi) : this(vlsi, null, null) { }

         public static readonly bool DEFAULT_REUSE_PRE_EXISTING_ACCOUNTS = false;

         public FarmCustomizationSettingsHelper(EvteTo.Hv.FarmCustomizationSettings vlsi, String prefix, IDictionary<String, object> updates) {
            this.vlsi = vlsi;
            this.prefix = prefix == null ? "" : prefix;
            this.updates = updates == null ? new Dictionary<String, object>() : updates;
         }

         /// <summary>
         /// Only ReusePreExistingAccounts gets a default, false. Neither nested customization
         /// object is assigned here, so on a new object both nested helper getters return null
         /// until a setter supplies one.
         /// </summary>
         public static FarmCustomizationSettings create() {
            FarmCustomizationSettings dataObj = new FarmCustomizationSettings();
            dataObj.ReusePreExistingAccounts = DEFAULT_REUSE_PRE_EXISTING_ACCOUNTS;
            return dataObj;
         }

         /// <summary>
         /// Changes only this helper's dictionary. A wrapper already cached for a nested object
         /// keeps the dictionary it was built with, and its edits keep going there. Calling this
         /// before the first getXHelper keeps all edits in one dictionary.
         /// </summary>
         public void setUpdates(IDictionary<String, object> updates) {
            this.updates = (updates == null) ? new Dictionary<String, object>() : updates;
         }

         public FarmCustomizationSettings getDataObject() { return vlsi; }
         /// <summary>
         /// Read-only through this helper. Writing the field on the data object directly changes it
         /// but records no entry, so update would not send it.
         /// </summary>
         public String getCustomizationType() { return vlsi.CustomizationType; }
         public ViewComposerDomainAdministratorId getDomainAdministrator() { return vlsi.DomainAdministrator; }

         public void setDomainAdministrator(ViewComposerDomainAdministratorId value) {
            vlsi.DomainAdministrator = value;
            updates[prefix + "domainAdministrator"] = vlsi.DomainAdministrator;
         }

         public ADContainerId getAdContainer() { return vlsi.AdContainer; }

         public void setAdContainer(ADContainerId value) {
            vlsi.AdContainer = value;
            updates[prefix + "adContainer"] = vlsi.AdContainer;
         }

         public bool getReusePreExistingAccounts() { return vlsi.ReusePreExistingAccounts; }

         public void setReusePreExistingAccounts(bool value) {
            vlsi.ReusePreExistingAccounts = value;
            updates[prefix + "reusePreExistingAccounts"] = vlsi.ReusePreExistingAccounts;
         }

         /// <summary>
         /// Returns null rather than creating the nested object, so a caller sets it first. Once
         /// built, the same wrapper comes back on every call until a setter replaces the nested
         /// object. At the root, its setters record under
         /// "sysprepCustomizationSettings.customizationSpec".
         /// </summary>
         public FarmSysprepCustomizationSettingsHelper getSysprepCustomizationSettingsHelper() {
            if (vlsi.SysprepCustomizationSettings == null) {
               return null;
            }
            if (wrappedSysprepCustomizationSettings == null) {
               wrappedSysprepCustomizationSettings = new FarmSysprepCustomizationSettingsHelper(vlsi.SysprepCustomizationSettings, prefix + "sysprepCustomizationSettings.", updates);
            }
            return wrappedSysprepCustomizationSettings;
         }

         /// <summary>
         /// This replaces the whole nested object and records it as one entry. The cached wrapper,
         /// if any, is dropped.
         /// </summary>
         public void setSysprepCustomizationSettings(FarmSysprepCustomizationSettings value) {
            // Passing null clears the nested object, and afterwards the getter returns null. The
            // whole object is the entry's value, so fields already set on it travel inside it
            // rather than as separate dotted keys.
            vlsi.SysprepCustomizationSettings = value;
            wrappedSysprepCustomizationSettings = null;
            updates[prefix + "sysprepCustomizationSettings"] = vlsi.SysprepCustomizationSettings;
         }

         /// <summary>
         /// Adopts the given helper's object as the nested value, and caches a new helper over it
         /// under "sysprepCustomizationSettings." in this parent's dictionary.
         /// </summary>
         public void setSysprepCustomizationSettingsHelper(FarmSysprepCustomizationSettingsHelper value) {
            // Only the argument's data object is taken. Entries in the argument's own dictionary
            // are not copied here, and the argument is not the wrapper that gets cached, so later
            // edits through it change the shared object but are recorded only in its own
            // dictionary. A null argument throws here, before anything changes.
            vlsi.SysprepCustomizationSettings = value.getDataObject();
            updates[prefix + "sysprepCustomizationSettings"] = vlsi.SysprepCustomizationSettings;
            // A fresh wrapper, not the argument, is cached, so that its prefix and dictionary
            // follow this parent's path rather than whatever path the argument was built with.
            wrappedSysprepCustomizationSettings = new FarmSysprepCustomizationSettingsHelper(
               vlsi.SysprepCustomizationSettings, prefix + "sysprepCustomizationSettings.", updates);
            // This must come after the assignment above: from this point, edits made through the
            // cached helper land in the same dictionary as the parent's.
            wrappedSysprepCustomizationSettings.setUpdates(updates);
         }

         /// <summary>
         /// Same lazy pattern as the sysprep getter, with key part
         /// "cloneprepCustomizationSettings.". Both nested objects can be present at once, because
         /// nothing here clears one when the other is set.
         /// </summary>
         public FarmCloneprepCustomizationSettingsHelper getCloneprepCustomizationSettingsHelper() {
            if (vlsi.CloneprepCustomizationSettings == null) {
               return null;
            }
            if (wrappedCloneprepCustomizationSettings == null) {
               wrappedCloneprepCustomizationSettings = new FarmCloneprepCustomizationSettingsHelper(vlsi.CloneprepCustomizationSettings, prefix + "cloneprepCustomizationSettings.", updates);
            }
            return wrappedCloneprepCustomizationSettings;
         }

         /// <summary>
         /// Replacing the object drops the cached wrapper, so the next getter call wraps the new
         /// object. Otherwise edits would go into the previous object while the parent holds the
         /// new one.
         /// </summary>
         public void setCloneprepCustomizationSettings(FarmCloneprepCustomizationSettings value) {
            vlsi.CloneprepCustomizationSettings = value;
            wrappedCloneprepCustomizationSettings = null;
            updates[prefix + "cloneprepCustomizationSettings"] = vlsi.CloneprepCustomizationSettings;
         }

         /// <summary>
         /// Records the adopted object under "cloneprepCustomizationSettings" before building the
         /// wrapper. The dictionary then holds the whole object, and also any dotted keys written
         /// later through the new wrapper.
         /// </summary>
         public void setCloneprepCustomizationSettingsHelper(FarmCloneprepCustomizationSettingsHelper value) {
            vlsi.CloneprepCustomizationSettings = value.getDataObject();
            updates[prefix + "cloneprepCustomizationSettings"] = vlsi.CloneprepCustomizationSettings;
            wrappedCloneprepCustomizationSettings = new FarmCloneprepCustomizationSettingsHelper(
               vlsi.CloneprepCustomizationSettings, prefix + "cloneprepCustomizationSettings.", updates);
            // Hands the wrapper the same dictionary its constructor already received, so it keeps
            // writing into this parent's dictionary.
            wrappedCloneprepCustomizationSettings.setUpdates(updates);
         }
      }

      /// <summary>
      /// create() sets MaxNumberOfRDSServers to DEFAULT_MAX_NUMBER_OF_RDS_SERVERS, which is 1, and
      /// does not assign NamingPattern.
      /// </summary>
      public class FarmPatternNamingSettingsHelper {
         private EvteTo.Hv.FarmPatternNamingSettings vlsi;
         private String prefix;
         public IDictionary<String, object> updates;
         public FarmPatternNamingSettingsHelper() : this(create(), null, null) { }

         public FarmPatternNamingSettingsHelper(EvteTo.Hv.FarmPatternNamingSettings vlsi) : this(vlsi, null, null) { }

         public static readonly int DEFAULT_MAX_NUMBER_OF_RDS_SERVERS = 1;

         public FarmPatternNamingSettingsHelper(EvteTo.Hv.FarmPatternNamingSettings vlsi, String prefix, IDictionary<String, object> updates) {
            this.vlsi = vlsi;
            this.prefix = prefix == null ? "" : prefix;
            this.updates = updates == null ? new Dictionary<String, object>() : updates;
         }

         public static FarmPatternNamingSettings create() {
            FarmPatternNamingSettings dataObj = new FarmPatternNamingSettings();
            dataObj.MaxNumberOfRDSServers = DEFAULT_MAX_NUMBER_OF_RDS_SERVERS;
            return dataObj;
         }

         public void setUpdates(IDictionary<String, object> updates) {
            this.updates = (updates == null) ? new Dictionary<String, object>() : updates;
         }

         public FarmPatternNamingSettings getDataObject() { return vlsi; }
         public String getNamingPattern() { return vlsi.NamingPattern; }

         /// <summary>
         /// The pattern is stored exactly as given. Nothing here parses it, validates it or checks
         /// it against MaxNumberOfRDSServers.
         /// </summary>
         public void setNamingPattern(String value) {
            vlsi.NamingPattern = value;
            updates[prefix + "namingPattern"] = vlsi.NamingPattern;
         }

         public int getMaxNumberOfRDSServers() { return vlsi.MaxNumberOfRDSServers; }

         /// <summary>
         /// Any int, including 0 or a negative value, is stored and recorded; no range is enforced
         /// here.
         /// </summary>
         public void setMaxNumberOfRDSServers(int value) {
            vlsi.MaxNumberOfRDSServers = value;
            updates[prefix + "maxNumberOfRDSServers"] = vlsi.MaxNumberOfRDSServers;
         }
      }

      /// <summary>
      /// Unlike FarmRDSServerNamingSpecHelper, this helper has no setNamingMethod, so nothing here
      /// creates pattern settings automatically. create() does not assign them, and
      /// getPatternNamingSettingsHelper returns null until setPatternNamingSettings or its helper
      /// form supplies an object.
      /// </summary>
      public class FarmRDSServerNamingSettingsHelper {
         private EvteTo.Hv.FarmRDSServerNamingSettings vlsi;
         private String prefix;
         public IDictionary<String, object> updates;
         private FarmService.FarmPatternNamingSettingsHelper wrappedPatternNamingSettings;
         public readonly String NAMING_METHOD_PATTERN = "PATTERN";
         public FarmRDSServerNamingSettingsHelper() : this(create(), null, null) { }

         public FarmRDSServerNamingSettingsHelper(EvteTo.Hv.FarmRDSServerNamingSettings vlsi) : this(vlsi, null, null) { }
         public FarmRDSServerNamingSettingsHelper(EvteTo.Hv.FarmRDSServerNamingSettings vlsi, String prefix, IDictionary<String, object> updates) {
            this.vlsi = vlsi;
            this.prefix = prefix == null ? "" : prefix;
            this.updates = updates == null ? new Dictionary<String, object>() : updates;
         }

         public static FarmRDSServerNamingSettings create() {
            FarmRDSServerNamingSettings dataObj = new FarmRDSServerNamingSettings();
            return dataObj;
         }

         public void setUpdates(IDictionary<String, object> updates) {
            this.updates = (updates == null) ? new Dictionary<String, object>() : updates;
         }

         public FarmRDSServerNamingSettings getDataObject() { return vlsi; }
         public String getNamingMethod() { return vlsi.NamingMethod; }

         /// <summary>
         /// Inside a FarmInfoHelper tree this wrapper's keys read like
         /// "automatedFarmData.rdsServerNamingSettings.patternNamingSettings.namingPattern",
         /// because each level adds its field name and a dot.
         /// </summary>
         public FarmPatternNamingSettingsHelper getPatternNamingSettingsHelper() {
            if (vlsi.PatternNamingSettings == null) {
               return null;
            }
            if (wrappedPatternNamingSettings == null) {
               wrappedPatternNamingSettings = new FarmPatternNamingSettingsHelper(vlsi.PatternNamingSettings, prefix + "patternNamingSettings.", updates);
            }
            return wrappedPatternNamingSettings;
         }

         public void setPatternNamingSettings(FarmPatternNamingSettings value) {
            vlsi.PatternNamingSettings = value;
            wrappedPatternNamingSettings = null;
            updates[prefix + "patternNamingSettings"] = vlsi.PatternNamingSettings;
         }

         public void setPatternNamingSettingsHelper(FarmPatternNamingSettingsHelper value) {
            vlsi.PatternNamingSettings = value.getDataObject();
            updates[prefix + "patternNamingSettings"] = vlsi.PatternNamingSettings;
            wrappedPatternNamingSettings = new FarmPatternNamingSettingsHelper(
               vlsi.PatternNamingSettings, prefix + "patternNamingSettings.", updates);
            wrappedPatternNamingSettings.setUpdates(updates);
         }
      }

      public class FarmRDSServerNamingSpecHelper {
         private EvteTo.Hv.FarmRDSServerNamingSpec vlsi;
         private String prefix;
         public IDictionary<String, object> updates;
         private FarmService.FarmPatternNamingSettingsHelper wrappedPatternNamingSettings;
         public readonly String NAMING_METHOD_PATTERN = "PATTERN";
         public FarmRDSServerNamingSpecHelper() : this(create(), null, null) { }

         public FarmRDSServerNamingSpecHelper(EvteTo.Hv.FarmRDSServerNamingSpec vlsi) : this(vlsi, null, null) { }
         public FarmRDSServerNamingSpecHelper(EvteTo.Hv.FarmRDSServerNamingSpec vlsi, String prefix, IDictionary<String, object> updates) {
            this.vlsi = vlsi;
            this.prefix = prefix == null ? "" : prefix;
            this.updates = updates == null ? new Dictionary<String, object>() : updates;
         }

         public static FarmRDSServerNamingSpec create() {
            FarmRDSServerNamingSpec dataObj = new FarmRDSServerNamingSpec();
            return dataObj;
         }

         public void setUpdates(IDictionary<String, object> updates) {
            this.updates = (updates == null) ? new Dictionary<String, object>() : updates;
         }

         public FarmRDSServerNamingSpec getDataObject() { return vlsi; }
         public String getNamingMethod() { return vlsi.NamingMethod; }

         /// <summary>
         /// Records the method first. Then, only for the exact string "PATTERN" and only when no
         /// pattern settings exist, it calls setPatternNamingSettings with a default object. On a
         /// new spec, setNamingMethod("PATTERN") records "namingMethod" = "PATTERN" and
         /// "patternNamingSettings" = an object whose MaxNumberOfRDSServers is 1. The comparison is
         /// ordinal and case-sensitive, null never matches, and choosing another method keeps any
         /// existing pattern settings.
         /// </summary>
         public void setNamingMethod(String value) {
            vlsi.NamingMethod = value;
            updates[prefix + "namingMethod"] = vlsi.NamingMethod;
            if ("PATTERN".Equals(value) && vlsi.PatternNamingSettings == null) {
               setPatternNamingSettings(FarmService.FarmPatternNamingSettingsHelper.create());
            }
         }

         /// <summary>
         /// After setNamingMethod("PATTERN") this does not return null, because the settings object
         /// was created then. The wrapper itself is built on the first call.
         /// </summary>
         public FarmPatternNamingSettingsHelper getPatternNamingSettingsHelper() {
            if (vlsi.PatternNamingSettings == null) {
               return null;
            }
            if (wrappedPatternNamingSettings == null) {
               wrappedPatternNamingSettings = new FarmPatternNamingSettingsHelper(vlsi.PatternNamingSettings, prefix + "patternNamingSettings.", updates);
            }
            return wrappedPatternNamingSettings;
         }

         /// <summary>
         /// setNamingMethod also comes through here, which is why dropping the cached wrapper
         /// matters: a wrapper over an earlier object would otherwise outlive the replacement.
         /// </summary>
         public void setPatternNamingSettings(FarmPatternNamingSettings value) {
            vlsi.PatternNamingSettings = value;
            wrappedPatternNamingSettings = null;
            updates[prefix + "patternNamingSettings"] = vlsi.PatternNamingSettings;
         }

         public void setPatternNamingSettingsHelper(FarmPatternNamingSettingsHelper value) {
            vlsi.PatternNamingSettings = value.getDataObject();
            updates[prefix + "patternNamingSettings"] = vlsi.PatternNamingSettings;
            wrappedPatternNamingSettings = new FarmPatternNamingSettingsHelper(
               vlsi.PatternNamingSettings, prefix + "patternNamingSettings.", updates);
            wrappedPatternNamingSettings.setUpdates(updates);
         }
      }

      /// <summary>
      /// create() sets ReclaimVmDiskSpace to false and does not assign ReclamationThresholdGB. The
      /// threshold gets a value either from its own setter or as a side effect of turning
      /// reclamation on.
      /// </summary>
      public class FarmSpaceReclamationSettingsHelper {
         private EvteTo.Hv.FarmSpaceReclamationSettings vlsi;
         private String prefix;
         public IDictionary<String, object> updates;
         public static readonly bool DEFAULT_RECLAIM_VM_DISK_SPACE = false;

         public static readonly long DEFAULT_RECLAMATION_THRESHOLD_GB = 1L;
         public FarmSpaceReclamationSettingsHelper() : this(create(), null, null) { }

         public FarmSpaceReclamationSettingsHelper(EvteTo.Hv.FarmSpaceReclamationSettings vlsi) : this(vlsi, null, null) { }
         public FarmSpaceReclamationSettingsHelper(EvteTo.Hv.FarmSpaceReclamationSettings vlsi, String prefix, IDictionary<String, object> updates) {
            this.vlsi = vlsi;
            this.prefix = prefix == null ? "" : prefix;
            this.updates = updates == null ? new Dictionary<String, object>() : updates;
         }

         public static FarmSpaceReclamationSettings create() {
            FarmSpaceReclamationSettings dataObj = new FarmSpaceReclamationSettings();
            dataObj.ReclaimVmDiskSpace = DEFAULT_RECLAIM_VM_DISK_SPACE;
            return dataObj;
         }

         public void setUpdates(IDictionary<String, object> updates) {
            this.updates = (updates == null) ? new Dictionary<String, object>() : updates;
         }

         public FarmSpaceReclamationSettings getDataObject() { return vlsi; }
         public bool getReclaimVmDiskSpace() { return vlsi.ReclaimVmDiskSpace; }

         /// <summary>
         /// Turning reclamation on also sets the threshold to DEFAULT_RECLAMATION_THRESHOLD_GB, 1,
         /// when none is set, recording "reclaimVmDiskSpace" = true and "reclamationThresholdGB" =
         /// 1. An existing threshold such as 5 is kept and not recorded again. Turning it off
         /// leaves the threshold as it was.
         /// </summary>
         public void setReclaimVmDiskSpace(bool value) {
            vlsi.ReclaimVmDiskSpace = value;
            updates[prefix + "reclaimVmDiskSpace"] = vlsi.ReclaimVmDiskSpace;
            if (value) {
               if (vlsi.ReclamationThresholdGB == null) {
                  setReclamationThresholdGB(DEFAULT_RECLAMATION_THRESHOLD_GB);
               }
            }
         }

         public Nullable<long> getReclamationThresholdGB() { return vlsi.ReclamationThresholdGB; }

         /// <summary>
         /// Null clears the threshold and is recorded. A later setReclaimVmDiskSpace(true) would
         /// then fill it with 1 again.
         /// </summary>
         public void setReclamationThresholdGB(Nullable<long> value) {
            vlsi.ReclamationThresholdGB = value;
            updates[prefix + "reclamationThresholdGB"] = vlsi.ReclamationThresholdGB;
         }

         /// <summary>
         /// Returns a copy of the array in a new list, but the FarmBlackoutTime objects are shared.
         /// Changing one found here changes the object these settings hold without recording
         /// anything in this dictionary.
         /// </summary>
         public List<FarmBlackoutTime> getBlackoutTimes() {
            List<FarmBlackoutTime> result = new List<FarmBlackoutTime>();
            if (vlsi.BlackoutTimes == null) {
               return result;
            }
            foreach (FarmBlackoutTime listElement in vlsi.BlackoutTimes) {
               result.Add(listElement);
            }
            return result;
         }

         /// <summary>
         /// Null and empty both clear the field. To edit one entry, a caller reads the list,
         /// changes it and passes the whole list back, which records the full new array under
         /// "blackoutTimes".
         /// </summary>
         public void setBlackoutTimes(List<FarmBlackoutTime> value) {
            if (value == null || value.Count == 0) {
               vlsi.BlackoutTimes = null;
            } else {
               vlsi.BlackoutTimes = new FarmBlackoutTime[value.Count];
               int i = 0;
               foreach (FarmBlackoutTime listElement in value) {
                  vlsi.BlackoutTimes[i] = listElement;
                  i = i + 1;
               }
            }
            updates[prefix + "blackoutTimes"] = vlsi.BlackoutTimes;
         }
      }

      /// <summary>
      /// create() sets both booleans to false and also builds a default space-reclamation object.
      /// On a new object, getSpaceReclamationSettingsHelper therefore returns a wrapper instead of
      /// null.
      /// </summary>
      public class FarmViewComposerStorageSettingsHelper {
         private EvteTo.Hv.FarmViewComposerStorageSettings vlsi;
         private String prefix;
         public IDictionary<String, object> updates;
         public static readonly bool DEFAULT_USE_SEPARATE_DATASTORES_REPLICA_AND_OS_DISKS = false;

         public static readonly bool DEFAULT_USE_NATIVE_SNAPSHOTS = false;
         private FarmService.FarmSpaceReclamationSettingsHelper wrappedSpaceReclamationSettings;
         public FarmViewComposerStorageSettingsHelper() : this(create(), null, null) { }

         public FarmViewComposerStorageSettingsHelper(EvteTo.Hv.FarmViewComposerStorageSettings vlsi) : this(vlsi, null, null) { }
         public FarmViewComposerStorageSettingsHelper(EvteTo.Hv.FarmViewComposerStorageSettings vlsi, String prefix, IDictionary<String, object> updates) {
            this.vlsi = vlsi;
            this.prefix = prefix == null ? "" : prefix;
            this.updates = updates == null ? new Dictionary<String, object>() : updates;
         }

         public static FarmViewComposerStorageSettings create() {
            FarmViewComposerStorageSettings dataObj = new FarmViewComposerStorageSettings();
            dataObj.UseSeparateDatastoresReplicaAndOSDisks = DEFAULT_USE_SEPARATE_DATASTORES_REPLICA_AND_OS_DISKS;
            dataObj.UseNativeSnapshots = DEFAULT_USE_NATIVE_SNAPSHOTS;
            dataObj.SpaceReclamationSettings = FarmService.FarmSpaceReclamationSettingsHelper.create();
            return dataObj;
         }

         public void setUpdates(IDictionary<String, object> updates) {
            this.updates = (updates == null) ? new Dictionary<String, object>() : updates;
         }

         public FarmViewComposerStorageSettings getDataObject() { return vlsi; }
         public bool getUseSeparateDatastoresReplicaAndOSDisks() { return vlsi.UseSeparateDatastoresReplicaAndOSDisks; }

         /// <summary>
         /// Records only the flag. ReplicaDiskDatastore is neither set nor cleared when the flag
         /// changes, so keeping the two consistent is up to the caller.
         /// </summary>
         public void setUseSeparateDatastoresReplicaAndOSDisks(bool value) {
            vlsi.UseSeparateDatastoresReplicaAndOSDisks = value;
            updates[prefix + "useSeparateDatastoresReplicaAndOSDisks"] = vlsi.UseSeparateDatastoresReplicaAndOSDisks;
         }

         public DatastoreId getReplicaDiskDatastore() { return vlsi.ReplicaDiskDatastore; }

         public void setReplicaDiskDatastore(DatastoreId value) {
            vlsi.ReplicaDiskDatastore = value;
            updates[prefix + "replicaDiskDatastore"] = vlsi.ReplicaDiskDatastore;
         }

         public bool getUseNativeSnapshots() { return vlsi.UseNativeSnapshots; }

         public void setUseNativeSnapshots(bool value) {
            vlsi.UseNativeSnapshots = value;
            updates[prefix + "useNativeSnapshots"] = vlsi.UseNativeSnapshots;
         }

         /// <summary>
         /// Reached from FarmVirtualCenterStorageSettingsHelper at the root, this wrapper's keys
         /// start "viewComposerStorageSettings.spaceReclamationSettings.", for example
         /// "viewComposerStorageSettings.spaceReclamationSettings.reclaimVmDiskSpace".
         /// </summary>
         public FarmSpaceReclamationSettingsHelper getSpaceReclamationSettingsHelper() {
            if (vlsi.SpaceReclamationSettings == null) {
               return null;
            }
            if (wrappedSpaceReclamationSettings == null) {
               wrappedSpaceReclamationSettings = new FarmSpaceReclamationSettingsHelper(vlsi.SpaceReclamationSettings, prefix + "spaceReclamationSettings.", updates);
            }
            return wrappedSpaceReclamationSettings;
         }

         public void setSpaceReclamationSettings(FarmSpaceReclamationSettings value) {
            vlsi.SpaceReclamationSettings = value;
            wrappedSpaceReclamationSettings = null;
            updates[prefix + "spaceReclamationSettings"] = vlsi.SpaceReclamationSettings;
         }

         public void setSpaceReclamationSettingsHelper(FarmSpaceReclamationSettingsHelper value) {
            vlsi.SpaceReclamationSettings = value.getDataObject();
            updates[prefix + "spaceReclamationSettings"] = vlsi.SpaceReclamationSettings;
            wrappedSpaceReclamationSettings = new FarmSpaceReclamationSettingsHelper(
               vlsi.SpaceReclamationSettings, prefix + "spaceReclamationSettings.", updates);
            wrappedSpaceReclamationSettings.setUpdates(updates);
         }
      }

      /// <summary>
      /// Wraps a single blackout window: a list of day strings plus start and end times held as
      /// strings. create() assigns none of the three.
      /// </summary>
      public class FarmBlackoutTimeHelper {
         private EvteTo.Hv.FarmBlackoutTime vlsi;
         private String prefix;
         public IDictionary<String, object> updates;
         /// <summary>
         /// Readonly instance strings. setDays copies whatever strings it receives without
         /// comparing them with these, and "ALL" is stored like any other entry, not expanded into
         /// the seven days.
         /// </summary>
         public readonly String DAYS_MONDAY = "MONDAY";

         public readonly String DAYS_TUESDAY = "TUESDAY";

         public readonly String DAYS_WEDNESDAY = "WEDNESDAY";

         public readonly String DAYS_THURSDAY = "THURSDAY";

         public readonly String DAYS_FRIDAY = "FRIDAY";

         public readonly String DAYS_SATURDAY = "SATURDAY";

         public readonly String DAYS_SUNDAY = "SUNDAY";

         public readonly String DAYS_ALL = "ALL";
         public FarmBlackoutTimeHelper() : this(create(), null, null) { }

         public FarmBlackoutTimeHelper(EvteTo.Hv.FarmBlackoutTime vlsi) : this(vlsi, null, null) { }
         public FarmBlackoutTimeHelper(EvteTo.Hv.FarmBlackoutTime vlsi, String prefix, IDictionary<String, object> updates) {
            this.vlsi = vlsi;
            this.prefix = prefix == null ? "" : prefix;
            this.updates = updates == null ? new Dictionary<String, object>() : updates;
         }

         public static FarmBlackoutTime create() {
            FarmBlackoutTime dataObj = new FarmBlackoutTime();
            return dataObj;
         }

         public void setUpdates(IDictionary<String, object> updates) {
            this.updates = (updates == null) ? new Dictionary<String, object>() : updates;
         }

         public FarmBlackoutTime getDataObject() { return vlsi; }

         public List<String> getDays() {
            List<String> result = new List<String>();
            if (vlsi.Days == null) {
               return result;
            }
            foreach (String listElement in vlsi.Days) {
               result.Add(listElement);
            }
            return result;
         }

         /// <summary>
         /// For example, ["MONDAY", "FRIDAY"] becomes a two-element array in that order, recorded
         /// under prefix + "days". An empty list stores and records null, not an empty array.
         /// </summary>
         public void setDays(List<String> value) {
            if (value == null || value.Count == 0) {
               vlsi.Days = null;
            } else {
               vlsi.Days = new String[value.Count];
               int i = 0;
               foreach (String listElement in value) {
                  vlsi.Days[i] = listElement;
                  i = i + 1;
               }
            }
            updates[prefix + "days"] = vlsi.Days;
         }

         public String getStartTime() { return vlsi.StartTime; }

         /// <summary>
         /// Stored as an unparsed string. Nothing here checks its format or that it comes before
         /// the end time.
         /// </summary>
         public void setStartTime(String value) {
            vlsi.StartTime = value;
            updates[prefix + "startTime"] = vlsi.StartTime;
         }

         public String getEndTime() { return vlsi.EndTime; }

         public void setEndTime(String value) {
            vlsi.EndTime = value;
            updates[prefix + "endTime"] = vlsi.EndTime;
         }
      }

      /// <summary>
      /// UseViewStorageAccelerator is a Nullable&lt;bool&gt;, so null, true and false are three
      /// distinct states, and setting null records a null entry.
      /// </summary>
      public class FarmViewStorageAcceleratorSettingsHelper {
         private EvteTo.Hv.FarmViewStorageAcceleratorSettings vlsi;
         private String prefix;
         public IDictionary<String, object> updates;
         public static readonly bool DEFAULT_USE_VIEW_STORAGE_ACCELERATOR = false;
         public FarmViewStorageAcceleratorSettingsHelper() : this(create(), null, null) { }

         public FarmViewStorageAcceleratorSettingsHelper(EvteTo.Hv.FarmViewStorageAcceleratorSettings vlsi) : this(vlsi, null, null) { }
         public FarmViewStorageAcceleratorSettingsHelper(EvteTo.Hv.FarmViewStorageAcceleratorSettings vlsi, String prefix, IDictionary<String, object> updates) {
            this.vlsi = vlsi;
            this.prefix = prefix == null ? "" : prefix;
            this.updates = updates == null ? new Dictionary<String, object>() : updates;
         }

         public static FarmViewStorageAcceleratorSettings create() {
            FarmViewStorageAcceleratorSettings dataObj = new FarmViewStorageAcceleratorSettings();
            return dataObj;
         }

         public void setUpdates(IDictionary<String, object> updates) {
            this.updates = (updates == null) ? new Dictionary<String, object>() : updates;
         }

         public FarmViewStorageAcceleratorSettings getDataObject() { return vlsi; }
         public Nullable<bool> getUseViewStorageAccelerator() { return vlsi.UseViewStorageAccelerator; }

         public void setUseViewStorageAccelerator(Nullable<bool> value) {
            vlsi.UseViewStorageAccelerator = value;
            updates[prefix + "useViewStorageAccelerator"] = vlsi.UseViewStorageAccelerator;
         }
      }

      /// <summary>
      /// Datacenter and VmFolder have getters only here, while ParentVm, Snapshot, HostOrCluster
      /// and ResourcePool each have a setter that records its change.
      /// </summary>
      public class FarmVirtualCenterProvisioningDataHelper {
         private EvteTo.Hv.FarmVirtualCenterProvisioningData vlsi;
         private String prefix;
         public IDictionary<String, object> updates;
         public FarmVirtualCenterProvisioningDataHelper() : this(create(), null, null) { }

         public FarmVirtualCenterProvisioningDataHelper(EvteTo.Hv.FarmVirtualCenterProvisioningData vlsi) : this(vlsi, null, null) { }
         public FarmVirtualCenterProvisioningDataHelper(EvteTo.Hv.FarmVirtualCenterProvisioningData vlsi, String prefix, IDictionary<String, object> updates) {
            this.vlsi = vlsi;
            this.prefix = prefix == null ? "" : prefix;
            this.updates = updates == null ? new Dictionary<String, object>() : updates;
         }

         public static FarmVirtualCenterProvisioningData create() {
            FarmVirtualCenterProvisioningData dataObj = new FarmVirtualCenterProvisioningData();
            return dataObj;
         }

         public void setUpdates(IDictionary<String, object> updates) {
            this.updates = (updates == null) ? new Dictionary<String, object>() : updates;
         }

         public FarmVirtualCenterProvisioningData getDataObject() { return vlsi; }
         public BaseImageVmId getParentVm() { return vlsi.ParentVm; }

         /// <summary>
         /// Leaves Snapshot untouched. Changing the parent VM and its snapshot takes two calls, and
         /// each records its own key.
         /// </summary>
         public void setParentVm(BaseImageVmId value) {
            vlsi.ParentVm = value;
            updates[prefix + "parentVm"] = vlsi.ParentVm;
         }

         public BaseImageSnapshotId getSnapshot() { return vlsi.Snapshot; }

         public void setSnapshot(BaseImageSnapshotId value) {
            vlsi.Snapshot = value;
            updates[prefix + "snapshot"] = vlsi.Snapshot;
         }

         public DatacenterId getDatacenter() { return vlsi.Datacenter; }

         public VmFolderId getVmFolder() { return vlsi.VmFolder; }

         public HostOrClusterId getHostOrCluster() { return vlsi.HostOrCluster; }

         public void setHostOrCluster(HostOrClusterId value) {
            vlsi.HostOrCluster = value;
            updates[prefix + "hostOrCluster"] = vlsi.HostOrCluster;
         }

         public ResourcePoolId getResourcePool() { return vlsi.ResourcePool; }

         public void setResourcePool(ResourcePoolId value) {
            vlsi.ResourcePool = value;
            updates[prefix + "resourcePool"] = vlsi.ResourcePool;
         }
      }

      /// <summary>
      /// create() sets StorageOvercommit to "CONSERVATIVE" and does not assign Datastore. These
      /// objects are the items of FarmVirtualCenterStorageSettings.Datastores, which that helper
      /// exposes only as a list. An item taken from that list and wrapped here gets a helper with
      /// its own dictionary, not the parent's.
      /// </summary>
      public class FarmVirtualCenterDatastoreSettingsHelper {
         private EvteTo.Hv.FarmVirtualCenterDatastoreSettings vlsi;
         private String prefix;
         public IDictionary<String, object> updates;
         public readonly String STORAGE_OVERCOMMIT_NONE = "NONE";

         public readonly String STORAGE_OVERCOMMIT_CONSERVATIVE = "CONSERVATIVE";

         public readonly String STORAGE_OVERCOMMIT_MODERATE = "MODERATE";

         public readonly String STORAGE_OVERCOMMIT_AGGRESSIVE = "AGGRESSIVE";

         public readonly String STORAGE_OVERCOMMIT_UNBOUNDED = "UNBOUNDED";
         public FarmVirtualCenterDatastoreSettingsHelper() : this(create(), null, null) { }

         public FarmVirtualCenterDatastoreSettingsHelper(EvteTo.Hv.FarmVirtualCenterDatastoreSettings vlsi) : this(vlsi, null, null) { }

         public static readonly String DEFAULT_STORAGE_OVERCOMMIT = "CONSERVATIVE";

         public FarmVirtualCenterDatastoreSettingsHelper(EvteTo.Hv.FarmVirtualCenterDatastoreSettings vlsi, String prefix, IDictionary<String, object> updates) {
            this.vlsi = vlsi;
            this.prefix = prefix == null ? "" : prefix;
            this.updates = updates == null ? new Dictionary<String, object>() : updates;
         }

         public static FarmVirtualCenterDatastoreSettings create() {
            FarmVirtualCenterDatastoreSettings dataObj = new FarmVirtualCenterDatastoreSettings();
            dataObj.StorageOvercommit = DEFAULT_STORAGE_OVERCOMMIT;
            return dataObj;
         }

         public void setUpdates(IDictionary<String, object> updates) {
            this.updates = (updates == null) ? new Dictionary<String, object>() : updates;
         }

         public FarmVirtualCenterDatastoreSettings getDataObject() { return vlsi; }
         public DatastoreId getDatastore() { return vlsi.Datastore; }

         public void setDatastore(DatastoreId value) {
            vlsi.Datastore = value;
            updates[prefix + "datastore"] = vlsi.Datastore;
         }

         public String getStorageOvercommit() { return vlsi.StorageOvercommit; }

         /// <summary>
         /// Any string is accepted. The STORAGE_OVERCOMMIT_ fields name the values but are not
         /// enforced.
         /// </summary>
         public void setStorageOvercommit(String value) {
            vlsi.StorageOvercommit = value;
            updates[prefix + "storageOvercommit"] = vlsi.StorageOvercommit;
         }
      }

      /// <summary>
      /// create() sets UseVSan to false and does not assign Datastores or either nested settings
      /// object. Both nested getters therefore return null on a new object until a setter supplies
      /// one.
      /// </summary>
      public class FarmVirtualCenterStorageSettingsHelper {
         private EvteTo.Hv.FarmVirtualCenterStorageSettings vlsi;
         private String prefix;
         public IDictionary<String, object> updates;
         public static readonly bool DEFAULT_USE_V_SAN = false;
         private FarmService.FarmViewComposerStorageSettingsHelper wrappedViewComposerStorageSettings;
         private FarmService.FarmViewStorageAcceleratorSettingsHelper wrappedViewStorageAcceleratorSettings;
         public FarmVirtualCenterStorageSettingsHelper() : this(create(), null, null) { }

         public FarmVirtualCenterStorageSettingsHelper(EvteTo.Hv.FarmVirtualCenterStorageSettings vlsi) : this(vlsi, null, null) { }
         public FarmVirtualCenterStorageSettingsHelper(EvteTo.Hv.FarmVirtualCenterStorageSettings vlsi, String prefix, IDictionary<String, object> updates) {
            this.vlsi = vlsi;
            this.prefix = prefix == null ? "" : prefix;
            this.updates = updates == null ? new Dictionary<String, object>() : updates;
         }

         public static FarmVirtualCenterStorageSettings create() {
            FarmVirtualCenterStorageSettings dataObj = new FarmVirtualCenterStorageSettings();
            dataObj.UseVSan = DEFAULT_USE_V_SAN;
            return dataObj;
         }

         public void setUpdates(IDictionary<String, object> updates) {
            this.updates = (updates == null) ? new Dictionary<String, object>() : updates;
         }

         public FarmVirtualCenterStorageSettings getDataObject() { return vlsi; }

         public List<FarmVirtualCenterDatastoreSettings> getDatastores() {
            List<FarmVirtualCenterDatastoreSettings> result = new List<FarmVirtualCenterDatastoreSettings>();
            if (vlsi.Datastores == null) {
               return result;
            }
            foreach (FarmVirtualCenterDatastoreSettings listElement in vlsi.Datastores) {
               result.Add(listElement);
            }
            return result;
         }

         /// <summary>
         /// The recorded array holds the same FarmVirtualCenterDatastoreSettings objects as the
         /// list. Because the dictionary keeps the array reference, changing one of those objects
         /// after this call also changes what the recorded entry refers to.
         /// </summary>
         public void setDatastores(List<FarmVirtualCenterDatastoreSettings> value) {
            if (value == null || value.Count == 0) {
               vlsi.Datastores = null;
            } else {
               vlsi.Datastores = new FarmVirtualCenterDatastoreSettings[value.Count];
               int i = 0;
               foreach (FarmVirtualCenterDatastoreSettings listElement in value) {
                  vlsi.Datastores[i] = listElement;
                  i = i + 1;
               }
            }
            updates[prefix + "datastores"] = vlsi.Datastores;
         }

         public bool getUseVSan() { return vlsi.UseVSan; }

         public void setUseVSan(bool value) {
            vlsi.UseVSan = value;
            updates[prefix + "useVSan"] = vlsi.UseVSan;
         }

         /// <summary>
         /// Returns null until setViewComposerStorageSettings or its helper form supplies an
         /// object. FarmViewComposerStorageSettingsHelper.create() gives a ready default that
         /// already includes space-reclamation settings.
         /// </summary>
         public FarmViewComposerStorageSettingsHelper getViewComposerStorageSettingsHelper() {
            if (vlsi.ViewComposerStorageSettings == null) {
               return null;
            }
            if (wrappedViewComposerStorageSettings == null) {
               wrappedViewComposerStorageSettings = new FarmViewComposerStorageSettingsHelper(vlsi.ViewComposerStorageSettings, prefix + "viewComposerStorageSettings.", updates);
            }
            return wrappedViewComposerStorageSettings;
         }

         public void setViewComposerStorageSettings(FarmViewComposerStorageSettings value) {
            vlsi.ViewComposerStorageSettings = value;
            wrappedViewComposerStorageSettings = null;
            updates[prefix + "viewComposerStorageSettings"] = vlsi.ViewComposerStorageSettings;
         }

         public void setViewComposerStorageSettingsHelper(FarmViewComposerStorageSettingsHelper value) {
            vlsi.ViewComposerStorageSettings = value.getDataObject();
            updates[prefix + "viewComposerStorageSettings"] = vlsi.ViewComposerStorageSettings;
            wrappedViewComposerStorageSettings = new FarmViewComposerStorageSettingsHelper(
               vlsi.ViewComposerStorageSettings, prefix + "viewComposerStorageSettings.", updates);
            wrappedViewComposerStorageSettings.setUpdates(updates);
         }

         /// <summary>
         /// Same caching rule, with key part "viewStorageAcceleratorSettings.". At the root its
         /// setter records "viewStorageAcceleratorSettings.useViewStorageAccelerator".
         /// </summary>
         public FarmViewStorageAcceleratorSettingsHelper getViewStorageAcceleratorSettingsHelper() {
            if (vlsi.ViewStorageAcceleratorSettings == null) {
               return null;
            }
            if (wrappedViewStorageAcceleratorSettings == null) {
               wrappedViewStorageAcceleratorSettings = new FarmViewStorageAcceleratorSettingsHelper(vlsi.ViewStorageAcceleratorSettings, prefix + "viewStorageAcceleratorSettings.", updates);
            }
            return wrappedViewStorageAcceleratorSettings;
         }

         public void setViewStorageAcceleratorSettings(FarmViewStorageAcceleratorSettings value) {
            vlsi.ViewStorageAcceleratorSettings = value;
            wrappedViewStorageAcceleratorSettings = null;
            updates[prefix + "viewStorageAcceleratorSettings"] = vlsi.ViewStorageAcceleratorSettings;
         }

         public void setViewStorageAcceleratorSettingsHelper(FarmViewStorageAcceleratorSettingsHelper value) {
            vlsi.ViewStorageAcceleratorSettings = value.getDataObject();
            updates[prefix + "viewStorageAcceleratorSettings"] = vlsi.ViewStorageAcceleratorSettings;
            wrappedViewStorageAcceleratorSettings = new FarmViewStorageAcceleratorSettingsHelper(
               vlsi.ViewStorageAcceleratorSettings, prefix + "viewStorageAcceleratorSettings.", updates);
            wrappedViewStorageAcceleratorSettings.setUpdates(updates);
         }
      }

      /// <summary>
      /// create() sets Enabled to DEFAULT_ENABLED, true, and assigns none of NetworkLabel,
      /// MaxLabelType or MaxLabel.
      /// </summary>
      public class FarmNetworkLabelAssignmentSpecHelper {
         private EvteTo.Hv.FarmNetworkLabelAssignmentSpec vlsi;
         private String prefix;
         public IDictionary<String, object> updates;
         public readonly String MAX_LABEL_TYPE_UNLIMITED = "UNLIMITED";

         public readonly String MAX_LABEL_TYPE_LIMITED = "LIMITED";
         public FarmNetworkLabelAssignmentSpecHelper() : this(create(), null, null) { }

         public FarmNetworkLabelAssignmentSpecHelper(EvteTo.Hv.FarmNetworkLabelAssignmentSpec vlsi) : this(vlsi, null, null) { }

         public static readonly bool DEFAULT_ENABLED = true;

         public FarmNetworkLabelAssignmentSpecHelper(EvteTo.Hv.FarmNetworkLabelAssignmentSpec vlsi, String prefix, IDictionary<String, object> updates) {
            this.vlsi = vlsi;
            this.prefix = prefix == null ? "" : prefix;
            this.updates = updates == null ? new Dictionary<String, object>() : updates;
         }

         public static FarmNetworkLabelAssignmentSpec create() {
            FarmNetworkLabelAssignmentSpec dataObj = new FarmNetworkLabelAssignmentSpec();
            dataObj.Enabled = DEFAULT_ENABLED;
            return dataObj;
         }

         public void setUpdates(IDictionary<String, object> updates) {
            this.updates = (updates == null) ? new Dictionary<String, object>() : updates;
         }

         public FarmNetworkLabelAssignmentSpec getDataObject() { return vlsi; }
         public bool getEnabled() { return vlsi.Enabled; }

         public void setEnabled(bool value) {
            vlsi.Enabled = value;
            updates[prefix + "enabled"] = vlsi.Enabled;
         }

         public NetworkLabelId getNetworkLabel() { return vlsi.NetworkLabel; }

         public void setNetworkLabel(NetworkLabelId value) {
            vlsi.NetworkLabel = value;
            updates[prefix + "networkLabel"] = vlsi.NetworkLabel;
         }

         public String getMaxLabelType() { return vlsi.MaxLabelType; }

         /// <summary>
         /// Independent of setMaxLabel. Choosing "UNLIMITED" does not clear a MaxLabel already set,
         /// and choosing "LIMITED" does not supply one.
         /// </summary>
         public void setMaxLabelType(String value) {
            vlsi.MaxLabelType = value;
            updates[prefix + "maxLabelType"] = vlsi.MaxLabelType;
         }

         public Nullable<int> getMaxLabel() { return vlsi.MaxLabel; }

         public void setMaxLabel(Nullable<int> value) {
            vlsi.MaxLabel = value;
            updates[prefix + "maxLabel"] = vlsi.MaxLabel;
         }
      }

      /// <summary>
      /// Pairs one NIC reference with its label assignment specs. The specs are held as an array
      /// and exposed only as list copies, with no nested helpers over them.
      /// </summary>
      public class FarmNetworkInterfaceCardSettingsHelper {
         private EvteTo.Hv.FarmNetworkInterfaceCardSettings vlsi;
         private String prefix;
         public IDictionary<String, object> updates;
         public FarmNetworkInterfaceCardSettingsHelper() : this(create(), null, null) { }

         public FarmNetworkInterfaceCardSettingsHelper(EvteTo.Hv.FarmNetworkInterfaceCardSettings vlsi) : this(vlsi, null, null) { }
         public FarmNetworkInterfaceCardSettingsHelper(EvteTo.Hv.FarmNetworkInterfaceCardSettings vlsi, String prefix, IDictionary<String, object> updates) {
            this.vlsi = vlsi;
            this.prefix = prefix == null ? "" : prefix;
            this.updates = updates == null ? new Dictionary<String, object>() : updates;
         }

         public static FarmNetworkInterfaceCardSettings create() {
            FarmNetworkInterfaceCardSettings dataObj = new FarmNetworkInterfaceCardSettings();
            return dataObj;
         }

         public void setUpdates(IDictionary<String, object> updates) {
            this.updates = (updates == null) ? new Dictionary<String, object>() : updates;
         }

         public FarmNetworkInterfaceCardSettings getDataObject() { return vlsi; }
         public NetworkInterfaceCardId getNic() { return vlsi.Nic; }

         public void setNic(NetworkInterfaceCardId value) {
            vlsi.Nic = value;
            updates[prefix + "nic"] = vlsi.Nic;
         }

         public List<FarmNetworkLabelAssignmentSpec> getNetworkLabelAssignmentSpecs() {
            List<FarmNetworkLabelAssignmentSpec> result = new List<FarmNetworkLabelAssignmentSpec>();
            if (vlsi.NetworkLabelAssignmentSpecs == null) {
               return result;
            }
            foreach (FarmNetworkLabelAssignmentSpec listElement in vlsi.NetworkLabelAssignmentSpecs) {
               result.Add(listElement);
            }
            return result;
         }

         /// <summary>
         /// Copies the list into a new array in order: two specs give a two-slot array, recorded
         /// under prefix + "networkLabelAssignmentSpecs". An empty list records null.
         /// </summary>
         public void setNetworkLabelAssignmentSpecs(List<FarmNetworkLabelAssignmentSpec> value) {
            if (value == null || value.Count == 0) {
               vlsi.NetworkLabelAssignmentSpecs = null;
            } else {
               vlsi.NetworkLabelAssignmentSpecs = new FarmNetworkLabelAssignmentSpec[value.Count];
               int i = 0;
               foreach (FarmNetworkLabelAssignmentSpec listElement in value) {
                  vlsi.NetworkLabelAssignmentSpecs[i] = listElement;
                  i = i + 1;
               }
            }
            updates[prefix + "networkLabelAssignmentSpecs"] = vlsi.NetworkLabelAssignmentSpecs;
         }
      }

      /// <summary>
      /// Exposes the NIC entries as a HashSet rather than a list, so both directions pass through a
      /// set.
      /// </summary>
      public class FarmVirtualCenterNetworkingSettingsHelper {
         private EvteTo.Hv.FarmVirtualCenterNetworkingSettings vlsi;
         private String prefix;
         public IDictionary<String, object> updates;
         public FarmVirtualCenterNetworkingSettingsHelper() : this(create(), null, null) { }

         public FarmVirtualCenterNetworkingSettingsHelper(EvteTo.Hv.FarmVirtualCenterNetworkingSettings vlsi) : this(vlsi, null, null) { }
         public FarmVirtualCenterNetworkingSettingsHelper(EvteTo.Hv.FarmVirtualCenterNetworkingSettings vlsi, String prefix, IDictionary<String, object> updates) {
            this.vlsi = vlsi;
            this.prefix = prefix == null ? "" : prefix;
            this.updates = updates == null ? new Dictionary<String, object>() : updates;
         }

         public static FarmVirtualCenterNetworkingSettings create() {
            FarmVirtualCenterNetworkingSettings dataObj = new FarmVirtualCenterNetworkingSettings();
            return dataObj;
         }

         public void setUpdates(IDictionary<String, object> updates) {
            this.updates = (updates == null) ? new Dictionary<String, object>() : updates;
         }

         public FarmVirtualCenterNetworkingSettings getDataObject() { return vlsi; }

         /// <summary>
         /// Builds a set from the array, so any entries the set's default comparer treats as equal
         /// collapse into one. The count returned can then be lower than the array's length.
         /// </summary>
         public HashSet<FarmNetworkInterfaceCardSettings> getNics() {
            HashSet<FarmNetworkInterfaceCardSettings> result = new HashSet<FarmNetworkInterfaceCardSettings>();
            if (vlsi.Nics == null) {
               return result;
            }
            foreach (FarmNetworkInterfaceCardSettings listElement in vlsi.Nics) {
               result.Add(listElement);
            }
            return result;
         }

         /// <summary>
         /// The array is filled in the set's enumeration order, which HashSet does not guarantee to
         /// match insertion order. The order stored and sent can therefore differ from the order in
         /// which the caller added the entries.
         /// </summary>
         public void setNics(HashSet<FarmNetworkInterfaceCardSettings> value) {
            if (value == null || value.Count == 0) {
               vlsi.Nics = null;
            } else {
               vlsi.Nics = new FarmNetworkInterfaceCardSettings[value.Count];
               int i = 0;
               foreach (FarmNetworkInterfaceCardSettings listElement in value) {
                  vlsi.Nics[i] = listElement;
                  i = i + 1;
               }
            }
            updates[prefix + "nics"] = vlsi.Nics;
         }
      }

      /// <summary>
      /// create() builds a full default tree: EnableProvisioning true, StopProvisioningOnError true
      /// and MinReadyVMsOnVComposerMaintenance 0, plus fresh provisioning data, storage settings
      /// and networking settings objects. All three nested getters return wrappers on a new object.
      /// </summary>
      public class FarmVirtualCenterProvisioningSettingsHelper {
         private EvteTo.Hv.FarmVirtualCenterProvisioningSettings vlsi;
         private String prefix;
         public IDictionary<String, object> updates;
         public static readonly bool DEFAULT_ENABLE_PROVISIONING = true;

         public static readonly bool DEFAULT_STOP_PROVISIONING_ON_ERROR = true;

         public static readonly int DEFAULT_MIN_READY_V_MS_ON_V_COMPOSER_MAINTENANCE = 0;
         private FarmService.FarmVirtualCenterProvisioningDataHelper wrappedVirtualCenterProvisioningData;
         private FarmService.FarmVirtualCenterStorageSettingsHelper wrappedVirtualCenterStorageSettings;
         private FarmService.FarmVirtualCenterNetworkingSettingsHelper wrappedVirtualCenterNetworkingSettings;
         public FarmVirtualCenterProvisioningSettingsHelper() : this(create(), null, null) { }

         public FarmVirtualCenterProvisioningSettingsHelper(EvteTo.Hv.FarmVirtualCenterProvisioningSettings vlsi) : this(vlsi, null, null) { }
         public FarmVirtualCenterProvisioningSettingsHelper(EvteTo.Hv.FarmVirtualCenterProvisioningSettings vlsi, String prefix, IDictionary<String, object> updates) {
            this.vlsi = vlsi;
            this.prefix = prefix == null ? "" : prefix;
            this.updates = updates == null ? new Dictionary<String, object>() : updates;
         }

         public static FarmVirtualCenterProvisioningSettings create() {
            FarmVirtualCenterProvisioningSettings dataObj = new FarmVirtualCenterProvisioningSettings();
            dataObj.EnableProvisioning = DEFAULT_ENABLE_PROVISIONING;
            dataObj.StopProvisioningOnError = DEFAULT_STOP_PROVISIONING_ON_ERROR;
            dataObj.MinReadyVMsOnVComposerMaintenance = DEFAULT_MIN_READY_V_MS_ON_V_COMPOSER_MAINTENANCE;
            dataObj.VirtualCenterProvisioningData = FarmService.FarmVirtualCenterProvisioningDataHelper.create();
            dataObj.VirtualCenterStorageSettings = FarmService.FarmVirtualCenterStorageSettingsHelper.create();
            dataObj.VirtualCenterNetworkingSettings = FarmService.FarmVirtualCenterNetworkingSettingsHelper.create();
            return dataObj;
         }

         public void setUpdates(IDictionary<String, object> updates) {
            this.updates = (updates == null) ? new Dictionary<String, object>() : updates;
         }

         public FarmVirtualCenterProvisioningSettings getDataObject() { return vlsi; }
         public bool getEnableProvisioning() { return vlsi.EnableProvisioning; }

         /// <summary>
         /// Only the flag is recorded; nothing else in the tree changes with it.
         /// </summary>
         public void setEnableProvisioning(bool value) {
            vlsi.EnableProvisioning = value;
            updates[prefix + "enableProvisioning"] = vlsi.EnableProvisioning;
         }

         public bool getStopProvisioningOnError() { return vlsi.StopProvisioningOnError; }

         public void setStopProvisioningOnError(bool value) {
            vlsi.StopProvisioningOnError = value;
            updates[prefix + "stopProvisioningOnError"] = vlsi.StopProvisioningOnError;
         }

         public int getMinReadyVMsOnVComposerMaintenance() { return vlsi.MinReadyVMsOnVComposerMaintenance; }

         /// <summary>
         /// Any int is stored, 0 being the create() default; no range is enforced here.
         /// </summary>
         public void setMinReadyVMsOnVComposerMaintenance(int value) {
            vlsi.MinReadyVMsOnVComposerMaintenance = value;
            updates[prefix + "minReadyVMsOnVComposerMaintenance"] = vlsi.MinReadyVMsOnVComposerMaintenance;
         }

         /// <summary>
         /// Under FarmSpecHelper through getAutomatedFarmSpecHelper, the wrapper's prefix becomes
         /// "automatedFarmSpec.virtualCenterProvisioningSettings.virtualCenterProvisioningData.".
         /// Its setParentVm then records
         /// "automatedFarmSpec.virtualCenterProvisioningSettings.virtualCenterProvisioningData.parentVm".
         /// </summary>
         public FarmVirtualCenterProvisioningDataHelper getVirtualCenterProvisioningDataHelper() {
            if (vlsi.VirtualCenterProvisioningData == null) {
               return null;
            }
            if (wrappedVirtualCenterProvisioningData == null) {
               wrappedVirtualCenterProvisioningData = new FarmVirtualCenterProvisioningDataHelper(vlsi.VirtualCenterProvisioningData, prefix + "virtualCenterProvisioningData.", updates);
            }
            return wrappedVirtualCenterProvisioningData;
         }

         public void setVirtualCenterProvisioningData(FarmVirtualCenterProvisioningData value) {
            vlsi.VirtualCenterProvisioningData = value;
            wrappedVirtualCenterProvisioningData = null;
            updates[prefix + "virtualCenterProvisioningData"] = vlsi.VirtualCenterProvisioningData;
         }

         /// <summary>
         /// Caches a new helper over the given helper's object under
         /// "virtualCenterProvisioningData.".
         /// </summary>
         public void setVirtualCenterProvisioningDataHelper(FarmVirtualCenterProvisioningDataHelper value) {
            // The argument's prefix is ignored. The keys of the new wrapper come from this
            // parent's prefix, whatever path the argument was built with.
            vlsi.VirtualCenterProvisioningData = value.getDataObject();
            updates[prefix + "virtualCenterProvisioningData"] = vlsi.VirtualCenterProvisioningData;
            wrappedVirtualCenterProvisioningData = new FarmVirtualCenterProvisioningDataHelper(
               vlsi.VirtualCenterProvisioningData, prefix + "virtualCenterProvisioningData.", updates);
            wrappedVirtualCenterProvisioningData.setUpdates(updates);
         }

         /// <summary>
         /// On a parent built by create() this returns a wrapper over default storage settings,
         /// whose own view composer and accelerator getters still return null.
         /// </summary>
         public FarmVirtualCenterStorageSettingsHelper getVirtualCenterStorageSettingsHelper() {
            if (vlsi.VirtualCenterStorageSettings == null) {
               return null;
            }
            if (wrappedVirtualCenterStorageSettings == null) {
               wrappedVirtualCenterStorageSettings = new FarmVirtualCenterStorageSettingsHelper(vlsi.VirtualCenterStorageSettings, prefix + "virtualCenterStorageSettings.", updates);
            }
            return wrappedVirtualCenterStorageSettings;
         }

         public void setVirtualCenterStorageSettings(FarmVirtualCenterStorageSettings value) {
            vlsi.VirtualCenterStorageSettings = value;
            wrappedVirtualCenterStorageSettings = null;
            updates[prefix + "virtualCenterStorageSettings"] = vlsi.VirtualCenterStorageSettings;
         }

         public void setVirtualCenterStorageSettingsHelper(FarmVirtualCenterStorageSettingsHelper value) {
            vlsi.VirtualCenterStorageSettings = value.getDataObject();
            updates[prefix + "virtualCenterStorageSettings"] = vlsi.VirtualCenterStorageSettings;
            wrappedVirtualCenterStorageSettings = new FarmVirtualCenterStorageSettingsHelper(
               vlsi.VirtualCenterStorageSettings, prefix + "virtualCenterStorageSettings.", updates);
            wrappedVirtualCenterStorageSettings.setUpdates(updates);
         }

         /// <summary>
         /// Networking edits such as setNics record under "virtualCenterNetworkingSettings.nics",
         /// relative to this helper's prefix.
         /// </summary>
         public FarmVirtualCenterNetworkingSettingsHelper getVirtualCenterNetworkingSettingsHelper() {
            if (vlsi.VirtualCenterNetworkingSettings == null) {
               return null;
            }
            if (wrappedVirtualCenterNetworkingSettings == null) {
               wrappedVirtualCenterNetworkingSettings = new FarmVirtualCenterNetworkingSettingsHelper(vlsi.VirtualCenterNetworkingSettings, prefix + "virtualCenterNetworkingSettings.", updates);
            }
            return wrappedVirtualCenterNetworkingSettings;
         }

         public void setVirtualCenterNetworkingSettings(FarmVirtualCenterNetworkingSettings value) {
            vlsi.VirtualCenterNetworkingSettings = value;
            wrappedVirtualCenterNetworkingSettings = null;
            updates[prefix + "virtualCenterNetworkingSettings"] = vlsi.VirtualCenterNetworkingSettings;
         }

         public void setVirtualCenterNetworkingSettingsHelper(FarmVirtualCenterNetworkingSettingsHelper value) {
            vlsi.VirtualCenterNetworkingSettings = value.getDataObject();
            updates[prefix + "virtualCenterNetworkingSettings"] = vlsi.VirtualCenterNetworkingSettings;
            wrappedVirtualCenterNetworkingSettings = new FarmVirtualCenterNetworkingSettingsHelper(
               vlsi.VirtualCenterNetworkingSettings, prefix + "virtualCenterNetworkingSettings.", updates);
            wrappedVirtualCenterNetworkingSettings.setUpdates(updates);
         }
      }

      /// <summary>
      /// Every field has a setter that records its change. The paths are plain strings, and the
      /// three list fields are stored as arrays with the same rule as elsewhere: an empty list
      /// stores null.
      /// </summary>
      public class FarmVirtualCenterNamesDataHelper {
         private EvteTo.Hv.FarmVirtualCenterNamesData vlsi;
         private String prefix;
         public IDictionary<String, object> updates;
         public FarmVirtualCenterNamesDataHelper() : this(create(), null, null) { }

         public FarmVirtualCenterNamesDataHelper(EvteTo.Hv.FarmVirtualCenterNamesData vlsi) : this(vlsi, null, null) { }
         public FarmVirtualCenterNamesDataHelper(EvteTo.Hv.FarmVirtualCenterNamesData vlsi, String prefix, IDictionary<String, object> updates) {
            this.vlsi = vlsi;
            this.prefix = prefix == null ? "" : prefix;
            this.updates = updates == null ? new Dictionary<String, object>() : updates;
         }

         public static FarmVirtualCenterNamesData create() {
            FarmVirtualCenterNamesData dataObj = new FarmVirtualCenterNamesData();
            return dataObj;
         }

         public void setUpdates(IDictionary<String, object> updates) {
            this.updates = (updates == null) ? new Dictionary<String, object>() : updates;
         }

         public FarmVirtualCenterNamesData getDataObject() { return vlsi; }
         public String getParentVmPath() { return vlsi.ParentVmPath; }

         public void setParentVmPath(String value) {
            vlsi.ParentVmPath = value;
            updates[prefix + "parentVmPath"] = vlsi.ParentVmPath;
         }

         public String getSnapshotPath() { return vlsi.SnapshotPath; }

         public void setSnapshotPath(String value) {
            vlsi.SnapshotPath = value;
            updates[prefix + "snapshotPath"] = vlsi.SnapshotPath;
         }

         public String getDatacenterPath() { return vlsi.DatacenterPath; }

         public void setDatacenterPath(String value) {
            vlsi.DatacenterPath = value;
            updates[prefix + "datacenterPath"] = vlsi.DatacenterPath;
         }

         public String getVmFolderPath() { return vlsi.VmFolderPath; }

         public void setVmFolderPath(String value) {
            vlsi.VmFolderPath = value;
            updates[prefix + "vmFolderPath"] = vlsi.VmFolderPath;
         }

         public String getHostOrClusterPath() { return vlsi.HostOrClusterPath; }

         public void setHostOrClusterPath(String value) {
            vlsi.HostOrClusterPath = value;
            updates[prefix + "hostOrClusterPath"] = vlsi.HostOrClusterPath;
         }

         public String getResourcePoolPath() { return vlsi.ResourcePoolPath; }

         public void setResourcePoolPath(String value) {
            vlsi.ResourcePoolPath = value;
            updates[prefix + "resourcePoolPath"] = vlsi.ResourcePoolPath;
         }

         public List<String> getDatastorePaths() {
            List<String> result = new List<String>();
            if (vlsi.DatastorePaths == null) {
               return result;
            }
            foreach (String listElement in vlsi.DatastorePaths) {
               result.Add(listElement);
            }
            return result;
         }

         /// <summary>
         /// Order is kept: the i-th list element lands at index i, so a list of two paths stores a
         /// two-element array in the same order.
         /// </summary>
         public void setDatastorePaths(List<String> value) {
            if (value == null || value.Count == 0) {
               vlsi.DatastorePaths = null;
            } else {
               vlsi.DatastorePaths = new String[value.Count];
               int i = 0;
               foreach (String listElement in value) {
                  vlsi.DatastorePaths[i] = listElement;
                  i = i + 1;
               }
            }
            updates[prefix + "datastorePaths"] = vlsi.DatastorePaths;
         }

         public String getReplicaDiskDatastorePath() { return vlsi.ReplicaDiskDatastorePath; }

         public void setReplicaDiskDatastorePath(String value) {
            vlsi.ReplicaDiskDatastorePath = value;
            updates[prefix + "replicaDiskDatastorePath"] = vlsi.ReplicaDiskDatastorePath;
         }

         public List<String> getNicNames() {
            List<String> result = new List<String>();
            if (vlsi.NicNames == null) {
               return result;
            }
            foreach (String listElement in vlsi.NicNames) {
               result.Add(listElement);
            }
            return result;
         }

         /// <summary>
         /// Stored independently of setNetworkLabelNames. Nothing here pairs the i-th NIC name with
         /// the i-th label name or checks that the two lists have equal length.
         /// </summary>
         public void setNicNames(List<String> value) {
            if (value == null || value.Count == 0) {
               vlsi.NicNames = null;
            } else {
               vlsi.NicNames = new String[value.Count];
               int i = 0;
               foreach (String listElement in value) {
                  vlsi.NicNames[i] = listElement;
                  i = i + 1;
               }
            }
            updates[prefix + "nicNames"] = vlsi.NicNames;
         }

         public List<String> getNetworkLabelNames() {
            List<String> result = new List<String>();
            if (vlsi.NetworkLabelNames == null) {
               return result;
            }
            foreach (String listElement in vlsi.NetworkLabelNames) {
               result.Add(listElement);
            }
            return result;
         }

         public void setNetworkLabelNames(List<String> value) {
            if (value == null || value.Count == 0) {
               vlsi.NetworkLabelNames = null;
            } else {
               vlsi.NetworkLabelNames = new String[value.Count];
               int i = 0;
               foreach (String listElement in value) {
                  vlsi.NetworkLabelNames[i] = listElement;
                  i = i + 1;
               }
            }
            updates[prefix + "networkLabelNames"] = vlsi.NetworkLabelNames;
         }

         public String getCustomizationSpecName() { return vlsi.CustomizationSpecName; }

         public void setCustomizationSpecName(String value) {
            vlsi.CustomizationSpecName = value;
            updates[prefix + "customizationSpecName"] = vlsi.CustomizationSpecName;
         }
      }

      /// <summary>
      /// create() sets StopOnFirstError to true and nothing else, so NextScheduledTime,
      /// ImmediateMaintenanceScheduled, LogoffSetting and the recurring settings are not assigned.
      /// </summary>
      public class FarmScheduledMaintenanceDataHelper {
         private EvteTo.Hv.FarmScheduledMaintenanceData vlsi;
         private String prefix;
         public IDictionary<String, object> updates;
         private FarmService.FarmRecurringMaintenanceSettingsHelper wrappedRecurringMaintenanceSettings;
         public readonly String LOGOFF_SETTING_FORCE_LOGOFF = "FORCE_LOGOFF";

         public readonly String LOGOFF_SETTING_WAIT_FOR_LOGOFF = "WAIT_FOR_LOGOFF";
         public FarmScheduledMaintenanceDataHelper() : this(create(), null, null) { }

         public FarmScheduledMaintenanceDataHelper(EvteTo.Hv.FarmScheduledMaintenanceData vlsi) : this(vlsi, null, null) { }

         public static readonly bool DEFAULT_IMMEDIATE_MAINTENANCE_SCHEDULED = false;
         public static readonly bool DEFAULT_STOP_ON_FIRST_ERROR = true;

         public FarmScheduledMaintenanceDataHelper(EvteTo.Hv.FarmScheduledMaintenanceData vlsi, String prefix, IDictionary<String, object> updates) {
            this.vlsi = vlsi;
            this.prefix = prefix == null ? "" : prefix;
            this.updates = updates == null ? new Dictionary<String, object>() : updates;
         }

         public static FarmScheduledMaintenanceData create() {
            FarmScheduledMaintenanceData dataObj = new FarmScheduledMaintenanceData();
            dataObj.StopOnFirstError = DEFAULT_STOP_ON_FIRST_ERROR;
            return dataObj;
         }

         public void setUpdates(IDictionary<String, object> updates) {
            this.updates = (updates == null) ? new Dictionary<String, object>() : updates;
         }

         public FarmScheduledMaintenanceData getDataObject() { return vlsi; }
         public Nullable<System.DateTime> getNextScheduledTime() { return vlsi.NextScheduledTime; }

         public void setNextScheduledTime(Nullable<System.DateTime> value) {
            vlsi.NextScheduledTime = value;
            updates[prefix + "nextScheduledTime"] = vlsi.NextScheduledTime;
         }

         public Nullable<bool> getImmediateMaintenanceScheduled() { return vlsi.ImmediateMaintenanceScheduled; }

         /// <summary>
         /// Nullable: null, true and false are distinct states, and setting null records a null
         /// entry.
         /// </summary>
         public void setImmediateMaintenanceScheduled(Nullable<bool> value) {
            vlsi.ImmediateMaintenanceScheduled = value;
            updates[prefix + "immediateMaintenanceScheduled"] = vlsi.ImmediateMaintenanceScheduled;
         }

         public String getLogoffSetting() { return vlsi.LogoffSetting; }

         public void setLogoffSetting(String value) {
            vlsi.LogoffSetting = value;
            updates[prefix + "logoffSetting"] = vlsi.LogoffSetting;
         }

         public bool getStopOnFirstError() { return vlsi.StopOnFirstError; }

         public void setStopOnFirstError(bool value) {
            vlsi.StopOnFirstError = value;
            updates[prefix + "stopOnFirstError"] = vlsi.StopOnFirstError;
         }

         /// <summary>
         /// Reached from a FarmInfoHelper through automatedFarmData, provisioningStatusData,
         /// instantCloneProvisioningStatusData and scheduledMaintenanceData, this wrapper's keys
         /// start
         /// "automatedFarmData.provisioningStatusData.instantCloneProvisioningStatusData.scheduledMaintenanceData.recurringMaintenanceSettings.".
         /// </summary>
         public FarmRecurringMaintenanceSettingsHelper getRecurringMaintenanceSettingsHelper() {
            if (vlsi.RecurringMaintenanceSettings == null) {
               return null;
            }
            if (wrappedRecurringMaintenanceSettings == null) {
               wrappedRecurringMaintenanceSettings = new FarmRecurringMaintenanceSettingsHelper(vlsi.RecurringMaintenanceSettings, prefix + "recurringMaintenanceSettings.", updates);
            }
            return wrappedRecurringMaintenanceSettings;
         }

         public void setRecurringMaintenanceSettings(FarmRecurringMaintenanceSettings value) {
            vlsi.RecurringMaintenanceSettings = value;
            wrappedRecurringMaintenanceSettings = null;
            updates[prefix + "recurringMaintenanceSettings"] = vlsi.RecurringMaintenanceSettings;
         }

         public void setRecurringMaintenanceSettingsHelper(FarmRecurringMaintenanceSettingsHelper value) {
            vlsi.RecurringMaintenanceSettings = value.getDataObject();
            updates[prefix + "recurringMaintenanceSettings"] = vlsi.RecurringMaintenanceSettings;
            wrappedRecurringMaintenanceSettings = new FarmRecurringMaintenanceSettingsHelper(
               vlsi.RecurringMaintenanceSettings, prefix + "recurringMaintenanceSettings.", updates);
            wrappedRecurringMaintenanceSettings.setUpdates(updates);
         }
      }

      /// <summary>
      /// Holds a parent VM and snapshot pair, and create() assigns neither.
      /// </summary>
      public class FarmImageMaintenanceSettingsHelper {
         private EvteTo.Hv.FarmImageMaintenanceSettings vlsi;
         private String prefix;
         public IDictionary<String, object> updates;
         public FarmImageMaintenanceSettingsHelper() : this(create(), null, null) { }

         public FarmImageMaintenanceSettingsHelper(EvteTo.Hv.FarmImageMaintenanceSettings vlsi) : this(vlsi, null, null) { }
         public FarmImageMaintenanceSettingsHelper(EvteTo.Hv.FarmImageMaintenanceSettings vlsi, String prefix, IDictionary<String, object> updates) {
            this.vlsi = vlsi;
            this.prefix = prefix == null ? "" : prefix;
            this.updates = updates == null ? new Dictionary<String, object>() : updates;
         }

         public static FarmImageMaintenanceSettings create() {
            FarmImageMaintenanceSettings dataObj = new FarmImageMaintenanceSettings();
            return dataObj;
         }

         public void setUpdates(IDictionary<String, object> updates) {
            this.updates = (updates == null) ? new Dictionary<String, object>() : updates;
         }

         public FarmImageMaintenanceSettings getDataObject() { return vlsi; }
         public BaseImageVmId getParentVm() { return vlsi.ParentVm; }

         public void setParentVm(BaseImageVmId value) {
            vlsi.ParentVm = value;
            updates[prefix + "parentVm"] = vlsi.ParentVm;
         }

         public BaseImageSnapshotId getSnapshot() { return vlsi.Snapshot; }

         public void setSnapshot(BaseImageSnapshotId value) {
            vlsi.Snapshot = value;
            updates[prefix + "snapshot"] = vlsi.Snapshot;
         }
      }

      /// <summary>
      /// create() assigns nothing, so StartTime, MaintenancePeriod, StartInt and EveryInt all keep
      /// whatever the new object holds.
      /// </summary>
      public class FarmRecurringMaintenanceSettingsHelper {
         private EvteTo.Hv.FarmRecurringMaintenanceSettings vlsi;
         private String prefix;
         public IDictionary<String, object> updates;
         public readonly String MAINTENANCE_PERIOD_DAILY = "DAILY";

         public readonly String MAINTENANCE_PERIOD_WEEKLY = "WEEKLY";

         public readonly String MAINTENANCE_PERIOD_MONTHLY = "MONTHLY";
         public FarmRecurringMaintenanceSettingsHelper() : this(create(), null, null) { }

         public FarmRecurringMaintenanceSettingsHelper(EvteTo.Hv.FarmRecurringMaintenanceSettings vlsi) : this(vlsi, null, null) { }

         public static readonly int DEFAULT_EVERY_INT = 1;

         public FarmRecurringMaintenanceSettingsHelper(EvteTo.Hv.FarmRecurringMaintenanceSettings vlsi, String prefix, IDictionary<String, object> updates) {
            this.vlsi = vlsi;
            this.prefix = prefix == null ? "" : prefix;
            this.updates = updates == null ? new Dictionary<String, object>() : updates;
         }

         public static FarmRecurringMaintenanceSettings create() {
            FarmRecurringMaintenanceSettings dataObj = new FarmRecurringMaintenanceSettings();
            return dataObj;
         }

         public void setUpdates(IDictionary<String, object> updates) {
            this.updates = (updates == null) ? new Dictionary<String, object>() : updates;
         }

         public FarmRecurringMaintenanceSettings getDataObject() { return vlsi; }
         public String getStartTime() { return vlsi.StartTime; }

         public void setStartTime(String value) {
            vlsi.StartTime = value;
            updates[prefix + "startTime"] = vlsi.StartTime;
         }

         public String getMaintenancePeriod() { return vlsi.MaintenancePeriod; }

         /// <summary>
         /// Leaves StartInt and EveryInt untouched. Switching between "DAILY", "WEEKLY" and
         /// "MONTHLY" keeps those numbers as they were.
         /// </summary>
         public void setMaintenancePeriod(String value) {
            vlsi.MaintenancePeriod = value;
            updates[prefix + "maintenancePeriod"] = vlsi.MaintenancePeriod;
         }

         public Nullable<int> getStartInt() { return vlsi.StartInt; }

         public void setStartInt(Nullable<int> value) {
            vlsi.StartInt = value;
            updates[prefix + "startInt"] = vlsi.StartInt;
         }

         public Nullable<int> getEveryInt() { return vlsi.EveryInt; }

         /// <summary>
         /// Nullable: null clears the value and is recorded. Any int, including 0 or a negative
         /// value, is stored as given.
         /// </summary>
         public void setEveryInt(Nullable<int> value) {
            vlsi.EveryInt = value;
            updates[prefix + "everyInt"] = vlsi.EveryInt;
         }
      }

      /// <summary>
      /// Builds the spec passed as an object to Farm_ScheduleMaintenance. Unlike the
      /// scheduled-maintenance data helper above, StopOnFirstError here is a Nullable&lt;bool&gt;
      /// and create() assigns it nothing.
      /// </summary>
      public class FarmMaintenanceSpecHelper {
         private EvteTo.Hv.FarmMaintenanceSpec vlsi;
         private String prefix;
         public IDictionary<String, object> updates;
         public readonly String MAINTENANCE_MODE_IMMEDIATE = "IMMEDIATE";

         public readonly String MAINTENANCE_MODE_RECURRING = "RECURRING";

         public readonly String LOGOFF_SETTING_FORCE_LOGOFF = "FORCE_LOGOFF";

         public readonly String LOGOFF_SETTING_WAIT_FOR_LOGOFF = "WAIT_FOR_LOGOFF";

         public static readonly bool DEFAULT_STOP_ON_FIRST_ERROR = true;
         private FarmService.FarmRecurringMaintenanceSettingsHelper wrappedRecurringMaintenanceSettings;
         private FarmService.FarmImageMaintenanceSettingsHelper wrappedImageMaintenanceSettings;
         public FarmMaintenanceSpecHelper() : this(create(), null, null) { }

         public FarmMaintenanceSpecHelper(EvteTo.Hv.FarmMaintenanceSpec vlsi) : this(vlsi, null, null) { }
         public FarmMaintenanceSpecHelper(EvteTo.Hv.FarmMaintenanceSpec vlsi, String prefix, IDictionary<String, object> updates) {
            this.vlsi = vlsi;
            this.prefix = prefix == null ? "" : prefix;
            this.updates = updates == null ? new Dictionary<String, object>() : updates;
         }

         public static FarmMaintenanceSpec create() {
            FarmMaintenanceSpec dataObj = new FarmMaintenanceSpec();
            return dataObj;
         }

         public void setUpdates(IDictionary<String, object> updates) {
            this.updates = (updates == null) ? new Dictionary<String, object>() : updates;
         }

         public FarmMaintenanceSpec getDataObject() { return vlsi; }
         public String getMaintenanceMode() { return vlsi.MaintenanceMode; }

         /// <summary>
         /// For exactly "RECURRING", and only when no recurring settings exist yet, it also calls
         /// setRecurringMaintenanceSettings with a default object, so the dictionary gains both
         /// "maintenanceMode" and "recurringMaintenanceSettings". "IMMEDIATE" creates nothing.
         /// Existing recurring settings are kept whichever way the mode changes.
         /// </summary>
         public void setMaintenanceMode(String value) {
            vlsi.MaintenanceMode = value;
            updates[prefix + "maintenanceMode"] = vlsi.MaintenanceMode;
            if ("RECURRING".Equals(value) && vlsi.RecurringMaintenanceSettings == null) {
               setRecurringMaintenanceSettings(FarmService.FarmRecurringMaintenanceSettingsHelper.create());
            }
         }

         public Nullable<System.DateTime> getScheduledTime() { return vlsi.ScheduledTime; }

         public void setScheduledTime(Nullable<System.DateTime> value) {
            vlsi.ScheduledTime = value;
            updates[prefix + "scheduledTime"] = vlsi.ScheduledTime;
         }

         public String getLogoffSetting() { return vlsi.LogoffSetting; }

         public void setLogoffSetting(String value) {
            vlsi.LogoffSetting = value;
            updates[prefix + "logoffSetting"] = vlsi.LogoffSetting;
         }

         public Nullable<bool> getStopOnFirstError() { return vlsi.StopOnFirstError; }

         public void setStopOnFirstError(Nullable<bool> value) {
            vlsi.StopOnFirstError = value;
            updates[prefix + "stopOnFirstError"] = vlsi.StopOnFirstError;
         }

         /// <summary>
         /// Non-null after setMaintenanceMode("RECURRING"). The wrapper's setters then fill
         /// StartTime, MaintenancePeriod and the two ints that create() left unassigned.
         /// </summary>
         public FarmRecurringMaintenanceSettingsHelper getRecurringMaintenanceSettingsHelper() {
            if (vlsi.RecurringMaintenanceSettings == null) {
               return null;
            }
            if (wrappedRecurringMaintenanceSettings == null) {
               wrappedRecurringMaintenanceSettings = new FarmRecurringMaintenanceSettingsHelper(vlsi.RecurringMaintenanceSettings, prefix + "recurringMaintenanceSettings.", updates);
            }
            return wrappedRecurringMaintenanceSettings;
         }

         public void setRecurringMaintenanceSettings(FarmRecurringMaintenanceSettings value) {
            vlsi.RecurringMaintenanceSettings = value;
            wrappedRecurringMaintenanceSettings = null;
            updates[prefix + "recurringMaintenanceSettings"] = vlsi.RecurringMaintenanceSettings;
         }

         public void setRecurringMaintenanceSettingsHelper(FarmRecurringMaintenanceSettingsHelper value) {
            vlsi.RecurringMaintenanceSettings = value.getDataObject();
            updates[prefix + "recurringMaintenanceSettings"] = vlsi.RecurringMaintenanceSettings;
            wrappedRecurringMaintenanceSettings = new FarmRecurringMaintenanceSettingsHelper(
               vlsi.RecurringMaintenanceSettings, prefix + "recurringMaintenanceSettings.", updates);
            wrappedRecurringMaintenanceSettings.setUpdates(updates);
         }

         /// <summary>
         /// ImageMaintenanceSettings is never created on the caller's behalf. The getter returns
         /// null until one of the two setters below supplies an object.
         /// </summary>
         public FarmImageMaintenanceSettingsHelper getImageMaintenanceSettingsHelper() {
            if (vlsi.ImageMaintenanceSettings == null) {
               return null;
            }
            if (wrappedImageMaintenanceSettings == null) {
               wrappedImageMaintenanceSettings = new FarmImageMaintenanceSettingsHelper(vlsi.ImageMaintenanceSettings, prefix + "imageMaintenanceSettings.", updates);
            }
            return wrappedImageMaintenanceSettings;
         }

         public void setImageMaintenanceSettings(FarmImageMaintenanceSettings value) {
            vlsi.ImageMaintenanceSettings = value;
            wrappedImageMaintenanceSettings = null;
            updates[prefix + "imageMaintenanceSettings"] = vlsi.ImageMaintenanceSettings;
         }

         public void setImageMaintenanceSettingsHelper(FarmImageMaintenanceSettingsHelper value) {
            vlsi.ImageMaintenanceSettings = value.getDataObject();
            updates[prefix + "imageMaintenanceSettings"] = vlsi.ImageMaintenanceSettings;
            wrappedImageMaintenanceSettings = new FarmImageMaintenanceSettingsHelper(
               vlsi.ImageMaintenanceSettings, prefix + "imageMaintenanceSettings.", updates);
            wrappedImageMaintenanceSettings.setUpdates(updates);
         }
      }

      /// <summary>
      /// Carries the operation and image states as plain strings. The OPERATION_ and image-state
      /// constants are readonly instance fields, and "READY" and "FAILED" appear in both the
      /// pending and the current sets.
      /// </summary>
      public class FarmInstantCloneProvisioningStatusDataHelper {
         private EvteTo.Hv.FarmInstantCloneProvisioningStatusData vlsi;
         private String prefix;
         public IDictionary<String, object> updates;
         public readonly String OPERATION_NONE = "NONE";

         public readonly String OPERATION_INITIAL_PUBLISH = "INITIAL_PUBLISH";

         public readonly String OPERATION_RECURRING_SCHEDULED_MAINTENANCE = "RECURRING_SCHEDULED_MAINTENANCE";

         public readonly String OPERATION_CANCEL_SCHEDULED_MAINTENANCE = "CANCEL_SCHEDULED_MAINTENANCE";

         public readonly String OPERATION_INFRASTRUCTURE_CHANGE = "INFRASTRUCTURE_CHANGE";

         public readonly String OPERATION_FINAL_UNPUBLISH = "FINAL_UNPUBLISH";

         public readonly String INSTANT_CLONE_PENDING_IMAGE_STATE_PENDING_PUBLISH = "PENDING_PUBLISH";

         public readonly String INSTANT_CLONE_PENDING_IMAGE_STATE_PUBLISHING = "PUBLISHING";

         public readonly String INSTANT_CLONE_PENDING_IMAGE_STATE_READY = "READY";

         public readonly String INSTANT_CLONE_PENDING_IMAGE_STATE_FAILED = "FAILED";

         public readonly String INSTANT_CLONE_CURRENT_IMAGE_STATE_READY = "READY";

         public readonly String INSTANT_CLONE_CURRENT_IMAGE_STATE_FAILED = "FAILED";

         public readonly String INSTANT_CLONE_CURRENT_IMAGE_STATE_PENDING_UNPUBLISH = "PENDING_UNPUBLISH";

         public readonly String INSTANT_CLONE_CURRENT_IMAGE_STATE_UNPUBLISHING = "UNPUBLISHING";
         private FarmService.FarmScheduledMaintenanceDataHelper wrappedScheduledMaintenanceData;
         public FarmInstantCloneProvisioningStatusDataHelper() : this(create(), null, null) { }

         public FarmInstantCloneProvisioningStatusDataHelper(EvteTo.Hv.FarmInstantCloneProvisioningStatusData vlsi) : this(vlsi, null, null) { }
         public FarmInstantCloneProvisioningStatusDataHelper(EvteTo.Hv.FarmInstantCloneProvisioningStatusData vlsi, String prefix, IDictionary<String, object> updates) {
            this.vlsi = vlsi;
            this.prefix = prefix == null ? "" : prefix;
            this.updates = updates == null ? new Dictionary<String, object>() : updates;
         }

         public static FarmInstantCloneProvisioningStatusData create() {
            FarmInstantCloneProvisioningStatusData dataObj = new FarmInstantCloneProvisioningStatusData();
            return dataObj;
         }

         public void setUpdates(IDictionary<String, object> updates) {
            this.updates = (updates == null) ? new Dictionary<String, object>() : updates;
         }

         public FarmInstantCloneProvisioningStatusData getDataObject() { return vlsi; }
         public String getOperation() { return vlsi.Operation; }

         /// <summary>
         /// Any string is stored. The two image-state fields are set independently and are not
         /// touched when the operation changes.
         /// </summary>
         public void setOperation(String value) {
            vlsi.Operation = value;
            updates[prefix + "operation"] = vlsi.Operation;
         }

         public String getInstantClonePendingImageState() { return vlsi.InstantClonePendingImageState; }

         public void setInstantClonePendingImageState(String value) {
            vlsi.InstantClonePendingImageState = value;
            updates[prefix + "instantClonePendingImageState"] = vlsi.InstantClonePendingImageState;
         }

         public String getInstantCloneCurrentImageState() { return vlsi.InstantCloneCurrentImageState; }

         public void setInstantCloneCurrentImageState(String value) {
            vlsi.InstantCloneCurrentImageState = value;
            updates[prefix + "instantCloneCurrentImageState"] = vlsi.InstantCloneCurrentImageState;
         }

         public BaseImageVmId getPendingImageParentVm() { return vlsi.PendingImageParentVm; }

         public void setPendingImageParentVm(BaseImageVmId value) {
            vlsi.PendingImageParentVm = value;
            updates[prefix + "pendingImageParentVm"] = vlsi.PendingImageParentVm;
         }

         public BaseImageSnapshotId getPendingImageSnapshot() { return vlsi.PendingImageSnapshot; }

         public void setPendingImageSnapshot(BaseImageSnapshotId value) {
            vlsi.PendingImageSnapshot = value;
            updates[prefix + "pendingImageSnapshot"] = vlsi.PendingImageSnapshot;
         }

         public String getPendingImageParentVmPath() { return vlsi.PendingImageParentVmPath; }

         public void setPendingImageParentVmPath(String value) {
            vlsi.PendingImageParentVmPath = value;
            updates[prefix + "pendingImageParentVmPath"] = vlsi.PendingImageParentVmPath;
         }

         public String getPendingImageSnapshotPath() { return vlsi.PendingImageSnapshotPath; }

         public void setPendingImageSnapshotPath(String value) {
            vlsi.PendingImageSnapshotPath = value;
            updates[prefix + "pendingImageSnapshotPath"] = vlsi.PendingImageSnapshotPath;
         }

         public FarmScheduledMaintenanceDataHelper getScheduledMaintenanceDataHelper() {
            if (vlsi.ScheduledMaintenanceData == null) {
               return null;
            }
            if (wrappedScheduledMaintenanceData == null) {
               wrappedScheduledMaintenanceData = new FarmScheduledMaintenanceDataHelper(vlsi.ScheduledMaintenanceData, prefix + "scheduledMaintenanceData.", updates);
            }
            return wrappedScheduledMaintenanceData;
         }

         public void setScheduledMaintenanceData(FarmScheduledMaintenanceData value) {
            vlsi.ScheduledMaintenanceData = value;
            wrappedScheduledMaintenanceData = null;
            updates[prefix + "scheduledMaintenanceData"] = vlsi.ScheduledMaintenanceData;
         }

         public void setScheduledMaintenanceDataHelper(FarmScheduledMaintenanceDataHelper value) {
            vlsi.ScheduledMaintenanceData = value.getDataObject();
            updates[prefix + "scheduledMaintenanceData"] = vlsi.ScheduledMaintenanceData;
            wrappedScheduledMaintenanceData = new FarmScheduledMaintenanceDataHelper(
               vlsi.ScheduledMaintenanceData, prefix + "scheduledMaintenanceData.", updates);
            wrappedScheduledMaintenanceData.setUpdates(updates);
         }
      }

      /// <summary>
      /// LastProvisioningError and its time have getters only. The nested instant-clone status is
      /// the one part here with a setter and a cached helper.
      /// </summary>
      public class FarmProvisioningStatusDataHelper {
         private EvteTo.Hv.FarmProvisioningStatusData vlsi;
         private String prefix;
         public IDictionary<String, object> updates;
         private FarmService.FarmInstantCloneProvisioningStatusDataHelper wrappedInstantCloneProvisioningStatusData;
         public FarmProvisioningStatusDataHelper() : this(create(), null, null) { }

         public FarmProvisioningStatusDataHelper(EvteTo.Hv.FarmProvisioningStatusData vlsi) : this(vlsi, null, null) { }
         public FarmProvisioningStatusDataHelper(EvteTo.Hv.FarmProvisioningStatusData vlsi, String prefix, IDictionary<String, object> updates) {
            this.vlsi = vlsi;
            this.prefix = prefix == null ? "" : prefix;
            this.updates = updates == null ? new Dictionary<String, object>() : updates;
         }

         public static FarmProvisioningStatusData create() {
            FarmProvisioningStatusData dataObj = new FarmProvisioningStatusData();
            return dataObj;
         }

         public void setUpdates(IDictionary<String, object> updates) {
            this.updates = (updates == null) ? new Dictionary<String, object>() : updates;
         }

         public FarmProvisioningStatusData getDataObject() { return vlsi; }
         public String getLastProvisioningError() { return vlsi.LastProvisioningError; }
         public Nullable<System.DateTime> getLastProvisioningErrorTime() { return vlsi.LastProvisioningErrorTime; }

         public FarmInstantCloneProvisioningStatusDataHelper getInstantCloneProvisioningStatusDataHelper() {
            if (vlsi.InstantCloneProvisioningStatusData == null) {
               return null;
            }
            if (wrappedInstantCloneProvisioningStatusData == null) {
               wrappedInstantCloneProvisioningStatusData = new FarmInstantCloneProvisioningStatusDataHelper(vlsi.InstantCloneProvisioningStatusData, prefix + "instantCloneProvisioningStatusData.", updates);
            }
            return wrappedInstantCloneProvisioningStatusData;
         }

         public void setInstantCloneProvisioningStatusData(FarmInstantCloneProvisioningStatusData value) {
            vlsi.InstantCloneProvisioningStatusData = value;
            wrappedInstantCloneProvisioningStatusData = null;
            updates[prefix + "instantCloneProvisioningStatusData"] = vlsi.InstantCloneProvisioningStatusData;
         }

         public void setInstantCloneProvisioningStatusDataHelper(FarmInstantCloneProvisioningStatusDataHelper value) {
            vlsi.InstantCloneProvisioningStatusData = value.getDataObject();
            updates[prefix + "instantCloneProvisioningStatusData"] = vlsi.InstantCloneProvisioningStatusData;
            wrappedInstantCloneProvisioningStatusData = new FarmInstantCloneProvisioningStatusDataHelper(
               vlsi.InstantCloneProvisioningStatusData, prefix + "instantCloneProvisioningStatusData.", updates);
            wrappedInstantCloneProvisioningStatusData.setUpdates(updates);
         }
      }

      /// <summary>
      /// create() assigns neither field. MaxSessionsType and MaxSessions are independent, so
      /// choosing "UNLIMITED" does not clear a MaxSessions count.
      /// </summary>
      public class FarmRDSServerMaxSessionsDataHelper {
         private EvteTo.Hv.FarmRDSServerMaxSessionsData vlsi;
         private String prefix;
         public IDictionary<String, object> updates;
         public readonly String MAX_SESSIONS_TYPE_UNLIMITED = "UNLIMITED";

         public readonly String MAX_SESSIONS_TYPE_LIMITED = "LIMITED";
         public FarmRDSServerMaxSessionsDataHelper() : this(create(), null, null) { }

         public FarmRDSServerMaxSessionsDataHelper(EvteTo.Hv.FarmRDSServerMaxSessionsData vlsi) : this(vlsi, null, null) { }
         public FarmRDSServerMaxSessionsDataHelper(EvteTo.Hv.FarmRDSServerMaxSessionsData vlsi, String prefix, IDictionary<String, object> updates) {
            this.vlsi = vlsi;
            this.prefix = prefix == null ? "" : prefix;
            this.updates = updates == null ? new Dictionary<String, object>() : updates;
         }

         public static FarmRDSServerMaxSessionsData create() {
            FarmRDSServerMaxSessionsData dataObj = new FarmRDSServerMaxSessionsData();
            return dataObj;
         }

         public void setUpdates(IDictionary<String, object> updates) {
            this.updates = (updates == null) ? new Dictionary<String, object>() : updates;
         }

         public FarmRDSServerMaxSessionsData getDataObject() { return vlsi; }
         public String getMaxSessionsType() { return vlsi.MaxSessionsType; }

         public void setMaxSessionsType(String value) {
            vlsi.MaxSessionsType = value;
            updates[prefix + "maxSessionsType"] = vlsi.MaxSessionsType;
         }

         public Nullable<int> getMaxSessions() { return vlsi.MaxSessions; }

         /// <summary>
         /// Nullable int: null clears it and is recorded, and no range is checked.
         /// </summary>
         public void setMaxSessions(Nullable<int> value) {
            vlsi.MaxSessions = value;
            updates[prefix + "maxSessions"] = vlsi.MaxSessions;
         }
      }

      /// <summary>
      /// create() fills all five nested objects, each from its own helper's create(), so every
      /// nested getter returns a wrapper on a new spec. The provisioning settings come with their
      /// own nested defaults. Of the other fields this helper exposes, neither VirtualCenter nor
      /// ProvisioningType is assigned.
      /// </summary>
      public class FarmAutomatedFarmSpecHelper {
         private EvteTo.Hv.FarmAutomatedFarmSpec vlsi;
         private String prefix;
         public IDictionary<String, object> updates;
         public readonly String PROVISIONING_TYPE_VIEW_COMPOSER = "VIEW_COMPOSER";

         public readonly String PROVISIONING_TYPE_INSTANT_CLONE_ENGINE = "INSTANT_CLONE_ENGINE";
         private FarmService.FarmRDSServerNamingSpecHelper wrappedRdsServerNamingSpec;
         private FarmService.FarmVirtualCenterProvisioningSettingsHelper wrappedVirtualCenterProvisioningSettings;
         private FarmService.FarmVirtualCenterManagedCommonSettingsHelper wrappedVirtualCenterManagedCommonSettings;
         private FarmService.FarmCustomizationSettingsHelper wrappedCustomizationSettings;
         private FarmService.FarmRDSServerMaxSessionsDataHelper wrappedRdsServerMaxSessionsData;
         public FarmAutomatedFarmSpecHelper() : this(create(), null, null) { }

         public FarmAutomatedFarmSpecHelper(EvteTo.Hv.FarmAutomatedFarmSpec vlsi) : this(vlsi, null, null) { }
         public FarmAutomatedFarmSpecHelper(EvteTo.Hv.FarmAutomatedFarmSpec vlsi, String prefix, IDictionary<String, object> updates) {
            this.vlsi = vlsi;
            this.prefix = prefix == null ? "" : prefix;
            this.updates = updates == null ? new Dictionary<String, object>() : updates;
         }

         public static FarmAutomatedFarmSpec create() {
            FarmAutomatedFarmSpec dataObj = new FarmAutomatedFarmSpec();
            dataObj.RdsServerNamingSpec = FarmService.FarmRDSServerNamingSpecHelper.create();
            dataObj.VirtualCenterProvisioningSettings = FarmService.FarmVirtualCenterProvisioningSettingsHelper.create();
            dataObj.VirtualCenterManagedCommonSettings = FarmService.FarmVirtualCenterManagedCommonSettingsHelper.create();
            dataObj.CustomizationSettings = FarmService.FarmCustomizationSettingsHelper.create();
            dataObj.RdsServerMaxSessionsData = FarmService.FarmRDSServerMaxSessionsDataHelper.create();
            return dataObj;
         }

         public void setUpdates(IDictionary<String, object> updates) {
            this.updates = (updates == null) ? new Dictionary<String, object>() : updates;
         }

         public FarmAutomatedFarmSpec getDataObject() { return vlsi; }
         /// <summary>
         /// Read-only through this helper. The PROVISIONING_TYPE_ fields are the values it names
         /// for comparison.
         /// </summary>
         public String getProvisioningType() { return vlsi.ProvisioningType; }
         public VirtualCenterId getVirtualCenter() { return vlsi.VirtualCenter; }

         public void setVirtualCenter(VirtualCenterId value) {
            vlsi.VirtualCenter = value;
            updates[prefix + "virtualCenter"] = vlsi.VirtualCenter;
         }

         /// <summary>
         /// Under FarmSpecHelper with an empty prefix, calling setNamingMethod("PATTERN") on this
         /// wrapper records "automatedFarmSpec.rdsServerNamingSpec.namingMethod" and also
         /// "automatedFarmSpec.rdsServerNamingSpec.patternNamingSettings", because the default
         /// naming spec holds no pattern settings.
         /// </summary>
         public FarmRDSServerNamingSpecHelper getRdsServerNamingSpecHelper() {
            if (vlsi.RdsServerNamingSpec == null) {
               return null;
            }
            if (wrappedRdsServerNamingSpec == null) {
               wrappedRdsServerNamingSpec = new FarmRDSServerNamingSpecHelper(vlsi.RdsServerNamingSpec, prefix + "rdsServerNamingSpec.", updates);
            }
            return wrappedRdsServerNamingSpec;
         }

         public void setRdsServerNamingSpec(FarmRDSServerNamingSpec value) {
            vlsi.RdsServerNamingSpec = value;
            wrappedRdsServerNamingSpec = null;
            updates[prefix + "rdsServerNamingSpec"] = vlsi.RdsServerNamingSpec;
         }

         /// <summary>
         /// Caches a new helper over the given helper's object on this dictionary, under
         /// "rdsServerNamingSpec.".
         /// </summary>
         public void setRdsServerNamingSpecHelper(FarmRDSServerNamingSpecHelper value) {
            // Entries the argument recorded in its own dictionary before this call do not reach
            // this parent. Only the whole object, recorded next, does.
            vlsi.RdsServerNamingSpec = value.getDataObject();
            updates[prefix + "rdsServerNamingSpec"] = vlsi.RdsServerNamingSpec;
            wrappedRdsServerNamingSpec = new FarmRDSServerNamingSpecHelper(
               vlsi.RdsServerNamingSpec, prefix + "rdsServerNamingSpec.", updates);
            wrappedRdsServerNamingSpec.setUpdates(updates);
         }

         public FarmVirtualCenterProvisioningSettingsHelper getVirtualCenterProvisioningSettingsHelper() {
            if (vlsi.VirtualCenterProvisioningSettings == null) {
               return null;
            }
            if (wrappedVirtualCenterProvisioningSettings == null) {
               wrappedVirtualCenterProvisioningSettings = new FarmVirtualCenterProvisioningSettingsHelper(vlsi.VirtualCenterProvisioningSettings, prefix + "virtualCenterProvisioningSettings.", updates);
            }
            return wrappedVirtualCenterProvisioningSettings;
         }

         public void setVirtualCenterProvisioningSettings(FarmVirtualCenterProvisioningSettings value) {
            vlsi.VirtualCenterProvisioningSettings = value;
            wrappedVirtualCenterProvisioningSettings = null;
            updates[prefix + "virtualCenterProvisioningSettings"] = vlsi.VirtualCenterProvisioningSettings;
         }

         public void setVirtualCenterProvisioningSettingsHelper(FarmVirtualCenterProvisioningSettingsHelper value) {
            vlsi.VirtualCenterProvisioningSettings = value.getDataObject();
            updates[prefix + "virtualCenterProvisioningSettings"] = vlsi.VirtualCenterProvisioningSettings;
            wrappedVirtualCenterProvisioningSettings = new FarmVirtualCenterProvisioningSettingsHelper(
               vlsi.VirtualCenterProvisioningSettings, prefix + "virtualCenterProvisioningSettings.", updates);
            wrappedVirtualCenterProvisioningSettings.setUpdates(updates);
         }

         public FarmVirtualCenterManagedCommonSettingsHelper getVirtualCenterManagedCommonSettingsHelper() {
            if (vlsi.VirtualCenterManagedCommonSettings == null) {
               return null;
            }
            if (wrappedVirtualCenterManagedCommonSettings == null) {
               wrappedVirtualCenterManagedCommonSettings = new FarmVirtualCenterManagedCommonSettingsHelper(vlsi.VirtualCenterManagedCommonSettings, prefix + "virtualCenterManagedCommonSettings.", updates);
            }
            return wrappedVirtualCenterManagedCommonSettings;
         }

         public void setVirtualCenterManagedCommonSettings(FarmVirtualCenterManagedCommonSettings value) {
            vlsi.VirtualCenterManagedCommonSettings = value;
            wrappedVirtualCenterManagedCommonSettings = null;
            updates[prefix + "virtualCenterManagedCommonSettings"] = vlsi.VirtualCenterManagedCommonSettings;
         }

         public void setVirtualCenterManagedCommonSettingsHelper(FarmVirtualCenterManagedCommonSettingsHelper value) {
            vlsi.VirtualCenterManagedCommonSettings = value.getDataObject();
            updates[prefix + "virtualCenterManagedCommonSettings"] = vlsi.VirtualCenterManagedCommonSettings;
            wrappedVirtualCenterManagedCommonSettings = new FarmVirtualCenterManagedCommonSettingsHelper(
               vlsi.VirtualCenterManagedCommonSettings, prefix + "virtualCenterManagedCommonSettings.", updates);
            wrappedVirtualCenterManagedCommonSettings.setUpdates(updates);
         }

         /// <summary>
         /// Wraps the default customization object that create() supplied. Its sysprep and
         /// cloneprep getters still return null until one is set, even though this level is
         /// non-null.
         /// </summary>
         public FarmCustomizationSettingsHelper getCustomizationSettingsHelper() {
            if (vlsi.CustomizationSettings == null) {
               return null;
            }
            if (wrappedCustomizationSettings == null) {
               wrappedCustomizationSettings = new FarmCustomizationSettingsHelper(vlsi.CustomizationSettings, prefix + "customizationSettings.", updates);
            }
            return wrappedCustomizationSettings;
         }

         public void setCustomizationSettings(FarmCustomizationSettings value) {
            vlsi.CustomizationSettings = value;
            wrappedCustomizationSettings = null;
            updates[prefix + "customizationSettings"] = vlsi.CustomizationSettings;
         }

         public void setCustomizationSettingsHelper(FarmCustomizationSettingsHelper value) {
            vlsi.CustomizationSettings = value.getDataObject();
            updates[prefix + "customizationSettings"] = vlsi.CustomizationSettings;
            wrappedCustomizationSettings = new FarmCustomizationSettingsHelper(
               vlsi.CustomizationSettings, prefix + "customizationSettings.", updates);
            wrappedCustomizationSettings.setUpdates(updates);
         }

         public FarmRDSServerMaxSessionsDataHelper getRdsServerMaxSessionsDataHelper() {
            if (vlsi.RdsServerMaxSessionsData == null) {
               return null;
            }
            if (wrappedRdsServerMaxSessionsData == null) {
               wrappedRdsServerMaxSessionsData = new FarmRDSServerMaxSessionsDataHelper(vlsi.RdsServerMaxSessionsData, prefix + "rdsServerMaxSessionsData.", updates);
            }
            return wrappedRdsServerMaxSessionsData;
         }

         public void setRdsServerMaxSessionsData(FarmRDSServerMaxSessionsData value) {
            vlsi.RdsServerMaxSessionsData = value;
            wrappedRdsServerMaxSessionsData = null;
            updates[prefix + "rdsServerMaxSessionsData"] = vlsi.RdsServerMaxSessionsData;
         }

         public void setRdsServerMaxSessionsDataHelper(FarmRDSServerMaxSessionsDataHelper value) {
            vlsi.RdsServerMaxSessionsData = value.getDataObject();
            updates[prefix + "rdsServerMaxSessionsData"] = vlsi.RdsServerMaxSessionsData;
            wrappedRdsServerMaxSessionsData = new FarmRDSServerMaxSessionsDataHelper(
               vlsi.RdsServerMaxSessionsData, prefix + "rdsServerMaxSessionsData.", updates);
            wrappedRdsServerMaxSessionsData.setUpdates(updates);
         }
      }

      /// <summary>
      /// Sits under "automatedFarmData" in a FarmInfo. create() fills all seven nested parts from
      /// the matching helpers' create(), while provisioning type and virtual center have getters
      /// only here.
      /// </summary>
      public class FarmAutomatedFarmDataHelper {
         private EvteTo.Hv.FarmAutomatedFarmData vlsi;
         private String prefix;
         public IDictionary<String, object> updates;
         public readonly String PROVISIONING_TYPE_VIEW_COMPOSER = "VIEW_COMPOSER";

         public readonly String PROVISIONING_TYPE_INSTANT_CLONE_ENGINE = "INSTANT_CLONE_ENGINE";
         private FarmService.FarmRDSServerNamingSettingsHelper wrappedRdsServerNamingSettings;
         private FarmService.FarmVirtualCenterProvisioningSettingsHelper wrappedVirtualCenterProvisioningSettings;
         private FarmService.FarmVirtualCenterManagedCommonSettingsHelper wrappedVirtualCenterManagedCommonSettings;
         private FarmService.FarmVirtualCenterNamesDataHelper wrappedVirtualCenterNamesData;
         private FarmService.FarmProvisioningStatusDataHelper wrappedProvisioningStatusData;
         private FarmService.FarmCustomizationSettingsHelper wrappedCustomizationSettings;
         private FarmService.FarmRDSServerMaxSessionsDataHelper wrappedRdsServerMaxSessionsData;
         public FarmAutomatedFarmDataHelper() : this(create(), null, null) { }

         public FarmAutomatedFarmDataHelper(EvteTo.Hv.FarmAutomatedFarmData vlsi) : this(vlsi, null, null) { }
         public FarmAutomatedFarmDataHelper(EvteTo.Hv.FarmAutomatedFarmData vlsi, String prefix, IDictionary<String, object> updates) {
            this.vlsi = vlsi;
            this.prefix = prefix == null ? "" : prefix;
            this.updates = updates == null ? new Dictionary<String, object>() : updates;
         }

         public static FarmAutomatedFarmData create() {
            FarmAutomatedFarmData dataObj = new FarmAutomatedFarmData();
            dataObj.RdsServerNamingSettings = FarmService.FarmRDSServerNamingSettingsHelper.create();
            dataObj.VirtualCenterProvisioningSettings = FarmService.FarmVirtualCenterProvisioningSettingsHelper.create();
            dataObj.VirtualCenterManagedCommonSettings = FarmService.FarmVirtualCenterManagedCommonSettingsHelper.create();
            dataObj.VirtualCenterNamesData = FarmService.FarmVirtualCenterNamesDataHelper.create();
            dataObj.ProvisioningStatusData = FarmService.FarmProvisioningStatusDataHelper.create();
            dataObj.CustomizationSettings = FarmService.FarmCustomizationSettingsHelper.create();
            dataObj.RdsServerMaxSessionsData = FarmService.FarmRDSServerMaxSessionsDataHelper.create();
            return dataObj;
         }

         public void setUpdates(IDictionary<String, object> updates) {
            this.updates = (updates == null) ? new Dictionary<String, object>() : updates;
         }

         public FarmAutomatedFarmData getDataObject() { return vlsi; }
         public String getProvisioningType() { return vlsi.ProvisioningType; }
         public VirtualCenterId getVirtualCenter() { return vlsi.VirtualCenter; }

         public FarmRDSServerNamingSettingsHelper getRdsServerNamingSettingsHelper() {
            if (vlsi.RdsServerNamingSettings == null) {
               return null;
            }
            if (wrappedRdsServerNamingSettings == null) {
               wrappedRdsServerNamingSettings = new FarmRDSServerNamingSettingsHelper(vlsi.RdsServerNamingSettings, prefix + "rdsServerNamingSettings.", updates);
            }
            return wrappedRdsServerNamingSettings;
         }

         public void setRdsServerNamingSettings(FarmRDSServerNamingSettings value) {
            vlsi.RdsServerNamingSettings = value;
            wrappedRdsServerNamingSettings = null;
            updates[prefix + "rdsServerNamingSettings"] = vlsi.RdsServerNamingSettings;
         }

         public void setRdsServerNamingSettingsHelper(FarmRDSServerNamingSettingsHelper value) {
            vlsi.RdsServerNamingSettings = value.getDataObject();
            updates[prefix + "rdsServerNamingSettings"] = vlsi.RdsServerNamingSettings;
            wrappedRdsServerNamingSettings = new FarmRDSServerNamingSettingsHelper(
               vlsi.RdsServerNamingSettings, prefix + "rdsServerNamingSettings.", updates);
            wrappedRdsServerNamingSettings.setUpdates(updates);
         }

         public FarmVirtualCenterProvisioningSettingsHelper getVirtualCenterProvisioningSettingsHelper() {
            if (vlsi.VirtualCenterProvisioningSettings == null) {
               return null;
            }
            if (wrappedVirtualCenterProvisioningSettings == null) {
               wrappedVirtualCenterProvisioningSettings = new FarmVirtualCenterProvisioningSettingsHelper(vlsi.VirtualCenterProvisioningSettings, prefix + "virtualCenterProvisioningSettings.", updates);
            }
            return wrappedVirtualCenterProvisioningSettings;
         }

         public void setVirtualCenterProvisioningSettings(FarmVirtualCenterProvisioningSettings value) {
            vlsi.VirtualCenterProvisioningSettings = value;
            wrappedVirtualCenterProvisioningSettings = null;
            updates[prefix + "virtualCenterProvisioningSettings"] = vlsi.VirtualCenterProvisioningSettings;
         }

         public void setVirtualCenterProvisioningSettingsHelper(FarmVirtualCenterProvisioningSettingsHelper value) {
            vlsi.VirtualCenterProvisioningSettings = value.getDataObject();
            updates[prefix + "virtualCenterProvisioningSettings"] = vlsi.VirtualCenterProvisioningSettings;
            wrappedVirtualCenterProvisioningSettings = new FarmVirtualCenterProvisioningSettingsHelper(
               vlsi.VirtualCenterProvisioningSettings, prefix + "virtualCenterProvisioningSettings.", updates);
            wrappedVirtualCenterProvisioningSettings.setUpdates(updates);
         }

         public FarmVirtualCenterManagedCommonSettingsHelper getVirtualCenterManagedCommonSettingsHelper() {
            if (vlsi.VirtualCenterManagedCommonSettings == null) {
               return null;
            }
            if (wrappedVirtualCenterManagedCommonSettings == null) {
               wrappedVirtualCenterManagedCommonSettings = new FarmVirtualCenterManagedCommonSettingsHelper(vlsi.VirtualCenterManagedCommonSettings, prefix + "virtualCenterManagedCommonSettings.", updates);
            }
            return wrappedVirtualCenterManagedCommonSettings;
         }

         public void setVirtualCenterManagedCommonSettings(FarmVirtualCenterManagedCommonSettings value) {
            vlsi.VirtualCenterManagedCommonSettings = value;
            wrappedVirtualCenterManagedCommonSettings = null;
            updates[prefix + "virtualCenterManagedCommonSettings"] = vlsi.VirtualCenterManagedCommonSettings;
         }

         public void setVirtualCenterManagedCommonSettingsHelper(FarmVirtualCenterManagedCommonSettingsHelper value) {
            vlsi.VirtualCenterManagedCommonSettings = value.getDataObject();
            updates[prefix + "virtualCenterManagedCommonSettings"] = vlsi.VirtualCenterManagedCommonSettings;
            wrappedVirtualCenterManagedCommonSettings = new FarmVirtualCenterManagedCommonSettingsHelper(
               vlsi.VirtualCenterManagedCommonSettings, prefix + "virtualCenterManagedCommonSettings.", updates);
            wrappedVirtualCenterManagedCommonSettings.setUpdates(updates);
         }

         /// <summary>
         /// Names data holds its paths as strings. Its setters record under
         /// "virtualCenterNamesData." plus the field, for example
         /// "virtualCenterNamesData.datastorePaths" when this helper is a root.
         /// </summary>
         public FarmVirtualCenterNamesDataHelper getVirtualCenterNamesDataHelper() {
            if (vlsi.VirtualCenterNamesData == null) {
               return null;
            }
            if (wrappedVirtualCenterNamesData == null) {
               wrappedVirtualCenterNamesData = new FarmVirtualCenterNamesDataHelper(vlsi.VirtualCenterNamesData, prefix + "virtualCenterNamesData.", updates);
            }
            return wrappedVirtualCenterNamesData;
         }

         public void setVirtualCenterNamesData(FarmVirtualCenterNamesData value) {
            vlsi.VirtualCenterNamesData = value;
            wrappedVirtualCenterNamesData = null;
            updates[prefix + "virtualCenterNamesData"] = vlsi.VirtualCenterNamesData;
         }

         public void setVirtualCenterNamesDataHelper(FarmVirtualCenterNamesDataHelper value) {
            vlsi.VirtualCenterNamesData = value.getDataObject();
            updates[prefix + "virtualCenterNamesData"] = vlsi.VirtualCenterNamesData;
            wrappedVirtualCenterNamesData = new FarmVirtualCenterNamesDataHelper(
               vlsi.VirtualCenterNamesData, prefix + "virtualCenterNamesData.", updates);
            wrappedVirtualCenterNamesData.setUpdates(updates);
         }

         /// <summary>
         /// At this level only the nested instant-clone status has setters, so edits go through
         /// getInstantCloneProvisioningStatusDataHelper on the wrapper returned here.
         /// </summary>
         public FarmProvisioningStatusDataHelper getProvisioningStatusDataHelper() {
            if (vlsi.ProvisioningStatusData == null) {
               return null;
            }
            if (wrappedProvisioningStatusData == null) {
               wrappedProvisioningStatusData = new FarmProvisioningStatusDataHelper(vlsi.ProvisioningStatusData, prefix + "provisioningStatusData.", updates);
            }
            return wrappedProvisioningStatusData;
         }

         public void setProvisioningStatusData(FarmProvisioningStatusData value) {
            vlsi.ProvisioningStatusData = value;
            wrappedProvisioningStatusData = null;
            updates[prefix + "provisioningStatusData"] = vlsi.ProvisioningStatusData;
         }

         public void setProvisioningStatusDataHelper(FarmProvisioningStatusDataHelper value) {
            vlsi.ProvisioningStatusData = value.getDataObject();
            updates[prefix + "provisioningStatusData"] = vlsi.ProvisioningStatusData;
            wrappedProvisioningStatusData = new FarmProvisioningStatusDataHelper(
               vlsi.ProvisioningStatusData, prefix + "provisioningStatusData.", updates);
            wrappedProvisioningStatusData.setUpdates(updates);
         }

         public FarmCustomizationSettingsHelper getCustomizationSettingsHelper() {
            if (vlsi.CustomizationSettings == null) {
               return null;
            }
            if (wrappedCustomizationSettings == null) {
               wrappedCustomizationSettings = new FarmCustomizationSettingsHelper(vlsi.CustomizationSettings, prefix + "customizationSettings.", updates);
            }
            return wrappedCustomizationSettings;
         }

         public void setCustomizationSettings(FarmCustomizationSettings value) {
            vlsi.CustomizationSettings = value;
            wrappedCustomizationSettings = null;
            updates[prefix + "customizationSettings"] = vlsi.CustomizationSettings;
         }

         public void setCustomizationSettingsHelper(FarmCustomizationSettingsHelper value) {
            vlsi.CustomizationSettings = value.getDataObject();
            updates[prefix + "customizationSettings"] = vlsi.CustomizationSettings;
            wrappedCustomizationSettings = new FarmCustomizationSettingsHelper(
               vlsi.CustomizationSettings, prefix + "customizationSettings.", updates);
            wrappedCustomizationSettings.setUpdates(updates);
         }

         public FarmRDSServerMaxSessionsDataHelper getRdsServerMaxSessionsDataHelper() {
            if (vlsi.RdsServerMaxSessionsData == null) {
               return null;
            }
            if (wrappedRdsServerMaxSessionsData == null) {
               wrappedRdsServerMaxSessionsData = new FarmRDSServerMaxSessionsDataHelper(vlsi.RdsServerMaxSessionsData, prefix + "rdsServerMaxSessionsData.", updates);
            }
            return wrappedRdsServerMaxSessionsData;
         }

         public void setRdsServerMaxSessionsData(FarmRDSServerMaxSessionsData value) {
            vlsi.RdsServerMaxSessionsData = value;
            wrappedRdsServerMaxSessionsData = null;
            updates[prefix + "rdsServerMaxSessionsData"] = vlsi.RdsServerMaxSessionsData;
         }

         public void setRdsServerMaxSessionsDataHelper(FarmRDSServerMaxSessionsDataHelper value) {
            vlsi.RdsServerMaxSessionsData = value.getDataObject();
            updates[prefix + "rdsServerMaxSessionsData"] = vlsi.RdsServerMaxSessionsData;
            wrappedRdsServerMaxSessionsData = new FarmRDSServerMaxSessionsDataHelper(
               vlsi.RdsServerMaxSessionsData, prefix + "rdsServerMaxSessionsData.", updates);
            wrappedRdsServerMaxSessionsData.setUpdates(updates);
         }
      }

      /// <summary>
      /// create() sets the disconnected policy to "NEVER", the empty-session policy to "AFTER" with
      /// 1 minute, and LogoffAfterTimeout to false. It assigns neither the disconnected nor the
      /// pre-launch minutes.
      /// </summary>
      public class FarmSessionSettingsHelper {
         private EvteTo.Hv.FarmSessionSettings vlsi;
         private String prefix;
         public IDictionary<String, object> updates;
         public readonly String DISCONNECTED_SESSION_TIMEOUT_POLICY_IMMEDIATE = "IMMEDIATE";

         public readonly String DISCONNECTED_SESSION_TIMEOUT_POLICY_NEVER = "NEVER";

         public readonly String DISCONNECTED_SESSION_TIMEOUT_POLICY_AFTER = "AFTER";

         public readonly String EMPTY_SESSION_TIMEOUT_POLICY_IMMEDIATE = "IMMEDIATE";

         public readonly String EMPTY_SESSION_TIMEOUT_POLICY_NEVER = "NEVER";

         public readonly String EMPTY_SESSION_TIMEOUT_POLICY_AFTER = "AFTER";

         public readonly String PRE_LAUNCH_SESSION_TIMEOUT_POLICY_NEVER = "NEVER";

         public readonly String PRE_LAUNCH_SESSION_TIMEOUT_POLICY_AFTER = "AFTER";
         public FarmSessionSettingsHelper() : this(create(), null, null) { }

         public FarmSessionSettingsHelper(EvteTo.Hv.FarmSessionSettings vlsi) : this(vlsi, null, null) { }

         public static readonly String DEFAULT_DISCONNECTED_SESSION_TIMEOUT_POLICY = "NEVER";

         public static readonly String DEFAULT_EMPTY_SESSION_TIMEOUT_POLICY = "AFTER";

         public static readonly int DEFAULT_EMPTY_SESSION_TIMEOUT_MINUTES = 1;

         public static readonly bool DEFAULT_LOGOFF_AFTER_TIMEOUT = false;

         public FarmSessionSettingsHelper(EvteTo.Hv.FarmSessionSettings vlsi, String prefix, IDictionary<String, object> updates) {
            this.vlsi = vlsi;
            this.prefix = prefix == null ? "" : prefix;
            this.updates = updates == null ? new Dictionary<String, object>() : updates;
         }

         public static FarmSessionSettings create() {
            FarmSessionSettings dataObj = new FarmSessionSettings();
            dataObj.DisconnectedSessionTimeoutPolicy = DEFAULT_DISCONNECTED_SESSION_TIMEOUT_POLICY;
            dataObj.EmptySessionTimeoutPolicy = DEFAULT_EMPTY_SESSION_TIMEOUT_POLICY;
            dataObj.EmptySessionTimeoutMinutes = DEFAULT_EMPTY_SESSION_TIMEOUT_MINUTES;
            dataObj.LogoffAfterTimeout = DEFAULT_LOGOFF_AFTER_TIMEOUT;
            return dataObj;
         }

         public void setUpdates(IDictionary<String, object> updates) {
            this.updates = (updates == null) ? new Dictionary<String, object>() : updates;
         }

         public FarmSessionSettings getDataObject() { return vlsi; }
         public String getDisconnectedSessionTimeoutPolicy() { return vlsi.DisconnectedSessionTimeoutPolicy; }

         /// <summary>
         /// Unlike the empty-session setter, choosing "AFTER" here does not fill
         /// DisconnectedSessionTimeoutMinutes, so a caller picking "AFTER" sets the minutes
         /// separately.
         /// </summary>
         public void setDisconnectedSessionTimeoutPolicy(String value) {
            vlsi.DisconnectedSessionTimeoutPolicy = value;
            updates[prefix + "disconnectedSessionTimeoutPolicy"] = vlsi.DisconnectedSessionTimeoutPolicy;
         }

         public Nullable<int> getDisconnectedSessionTimeoutMinutes() { return vlsi.DisconnectedSessionTimeoutMinutes; }

         public void setDisconnectedSessionTimeoutMinutes(Nullable<int> value) {
            vlsi.DisconnectedSessionTimeoutMinutes = value;
            updates[prefix + "disconnectedSessionTimeoutMinutes"] = vlsi.DisconnectedSessionTimeoutMinutes;
         }

         public String getEmptySessionTimeoutPolicy() { return vlsi.EmptySessionTimeoutPolicy; }

         /// <summary>
         /// For exactly "AFTER" with no minutes set, it also sets 1 minute. After
         /// setEmptySessionTimeoutMinutes(null) and then setEmptySessionTimeoutPolicy("AFTER"), the
         /// dictionary holds "emptySessionTimeoutPolicy" = "AFTER" and "emptySessionTimeoutMinutes"
         /// = 1. With the minutes already at 10, only the policy is recorded. "NEVER" or
         /// "IMMEDIATE" leave the minutes unchanged.
         /// </summary>
         public void setEmptySessionTimeoutPolicy(String value) {
            vlsi.EmptySessionTimeoutPolicy = value;
            updates[prefix + "emptySessionTimeoutPolicy"] = vlsi.EmptySessionTimeoutPolicy;
            if ("AFTER".Equals(value)) {
               if (vlsi.EmptySessionTimeoutMinutes == null) {
                  setEmptySessionTimeoutMinutes(DEFAULT_EMPTY_SESSION_TIMEOUT_MINUTES);
               }
            }
         }

         public Nullable<int> getEmptySessionTimeoutMinutes() { return vlsi.EmptySessionTimeoutMinutes; }

         public void setEmptySessionTimeoutMinutes(Nullable<int> value) {
            vlsi.EmptySessionTimeoutMinutes = value;
            updates[prefix + "emptySessionTimeoutMinutes"] = vlsi.EmptySessionTimeoutMinutes;
         }

         public bool getLogoffAfterTimeout() { return vlsi.LogoffAfterTimeout; }

         public void setLogoffAfterTimeout(bool value) {
            vlsi.LogoffAfterTimeout = value;
            updates[prefix + "logoffAfterTimeout"] = vlsi.LogoffAfterTimeout;
         }

         public String getPreLaunchSessionTimeoutPolicy() { return vlsi.PreLaunchSessionTimeoutPolicy; }

         /// <summary>
         /// No default minutes are supplied for "AFTER" here either; the pre-launch minutes change
         /// only through their own setter.
         /// </summary>
         public void setPreLaunchSessionTimeoutPolicy(String value) {
            vlsi.PreLaunchSessionTimeoutPolicy = value;
            updates[prefix + "preLaunchSessionTimeoutPolicy"] = vlsi.PreLaunchSessionTimeoutPolicy;
         }

         public Nullable<int> getPreLaunchSessionTimeoutMinutes() { return vlsi.PreLaunchSessionTimeoutMinutes; }

         public void setPreLaunchSessionTimeoutMinutes(Nullable<int> value) {
            vlsi.PreLaunchSessionTimeoutMinutes = value;
            updates[prefix + "preLaunchSessionTimeoutMinutes"] = vlsi.PreLaunchSessionTimeoutMinutes;
         }
      }

      /// <summary>
      /// The DEFAULT_DISPLAY_PROTOCOL_ prefix on the three instance strings names protocol values,
      /// not defaults. create() sets only EnableHTMLAccess to false, so DefaultDisplayProtocol and
      /// the nullable flags are not assigned.
      /// </summary>
      public class FarmDisplayProtocolSettingsHelper {
         private EvteTo.Hv.FarmDisplayProtocolSettings vlsi;
         private String prefix;
         public IDictionary<String, object> updates;
         public readonly String DEFAULT_DISPLAY_PROTOCOL_RDP = "RDP";

         public readonly String DEFAULT_DISPLAY_PROTOCOL_PCOIP = "PCOIP";

         public readonly String DEFAULT_DISPLAY_PROTOCOL_BLAST = "BLAST";
         public FarmDisplayProtocolSettingsHelper() : this(create(), null, null) { }

         public FarmDisplayProtocolSettingsHelper(EvteTo.Hv.FarmDisplayProtocolSettings vlsi) : this(vlsi, null, null) { }

         public static readonly String DEFAULT_DEFAULT_DISPLAY_PROTOCOL = "PCOIP";

         public static readonly bool DEFAULT_ALLOW_DISPLAY_PROTOCOL_OVERRIDE = true;

         public static readonly bool DEFAULT_ENABLE_HTML_ACCESS = false;

         public static readonly bool DEFAULT_ENABLE_COLLABORATION = false;

         public static readonly bool DEFAULT_ENABLE_GRI_DV_GP_US = false;

         public FarmDisplayProtocolSettingsHelper(EvteTo.Hv.FarmDisplayProtocolSettings vlsi, String prefix, IDictionary<String, object> updates) {
            this.vlsi = vlsi;
            this.prefix = prefix == null ? "" : prefix;
            this.updates = updates == null ? new Dictionary<String, object>() : updates;
         }

         public static FarmDisplayProtocolSettings create() {
            FarmDisplayProtocolSettings dataObj = new FarmDisplayProtocolSettings();
            dataObj.EnableHTMLAccess = DEFAULT_ENABLE_HTML_ACCESS;
            return dataObj;
         }

         public void setUpdates(IDictionary<String, object> updates) {
            this.updates = (updates == null) ? new Dictionary<String, object>() : updates;
         }

         public FarmDisplayProtocolSettings getDataObject() { return vlsi; }
         public String getDefaultDisplayProtocol() { return vlsi.DefaultDisplayProtocol; }

         public void setDefaultDisplayProtocol(String value) {
            vlsi.DefaultDisplayProtocol = value;
            updates[prefix + "defaultDisplayProtocol"] = vlsi.DefaultDisplayProtocol;
         }

         public Nullable<bool> getAllowDisplayProtocolOverride() { return vlsi.AllowDisplayProtocolOverride; }

         public void setAllowDisplayProtocolOverride(Nullable<bool> value) {
            vlsi.AllowDisplayProtocolOverride = value;
            updates[prefix + "allowDisplayProtocolOverride"] = vlsi.AllowDisplayProtocolOverride;
         }

         public bool getEnableHTMLAccess() { return vlsi.EnableHTMLAccess; }

         public void setEnableHTMLAccess(bool value) {
            vlsi.EnableHTMLAccess = value;
            updates[prefix + "enableHTMLAccess"] = vlsi.EnableHTMLAccess;
         }

         public Nullable<bool> getEnableCollaboration() { return vlsi.EnableCollaboration; }

         public void setEnableCollaboration(Nullable<bool> value) {
            vlsi.EnableCollaboration = value;
            updates[prefix + "enableCollaboration"] = vlsi.EnableCollaboration;
         }
         /// <summary>
         /// This flag and VGPUGridProfile are read-only through this helper; no setter here records
         /// a change to them.
         /// </summary>
         public Nullable<bool> getEnableGRIDvGPUs() { return vlsi.EnableGRIDvGPUs; }
         public String getVGPUGridProfile() { return vlsi.VGPUGridProfile; }
      }

      /// <summary>
      /// create() sets OverrideGlobalSetting to false and assigns neither Enabled nor Url.
      /// </summary>
      public class FarmMirageConfigurationOverridesHelper {
         private EvteTo.Hv.FarmMirageConfigurationOverrides vlsi;
         private String prefix;
         public IDictionary<String, object> updates;
         public static readonly bool DEFAULT_OVERRIDE_GLOBAL_SETTING = false;
         public FarmMirageConfigurationOverridesHelper() : this(create(), null, null) { }

         public FarmMirageConfigurationOverridesHelper(EvteTo.Hv.FarmMirageConfigurationOverrides vlsi) : this(vlsi, null, null) { }
         public FarmMirageConfigurationOverridesHelper(EvteTo.Hv.FarmMirageConfigurationOverrides vlsi, String prefix, IDictionary<String, object> updates) {
            this.vlsi = vlsi;
            this.prefix = prefix == null ? "" : prefix;
            this.updates = updates == null ? new Dictionary<String, object>() : updates;
         }

         public static FarmMirageConfigurationOverrides create() {
            FarmMirageConfigurationOverrides dataObj = new FarmMirageConfigurationOverrides();
            dataObj.OverrideGlobalSetting = DEFAULT_OVERRIDE_GLOBAL_SETTING;
            return dataObj;
         }

         public void setUpdates(IDictionary<String, object> updates) {
            this.updates = (updates == null) ? new Dictionary<String, object>() : updates;
         }

         public FarmMirageConfigurationOverrides getDataObject() { return vlsi; }
         public bool getOverrideGlobalSetting() { return vlsi.OverrideGlobalSetting; }

         /// <summary>
         /// Independent of Enabled and Url: turning the override off does not clear them, and both
         /// keep their values.
         /// </summary>
         public void setOverrideGlobalSetting(bool value) {
            vlsi.OverrideGlobalSetting = value;
            updates[prefix + "overrideGlobalSetting"] = vlsi.OverrideGlobalSetting;
         }

         public Nullable<bool> getEnabled() { return vlsi.Enabled; }

         public void setEnabled(Nullable<bool> value) {
            vlsi.Enabled = value;
            updates[prefix + "enabled"] = vlsi.Enabled;
         }

         public String getUrl() { return vlsi.Url; }

         /// <summary>
         /// Stored as given; nothing here parses or checks the URL.
         /// </summary>
         public void setUrl(String value) {
            vlsi.Url = value;
            updates[prefix + "url"] = vlsi.Url;
         }
      }

      /// <summary>
      /// Sits under "data." in both FarmSpecHelper and FarmInfoHelper, so the same setter records
      /// "data.displayName" from either root. create() sets Deleting to false and nothing else, and
      /// the three nested objects are not assigned.
      /// </summary>
      public class FarmDataHelper {
         private EvteTo.Hv.FarmData vlsi;
         private String prefix;
         public IDictionary<String, object> updates;
         private FarmService.FarmSessionSettingsHelper wrappedSettings;
         private FarmService.FarmDisplayProtocolSettingsHelper wrappedDisplayProtocolSettings;
         private FarmService.FarmMirageConfigurationOverridesHelper wrappedMirageConfigurationOverrides;
         public FarmDataHelper() : this(create(), null, null) { }

         public FarmDataHelper(EvteTo.Hv.FarmData vlsi) : this(vlsi, null, null) { }

         public static readonly bool DEFAULT_ENABLED = true;

         public static readonly bool DEFAULT_DELETING = false;

         public static readonly int DEFAULT_SERVER_ERROR_THRESHOLD = 0;

         public FarmDataHelper(EvteTo.Hv.FarmData vlsi, String prefix, IDictionary<String, object> updates) {
            this.vlsi = vlsi;
            this.prefix = prefix == null ? "" : prefix;
            this.updates = updates == null ? new Dictionary<String, object>() : updates;
         }

         public static FarmData create() {
            FarmData dataObj = new FarmData();
            dataObj.Deleting = DEFAULT_DELETING;
            return dataObj;
         }

         public void setUpdates(IDictionary<String, object> updates) {
            this.updates = (updates == null) ? new Dictionary<String, object>() : updates;
         }

         public FarmData getDataObject() { return vlsi; }
         /// <summary>
         /// Name and Deleting are read-only through this helper.
         /// </summary>
         public String getName() { return vlsi.Name; }
         public String getDisplayName() { return vlsi.DisplayName; }

         public void setDisplayName(String value) {
            vlsi.DisplayName = value;
            updates[prefix + "displayName"] = vlsi.DisplayName;
         }

         public AccessGroupId getAccessGroup() { return vlsi.AccessGroup; }

         public void setAccessGroup(AccessGroupId value) {
            vlsi.AccessGroup = value;
            updates[prefix + "accessGroup"] = vlsi.AccessGroup;
         }

         public String getDescription() { return vlsi.Description; }

         public void setDescription(String value) {
            vlsi.Description = value;
            updates[prefix + "description"] = vlsi.Description;
         }

         public Nullable<bool> getEnabled() { return vlsi.Enabled; }

         /// <summary>
         /// Nullable: setting null records a null entry, which differs from leaving the key out.
         /// </summary>
         public void setEnabled(Nullable<bool> value) {
            vlsi.Enabled = value;
            updates[prefix + "enabled"] = vlsi.Enabled;
         }

         public bool getDeleting() { return vlsi.Deleting; }

         /// <summary>
         /// Example chain: FarmInfoHelper, getDataHelper(), getSettingsHelper(), then
         /// setLogoffAfterTimeout(true) records "data.settings.logoffAfterTimeout" = true in the
         /// FarmInfoHelper's dictionary, and update then sends it.
         /// </summary>
         public FarmSessionSettingsHelper getSettingsHelper() {
            if (vlsi.Settings == null) {
               return null;
            }
            if (wrappedSettings == null) {
               wrappedSettings = new FarmSessionSettingsHelper(vlsi.Settings, prefix + "settings.", updates);
            }
            return wrappedSettings;
         }

         /// <summary>
         /// Mixing the two forms records both: setSettings(s) followed by
         /// getSettingsHelper().setLogoffAfterTimeout(true) leaves "settings" and
         /// "settings.logoffAfterTimeout" in the dictionary, both reflecting the same object s.
         /// </summary>
         public void setSettings(FarmSessionSettings value) {
            vlsi.Settings = value;
            wrappedSettings = null;
            updates[prefix + "settings"] = vlsi.Settings;
         }

         public void setSettingsHelper(FarmSessionSettingsHelper value) {
            vlsi.Settings = value.getDataObject();
            updates[prefix + "settings"] = vlsi.Settings;
            wrappedSettings = new FarmSessionSettingsHelper(vlsi.Settings, prefix + "settings.", updates);
            wrappedSettings.setUpdates(updates);
         }
         public DesktopId getDesktop() { return vlsi.Desktop; }

         public FarmDisplayProtocolSettingsHelper getDisplayProtocolSettingsHelper() {
            if (vlsi.DisplayProtocolSettings == null) {
               return null;
            }
            if (wrappedDisplayProtocolSettings == null) {
               wrappedDisplayProtocolSettings = new FarmDisplayProtocolSettingsHelper(vlsi.DisplayProtocolSettings, prefix + "displayProtocolSettings.", updates);
            }
            return wrappedDisplayProtocolSettings;
         }

         public void setDisplayProtocolSettings(FarmDisplayProtocolSettings value) {
            vlsi.DisplayProtocolSettings = value;
            wrappedDisplayProtocolSettings = null;
            updates[prefix + "displayProtocolSettings"] = vlsi.DisplayProtocolSettings;
         }

         public void setDisplayProtocolSettingsHelper(FarmDisplayProtocolSettingsHelper value) {
            vlsi.DisplayProtocolSettings = value.getDataObject();
            updates[prefix + "displayProtocolSettings"] = vlsi.DisplayProtocolSettings;
            wrappedDisplayProtocolSettings = new FarmDisplayProtocolSettingsHelper(
               vlsi.DisplayProtocolSettings, prefix + "displayProtocolSettings.", updates);
            wrappedDisplayProtocolSettings.setUpdates(updates);
         }

         public Nullable<int> getServerErrorThreshold() { return vlsi.ServerErrorThreshold; }

         /// <summary>
         /// Nullable int stored as given, with no range check, so a negative number is recorded
         /// too.
         /// </summary>
         public void setServerErrorThreshold(Nullable<int> value) {
            vlsi.ServerErrorThreshold = value;
            updates[prefix + "serverErrorThreshold"] = vlsi.ServerErrorThreshold;
         }

         public FarmMirageConfigurationOverridesHelper getMirageConfigurationOverridesHelper() {
            if (vlsi.MirageConfigurationOverrides == null) {
               return null;
            }
            if (wrappedMirageConfigurationOverrides == null) {
               wrappedMirageConfigurationOverrides = new FarmMirageConfigurationOverridesHelper(vlsi.MirageConfigurationOverrides, prefix + "mirageConfigurationOverrides.", updates);
            }
            return wrappedMirageConfigurationOverrides;
         }

         public void setMirageConfigurationOverrides(FarmMirageConfigurationOverrides value) {
            vlsi.MirageConfigurationOverrides = value;
            wrappedMirageConfigurationOverrides = null;
            updates[prefix + "mirageConfigurationOverrides"] = vlsi.MirageConfigurationOverrides;
         }

         public void setMirageConfigurationOverridesHelper(FarmMirageConfigurationOverridesHelper value) {
            vlsi.MirageConfigurationOverrides = value.getDataObject();
            updates[prefix + "mirageConfigurationOverrides"] = vlsi.MirageConfigurationOverrides;
            wrappedMirageConfigurationOverrides = new FarmMirageConfigurationOverridesHelper(
               vlsi.MirageConfigurationOverrides, prefix + "mirageConfigurationOverrides.", updates);
            wrappedMirageConfigurationOverrides.setUpdates(updates);
         }
      }

      /// <summary>
      /// Holds only the list of RDS server ids for the spec, copied in and out like the other list
      /// fields.
      /// </summary>
      public class FarmManualFarmSpecHelper {
         private EvteTo.Hv.FarmManualFarmSpec vlsi;
         private String prefix;
         public IDictionary<String, object> updates;
         public FarmManualFarmSpecHelper() : this(create(), null, null) { }

         public FarmManualFarmSpecHelper(EvteTo.Hv.FarmManualFarmSpec vlsi) : this(vlsi, null, null) { }
         public FarmManualFarmSpecHelper(EvteTo.Hv.FarmManualFarmSpec vlsi, String prefix, IDictionary<String, object> updates) {
            this.vlsi = vlsi;
            this.prefix = prefix == null ? "" : prefix;
            this.updates = updates == null ? new Dictionary<String, object>() : updates;
         }

         public static FarmManualFarmSpec create() {
            FarmManualFarmSpec dataObj = new FarmManualFarmSpec();
            return dataObj;
         }

         public void setUpdates(IDictionary<String, object> updates) {
            this.updates = (updates == null) ? new Dictionary<String, object>() : updates;
         }

         public FarmManualFarmSpec getDataObject() { return vlsi; }

         public List<RDSServerId> getRdsServers() {
            List<RDSServerId> result = new List<RDSServerId>();
            if (vlsi.RdsServers == null) {
               return result;
            }
            foreach (RDSServerId listElement in vlsi.RdsServers) {
               result.Add(listElement);
            }
            return result;
         }

         /// <summary>
         /// Replaces the whole list in the spec object. Farm_AddRDSServers and
         /// Farm_RemoveRDSServers take id arrays directly and do not go through this helper.
         /// </summary>
         public void setRdsServers(List<RDSServerId> value) {
            if (value == null || value.Count == 0) {
               vlsi.RdsServers = null;
            } else {
               vlsi.RdsServers = new RDSServerId[value.Count];
               int i = 0;
               foreach (RDSServerId listElement in value) {
                  vlsi.RdsServers[i] = listElement;
                  i = i + 1;
               }
            }
            updates[prefix + "rdsServers"] = vlsi.RdsServers;
         }
      }

      /// <summary>
      /// Root of the object passed to Farm_Create. create() builds only Data, through
      /// FarmDataHelper.create(), and assigns neither AutomatedFarmSpec nor ManualFarmSpec; setType
      /// or their own setters supply those.
      /// </summary>
      public class FarmSpecHelper {
         private EvteTo.Hv.FarmSpec vlsi;
         private String prefix;
         public IDictionary<String, object> updates;
         public readonly String TYPE_AUTOMATED = "AUTOMATED";

         public readonly String TYPE_MANUAL = "MANUAL";
         private FarmService.FarmDataHelper wrappedData;
         private FarmService.FarmAutomatedFarmSpecHelper wrappedAutomatedFarmSpec;
         private FarmService.FarmManualFarmSpecHelper wrappedManualFarmSpec;
         public FarmSpecHelper() : this(create(), null, null) { }

         public FarmSpecHelper(EvteTo.Hv.FarmSpec vlsi) : this(vlsi, null, null) { }
         public FarmSpecHelper(EvteTo.Hv.FarmSpec vlsi, String prefix, IDictionary<String, object> updates) {
            this.vlsi = vlsi;
            this.prefix = prefix == null ? "" : prefix;
            this.updates = updates == null ? new Dictionary<String, object>() : updates;
         }

         public static FarmSpec create() {
            FarmSpec dataObj = new FarmSpec();
            dataObj.Data = FarmService.FarmDataHelper.create();
            return dataObj;
         }

         public void setUpdates(IDictionary<String, object> updates) {
            this.updates = (updates == null) ? new Dictionary<String, object>() : updates;
         }

         public FarmSpec getDataObject() { return vlsi; }
         public String getType() { return vlsi.Type; }

         /// <summary>
         /// Records "type", then for exactly "MANUAL" or "AUTOMATED" creates the matching sub-spec
         /// if it is absent. setType("AUTOMATED") on a new spec records "type" and
         /// "automatedFarmSpec", the latter holding five default nested objects. Changing the type
         /// later keeps the other sub-spec, so a spec switched from AUTOMATED to MANUAL holds both;
         /// clearing one takes its setter with null.
         /// </summary>
         public void setType(String value) {
            vlsi.Type = value;
            updates[prefix + "type"] = vlsi.Type;
            if ("MANUAL".Equals(value) && vlsi.ManualFarmSpec == null) {
               setManualFarmSpec(FarmService.FarmManualFarmSpecHelper.create());
            }
            if ("AUTOMATED".Equals(value) && vlsi.AutomatedFarmSpec == null) {
               setAutomatedFarmSpec(FarmService.FarmAutomatedFarmSpecHelper.create());
            }
         }

         /// <summary>
         /// Never null on a spec built by create(), since Data is filled there. The wrapper's keys
         /// start with "data.".
         /// </summary>
         public FarmDataHelper getDataHelper() {
            if (vlsi.Data == null) {
               return null;
            }
            if (wrappedData == null) {
               wrappedData = new FarmDataHelper(vlsi.Data, prefix + "data.", updates);
            }
            return wrappedData;
         }

         public void setData(FarmData value) {
            vlsi.Data = value;
            wrappedData = null;
            updates[prefix + "data"] = vlsi.Data;
         }

         public void setDataHelper(FarmDataHelper value) {
            vlsi.Data = value.getDataObject();
            updates[prefix + "data"] = vlsi.Data;
            wrappedData = new FarmDataHelper(vlsi.Data, prefix + "data.", updates);
            wrappedData.setUpdates(updates);
         }

         /// <summary>
         /// Null until setType("AUTOMATED") or a setter supplies the sub-spec.
         /// </summary>
         public FarmAutomatedFarmSpecHelper getAutomatedFarmSpecHelper() {
            if (vlsi.AutomatedFarmSpec == null) {
               return null;
            }
            if (wrappedAutomatedFarmSpec == null) {
               wrappedAutomatedFarmSpec = new FarmAutomatedFarmSpecHelper(vlsi.AutomatedFarmSpec, prefix + "automatedFarmSpec.", updates);
            }
            return wrappedAutomatedFarmSpec;
         }

         /// <summary>
         /// setType also comes through here, so the wrapper drop applies when the type creates the
         /// sub-spec.
         /// </summary>
         public void setAutomatedFarmSpec(FarmAutomatedFarmSpec value) {
            vlsi.AutomatedFarmSpec = value;
            wrappedAutomatedFarmSpec = null;
            updates[prefix + "automatedFarmSpec"] = vlsi.AutomatedFarmSpec;
         }

         public void setAutomatedFarmSpecHelper(FarmAutomatedFarmSpecHelper value) {
            vlsi.AutomatedFarmSpec = value.getDataObject();
            updates[prefix + "automatedFarmSpec"] = vlsi.AutomatedFarmSpec;
            wrappedAutomatedFarmSpec = new FarmAutomatedFarmSpecHelper(
               vlsi.AutomatedFarmSpec, prefix + "automatedFarmSpec.", updates);
            wrappedAutomatedFarmSpec.setUpdates(updates);
         }

         public FarmManualFarmSpecHelper getManualFarmSpecHelper() {
            if (vlsi.ManualFarmSpec == null) {
               return null;
            }
            if (wrappedManualFarmSpec == null) {
               wrappedManualFarmSpec = new FarmManualFarmSpecHelper(vlsi.ManualFarmSpec, prefix + "manualFarmSpec.", updates);
            }
            return wrappedManualFarmSpec;
         }

         public void setManualFarmSpec(FarmManualFarmSpec value) {
            vlsi.ManualFarmSpec = value;
            wrappedManualFarmSpec = null;
            updates[prefix + "manualFarmSpec"] = vlsi.ManualFarmSpec;
         }

         public void setManualFarmSpecHelper(FarmManualFarmSpecHelper value) {
            vlsi.ManualFarmSpec = value.getDataObject();
            updates[prefix + "manualFarmSpec"] = vlsi.ManualFarmSpec;
            wrappedManualFarmSpec = new FarmManualFarmSpecHelper(
               vlsi.ManualFarmSpec, prefix + "manualFarmSpec.", updates);
            wrappedManualFarmSpec.setUpdates(updates);
         }
      }

      /// <summary>
      /// The root helper that read returns and update consumes. Its dictionary collects every edit
      /// made through it and through the helpers it hands out, and update reads Id from its object
      /// to address the farm.
      /// </summary>
      public class FarmInfoHelper {
         private EvteTo.Hv.FarmInfo vlsi;
         private String prefix;
         public IDictionary<String, object> updates;
         public readonly String TYPE_AUTOMATED = "AUTOMATED";

         public readonly String TYPE_MANUAL = "MANUAL";

         public readonly String SOURCE_VIEW_COMPOSER = "VIEW_COMPOSER";

         public readonly String SOURCE_INSTANT_CLONE_ENGINE = "INSTANT_CLONE_ENGINE";
         private FarmService.FarmDataHelper wrappedData;
         private FarmService.FarmAutomatedFarmDataHelper wrappedAutomatedFarmData;
         public FarmInfoHelper() : this(create(), null, null) { }

         public FarmInfoHelper(EvteTo.Hv.FarmInfo vlsi) : this(vlsi, null, null) { }
         public FarmInfoHelper(EvteTo.Hv.FarmInfo vlsi, String prefix, IDictionary<String, object> updates) {
            this.vlsi = vlsi;
            this.prefix = prefix == null ? "" : prefix;
            this.updates = updates == null ? new Dictionary<String, object>() : updates;
         }

         /// <summary>
         /// Fills only Data; Id, Type, Source and AutomatedFarmData are not assigned.
         /// </summary>
         public static FarmInfo create() {
            FarmInfo dataObj = new FarmInfo();
            dataObj.Data = FarmService.FarmDataHelper.create();
            return dataObj;
         }

         /// <summary>
         /// Builds a default object through this() and then sets Id directly. The Id is not
         /// recorded as an edit, so a helper made this way can go to update carrying only the edits
         /// made afterwards.
         /// </summary>
         public FarmInfoHelper(EvteTo.Hv.FarmId id) : this() {
            vlsi.Id = id;
         }

         /// <summary>
         /// Starts a fresh dictionary for this root. Nested helpers cached earlier keep writing to
         /// the previous one, because the getters return the cached wrapper rather than building a
         /// new one.
         /// </summary>
         public void setUpdates(IDictionary<String, object> updates) {
            this.updates = (updates == null) ? new Dictionary<String, object>() : updates;
         }

         public FarmInfo getDataObject() { return vlsi; }
         /// <summary>
         /// Id, Type and Source are read-only here.
         /// </summary>
         public FarmId getId() { return vlsi.Id; }
         public String getType() { return vlsi.Type; }
         public String getSource() { return vlsi.Source; }

         public FarmDataHelper getDataHelper() {
            if (vlsi.Data == null) {
               return null;
            }
            if (wrappedData == null) {
               wrappedData = new FarmDataHelper(vlsi.Data, prefix + "data.", updates);
            }
            return wrappedData;
         }

         public void setData(FarmData value) {
            vlsi.Data = value;
            wrappedData = null;
            updates[prefix + "data"] = vlsi.Data;
         }

         public void setDataHelper(FarmDataHelper value) {
            vlsi.Data = value.getDataObject();
            updates[prefix + "data"] = vlsi.Data;
            wrappedData = new FarmDataHelper(vlsi.Data, prefix + "data.", updates);
            wrappedData.setUpdates(updates);
         }

         /// <summary>
         /// Null when the FarmInfo carries no automated data, so a caller checks for null before
         /// going deeper.
         /// </summary>
         public FarmAutomatedFarmDataHelper getAutomatedFarmDataHelper() {
            if (vlsi.AutomatedFarmData == null) {
               return null;
            }
            if (wrappedAutomatedFarmData == null) {
               wrappedAutomatedFarmData = new FarmAutomatedFarmDataHelper(vlsi.AutomatedFarmData, prefix + "automatedFarmData.", updates);
            }
            return wrappedAutomatedFarmData;
         }

         public void setAutomatedFarmData(FarmAutomatedFarmData value) {
            vlsi.AutomatedFarmData = value;
            wrappedAutomatedFarmData = null;
            updates[prefix + "automatedFarmData"] = vlsi.AutomatedFarmData;
         }

         public void setAutomatedFarmDataHelper(FarmAutomatedFarmDataHelper value) {
            vlsi.AutomatedFarmData = value.getDataObject();
            updates[prefix + "automatedFarmData"] = vlsi.AutomatedFarmData;
            wrappedAutomatedFarmData = new FarmAutomatedFarmDataHelper(
               vlsi.AutomatedFarmData, prefix + "automatedFarmData.", updates);
            wrappedAutomatedFarmData.setUpdates(updates);
         }
      }

      /// <summary>
      /// Only getters, no setters, so a FarmSummaryDataHelper records nothing and its dictionary
      /// stays empty. create() sets MaxSessionsType to "LIMITED".
      /// </summary>
      public class FarmSummaryDataHelper {
         private EvteTo.Hv.FarmSummaryData vlsi;
         private String prefix;
         public IDictionary<String, object> updates;
         public readonly String TYPE_AUTOMATED = "AUTOMATED";

         public readonly String TYPE_MANUAL = "MANUAL";

         public readonly String SOURCE_VIEW_COMPOSER = "VIEW_COMPOSER";

         public readonly String SOURCE_INSTANT_CLONE_ENGINE = "INSTANT_CLONE_ENGINE";

         public readonly String MAX_SESSIONS_TYPE_UNLIMITED = "UNLIMITED";

         public readonly String MAX_SESSIONS_TYPE_LIMITED = "LIMITED";

         public static readonly String DEFAULT_MAX_SESSIONS_TYPE = "LIMITED";
         public FarmSummaryDataHelper() : this(create(), null, null) { }

         public FarmSummaryDataHelper(EvteTo.Hv.FarmSummaryData vlsi) : this(vlsi, null, null) { }
         public FarmSummaryDataHelper(EvteTo.Hv.FarmSummaryData vlsi, String prefix, IDictionary<String, object> updates) {
            this.vlsi = vlsi;
            this.prefix = prefix == null ? "" : prefix;
            this.updates = updates == null ? new Dictionary<String, object>() : updates;
         }

         public static FarmSummaryData create() {
            FarmSummaryData dataObj = new FarmSummaryData();
            dataObj.MaxSessionsType = DEFAULT_MAX_SESSIONS_TYPE;
            return dataObj;
         }

         public void setUpdates(IDictionary<String, object> updates) {
            this.updates = (updates == null) ? new Dictionary<String, object>() : updates;
         }

         public FarmSummaryData getDataObject() { return vlsi; }
         public String getType() { return vlsi.Type; }
         public String getSource() { return vlsi.Source; }
         public String getName() { return vlsi.Name; }
         public String getDisplayName() { return vlsi.DisplayName; }
         public String getDescription() { return vlsi.Description; }
         public AccessGroupId getAccessGroup() { return vlsi.AccessGroup; }
         public String getAccessGroupName() { return vlsi.AccessGroupName; }
         public bool getEnabled() { return vlsi.Enabled; }
         public bool getProvisioningEnabled() { return vlsi.ProvisioningEnabled; }
         public bool getDeleting() { return vlsi.Deleting; }
         public DesktopId getDesktop() { return vlsi.Desktop; }
         public String getDesktopName() { return vlsi.DesktopName; }
         public int getRdsServerCount() { return vlsi.RdsServerCount; }
         public int getApplicationCount() { return vlsi.ApplicationCount; }
         public String getMaxSessionsType() { return vlsi.MaxSessionsType; }
         /// <summary>
         /// Nullable long. Nothing here ties it to MaxSessionsType, so a value and null can each
         /// appear with either type.
         /// </summary>
         public Nullable<long> getMaximumNumberOfSessions() { return vlsi.MaximumNumberOfSessions; }
      }

      /// <summary>
      /// Pairs a FarmId with summary data, the shape Farm_GetSummaryView returns. create() fills
      /// Data with a default summary.
      /// </summary>
      public class FarmSummaryViewHelper {
         private EvteTo.Hv.FarmSummaryView vlsi;
         private String prefix;
         public IDictionary<String, object> updates;
         private FarmService.FarmSummaryDataHelper wrappedData;
         public FarmSummaryViewHelper() : this(create(), null, null) { }

         public FarmSummaryViewHelper(EvteTo.Hv.FarmSummaryView vlsi) : this(vlsi, null, null) { }
         public FarmSummaryViewHelper(EvteTo.Hv.FarmSummaryView vlsi, String prefix, IDictionary<String, object> updates) {
            this.vlsi = vlsi;
            this.prefix = prefix == null ? "" : prefix;
            this.updates = updates == null ? new Dictionary<String, object>() : updates;
         }

         public static FarmSummaryView create() {
            FarmSummaryView dataObj = new FarmSummaryView();
            dataObj.Data = FarmService.FarmSummaryDataHelper.create();
            return dataObj;
         }

         public void setUpdates(IDictionary<String, object> updates) {
            this.updates = (updates == null) ? new Dictionary<String, object>() : updates;
         }

         public FarmSummaryView getDataObject() { return vlsi; }
         public FarmId getId() { return vlsi.Id; }

         /// <summary>
         /// Wrapper keys would start with "data.", though the summary helper has no setters that
         /// use them.
         /// </summary>
         public FarmSummaryDataHelper getDataHelper() {
            if (vlsi.Data == null) {
               return null;
            }
            if (wrappedData == null) {
               wrappedData = new FarmSummaryDataHelper(vlsi.Data, prefix + "data.", updates);
            }
            return wrappedData;
         }

         public void setData(FarmSummaryData value) {
            vlsi.Data = value;
            wrappedData = null;
            updates[prefix + "data"] = vlsi.Data;
         }

         public void setDataHelper(FarmSummaryDataHelper value) {
            vlsi.Data = value.getDataObject();
            updates[prefix + "data"] = vlsi.Data;
            wrappedData = new FarmSummaryDataHelper(vlsi.Data, prefix + "data.", updates);
            wrappedData.setUpdates(updates);
         }
      }

      /// <summary>
      /// Item type of the array that Farm_ValidateInstalledApplications returns. Wrapping one
      /// element with the one-argument constructor gives list access to its server names.
      /// </summary>
      public class FarmMissingApplicationInstallationDataHelper {
         private EvteTo.Hv.FarmMissingApplicationInstallationData vlsi;
         private String prefix;
         public IDictionary<String, object> updates;
         public FarmMissingApplicationInstallationDataHelper() : this(create(), null, null) { }

         public FarmMissingApplicationInstallationDataHelper(EvteTo.Hv.FarmMissingApplicationInstallationData vlsi) : this(vlsi, null, null) { }
         public FarmMissingApplicationInstallationDataHelper(EvteTo.Hv.FarmMissingApplicationInstallationData vlsi, String prefix, IDictionary<String, object> updates) {
            this.vlsi = vlsi;
            this.prefix = prefix == null ? "" : prefix;
            this.updates = updates == null ? new Dictionary<String, object>() : updates;
         }

         public static FarmMissingApplicationInstallationData create() {
            FarmMissingApplicationInstallationData dataObj = new FarmMissingApplicationInstallationData();
            return dataObj;
         }

         public void setUpdates(IDictionary<String, object> updates) {
            this.updates = (updates == null) ? new Dictionary<String, object>() : updates;
         }

         public FarmMissingApplicationInstallationData getDataObject() { return vlsi; }
         public String getApplicationExePath() { return vlsi.ApplicationExePath; }

         public void setApplicationExePath(String value) {
            vlsi.ApplicationExePath = value;
            updates[prefix + "applicationExePath"] = vlsi.ApplicationExePath;
         }

         public List<String> getRdsServerNames() {
            List<String> result = new List<String>();
            if (vlsi.RdsServerNames == null) {
               return result;
            }
            foreach (String listElement in vlsi.RdsServerNames) {
               result.Add(listElement);
            }
            return result;
         }

         /// <summary>
         /// Null and empty both store null; otherwise the names are copied in order and the array
         /// is recorded under prefix + "rdsServerNames".
         /// </summary>
         public void setRdsServerNames(List<String> value) {
            if (value == null || value.Count == 0) {
               vlsi.RdsServerNames = null;
            } else {
               vlsi.RdsServerNames = new String[value.Count];
               int i = 0;
               foreach (String listElement in value) {
                  vlsi.RdsServerNames[i] = listElement;
                  i = i + 1;
               }
            }
            updates[prefix + "rdsServerNames"] = vlsi.RdsServerNames;
         }
      }

      /// <summary>
      /// Fetches through Farm_Get and wraps the result as a root with an empty prefix and a new
      /// dictionary, so edits start from no recorded entries. A null result gives null rather than
      /// an empty helper.
      /// </summary>
      public FarmInfoHelper read(Services service, FarmId entityId) {
         FarmInfo result = this.Farm_Get(service, entityId);
         return result == null ? null : new FarmInfoHelper(result);
      }

      /// <summary>
      /// Sends nothing when no setter has run, so there is no Farm_Update call with an empty set.
      /// Otherwise the entries go with the Id of the wrapped object: read wraps what Farm_Get
      /// returned, and the FarmId constructor sets Id explicitly.
      /// </summary>
      public void update(Services service, FarmInfoHelper client) {
         if (client.updates.Count != 0) {
            // The dictionary is not cleared after sending, so calling update again on the same
            // helper sends the same entries plus any new ones. setUpdates gives a fresh
            // dictionary.
            MapEntry[] updates =  ClientUtils.getUpdates(client.updates);
            this.Farm_Update(service, client.getDataObject().Id, updates);
         }
      }

      /// <summary>
      /// Takes the FarmSpec object itself, such as getDataObject() of a FarmSpecHelper; that
      /// helper's dictionary is not consulted.
      /// </summary>
      public FarmId Farm_Create(Services service, FarmSpec spec) {
         return service.Farm.Farm_Create(spec);
      }

      /// <summary>
      /// Pass-through to service.Farm that read builds on.
      /// </summary>
      public FarmInfo Farm_Get(Services service, FarmId id) {
         return service.Farm.Farm_Get(id);
      }

      public FarmSummaryView Farm_GetSummaryView(Services service, FarmId id) {
         return service.Farm.Farm_GetSummaryView(id);
      }

      /// <summary>
      /// Takes entries that are already converted. update is the path that builds them from a
      /// helper's dictionary.
      /// </summary>
      public void Farm_Update(Services service, FarmId id, MapEntry[] updates) {
         service.Farm.Farm_Update(id, updates);
      }
      /// <summary>
      /// Acts through service.Farm with an id array, separate from the RdsServers list that a
      /// FarmManualFarmSpecHelper edits locally.
      /// </summary>
      public void Farm_AddRDSServers(Services service, FarmId id, RDSServerId[] rdsServers) {
         service.Farm.Farm_AddRDSServers(id, rdsServers);
      }

      public void Farm_RemoveRDSServers(Services service, FarmId id, RDSServerId[] rdsServers) {
         service.Farm.Farm_RemoveRDSServers(id, rdsServers);
      }

      public void Farm_Delete(Services service, FarmId id) {
         service.Farm.Farm_Delete(id);
      }

      /// <summary>
      /// Pass-through; the returned array comes straight from service.Farm.
      /// </summary>
      public ApplicationDiscoveryData[] Farm_DiscoverInstalledApplications(Services service, FarmId id) {
         return service.Farm.Farm_DiscoverInstalledApplications(id);
      }

      /// <summary>
      /// Returns an array of FarmMissingApplicationInstallationData, which
      /// FarmMissingApplicationInstallationDataHelper can wrap one element at a time.
      /// </summary>
      public FarmMissingApplicationInstallationData[] Farm_ValidateInstalledApplications(Services service, FarmId id, String[] applicationExePaths) {
         return service.Farm.Farm_ValidateInstalledApplications(id, applicationExePaths);
      }

      /// <summary>
      /// Takes the spec object, such as FarmRecomposeSpecHelper.getDataObject(), whose
      /// StopOnFirstError starts true when built by create().
      /// </summary>
      public void Farm_Recompose(Services service, FarmId id, FarmRecomposeSpec spec) {
         service.Farm.Farm_Recompose(id, spec);
      }

      /// <summary>
      /// Takes the spec object, such as FarmMaintenanceSpecHelper.getDataObject();
      /// setMaintenanceMode("RECURRING") there has already supplied recurring settings.
      /// </summary>
      public void Farm_ScheduleMaintenance(Services service, FarmId id, FarmMaintenanceSpec spec) {
         service.Farm.Farm_ScheduleMaintenance(id, spec);
      }

      /// <summary>
      /// maintenanceMode is a plain string passed through unchanged. FarmMaintenanceSpecHelper's
      /// MAINTENANCE_MODE_ fields name "IMMEDIATE" and "RECURRING".
      /// </summary>
      public void Farm_CancelScheduleMaintenance(Services service, FarmId id, String maintenanceMode) {
         service.Farm.Farm_CancelScheduleMaintenance(id, maintenanceMode);
      }

      /// <summary>
      /// Looks up by naming pattern rather than by id and returns a FarmInfo, which the
      /// one-argument FarmInfoHelper constructor can wrap for editing and update.
      /// </summary>
      public FarmInfo Farm_GetByNamingPattern(Services service, String namingPattern) {
         return service.Farm.Farm_GetByNamingPattern(namingPattern);
      }

      /// <summary>
      /// Builds a new reference on each call with both Type and Value set to "Farm"; nothing is
      /// cached between calls.
      /// </summary>
      public ManagedObjectReference getMob() {
         var result = new ManagedObjectReference();
         result.Type ="Farm";
         result.Value ="Farm";
         return result;
      }
   }
}
