/*
 * Wraps calls on the ApplicationIcon member of a Services object and provides helper classes that
 * read and edit icon data objects while recording each change. ApplicationIconService passes
 * reads, lookups by application, creation and association changes through unchanged, and read
 * wraps a fetched ApplicationIconInfo in a helper. Each nested helper holds one data object, a key
 * prefix and an updates dictionary. Every setter writes the object and then stores the new value
 * under the prefix plus a field name. Helpers for nested objects share their parent's dictionary
 * and extend the prefix, so one map collects all edits as dotted keys such as "base.width".
 */
namespace EvteTo.Hv {
    
    
    /// <summary>
    /// Holds no state: each call takes the Services to act on, and each helper getter returns a new
    /// helper around a freshly created object with an empty prefix and a new map.
    /// </summary>
    public class ApplicationIconService {
        
        public ApplicationIconService.ApplicationIconBaseHelper getApplicationIconBaseHelper() {
            return new ApplicationIconService.ApplicationIconBaseHelper();
        }
        
        public ApplicationIconService.ApplicationIconSummaryBaseHelper getApplicationIconSummaryBaseHelper() {
            return new ApplicationIconService.ApplicationIconSummaryBaseHelper();
        }
        
        public ApplicationIconService.ApplicationIconSpecHelper getApplicationIconSpecHelper() {
            return new ApplicationIconService.ApplicationIconSpecHelper();
        }
        
        public ApplicationIconService.ApplicationIconInfoHelper getApplicationIconInfoHelper() {
            return new ApplicationIconService.ApplicationIconInfoHelper();
        }
        
        public ApplicationIconService.ApplicationIconSummaryViewHelper getApplicationIconSummaryViewHelper() {
            return new ApplicationIconService.ApplicationIconSummaryViewHelper();
        }
        
        /// <summary>
        /// Returns null when the lookup yields null, not a helper around nothing. Otherwise the
        /// helper gets an empty prefix and its own new updates map, so edits through it start with
        /// no recorded keys.
        /// </summary>
        public ApplicationIconService.ApplicationIconInfoHelper read(Services service, ApplicationIconId entityId) {
            ApplicationIconInfo _result = this.ApplicationIcon_Get(service, entityId);
            if ((_result == null)) {
                return null;
            }
            ApplicationIconService.ApplicationIconInfoHelper vlsi = new ApplicationIconService.ApplicationIconInfoHelper(_result);
            return vlsi;
        }
        
        /// <summary>
        /// Passes the id straight to the ApplicationIcon member of the given Services; read builds
        /// on this method.
        /// </summary>
        public ApplicationIconInfo ApplicationIcon_Get(Services service, ApplicationIconId id) {
            return service.ApplicationIcon.ApplicationIcon_Get(id);
        }
        
        /// <summary>
        /// Forwards the whole id array in one call and returns whatever array the called member
        /// gives back.
        /// </summary>
        public ApplicationIconInfo[] ApplicationIcon_GetInfos(Services service, ApplicationIconId[] ids) {
            return service.ApplicationIcon.ApplicationIcon_GetInfos(ids);
        }
        
        /// <summary>
        /// Height and width go before the application ids and reach the called member unchanged;
        /// this wrapper does not check the sizes.
        /// </summary>
        public ApplicationIconInfo[] ApplicationIcon_GetByApplications(Services service, int height, int width, ApplicationId[] ids) {
            return service.ApplicationIcon.ApplicationIcon_GetByApplications(height, width, ids);
        }
        
        /// <summary>
        /// Takes the same arguments as ApplicationIcon_GetByApplications but returns summary views,
        /// which ApplicationIconSummaryViewHelper can wrap.
        /// </summary>
        public ApplicationIconSummaryView[] ApplicationIcon_GetSummaryViewByApplications(Services service, int height, int width, ApplicationId[] ids) {
            return service.ApplicationIcon.ApplicationIcon_GetSummaryViewByApplications(height, width, ids);
        }
        
        /// <summary>
        /// Takes the spec data object, not a helper; with ApplicationIconSpecHelper, pass its
        /// getDataObject() result after the setters have filled it.
        /// </summary>
        public ApplicationIconId ApplicationIcon_CreateAndAssociate(Services service, ApplicationIconSpec spec) {
            return service.ApplicationIcon.ApplicationIcon_CreateAndAssociate(spec);
        }
        
