/*
 * Wraps application records in helper objects whose setters change the record and also log each
 * change as a key-value entry in a map, then sends that map to the application service. Each
 * helper holds one record, a key prefix and the map. A nested helper obtained from a parent reuses
 * the parent's map and adds the field name and a dot to the parent's prefix, so one map gathers
 * keys such as "data.displayName". A typical path is read to get an ApplicationInfoHelper, then
 * setters on it or on its nested helpers, then update, which sends the map only when it holds
 * entries. The remaining service methods pass their calls straight through to service.Application.
 */
namespace EvteTo.Hv {
   using System;
   using System.Collections.Generic;
   using EvteTo.Hv;
   
   /// <summary>
   /// Holds no state of its own. It offers one factory method per helper type, read and update
   /// around ApplicationInfoHelper, and thin wrappers over service.Application.
   /// </summary>
   public class ApplicationService {
      
      /// <summary>
      /// Edits an ApplicationFileTypeData record. Each setter writes the record field first and
      /// then stores the value just written under prefix plus the camel-case field name, so the map
      /// always mirrors the record's latest value for every field set through this helper.
      /// </summary>
      public class ApplicationFileTypeDataHelper {
         /// <summary>
         /// The wrapped record is used by reference, not copied. Setters change the very object
         /// that getDataObject returns and that any parent record points to.
         /// </summary>
         private ApplicationFileTypeData vlsi;
         /// <summary>
         /// Prepended to every key this helper writes. It is empty for a standalone helper, and a
         /// parent passes its own prefix plus the field name and a dot, for example
         /// "executionData.", so that the keys stay distinct inside one shared map.
         /// </summary>
         private String prefix;
         /// <summary>
         /// Public and shared with any nested helpers built from this one. Entries are only ever
         /// added or overwritten here, never removed, so setting the same field twice leaves one
         /// key that holds the second value.
         /// </summary>
         public IDictionary<String, Object> updates;
         
         /// <summary>
         /// Starts from a new empty record from create, an empty prefix and a new map, so nothing
         /// is recorded until a setter is called.
         /// </summary>
         public ApplicationFileTypeDataHelper() : 
                 this(create(), null, null) {
         }
         
         public ApplicationFileTypeDataHelper(ApplicationFileTypeData vlsi) : 
                 this(vlsi, null, null) {
         }
         
         /// <summary>
         /// A null prefix becomes "" and a null map becomes a new Dictionary, so setters never have
         /// to check either one. The record itself is not checked, and a null record makes every
         /// getter and setter throw NullReferenceException.
         /// </summary>
         public ApplicationFileTypeDataHelper(ApplicationFileTypeData vlsi, String prefix, IDictionary<String, Object> updates) {
            this.vlsi = vlsi;
            this.prefix = prefix == null? "": prefix;
            this.updates = updates == null? new Dictionary<String, Object>(): updates;
         }
         
         /// <summary>
         /// Returns a new record with no fields set. The other helpers' create methods call this
         /// kind of method to fill in their nested records.
         /// </summary>
         public static ApplicationFileTypeData create() {
            ApplicationFileTypeData vlsi = new ApplicationFileTypeData();
            return vlsi;
         }
         
         /// <summary>
         /// Replaces only this helper's map. Nested helpers already cached by a parent keep the map
         /// they were built with, so after this call their changes go to the old map. Call this
         /// before fetching nested helpers if they should share the new one.
         /// </summary>
         public void setUpdates(IDictionary<String, Object> updates) {
            this.updates = updates == null? new Dictionary<String, Object>(): updates;
         }
         public ApplicationFileTypeData getDataObject() {
            return vlsi;
         }
         
         public String getFileType() {
            return vlsi.FileType;
         }
         
         /// <summary>
         /// Example: with prefix "" and value "txt", FileType becomes "txt" and the map gets
         /// "fileType" -&gt; "txt". A null value is stored in the record and in the map as null.
         /// </summary>
         public void setFileType(String value) {
            vlsi.FileType = value;
            updates[prefix + "fileType"] = vlsi.FileType;
         }
         
         public String getDescription() {
            return vlsi.Description;
         }
         
         public void setDescription(String value) {
            vlsi.Description = value;
            updates[prefix + "description"] = vlsi.Description;
         }
      }
      
      /// <summary>
      /// Returns a fresh helper over a new empty record, with its own map, on every call.
      /// </summary>
      public ApplicationFileTypeDataHelper getApplicationFileTypeDataHelper() { return new ApplicationFileTypeDataHelper(); }
      
      /// <summary>
      /// Same pattern as ApplicationFileTypeDataHelper, over ApplicationOtherFileTypeData with the
      /// fields Type, Name and Description.
      /// </summary>
      public class ApplicationOtherFileTypeDataHelper {
         private ApplicationOtherFileTypeData vlsi;
         private String prefix;
         public IDictionary<String, Object> updates;
         
         public ApplicationOtherFileTypeDataHelper() : 
                 this(create(), null, null) {
         }
         
         public ApplicationOtherFileTypeDataHelper(ApplicationOtherFileTypeData vlsi) : 
                 this(vlsi, null, null) {
         }
         
         public ApplicationOtherFileTypeDataHelper(ApplicationOtherFileTypeData vlsi, String prefix, IDictionary<String, Object> updates) {
            this.vlsi = vlsi;
            this.prefix = prefix == null? "": prefix;
            this.updates = updates == null? new Dictionary<String, Object>(): updates;
         }
         
         public static ApplicationOtherFileTypeData create() {
            ApplicationOtherFileTypeData vlsi = new ApplicationOtherFileTypeData();
            return vlsi;
         }
         
         public void setUpdates(IDictionary<String, Object> updates) {
            this.updates = updates == null? new Dictionary<String, Object>(): updates;
         }
         public ApplicationOtherFileTypeData getDataObject() {
            return vlsi;
         }
         
