namespace EvteTo.Hv
{
    using System;
    using System.Collections.Generic;
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <summary>
    /// Client wrapper for the access group API. Each call forwards to the matching operation on the
    /// given Services connection. The nested helpers wrap one data object each and record every
    /// setter call in a shared updates map.
    /// </summary>
    public class AccessGroupService {
        #region Helper classes for AccessGroupBase
        /// <summary>
        /// Wraps an AccessGroupBase for reading. No setters are shown, so this helper never writes
        /// to the updates map itself.
        /// </summary>
        public class AccessGroupBaseHelper {
            private AccessGroupBase vlsi;
            
            // prefix str gets prepended to everything injected into the updates dict
            private string prefix;
            
            /// <summary>
            /// Shared by reference with the parent helper, so entries added here show up in the
            /// parent's map. Keys are dotted paths built from the prefix, for example "base.name".
            /// </summary>
            public IDictionary<string,object> updates;
            
            // noargs constructor creates AccessGroupBase, with other helper suppliers and updates map
            public AccessGroupBaseHelper() : this(create(), null, null) { }
            
            // constructor with just entity initializes rest to null
            public AccessGroupBaseHelper(AccessGroupBase vlsi) : this(vlsi, null, null) { }
            
            // full constructor
            public AccessGroupBaseHelper(AccessGroupBase vlsi, string prefix,
                IDictionary<string,object> updates)
            {
                this.vlsi = vlsi;
                // A null prefix becomes empty so that keys such as "permissions" come out without
                // a leading "null".
                this.prefix = (prefix == null) ? "" : prefix;
                // A null map is replaced by a new private one. Updates made here are then
                // invisible to any parent helper.
                this.updates = (updates == null) ? new Dictionary<string,object>() : updates;
            }
            
            // if someone wants to use this in another package, this is how to instantiate it
            public static AccessGroupBase create()
            {
                AccessGroupBase vlsi = new AccessGroupBase();
                return vlsi;
            }
            
            /// <summary>
            /// Called when this helper is attached to a parent. Setter calls made after this go
            /// into the parent's map; earlier entries stay in the old map.
            /// </summary>
            public void setUpdates(IDictionary<string,object> updates)
            {
                this.updates = (updates == null) ? new Dictionary<string,object>() : updates;
            }
            
            // -- entity and property accessors
            
            public AccessGroupBase getDataObject()
            {
                return vlsi;
            }
            
            public string getName()
            {
                return vlsi.Name;
            }
            
            public string getDescription()
            {
                return vlsi.Description;
            }
            
            public AccessGroupId getParent()
            {
                return vlsi.Parent;
            }
        }
        #endregion
        #region Helper classes for AccessGroupData
        /// <summary>
        /// Wraps AccessGroupData and records its permission changes.
        /// </summary>
        public class AccessGroupDataHelper {
            private AccessGroupData vlsi;
            
            // prefix str gets prepended to everything injected into the updates dict
            private string prefix;
            
            public IDictionary<string,object> updates;
            
            // noargs constructor creates AccessGroupData, with other helper suppliers and updates map
            public AccessGroupDataHelper() : this(create(), null, null) { }
            
            // constructor with just entity initializes rest to null
            public AccessGroupDataHelper(AccessGroupData vlsi) : this(vlsi, null, null) { }
            
            // full constructor
            public AccessGroupDataHelper(AccessGroupData vlsi, string prefix,
                IDictionary<string,object> updates)
            {
                this.vlsi = vlsi;
                this.prefix = (prefix == null) ? "" : prefix;
                this.updates = (updates == null) ? new Dictionary<string,object>() : updates;
            }
            
            // if someone wants to use this in another package, this is how to instantiate it
            public static AccessGroupData create()
            {
                AccessGroupData vlsi = new AccessGroupData();
                return vlsi;
            }
            
            public void setUpdates(IDictionary<string,object> updates)
            {
                this.updates = (updates == null) ? new Dictionary<string,object>() : updates;
            }
            
            // -- entity and property accessors
            
            public AccessGroupData getDataObject()
            {
                return vlsi;
            }
            