        /// <summary>
        /// The id and application array go through unchanged; this method and
        /// ApplicationIcon_RemoveAssociations differ only in the member they call.
        /// </summary>
        public void ApplicationIcon_UpdateAssociations(Services service, ApplicationIconId id, ApplicationId[] applications) {
            service.ApplicationIcon.ApplicationIcon_UpdateAssociations(id, applications);
        }
        
        public void ApplicationIcon_RemoveAssociations(Services service, ApplicationIconId id, ApplicationId[] applications) {
            service.ApplicationIcon.ApplicationIcon_RemoveAssociations(id, applications);
        }
        
        /// <summary>
        /// Builds a new reference on each call, with type and value both set to "ApplicationIcon",
        /// so a caller may change the returned object without affecting later calls.
        /// </summary>
        public ManagedObjectReference getMob() {
            ManagedObjectReference vlsi = new ManagedObjectReference();
            vlsi.Type = "ApplicationIcon";
            vlsi.Value = "ApplicationIcon";
            return vlsi;
        }
        
        /// <summary>
        /// Edits an ApplicationIconBase. Each setter assigns the field and then overwrites the map
        /// entry for prefix plus field name, so setting one field twice leaves only the last value.
        /// Getters only read and record nothing.
        /// </summary>
        public class ApplicationIconBaseHelper {
            
            /// <summary>
            /// Every getter and setter dereferences this directly, so it must not be null for them
            /// to work.
            /// </summary>
            private ApplicationIconBase vlsi;
            
            /// <summary>
            /// Goes in front of every key this helper records; it is empty for a top-level helper
            /// and ends in a dot when a parent helper creates this one.
            /// </summary>
            private string prefix;
            
            /// <summary>
            /// A parent helper passes its own map here, so writes through nested helpers land in
            /// the parent's map. Because the field is public, assigning it directly skips the null
            /// replacement that setUpdates does.
            /// </summary>
            public System.Collections.Generic.IDictionary<string, object> updates;
            
            public ApplicationIconBaseHelper() : 
                    this(ApplicationIconService.ApplicationIconBaseHelper.create(), null, null) {
            }
            
            public ApplicationIconBaseHelper(ApplicationIconBase vlsi) : 
                    this(vlsi, null, null) {
            }
            
            /// <summary>
            /// A null prefix becomes empty and a null map becomes a new dictionary, so the setters
            /// need no null checks on either.
            /// </summary>
            public ApplicationIconBaseHelper(ApplicationIconBase vlsi, string prefix, System.Collections.Generic.IDictionary<string, object> updates) {
                this.vlsi = vlsi;
                this.prefix = ((prefix == null) ? "" : prefix);
                this.updates = ((updates == null) ? new System.Collections.Generic.Dictionary<string, object>() : updates);
            }
            
            /// <summary>
            /// Returns an object with default field values; the parameterless constructor wraps one
            /// of these.
            /// </summary>
            public static ApplicationIconBase create() {
                ApplicationIconBase vlsi = new ApplicationIconBase();
                return vlsi;
            }
            
            /// <summary>
            /// Only later setter calls use the new map; entries already recorded stay in the old
            /// one.
            /// </summary>
            public void setUpdates(System.Collections.Generic.IDictionary<string, object> updates) {
                this.updates = ((updates == null) ? new System.Collections.Generic.Dictionary<string, object>() : updates);
            }
            
            public ApplicationIconBase getDataObject() {
                return this.vlsi;
            }
            
            public byte[] getData() {
                return this.vlsi.Data;
            }
            
            /// <summary>
            /// With an empty prefix this records the key "data"; through an
            /// ApplicationIconInfoHelper's base helper the key becomes "base.data".
            /// </summary>
            public void setData(byte[] value) {
                this.vlsi.Data = value;
                this.updates[(prefix + "data")] = this.vlsi.Data;
            }
            
            public long getWidth() {
                return this.vlsi.Width;
            }
            
            public void setWidth(long value) {
                this.vlsi.Width = value;
                this.updates[(prefix + "width")] = this.vlsi.Width;
            }
            
            public long getHeight() {
                return this.vlsi.Height;
            }
            
            public void setHeight(long value) {
                this.vlsi.Height = value;
                this.updates[(prefix + "height")] = this.vlsi.Height;
            }
            
            public string getIconHash() {
                return this.vlsi.IconHash;
            }
            