         public String getType() {
            return vlsi.Type;
         }
         
         /// <summary>
         /// Records under the key "type". The setter for each field uses its own key, so setting
         /// Type and Name leaves two separate entries.
         /// </summary>
         public void setType(String value) {
            vlsi.Type = value;
            updates[prefix + "type"] = vlsi.Type;
         }
         
         public String getName() {
            return vlsi.Name;
         }
         
         public void setName(String value) {
            vlsi.Name = value;
            updates[prefix + "name"] = vlsi.Name;
         }
         
         public String getDescription() {
            return vlsi.Description;
         }
         
         public void setDescription(String value) {
            vlsi.Description = value;
            updates[prefix + "description"] = vlsi.Description;
         }
      }
      
      /// <summary>
      /// Returns a fresh helper over a new empty record, with its own map, on every call.
      /// </summary>
      public ApplicationOtherFileTypeDataHelper getApplicationOtherFileTypeDataHelper() { return new ApplicationOtherFileTypeDataHelper(); }
      
      /// <summary>
      /// Edits an ApplicationSummaryData record. As a standalone helper its keys carry no prefix.
      /// When reached through ApplicationSummaryViewHelper, every key starts with
      /// "applicationSummaryData." and is written into the view helper's map.
      /// </summary>
      public class ApplicationSummaryDataHelper {
         private ApplicationSummaryData vlsi;
         private String prefix;
         public IDictionary<String, Object> updates;
         
         public ApplicationSummaryDataHelper() : 
                 this(create(), null, null) {
         }
         
         public ApplicationSummaryDataHelper(ApplicationSummaryData vlsi) : 
                 this(vlsi, null, null) {
         }
         
         public ApplicationSummaryDataHelper(ApplicationSummaryData vlsi, String prefix, IDictionary<String, Object> updates) {
            this.vlsi = vlsi;
            this.prefix = prefix == null? "": prefix;
            this.updates = updates == null? new Dictionary<String, Object>(): updates;
         }
         
         public static ApplicationSummaryData create() {
            ApplicationSummaryData vlsi = new ApplicationSummaryData();
            return vlsi;
         }
         
         public void setUpdates(IDictionary<String, Object> updates) {
            this.updates = updates == null? new Dictionary<String, Object>(): updates;
         }
         public ApplicationSummaryData getDataObject() {
            return vlsi;
         }
         
         public String getName() {
            return vlsi.Name;
         }
         
         public void setName(String value) {
            vlsi.Name = value;
            updates[prefix + "name"] = vlsi.Name;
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
         
         public bool? getEnabled() {
            return vlsi.Enabled;
         }
         
         /// <summary>
         /// Takes a nullable bool, so null is a distinct value here. setEnabled(null) stores null
         /// in the record and records "enabled" -&gt; null, which differs from the key being absent
         /// in the map.
         /// </summary>
         public void setEnabled(bool? value) {
            vlsi.Enabled = value;
            updates[prefix + "enabled"] = vlsi.Enabled;
         }
         
         public String getVersion() {
            return vlsi.Version;
         }
         
         public void setVersion(String value) {
            vlsi.Version = value;
            updates[prefix + "version"] = vlsi.Version;
         }
         
         public String getPublisher() {
            return vlsi.Publisher;
         }
         
         public void setPublisher(String value) {
            vlsi.Publisher = value;
            updates[prefix + "publisher"] = vlsi.Publisher;
         }
         
         public FarmId getFarm() {
            return vlsi.Farm;
         }
         
         /// <summary>
         /// Records the FarmId object itself under "farm". The map holds a reference to it, not a
         /// copy.
         /// </summary>
         public void setFarm(FarmId value) {
            vlsi.Farm = value;
            updates[prefix + "farm"] = vlsi.Farm;
         }
         
         public GlobalApplicationEntitlementId getGlobalApplicationEntitlement() {
            return vlsi.GlobalApplicationEntitlement;
         }
         
         public void setGlobalApplicationEntitlement(GlobalApplicationEntitlementId value) {
            vlsi.GlobalApplicationEntitlement = value;
            updates[prefix + "globalApplicationEntitlement"] = vlsi.GlobalApplicationEntitlement;
         }
      }
      
      /// <summary>
      /// Returns a fresh helper over a new empty record, with its own map, on every call.
      /// </summary>
      public ApplicationSummaryDataHelper getApplicationSummaryDataHelper() { return new ApplicationSummaryDataHelper(); }
      
      /// <summary>
      /// Edits an ApplicationSummaryView record, which has its own Id and a nested
      /// ApplicationSummaryData. The nested record is edited through a cached
      /// ApplicationSummaryDataHelper that writes into this helper's map.
      /// </summary>
      public class ApplicationSummaryViewHelper {
         private ApplicationSummaryView vlsi;
         private String prefix;
         public IDictionary<String, Object> updates;
         /// <summary>
         /// Caches the nested helper between calls so that repeated calls hand back the same
         /// object. setApplicationSummaryData clears it, and setApplicationSummaryDataHelper
         /// replaces it.
         /// </summary>
         private ApplicationSummaryDataHelper wrappedApplicationSummaryData;
         
         /// <summary>
         /// Uses create, so a helper built this way has a non-null nested summary record, and
         /// getApplicationSummaryDataHelper returns a helper rather than null.
         /// </summary>
         public ApplicationSummaryViewHelper() : 
                 this(create(), null, null) {
         }
         
         public ApplicationSummaryViewHelper(ApplicationSummaryView vlsi) : 
                 this(vlsi, null, null) {
         }
         
         public ApplicationSummaryViewHelper(ApplicationSummaryView vlsi, String prefix, IDictionary<String, Object> updates) {
            this.vlsi = vlsi;
            this.prefix = prefix == null? "": prefix;
            this.updates = updates == null? new Dictionary<String, Object>(): updates;
         }
         