            /// <summary>
            /// Returns a fresh copy. Editing the list does not change the entity or record an
            /// update; call setPermissions for that.
            /// </summary>
            public List<PermissionId> getPermissions()
            {
                List<PermissionId> list = new List<PermissionId>();
                if (vlsi.Permissions == null)
                {
                    return list;
                }
                foreach(var item in vlsi.Permissions)
                {
                    list.Add(item);
                }
                return list;
            }
            
            /// <summary>
            /// Both null and an empty list store null rather than an empty array. The recorded
            /// update value is therefore null in both cases.
            /// </summary>
            public void setPermissions(List<PermissionId> value)
            {
                // clear both if the input is empty
                if ((value == null) || (value.Count == 0))
                {
                    vlsi.Permissions = null;
                }
                // otherwise set both
                else
                {
                    // Copies into a new array, so later changes to the caller's list are not
                    // reflected in the entity.
                    vlsi.Permissions = new PermissionId[value.Count];
                    int index = 0;
                    foreach(var item in value)
                    {
                        vlsi.Permissions[index] = item;
                        index++;
                    }
                }
                // always update
                updates[prefix + "permissions"] = vlsi.Permissions;
            }
        }
        #endregion
        #region Helper classes for AccessGroupInfo
        /// <summary>
        /// Wraps AccessGroupInfo. It hands out child helpers whose keys are prefixed with "base."
        /// or "data." and who share this helper's updates map.
        /// </summary>
        public class AccessGroupInfoHelper {
            private AccessGroupInfo vlsi;
            
            // prefix str gets prepended to everything injected into the updates dict
            private string prefix;
            
            public IDictionary<string,object> updates;
            
            // initialize all sub-structs
            private AccessGroupBaseHelper wrappedBase;
            
            private AccessGroupDataHelper wrappedData;
            
            // noargs constructor creates AccessGroupInfo with all subs and updates map
            public AccessGroupInfoHelper() : this(create(), null, null) { }
            
            // constructor with just entity initializes rest to null
            public AccessGroupInfoHelper(AccessGroupInfo vlsi) : this(vlsi, null, null) { }
            
            // full constructor
            public AccessGroupInfoHelper(AccessGroupInfo vlsi, string prefix,
                IDictionary<string,object> updates)
            {
                // Child helpers are not created here. They are built lazily on first get and then
                // cached.
                this.vlsi = vlsi;
                this.prefix = (prefix == null) ? "" : prefix;
                this.updates = (updates == null) ? new Dictionary<string,object>() : updates;
            }
            
            // if someone wants to use this in another package, this is how to instantiate it
            public static AccessGroupInfo create()
            {
                // Base and Data are filled so the no-argument helper's getBaseHelper and
                // getDataHelper return helpers rather than null.
                var vlsi = new AccessGroupInfo();
                vlsi.Base = AccessGroupService.AccessGroupBaseHelper.create();
                vlsi.Data = AccessGroupService.AccessGroupDataHelper.create();
                return vlsi;
            }
            
            public void setUpdates(IDictionary<string,object> updates)
            {
                this.updates = (updates == null) ? new Dictionary<string,object>() : updates;
            }
            
            // -- entity and property accessors
            
            public AccessGroupInfo getDataObject()
            {
                return vlsi;
            }
            
            public AccessGroupId getId()
            {
                return vlsi.Id;
            }
            
            /// <summary>
            /// Returns null when Base is null. Otherwise it returns the same cached helper on every
            /// call, bound to the updates map in effect when it was first created.
            /// </summary>
            public AccessGroupBaseHelper getBaseHelper()
            {
                if (vlsi.Base == null)
                {
                    return null;
                }
                if (wrappedBase == null)
                {
                    // The "base." prefix nests child keys under this helper's prefix. With an
                    // empty prefix, a child name update would be keyed "base.name".
                    wrappedBase = new AccessGroupBaseHelper(vlsi.Base, prefix+"base.", updates);
                }
                return wrappedBase;
            }
            