            public void setIconHash(string value) {
                this.vlsi.IconHash = value;
                this.updates[(prefix + "iconHash")] = this.vlsi.IconHash;
            }
            
            public string getIconSource() {
                return this.vlsi.IconSource;
            }
            
            public void setIconSource(string value) {
                this.vlsi.IconSource = value;
                this.updates[(prefix + "iconSource")] = this.vlsi.IconSource;
            }
            
            /// <summary>
            /// Builds a new set on each call, so adding to it or removing from it leaves the data
            /// object unchanged; call setApplications to store changes. A null array gives an empty
            /// set, and an id repeated in the array appears once.
            /// </summary>
            public System.Collections.Generic.HashSet<ApplicationId> getApplications() {
                System.Collections.Generic.HashSet<ApplicationId> vlsi = new System.Collections.Generic.HashSet<ApplicationId>();
                if ((this.vlsi.Applications == null)) {
                    return vlsi;
                }
                ApplicationId[] resarr = this.vlsi.Applications;
                System.Int32 resarrLength = resarr.Length;
                for (int resarri = 0; (resarri < resarrLength); resarri = (resarri + 1)) {
                    ApplicationId res = resarr[resarri];
                    vlsi.Add(res);
                }
                return vlsi;
            }
            
            /// <summary>
            /// Null and empty sets are both stored as a null array, so a later getApplications
            /// returns an empty set either way. Array order follows the set's enumeration: a set of
            /// three ids gives an array of length 3, filled at indexes 0, 1 and 2.
            /// </summary>
            public void setApplications(System.Collections.Generic.HashSet<ApplicationId> value) {
                if (((value == null) 
                            || (value.Count == 0))) {
                    this.vlsi.Applications = null;
                }
                else {
                    this.vlsi.Applications = new ApplicationId[value.Count];
                    int index = 0;
                    foreach (ApplicationId res in value) {
                        this.vlsi.Applications[index] = res;
                        index = (index + 1);
                    }
                }
                // The entry is recorded even when the array is null, so clearing the applications
                // still appears in the map as a null value under "applications".
                this.updates[(prefix + "applications")] = this.vlsi.Applications;
            }
        }
        
        /// <summary>
        /// Uses the same pattern as ApplicationIconBaseHelper for ApplicationIconSummaryBase, which
        /// has width, height, hash and source but no data bytes and no application list.
        /// </summary>
        public class ApplicationIconSummaryBaseHelper {
            
            private ApplicationIconSummaryBase vlsi;
            
            private string prefix;
            
            public System.Collections.Generic.IDictionary<string, object> updates;
            
            /// <summary>
            /// A readonly instance field rather than a constant, so code reads it through a helper
            /// instance.
            /// </summary>
            public readonly string ICON_SOURCE_BROKER = "BROKER";
            
            public ApplicationIconSummaryBaseHelper() : 
                    this(ApplicationIconService.ApplicationIconSummaryBaseHelper.create(), null, null) {
            }
            
            public ApplicationIconSummaryBaseHelper(ApplicationIconSummaryBase vlsi) : 
                    this(vlsi, null, null) {
            }
            
            public ApplicationIconSummaryBaseHelper(ApplicationIconSummaryBase vlsi, string prefix, System.Collections.Generic.IDictionary<string, object> updates) {
                this.vlsi = vlsi;
                this.prefix = ((prefix == null) ? "" : prefix);
                this.updates = ((updates == null) ? new System.Collections.Generic.Dictionary<string, object>() : updates);
            }
            
            /// <summary>
            /// Leaves all fields at their defaults; ApplicationIconSummaryViewHelper.create uses it
            /// to fill the nested Base.
            /// </summary>
            public static ApplicationIconSummaryBase create() {
                ApplicationIconSummaryBase vlsi = new ApplicationIconSummaryBase();
                return vlsi;
            }
            
            public void setUpdates(System.Collections.Generic.IDictionary<string, object> updates) {
                this.updates = ((updates == null) ? new System.Collections.Generic.Dictionary<string, object>() : updates);
            }
            
            public ApplicationIconSummaryBase getDataObject() {
                return this.vlsi;
            }
            
            public long getWidth() {
                return this.vlsi.Width;
            }
            
            public void setWidth(long value) {
                this.vlsi.Width = value;
                this.updates[(prefix + "width")] = this.vlsi.Width;
            }
            