         /// <summary>
         /// Fills in the nested summary record so that its helper can be obtained at once. A view
         /// built elsewhere may still hold null there.
         /// </summary>
         public static ApplicationSummaryView create() {
            return new ApplicationSummaryView {
               ApplicationSummaryData = ApplicationSummaryDataHelper.create(),
            };
         }
         
         public void setUpdates(IDictionary<String, Object> updates) {
            this.updates = updates == null? new Dictionary<String, Object>(): updates;
         }
         public ApplicationSummaryView getDataObject() {
            return vlsi;
         }
         
         public ApplicationId getId() {
            return vlsi.Id;
         }
         
         /// <summary>
         /// Records the ApplicationId object under "id".
         /// </summary>
         public void setId(ApplicationId value) {
            vlsi.Id = value;
            updates[prefix + "id"] = vlsi.Id;
         }
         
         /// <summary>
         /// Returns null when the record has no nested summary data. Otherwise it builds the helper
         /// on the first call, over the same nested object and this helper's map, with the prefix
         /// extended by "applicationSummaryData.". Example: prefix "" and setName("n") on the
         /// result records "applicationSummaryData.name" -&gt; "n" here.
         /// </summary>
         public ApplicationSummaryDataHelper getApplicationSummaryDataHelper() {
            if (vlsi.ApplicationSummaryData == null) {
               return null;
            }
            if (wrappedApplicationSummaryData == null) {
               wrappedApplicationSummaryData = new ApplicationSummaryDataHelper(
                        vlsi.ApplicationSummaryData, prefix + "applicationSummaryData.", updates);
            }
            return wrappedApplicationSummaryData;
         }
         
         /// <summary>
         /// Replaces the whole nested record and records it as one entry. Clearing the cache
         /// matters: without it the cached helper would go on editing the old record that is no
         /// longer attached.
         /// </summary>
         public void setApplicationSummaryData(ApplicationSummaryData value) {
            vlsi.ApplicationSummaryData = value;
            // The next call to getApplicationSummaryDataHelper builds a helper over the new value,
            // or returns null if the value is null.
            wrappedApplicationSummaryData = null;
            updates[prefix + "applicationSummaryData"] = vlsi.ApplicationSummaryData;
         }
         
         /// <summary>
         /// Adopts the given helper's record and caches a new helper over it under
         /// "applicationSummaryData." on this map. Changes the helper recorded before this call are
         /// not carried over, and only the whole record is listed under "applicationSummaryData". A
         /// null argument throws NullReferenceException.
         /// </summary>
         public void setApplicationSummaryDataHelper(ApplicationSummaryDataHelper value) {
            vlsi.ApplicationSummaryData = value.getDataObject();
            updates[prefix + "applicationSummaryData"] = vlsi.ApplicationSummaryData;
            wrappedApplicationSummaryData = new ApplicationSummaryDataHelper(
               vlsi.ApplicationSummaryData, prefix + "applicationSummaryData.", updates);
            wrappedApplicationSummaryData.setUpdates(updates);
         }
      }
      
      /// <summary>
      /// Returns a fresh helper over a new view whose nested summary record is filled in.
      /// </summary>
      public ApplicationSummaryViewHelper getApplicationSummaryViewHelper() { return new ApplicationSummaryViewHelper(); }
      
      /// <summary>
      /// Edits an ApplicationExecutionData record: the scalar fields, two file-type collections and
      /// two auto-update flags. Farm can be read but has no setter here, so a change to it is never
      /// recorded by this helper.
      /// </summary>
      public class ApplicationExecutionDataHelper {
         private ApplicationExecutionData vlsi;
         private String prefix;
         public IDictionary<String, Object> updates;
         /// <summary>
         /// Used by create to seed both auto-update flags. Records read from the service keep
         /// whatever values they arrived with.
         /// </summary>
         public readonly static bool DEFAULT_AUTO_UPDATE_FILE_TYPES = true;
         public readonly static bool DEFAULT_AUTO_UPDATE_OTHER_FILE_TYPES = true;
         
         public ApplicationExecutionDataHelper() : 
                 this(create(), null, null) {
         }
         
         public ApplicationExecutionDataHelper(ApplicationExecutionData vlsi) : 
                 this(vlsi, null, null) {
         }
         
         public ApplicationExecutionDataHelper(ApplicationExecutionData vlsi, String prefix, IDictionary<String, Object> updates) {
            this.vlsi = vlsi;
            this.prefix = prefix == null? "": prefix;
            this.updates = updates == null? new Dictionary<String, Object>(): updates;
         }
         
         /// <summary>
         /// Both non-nullable auto-update flags start as true in new records. Collections and
         /// strings are left unset.
         /// </summary>
         public static ApplicationExecutionData create() {
            return new ApplicationExecutionData {
               AutoUpdateFileTypes = ApplicationExecutionDataHelper.DEFAULT_AUTO_UPDATE_FILE_TYPES,
               AutoUpdateOtherFileTypes = ApplicationExecutionDataHelper.DEFAULT_AUTO_UPDATE_OTHER_FILE_TYPES,
            };
         }
         
         public void setUpdates(IDictionary<String, Object> updates) {
            this.updates = updates == null? new Dictionary<String, Object>(): updates;
         }
         public ApplicationExecutionData getDataObject() {
            return vlsi;
         }
         
         public String getExecutablePath() {
            return vlsi.ExecutablePath;
         }
         
         public void setExecutablePath(String value) {
            vlsi.ExecutablePath = value;
            updates[prefix + "executablePath"] = vlsi.ExecutablePath;
         }
         
         public String getVersion() {
            return vlsi.Version;
         }
         
         public void setVersion(String value) {
            vlsi.Version = value;
            updates[prefix + "version"] = vlsi.Version;
         }
         
         public String getPublisher() {
            return vlsi.Publisher;
         }
         