            /// <summary>
            /// Replaces the whole Base object and records it under "base". A previously cached
            /// wrappedBase is dropped, so the next getBaseHelper call wraps the new object.
            /// </summary>
            public void setBase(AccessGroupBase value)
            {
                vlsi.Base = value;
                wrappedBase = null;
                updates[prefix + "base"] = vlsi.Base;
            }
            /// <summary>
            /// The helper must not be null. Its data object becomes Base, and a new helper over it
            /// is cached under "base." on this updates map.
            /// </summary>
            public void setBaseHelper(AccessGroupBaseHelper value)
            {
                // set vlsi and updates
                vlsi.Base = value.getDataObject();
                updates[prefix + "base"] = vlsi.Base;
                // set the wrapper
                wrappedBase = new AccessGroupBaseHelper(vlsi.Base, prefix+"base.", updates);
                wrappedBase.setUpdates(updates);
            }
            
            /// <summary>
            /// Returns null when Data is null, the same way as getBaseHelper; later calls reuse the
            /// cached helper.
            /// </summary>
            public AccessGroupDataHelper getDataHelper()
            {
                if (vlsi.Data == null)
                {
                    return null;
                }
                if (wrappedData == null)
                {
                    wrappedData = new AccessGroupDataHelper(vlsi.Data, prefix+"data.", updates);
                }
                return wrappedData;
            }
            
            /// <summary>
            /// Like setBase, this drops a cached wrappedData, so the next call wraps the new one.
            /// </summary>
            public void setData(AccessGroupData value)
            {
                vlsi.Data = value;
                wrappedData = null;
                updates[prefix + "data"] = vlsi.Data;
            }
            public void setDataHelper(AccessGroupDataHelper value)
            {
                // set vlsi and updates
                vlsi.Data = value.getDataObject();
                updates[prefix + "data"] = vlsi.Data;
                // set the wrapper
                wrappedData = new AccessGroupDataHelper(vlsi.Data, prefix+"data.", updates);
                wrappedData.setUpdates(updates);
            }
            
            /// <summary>
            /// Returns a copy, or an empty list when Children is null. There is no setter, so
            /// children are read-only through this helper.
            /// </summary>
            public List<AccessGroupInfo> getChildren()
            {
                List<AccessGroupInfo> list = new List<AccessGroupInfo>();
                if (vlsi.Children == null)
                {
                    return list;
                }
                foreach(var item in vlsi.Children)
                {
                    list.Add(item);
                }
                return list;
            }
        }
        #endregion
        #region Service helper accessor methods
        // get all the helper classes for this service
        public AccessGroupBaseHelper getAccessGroupBaseHelper()
        {
            // Each call returns a new helper with its own new entity and empty updates map.
            return new AccessGroupBaseHelper();
        }
        public AccessGroupDataHelper getAccessGroupDataHelper()
        {
            return new AccessGroupDataHelper();
        }
        public AccessGroupInfoHelper getAccessGroupInfoHelper()
        {
            return new AccessGroupInfoHelper();
        }
        #endregion
        /// <summary>
        /// The base identifier is escaped with @ because "base" is a C# keyword.
        /// </summary>
        public AccessGroupId AccessGroup_Create(Services service, AccessGroupBase @base) {
            return service.AccessGroup.AccessGroup_Create(@base);                       
        }
        public AccessGroupInfo AccessGroup_Get(Services service, AccessGroupId id) {
            return service.AccessGroup.AccessGroup_Get(id);                       
        }
        public void AccessGroup_Delete(Services service, AccessGroupId entityId) {
            service.AccessGroup.AccessGroup_Delete(entityId);                       
        }
        public AccessGroupInfo[] AccessGroup_List(Services service) {
            return service.AccessGroup.AccessGroup_List();                       
        }
        #region mob methods
        /// <summary>
        /// Type and Value are both the fixed service name "AccessGroup".
        /// </summary>
        public ManagedObjectReference getMob()
        {
             return new ManagedObjectReference
             {
                 Type = "AccessGroup",
                 Value = "AccessGroup"
             };
        }
        #endregion
    }
}