            public long getHeight() {
                return this.vlsi.Height;
            }
            
            public void setHeight(long value) {
                this.vlsi.Height = value;
                this.updates[(prefix + "height")] = this.vlsi.Height;
            }
            
            public string getIconHash() {
                return this.vlsi.IconHash;
            }
            
            public void setIconHash(string value) {
                this.vlsi.IconHash = value;
                this.updates[(prefix + "iconHash")] = this.vlsi.IconHash;
            }
            
            public string getIconSource() {
                return this.vlsi.IconSource;
            }
            
            public void setIconSource(string value) {
                this.vlsi.IconSource = value;
                this.updates[(prefix + "iconSource")] = this.vlsi.IconSource;
            }
        }
        
        /// <summary>
        /// Edits an ApplicationIconSpec through its ExecutionData, an ApplicationIconBase edited by
        /// a nested ApplicationIconBaseHelper that records into this helper's map with
        /// "executionData." added to the prefix.
        /// </summary>
        public class ApplicationIconSpecHelper {
            
            private ApplicationIconSpec vlsi;
            
            private string prefix;
            
            public System.Collections.Generic.IDictionary<string, object> updates;
            
            /// <summary>
            /// Built on first use by getExecutionDataHelper, set to null by setExecutionData and
            /// replaced by setExecutionDataHelper.
            /// </summary>
            private ApplicationIconService.ApplicationIconBaseHelper wrappedExecutionData;
            
            public ApplicationIconSpecHelper() : 
                    this(ApplicationIconService.ApplicationIconSpecHelper.create(), null, null) {
            }
            
            public ApplicationIconSpecHelper(ApplicationIconSpec vlsi) : 
                    this(vlsi, null, null) {
            }
            
            public ApplicationIconSpecHelper(ApplicationIconSpec vlsi, string prefix, System.Collections.Generic.IDictionary<string, object> updates) {
                this.vlsi = vlsi;
                this.prefix = ((prefix == null) ? "" : prefix);
                this.updates = ((updates == null) ? new System.Collections.Generic.Dictionary<string, object>() : updates);
            }
            
            /// <summary>
            /// Fills ExecutionData with an empty base object, so a helper built without arguments
            /// starts with a non-null getExecutionDataHelper result. A spec passed to a constructor
            /// may still have ExecutionData null.
            /// </summary>
            public static ApplicationIconSpec create() {
                ApplicationIconSpec vlsi = new ApplicationIconSpec();
                vlsi.ExecutionData = ApplicationIconService.ApplicationIconBaseHelper.create();
                return vlsi;
            }
            
            public void setUpdates(System.Collections.Generic.IDictionary<string, object> updates) {
                this.updates = ((updates == null) ? new System.Collections.Generic.Dictionary<string, object>() : updates);
            }
            
            public ApplicationIconSpec getDataObject() {
                return this.vlsi;
            }
            
            /// <summary>
            /// Returns null while ExecutionData is null. Otherwise the first call builds a wrapper
            /// with the prefix extended by "executionData." over this helper's current map, and
            /// later calls return that same instance. For example, with prefix "" and setWidth(32)
            /// on the result, the map gains "executionData.width" = 32.
            /// </summary>
            public ApplicationIconService.ApplicationIconBaseHelper getExecutionDataHelper() {
                if ((this.vlsi.ExecutionData == null)) {
                    return null;
                }
                if ((this.wrappedExecutionData == null)) {
                    this.wrappedExecutionData = new ApplicationIconService.ApplicationIconBaseHelper(this.vlsi.ExecutionData, (prefix + "executionData."), this.updates);
                }
                return this.wrappedExecutionData;
            }
            
            /// <summary>
            /// Replacing the data object drops any cached wrapper from getExecutionDataHelper, so
            /// the next call wraps the new value.
            /// </summary>
            public void setExecutionData(ApplicationIconBase value) {
                this.vlsi.ExecutionData = value;
                this.wrappedExecutionData = null;
                this.updates[(prefix + "executionData")] = this.vlsi.ExecutionData;
            }
            