         public void setPublisher(String value) {
            vlsi.Publisher = value;
            updates[prefix + "publisher"] = vlsi.Publisher;
         }
         
         public String getStartFolder() {
            return vlsi.StartFolder;
         }
         
         public void setStartFolder(String value) {
            vlsi.StartFolder = value;
            updates[prefix + "startFolder"] = vlsi.StartFolder;
         }
         
         public String getArgs() {
            return vlsi.Args;
         }
         
         public void setArgs(String value) {
            vlsi.Args = value;
            updates[prefix + "args"] = vlsi.Args;
         }
         
         public FarmId getFarm() {
            return vlsi.Farm;
         }
         
         /// <summary>
         /// Returns a new set on each call, so changing the set changes neither the record nor the
         /// map. Items are deduplicated by their type's Equals and GetHashCode. A null array gives
         /// an empty set.
         /// </summary>
         public HashSet<ApplicationFileTypeData> getFileTypes() {
            var set = new HashSet<ApplicationFileTypeData>();
            if (vlsi.FileTypes == null) {
               return set;
            }
            foreach (var item in vlsi.FileTypes) {
               set.Add(item);
            }
            return set;
         }
         
         /// <summary>
         /// Null and empty input both store null, not an empty array, and record null under
         /// "fileTypes". Otherwise the items are copied into a new array sized to Count, in the
         /// set's enumeration order, which a HashSet does not define.
         /// </summary>
         public void setFileTypes(HashSet<ApplicationFileTypeData> value) {
            if (value == null || value.Count == 0) {
               vlsi.FileTypes = null;
            } else {
               vlsi.FileTypes = new ApplicationFileTypeData[value.Count];
               int index = 0;
               foreach (var item in value) {
                  vlsi.FileTypes[index] = item;
                  index++;
               }
            }
            // Stores the array just built, so a later call to setFileTypes replaces the map entry
            // with a new array instead of changing this one.
            updates[prefix + "fileTypes"] = vlsi.FileTypes;
         }
         
         public bool getAutoUpdateFileTypes() {
            return vlsi.AutoUpdateFileTypes;
         }
         
         /// <summary>
         /// Non-nullable: false is recorded as an explicit value, and there is no way to record
         /// null for this field.
         /// </summary>
         public void setAutoUpdateFileTypes(bool value) {
            vlsi.AutoUpdateFileTypes = value;
            updates[prefix + "autoUpdateFileTypes"] = vlsi.AutoUpdateFileTypes;
         }
         
         /// <summary>
         /// Same copying rule as getFileTypes. Example: an array holding the same item twice gives
         /// a set of Count 1.
         /// </summary>
         public HashSet<ApplicationOtherFileTypeData> getOtherFileTypes() {
            var set = new HashSet<ApplicationOtherFileTypeData>();
            if (vlsi.OtherFileTypes == null) {
               return set;
            }
            foreach (var item in vlsi.OtherFileTypes) {
               set.Add(item);
            }
            return set;
         }
         
         /// <summary>
         /// Same rule as setFileTypes. An empty set stores null and records "otherFileTypes" -&gt;
         /// null.
         /// </summary>
         public void setOtherFileTypes(HashSet<ApplicationOtherFileTypeData> value) {
            if (value == null || value.Count == 0) {
               vlsi.OtherFileTypes = null;
            } else {
               vlsi.OtherFileTypes = new ApplicationOtherFileTypeData[value.Count];
               int index = 0;
               foreach (var item in value) {
                  vlsi.OtherFileTypes[index] = item;
                  index++;
               }
            }
            updates[prefix + "otherFileTypes"] = vlsi.OtherFileTypes;
         }
         
         public bool getAutoUpdateOtherFileTypes() {
            return vlsi.AutoUpdateOtherFileTypes;
         }
         
         public void setAutoUpdateOtherFileTypes(bool value) {
            vlsi.AutoUpdateOtherFileTypes = value;
            updates[prefix + "autoUpdateOtherFileTypes"] = vlsi.AutoUpdateOtherFileTypes;
         }
      }
      
      /// <summary>
      /// Returns a fresh helper over a record with both auto-update flags set to true.
      /// </summary>
      public ApplicationExecutionDataHelper getApplicationExecutionDataHelper() { return new ApplicationExecutionDataHelper(); }
      
      /// <summary>
      /// Edits an ApplicationDiscoveryData record. Name can only be read. The nested execution data
      /// is edited through a cached helper that writes keys under "executionData." into this
      /// helper's map.
      /// </summary>
      public class ApplicationDiscoveryDataHelper {
         private ApplicationDiscoveryData vlsi;
         private String prefix;
         public IDictionary<String, Object> updates;
         /// <summary>
         /// Cached nested helper. It is cleared by setExecutionData and replaced by
         /// setExecutionDataHelper.
         /// </summary>
         private ApplicationExecutionDataHelper wrappedExecutionData;
         
         public ApplicationDiscoveryDataHelper() : 
                 this(create(), null, null) {
         }
         
         public ApplicationDiscoveryDataHelper(ApplicationDiscoveryData vlsi) : 
                 this(vlsi, null, null) {
         }
         
         public ApplicationDiscoveryDataHelper(ApplicationDiscoveryData vlsi, String prefix, IDictionary<String, Object> updates) {
            this.vlsi = vlsi;
            this.prefix = prefix == null? "": prefix;
            this.updates = updates == null? new Dictionary<String, Object>(): updates;
         }
         
         /// <summary>
         /// Fills in ExecutionData with the execution defaults, so both auto-update flags start
         /// true.
         /// </summary>
         public static ApplicationDiscoveryData create() {
            return new ApplicationDiscoveryData {
               ExecutionData = ApplicationExecutionDataHelper.create(),
            };
         }
         