            /// <summary>
            /// A new wrapper over the given wrapper's object is cached under "executionData." on
            /// this helper's updates map, so it records keys such as "executionData.width".
            /// </summary>
            public void setExecutionDataHelper(ApplicationIconService.ApplicationIconBaseHelper value) {
                // A null argument throws at getDataObject. Only the argument's data object is
                // kept; its prefix and map are ignored, and later edits made through the argument
                // itself record to its own map, not this one.
                this.vlsi.ExecutionData = value.getDataObject();
                this.updates[(prefix + "executionData")] = this.vlsi.ExecutionData;
                this.wrappedExecutionData = new ApplicationIconService.ApplicationIconBaseHelper(
                   this.vlsi.ExecutionData, (prefix + "executionData."), this.updates);
                // Passes the current map field, so if setUpdates is called on this helper later,
                // the cached wrapper keeps writing to the earlier map.
                this.wrappedExecutionData.setUpdates(updates);
            }
        }
        
        /// <summary>
        /// Edits an ApplicationIconInfo, which pairs an ApplicationIconId with a Base object. Only
        /// the base can be edited, through a nested ApplicationIconBaseHelper that records keys
        /// under "base.".
        /// </summary>
        public class ApplicationIconInfoHelper {
            
            private ApplicationIconInfo vlsi;
            
            private string prefix;
            
            public System.Collections.Generic.IDictionary<string, object> updates;
            
            /// <summary>
            /// Built on first use by getBaseHelper, set to null by setBase and replaced by
            /// setBaseHelper.
            /// </summary>
            private ApplicationIconService.ApplicationIconBaseHelper wrappedBase;
            
            public ApplicationIconInfoHelper() : 
                    this(ApplicationIconService.ApplicationIconInfoHelper.create(), null, null) {
            }
            
            public ApplicationIconInfoHelper(ApplicationIconInfo vlsi) : 
                    this(vlsi, null, null) {
            }
            
            public ApplicationIconInfoHelper(ApplicationIconInfo vlsi, string prefix, System.Collections.Generic.IDictionary<string, object> updates) {
                this.vlsi = vlsi;
                this.prefix = ((prefix == null) ? "" : prefix);
                this.updates = ((updates == null) ? new System.Collections.Generic.Dictionary<string, object>() : updates);
            }
            
            /// <summary>
            /// Creates an info with an empty Base, so getBaseHelper on a new helper returns a
            /// wrapper instead of null; Id stays at its default.
            /// </summary>
            public static ApplicationIconInfo create() {
                ApplicationIconInfo vlsi = new ApplicationIconInfo();
                vlsi.Base = ApplicationIconService.ApplicationIconBaseHelper.create();
                return vlsi;
            }
            
            /// <summary>
            /// The id is assigned straight to the object without an updates entry, so the map is
            /// still empty after construction.
            /// </summary>
            public ApplicationIconInfoHelper(ApplicationIconId id) : 
                    this() {
                this.vlsi.Id = id;
            }
            
            public void setUpdates(System.Collections.Generic.IDictionary<string, object> updates) {
                this.updates = ((updates == null) ? new System.Collections.Generic.Dictionary<string, object>() : updates);
            }
            
            public ApplicationIconInfo getDataObject() {
                return this.vlsi;
            }
            
            public ApplicationIconId getId() {
                return this.vlsi.Id;
            }
            
            /// <summary>
            /// Uses the same lazy caching as getExecutionDataHelper. With prefix "icon.", calling
            /// setHeight(16) on the result records "icon.base.height" = 16 in this helper's map.
            /// </summary>
            public ApplicationIconService.ApplicationIconBaseHelper getBaseHelper() {
                if ((this.vlsi.Base == null)) {
                    return null;
                }
                if ((this.wrappedBase == null)) {
                    this.wrappedBase = new ApplicationIconService.ApplicationIconBaseHelper(this.vlsi.Base, (prefix + "base."), this.updates);
                }
                return this.wrappedBase;
            }
            
            /// <summary>
            /// The cached wrapper from getBaseHelper is dropped here, so the next call wraps the
            /// new base object.
            /// </summary>
            public void setBase(ApplicationIconBase value) {
                this.vlsi.Base = value;
                this.wrappedBase = null;
                this.updates[(prefix + "base")] = this.vlsi.Base;
            }
            
            /// <summary>
            /// Caches a new wrapper over the given wrapper's object under "base." on this helper's
            /// updates map.
            /// </summary>
            public void setBaseHelper(ApplicationIconService.ApplicationIconBaseHelper value) {
                // The argument must not be null. Only its data object is taken, so edits made
                // through the argument itself keep going to its own map rather than this one.
                this.vlsi.Base = value.getDataObject();
                this.updates[(prefix + "base")] = this.vlsi.Base;
                this.wrappedBase = new ApplicationIconService.ApplicationIconBaseHelper(
                   this.vlsi.Base, (prefix + "base."), this.updates);
                this.wrappedBase.setUpdates(updates);
            }
        }
        
        /// <summary>
        /// The summary counterpart of ApplicationIconInfoHelper: an id plus an
        /// ApplicationIconSummaryBase, edited through an ApplicationIconSummaryBaseHelper that
        /// records keys under "base.".
        /// </summary>
        public class ApplicationIconSummaryViewHelper {
            
            private ApplicationIconSummaryView vlsi;
            
            private string prefix;
            
            public System.Collections.Generic.IDictionary<string, object> updates;
            
            private ApplicationIconService.ApplicationIconSummaryBaseHelper wrappedBase;
            
            public ApplicationIconSummaryViewHelper() : 
                    this(ApplicationIconService.ApplicationIconSummaryViewHelper.create(), null, null) {
            }
            
            public ApplicationIconSummaryViewHelper(ApplicationIconSummaryView vlsi) : 
                    this(vlsi, null, null) {
            }
            
            public ApplicationIconSummaryViewHelper(ApplicationIconSummaryView vlsi, string prefix, System.Collections.Generic.IDictionary<string, object> updates) {
                this.vlsi = vlsi;
                this.prefix = ((prefix == null) ? "" : prefix);
                this.updates = ((updates == null) ? new System.Collections.Generic.Dictionary<string, object>() : updates);
            }
            
            /// <summary>
            /// Fills Base with an empty summary base, so getBaseHelper on a helper built without
            /// arguments returns a wrapper.
            /// </summary>
            public static ApplicationIconSummaryView create() {
                ApplicationIconSummaryView vlsi = new ApplicationIconSummaryView();
                vlsi.Base = ApplicationIconService.ApplicationIconSummaryBaseHelper.create();
                return vlsi;
            }
            
            /// <summary>
            /// As in ApplicationIconInfoHelper, setting the id here records nothing in the map.
            /// </summary>
            public ApplicationIconSummaryViewHelper(ApplicationIconId id) : 
                    this() {
                this.vlsi.Id = id;
            }
            
            public void setUpdates(System.Collections.Generic.IDictionary<string, object> updates) {
                this.updates = ((updates == null) ? new System.Collections.Generic.Dictionary<string, object>() : updates);
            }
            
            public ApplicationIconSummaryView getDataObject() {
                return this.vlsi;
            }
            
            public ApplicationIconId getId() {
                return this.vlsi.Id;
            }
            
            /// <summary>
            /// Returns null for a view whose Base is null, as a view passed in without a base may
            /// be. Otherwise the cached wrapper records keys such as "base.iconHash".
            /// </summary>
            public ApplicationIconService.ApplicationIconSummaryBaseHelper getBaseHelper() {
                if ((this.vlsi.Base == null)) {
                    return null;
                }
                if ((this.wrappedBase == null)) {
                    this.wrappedBase = new ApplicationIconService.ApplicationIconSummaryBaseHelper(this.vlsi.Base, (prefix + "base."), this.updates);
                }
                return this.wrappedBase;
            }
            
            /// <summary>
            /// A cached wrapper from getBaseHelper is dropped, so the next call wraps the new base
            /// object.
            /// </summary>
            public void setBase(ApplicationIconSummaryBase value) {
                this.vlsi.Base = value;
                this.wrappedBase = null;
                this.updates[(prefix + "base")] = this.vlsi.Base;
            }
            
            /// <summary>
            /// A new wrapper over the given wrapper's object is cached under "base." on this
            /// helper's updates map.
            /// </summary>
            public void setBaseHelper(ApplicationIconService.ApplicationIconSummaryBaseHelper value) {
                // The argument must not be null; only its data object is taken and wrapped again
                // with this helper's prefix and map.
                this.vlsi.Base = value.getDataObject();
                this.updates[(prefix + "base")] = this.vlsi.Base;
                this.wrappedBase = new ApplicationIconService.ApplicationIconSummaryBaseHelper(
                   this.vlsi.Base, (prefix + "base."), this.updates);
                this.wrappedBase.setUpdates(updates);
            }
        }
    }
}