         public void setUpdates(IDictionary<String, Object> updates) {
            this.updates = updates == null? new Dictionary<String, Object>(): updates;
         }
         public ApplicationDiscoveryData getDataObject() {
            return vlsi;
         }
         
         /// <summary>
         /// Returns null if ExecutionData is null. Otherwise it returns the cached helper. Example:
         /// getExecutionDataHelper().setArgs("-x") on a standalone discovery helper records
         /// "executionData.args" -&gt; "-x".
         /// </summary>
         public ApplicationExecutionDataHelper getExecutionDataHelper() {
            if (vlsi.ExecutionData == null) {
               return null;
            }
            if (wrappedExecutionData == null) {
               wrappedExecutionData = new ApplicationExecutionDataHelper(
                        vlsi.ExecutionData, prefix + "executionData.", updates);
            }
            return wrappedExecutionData;
         }
         
         /// <summary>
         /// Records the whole record under "executionData" and drops the cached helper so that no
         /// helper keeps editing the detached record.
         /// </summary>
         public void setExecutionData(ApplicationExecutionData value) {
            vlsi.ExecutionData = value;
            wrappedExecutionData = null;
            updates[prefix + "executionData"] = vlsi.ExecutionData;
         }
         
         /// <summary>
         /// Replaces the execution data with the helper's record and caches a new helper over it
         /// under "executionData." on this map. Earlier entries in the helper's own map are
         /// dropped, and a null argument throws NullReferenceException.
         /// </summary>
         public void setExecutionDataHelper(ApplicationExecutionDataHelper value) {
            vlsi.ExecutionData = value.getDataObject();
            updates[prefix + "executionData"] = vlsi.ExecutionData;
            wrappedExecutionData = new ApplicationExecutionDataHelper(
               vlsi.ExecutionData, prefix + "executionData.", updates);
            wrappedExecutionData.setUpdates(updates);
         }
         
         /// <summary>
         /// No setter exists on this helper, so a changed Name is never recorded through it.
         /// </summary>
         public String getName() {
            return vlsi.Name;
         }
      }
      
      /// <summary>
      /// Returns a fresh helper whose record already holds a default execution record.
      /// </summary>
      public ApplicationDiscoveryDataHelper getApplicationDiscoveryDataHelper() { return new ApplicationDiscoveryDataHelper(); }
      
      /// <summary>
      /// Edits an ApplicationData record. When reached through ApplicationSpecHelper or
      /// ApplicationInfoHelper, every key starts with "data." and is written into that parent's
      /// map.
      /// </summary>
      public class ApplicationDataHelper {
         private ApplicationData vlsi;
         private String prefix;
         public IDictionary<String, Object> updates;
         /// <summary>
         /// Of these four, create applies only DEFAULT_ENABLE_ANTI_AFFINITY_RULES. The other fields
         /// keep whatever ApplicationData starts with.
         /// </summary>
         public readonly static bool DEFAULT_ENABLED = true;
         public readonly static bool DEFAULT_ENABLE_ANTI_AFFINITY_RULES = false;
         public readonly static bool DEFAULT_ENABLE_PRE_LAUNCH = false;
         public readonly static bool DEFAULT_CLIENT_RESTRICTIONS = false;
         
         public ApplicationDataHelper() : 
                 this(create(), null, null) {
         }
         
         public ApplicationDataHelper(ApplicationData vlsi) : 
                 this(vlsi, null, null) {
         }
         
         public ApplicationDataHelper(ApplicationData vlsi, String prefix, IDictionary<String, Object> updates) {
            this.vlsi = vlsi;
            this.prefix = prefix == null? "": prefix;
            this.updates = updates == null? new Dictionary<String, Object>(): updates;
         }
         
         /// <summary>
         /// Sets EnableAntiAffinityRules to false. Name, Enabled and the other fields are left as
         /// the record type starts them.
         /// </summary>
         public static ApplicationData create() {
            return new ApplicationData {
               EnableAntiAffinityRules = ApplicationDataHelper.DEFAULT_ENABLE_ANTI_AFFINITY_RULES,
            };
         }
         
         public void setUpdates(IDictionary<String, Object> updates) {
            this.updates = updates == null? new Dictionary<String, Object>(): updates;
         }
         public ApplicationData getDataObject() {
            return vlsi;
         }
         
         /// <summary>
         /// No setter exists for Name here, so it cannot be changed through this helper.
         /// </summary>
         public String getName() {
            return vlsi.Name;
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
         
         public bool? getEnabled() {
            return vlsi.Enabled;
         }
         
         /// <summary>
         /// Nullable: null is recorded as an explicit "enabled" -&gt; null entry, unlike a field
         /// that was never set.
         /// </summary>
         public void setEnabled(bool? value) {
            vlsi.Enabled = value;
            updates[prefix + "enabled"] = vlsi.Enabled;
         }
         
         public GlobalApplicationEntitlementId getGlobalApplicationEntitlement() {
            return vlsi.GlobalApplicationEntitlement;
         }
         
         public void setGlobalApplicationEntitlement(GlobalApplicationEntitlementId value) {
            vlsi.GlobalApplicationEntitlement = value;
            updates[prefix + "globalApplicationEntitlement"] = vlsi.GlobalApplicationEntitlement;
         }
         
         public bool getEnableAntiAffinityRules() {
            return vlsi.EnableAntiAffinityRules;
         }
         
         /// <summary>
         /// Non-nullable: true or false is always recorded, and null cannot be.
         /// </summary>
         public void setEnableAntiAffinityRules(bool value) {
            vlsi.EnableAntiAffinityRules = value;
            updates[prefix + "enableAntiAffinityRules"] = vlsi.EnableAntiAffinityRules;
         }
         
         /// <summary>
         /// Copies into a new HashSet, so equal strings collapse into one entry. Example: ["a*",
         /// "a*", "b*"] gives a set of 2.
         /// </summary>
         public HashSet<String> getAntiAffinityPatterns() {
            var set = new HashSet<String>();
            if (vlsi.AntiAffinityPatterns == null) {
               return set;
            }
            foreach (var item in vlsi.AntiAffinityPatterns) {
               set.Add(item);
            }
            return set;
         }
         
         /// <summary>
         /// Null or empty stores null and records null. A non-empty set is copied into a new string
         /// array in the set's unspecified order.
         /// </summary>
         public void setAntiAffinityPatterns(HashSet<String> value) {
            if (value == null || value.Count == 0) {
               vlsi.AntiAffinityPatterns = null;
            } else {
               vlsi.AntiAffinityPatterns = new String[value.Count];
               int index = 0;
               foreach (var item in value) {
                  vlsi.AntiAffinityPatterns[index] = item;
                  index++;
               }
            }
            updates[prefix + "antiAffinityPatterns"] = vlsi.AntiAffinityPatterns;
         }
         
         public int? getAntiAffinityCount() {
            return vlsi.AntiAffinityCount;
         }
         
         /// <summary>
         /// Nullable int. Example: setAntiAffinityCount(3) records "antiAffinityCount" -&gt; 3, and
         /// null records null. This helper does not check the range.
         /// </summary>
         public void setAntiAffinityCount(int? value) {
            vlsi.AntiAffinityCount = value;
            updates[prefix + "antiAffinityCount"] = vlsi.AntiAffinityCount;
         }
         
         public bool? getEnablePreLaunch() {
            return vlsi.EnablePreLaunch;
         }
         
         public void setEnablePreLaunch(bool? value) {
            vlsi.EnablePreLaunch = value;
            updates[prefix + "enablePreLaunch"] = vlsi.EnablePreLaunch;
         }
         
         /// <summary>
         /// Unlike the set-based getters, this keeps order and duplicates. It returns a new list
         /// each time, or an empty list when the array is null.
         /// </summary>
         public List<String> getConnectionServerRestrictions() {
            var set = new List<String>();
            if (vlsi.ConnectionServerRestrictions == null) {
               return set;
            }
            foreach (var item in vlsi.ConnectionServerRestrictions) {
               set.Add(item);
            }
            return set;
         }
         
         /// <summary>
         /// Order and duplicates carry over into the array. Example: ["s1", "s1"] stores a 2-item
         /// array, while an empty list stores null and records null.
         /// </summary>
         public void setConnectionServerRestrictions(List<String> value) {
            if (value == null || value.Count == 0) {
               vlsi.ConnectionServerRestrictions = null;
            } else {
               vlsi.ConnectionServerRestrictions = new String[value.Count];
               int index = 0;
               foreach (var item in value) {
                  vlsi.ConnectionServerRestrictions[index] = item;
                  index++;
               }
            }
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
         
         /// <summary>
         /// Nullable: null is recorded as an explicit entry under "clientRestrictions".
         /// </summary>
         public void setClientRestrictions(bool? value) {
            vlsi.ClientRestrictions = value;
            updates[prefix + "clientRestrictions"] = vlsi.ClientRestrictions;
         }
         
         /// <summary>
         /// Returns a new list in array order, or an empty list when the record holds null.
         /// </summary>
         public List<String> getShortcutLocations() {
            var set = new List<String>();
            if (vlsi.ShortcutLocations == null) {
               return set;
            }
            foreach (var item in vlsi.ShortcutLocations) {
               set.Add(item);
            }
            return set;
         }
         
         /// <summary>
         /// Same rule as setConnectionServerRestrictions. Example: ["desktop", "start"] stores a
         /// 2-item array in that order under "shortcutLocations".
         /// </summary>
         public void setShortcutLocations(List<String> value) {
            if (value == null || value.Count == 0) {
               vlsi.ShortcutLocations = null;
            } else {
               vlsi.ShortcutLocations = new String[value.Count];
               int index = 0;
               foreach (var item in value) {
                  vlsi.ShortcutLocations[index] = item;
                  index++;
               }
            }
            updates[prefix + "shortcutLocations"] = vlsi.ShortcutLocations;
         }
      }
      
      /// <summary>
      /// Returns a fresh helper over a record with EnableAntiAffinityRules false.
      /// </summary>
      public ApplicationDataHelper getApplicationDataHelper() { return new ApplicationDataHelper(); }
      
      /// <summary>
      /// Builds an ApplicationSpec, the argument of Application_Create. Its nested Data and
      /// ExecutionData are edited through cached helpers whose keys carry "data." and
      /// "executionData." in this helper's map.
      /// </summary>
      public class ApplicationSpecHelper {
         private ApplicationSpec vlsi;
         private String prefix;
         public IDictionary<String, Object> updates;
         /// <summary>
         /// Both caches follow the same rule: they are built on first use over the nested record
         /// and this map, cleared by the raw setters, and replaced by the helper setters.
         /// </summary>
         private ApplicationDataHelper wrappedData;
         private ApplicationExecutionDataHelper wrappedExecutionData;
         
         public ApplicationSpecHelper() : 
                 this(create(), null, null) {
         }
         
         public ApplicationSpecHelper(ApplicationSpec vlsi) : 
                 this(vlsi, null, null) {
         }
         
         public ApplicationSpecHelper(ApplicationSpec vlsi, String prefix, IDictionary<String, Object> updates) {
            this.vlsi = vlsi;
            this.prefix = prefix == null? "": prefix;
            this.updates = updates == null? new Dictionary<String, Object>(): updates;
         }
         
         /// <summary>
         /// Fills in both nested records with their helpers' defaults, so a new spec has
         /// EnableAntiAffinityRules false and both auto-update flags true.
         /// </summary>
         public static ApplicationSpec create() {
            return new ApplicationSpec {
               Data = ApplicationDataHelper.create(),
               ExecutionData = ApplicationExecutionDataHelper.create(),
            };
         }
         
         public void setUpdates(IDictionary<String, Object> updates) {
            this.updates = updates == null? new Dictionary<String, Object>(): updates;
         }
         public ApplicationSpec getDataObject() {
            return vlsi;
         }
         
         /// <summary>
         /// Returns null when Data is null. Otherwise it returns the cached helper writing under
         /// "data.". Example: setDisplayName("App") on it records "data.displayName" -&gt; "App".
         /// </summary>
         public ApplicationDataHelper getDataHelper() {
            if (vlsi.Data == null) {
               return null;
            }
            if (wrappedData == null) {
               wrappedData = new ApplicationDataHelper(
                        vlsi.Data, prefix + "data.", updates);
            }
            return wrappedData;
         }
         
         /// <summary>
         /// Clearing the cache keeps a stale helper from editing the detached record. The whole
         /// record is recorded under "data".
         /// </summary>
         public void setData(ApplicationData value) {
            vlsi.Data = value;
            wrappedData = null;
            updates[prefix + "data"] = vlsi.Data;
         }
         
         /// <summary>
         /// The given helper's record replaces Data, and a new helper over it is cached under
         /// "data." on this map. A null argument throws NullReferenceException.
         /// </summary>
         public void setDataHelper(ApplicationDataHelper value) {
            vlsi.Data = value.getDataObject();
            updates[prefix + "data"] = vlsi.Data;
            wrappedData = new ApplicationDataHelper(vlsi.Data, prefix + "data.", updates);
            wrappedData.setUpdates(updates);
         }
         
         /// <summary>
         /// Returns null when ExecutionData is null. Otherwise it returns the cached helper writing
         /// under "executionData.".
         /// </summary>
         public ApplicationExecutionDataHelper getExecutionDataHelper() {
            if (vlsi.ExecutionData == null) {
               return null;
            }
            if (wrappedExecutionData == null) {
               wrappedExecutionData = new ApplicationExecutionDataHelper(
                        vlsi.ExecutionData, prefix + "executionData.", updates);
            }
            return wrappedExecutionData;
         }
         
         /// <summary>
         /// Records the whole record and drops the cached helper. The next getExecutionDataHelper
         /// call wraps the new value or returns null.
         /// </summary>
         public void setExecutionData(ApplicationExecutionData value) {
            vlsi.ExecutionData = value;
            wrappedExecutionData = null;
            updates[prefix + "executionData"] = vlsi.ExecutionData;
         }
         
         /// <summary>
         /// Takes the given helper's record, records it under "executionData", and caches a new
         /// helper over it that writes into this helper's map. The given helper's own map is left
         /// unchanged, and a null argument throws NullReferenceException.
         /// </summary>
         public void setExecutionDataHelper(ApplicationExecutionDataHelper value) {
            vlsi.ExecutionData = value.getDataObject();
            updates[prefix + "executionData"] = vlsi.ExecutionData;
            wrappedExecutionData = new ApplicationExecutionDataHelper(
               vlsi.ExecutionData, prefix + "executionData.", updates);
            wrappedExecutionData.setUpdates(updates);
         }
      }
      
      /// <summary>
      /// Returns a fresh helper over a spec with both nested records filled in.
      /// </summary>
      public ApplicationSpecHelper getApplicationSpecHelper() { return new ApplicationSpecHelper(); }
      
      /// <summary>
      /// Edits an ApplicationInfo record, the type that read returns and update sends. Id, Icons
      /// and AccessGroup can only be read, while Data and ExecutionData are edited through cached
      /// nested helpers that write into this helper's map.
      /// </summary>
      public class ApplicationInfoHelper {
         private ApplicationInfo vlsi;
         private String prefix;
         public IDictionary<String, Object> updates;
         private ApplicationDataHelper wrappedData;
         private ApplicationExecutionDataHelper wrappedExecutionData;
         
         public ApplicationInfoHelper() : 
                 this(create(), null, null) {
         }
         
         public ApplicationInfoHelper(ApplicationInfo vlsi) : 
                 this(vlsi, null, null) {
         }
         
         public ApplicationInfoHelper(ApplicationInfo vlsi, String prefix, IDictionary<String, Object> updates) {
            this.vlsi = vlsi;
            this.prefix = prefix == null? "": prefix;
            this.updates = updates == null? new Dictionary<String, Object>(): updates;
         }
         
         /// <summary>
         /// Fills in both nested records with defaults. Id is left unset unless the ApplicationId
         /// constructor is used.
         /// </summary>
         public static ApplicationInfo create() {
            return new ApplicationInfo {
               Data = ApplicationDataHelper.create(),
               ExecutionData = ApplicationExecutionDataHelper.create(),
            };
         }
         /// <summary>
         /// Runs the default constructor first, so the record has default nested data, and then
         /// sets Id. The Id is not recorded in the map, which is why update can use it as the
         /// target without sending it as a change.
         /// </summary>
         public ApplicationInfoHelper(ApplicationId id) : 
                 this() {
            vlsi.Id = id;
         }
         
         public void setUpdates(IDictionary<String, Object> updates) {
            this.updates = updates == null? new Dictionary<String, Object>(): updates;
         }
         public ApplicationInfo getDataObject() {
            return vlsi;
         }
         
         /// <summary>
         /// update reads this Id to pick the application to change.
         /// </summary>
         public ApplicationId getId() {
            return vlsi.Id;
         }
         
         /// <summary>
         /// Returns null when Data is null. Otherwise it returns the cached helper. Example: on a
         /// helper from read, getDataHelper().setEnabled(false) records "data.enabled" -&gt; false,
         /// which update then sends.
         /// </summary>
         public ApplicationDataHelper getDataHelper() {
            if (vlsi.Data == null) {
               return null;
            }
            if (wrappedData == null) {
               wrappedData = new ApplicationDataHelper(
                        vlsi.Data, prefix + "data.", updates);
            }
            return wrappedData;
         }
         
         /// <summary>
         /// Records the whole record under "data" and clears the cache. Keys under "data." that are
         /// already in the map stay there next to the new entry.
         /// </summary>
         public void setData(ApplicationData value) {
            vlsi.Data = value;
            wrappedData = null;
            updates[prefix + "data"] = vlsi.Data;
         }
         
         /// <summary>
         /// After this call, setters on the given helper change the record held under "data" in
         /// this helper's map, which is the one `update` reads.
         /// </summary>
         public void setDataHelper(ApplicationDataHelper value) {
            vlsi.Data = value.getDataObject();
            updates[prefix + "data"] = vlsi.Data;
            wrappedData = new ApplicationDataHelper(vlsi.Data, prefix + "data.", updates);
            wrappedData.setUpdates(updates);
         }
         
         /// <summary>
         /// Returns null when ExecutionData is null. Otherwise it returns the cached helper writing
         /// under "executionData.".
         /// </summary>
         public ApplicationExecutionDataHelper getExecutionDataHelper() {
            if (vlsi.ExecutionData == null) {
               return null;
            }
            if (wrappedExecutionData == null) {
               wrappedExecutionData = new ApplicationExecutionDataHelper(
                        vlsi.ExecutionData, prefix + "executionData.", updates);
            }
            return wrappedExecutionData;
         }
         
         /// <summary>
         /// Records the whole record under "executionData" and clears the cache so the next
         /// getExecutionDataHelper call wraps the new value.
         /// </summary>
         public void setExecutionData(ApplicationExecutionData value) {
            vlsi.ExecutionData = value;
            wrappedExecutionData = null;
            updates[prefix + "executionData"] = vlsi.ExecutionData;
         }
         
         /// <summary>
         /// Caches a new helper over the given helper's record under "executionData.". A null
         /// argument throws NullReferenceException.
         /// </summary>
         public void setExecutionDataHelper(ApplicationExecutionDataHelper value) {
            vlsi.ExecutionData = value.getDataObject();
            updates[prefix + "executionData"] = vlsi.ExecutionData;
            wrappedExecutionData = new ApplicationExecutionDataHelper(
               vlsi.ExecutionData, prefix + "executionData.", updates);
            wrappedExecutionData.setUpdates(updates);
         }
         
         /// <summary>
         /// Returns a new set of the icon ids, or an empty set when the record has none. Changing
         /// the set is never recorded.
         /// </summary>
         public HashSet<ApplicationIconId> getIcons() {
            var set = new HashSet<ApplicationIconId>();
            if (vlsi.Icons == null) {
               return set;
            }
            foreach (var item in vlsi.Icons) {
               set.Add(item);
            }
            return set;
         }
         
         public AccessGroupId getAccessGroup() {
            return vlsi.AccessGroup;
         }
      }
      
      /// <summary>
      /// Returns a fresh helper over a record with default nested data and no Id.
      /// </summary>
      public ApplicationInfoHelper getApplicationInfoHelper() { return new ApplicationInfoHelper(); }
      
      /// <summary>
      /// Fetches the record through Application_Get and returns null when nothing comes back. The
      /// helper wraps the fetched object with an empty prefix and a new, empty map, so an update
      /// right after read sends nothing.
      /// </summary>
      public ApplicationInfoHelper read(Services service, ApplicationId entityId) {
         ApplicationInfo vlsi = Application_Get(service, entityId);
         if (vlsi == null) {
            return null;
         }
         return new ApplicationInfoHelper(vlsi);
      }
      
      /// <summary>
      /// Sends the changes recorded in the client's map for the client's record Id. The map is not
      /// cleared afterwards, so a second call sends the same entries again. A null client throws
      /// NullReferenceException.
      /// </summary>
      public void update(Services service, ApplicationInfoHelper client) {
         // An empty map skips the service call entirely.
         if (client.updates.Count != 0) {
            // Converts the recorded keys and values into the MapEntry array that
            // Application_Update takes. Nested keys keep their dotted form, for example
            // "data.displayName".
            MapEntry[] updates = ClientUtils.getUpdates(client.updates);
            Application_Update(service, client.getDataObject().Id, updates);
         }
      }
      /// <summary>
      /// Passes the spec to service.Application and returns the id it gives back. A spec from
      /// ApplicationSpecHelper.getDataObject already carries the defaults from create.
      /// </summary>
      public ApplicationId Application_Create(Services service, ApplicationSpec spec) {
         return service.Application.Application_Create(spec);
      }
      
      /// <summary>
      /// read uses this, so whatever it returns for a missing id decides whether read gives back
      /// null.
      /// </summary>
      public ApplicationInfo Application_Get(Services service, ApplicationId id) {
         return service.Application.Application_Get(id);
      }
      
      /// <summary>
      /// update calls this only when the client's map holds entries.
      /// </summary>
      public void Application_Update(Services service, ApplicationId id, MapEntry[] updates) {
         service.Application.Application_Update(id, updates);
      }
      
      /// <summary>
      /// Passes the id through to service.Application.
      /// </summary>
      public void Application_Delete(Services service, ApplicationId id) {
         service.Application.Application_Delete(id);
      }
      
      public ApplicationSummaryView Application_GetSummaryView(Services service, ApplicationId id) {
         return service.Application.Application_GetSummaryView(id);
      }
      
      /// <summary>
      /// Passes the id array straight through and returns the service's result as is.
      /// </summary>
      public ApplicationSummaryView[] Application_GetSummaryViews(Services service, ApplicationId[] ids) {
         return service.Application.Application_GetSummaryViews(ids);
      }
      
      /// <summary>
      /// Returns a new reference each time, with both Type and Value set to "Application".
      /// </summary>
      public ManagedObjectReference getMob() {
         return new ManagedObjectReference {
            Type = "Application",
            Value = "Application",
         };
      }
   }
}
