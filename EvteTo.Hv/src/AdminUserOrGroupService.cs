/*
 * Wraps admin user-or-group data objects in helpers whose getters read fields and whose setters
 * both change the object and record the new value in an updates dictionary under prefix plus field
 * name. AdminUserOrGroupInfoHelper builds child helpers over its Base and PermissionData on first
 * request, passing its own map and a longer prefix such as "base." or "permissionData.", so a
 * whole tree of edits lands in one dictionary under dotted keys. The outer class also hands out
 * fresh helpers and forwards get and list calls to service.AdminUserOrGroup, returning the results
 * unchanged. Child helpers should be fetched after their object is set, because the setters drop
 * or replace the cached child helper.
 */
namespace EvteTo.Hv
{
    using System;
    using System.Collections.Generic;
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <summary>
    /// Keeps no state of its own: each helper accessor builds a new helper, and each service method
    /// takes the Services instance to call through, so one instance can serve many Services
    /// objects.
    /// </summary>
    public class AdminUserOrGroupService {
        #region Helper classes for AdminUserOrGroupPermissionData
        /// <summary>
        /// Wraps one AdminUserOrGroupPermissionData whose only field exposed here is Permissions;
        /// setPermissions records its value in updates, so the map shows which fields were set
        /// since it was created or last replaced.
        /// </summary>
        public class AdminUserOrGroupPermissionDataHelper {
            /// <summary>
            /// The object that every getter and setter here works on; getDataObject hands out this
            /// same reference.
            /// </summary>
            private AdminUserOrGroupPermissionData vlsi;
            
            // prefix str gets prepended to everything injected into the updates dict
            private string prefix;
            
            /// <summary>
            /// Public and possibly shared: when AdminUserOrGroupInfoHelper builds this helper it
            /// passes in its own map, so entries written here end up in the parent's dictionary.
            /// </summary>
            public IDictionary<string,object> updates;
            
            // noargs constructor creates AdminUserOrGroupPermissionData, with other helper suppliers and updates map
            public AdminUserOrGroupPermissionDataHelper() : this(create(), null, null) { }
            
            // constructor with just entity initializes rest to null
            public AdminUserOrGroupPermissionDataHelper(AdminUserOrGroupPermissionData vlsi) : this(vlsi, null, null) { }
            
            // full constructor
            public AdminUserOrGroupPermissionDataHelper(AdminUserOrGroupPermissionData vlsi, string prefix,
                IDictionary<string,object> updates)
            {
                this.vlsi = vlsi;
                // A null prefix becomes the empty string and a null map a new empty dictionary, so
                // setters can concatenate and index without null checks; a supplied map is stored
                // by reference, not copied.
                this.prefix = (prefix == null) ? "" : prefix;
                this.updates = (updates == null) ? new Dictionary<string,object>() : updates;
            }
            
            // if someone wants to use this in another package, this is how to instantiate it
            public static AdminUserOrGroupPermissionData create()
            {
                // Returns a new object with no fields set; the no-argument constructor wraps this.
                AdminUserOrGroupPermissionData vlsi = new AdminUserOrGroupPermissionData();
                return vlsi;
            }
            
            /// <summary>
            /// Replaces the map used by later setters only; entries already written stay in the
            /// previous map, and null again yields a fresh empty dictionary.
            /// </summary>
            public void setUpdates(IDictionary<string,object> updates)
            {
                this.updates = (updates == null) ? new Dictionary<string,object>() : updates;
            }
            
            // -- entity and property accessors
            
            public AdminUserOrGroupPermissionData getDataObject()
            {
                return vlsi;
            }
            
            /// <summary>
            /// Copies the array into a new list, or returns an empty list when the array is null,
            /// so callers never get null and can change the list without touching the wrapped
            /// object.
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
            
            public void setPermissions(List<PermissionId> value)
            {
                // clear both if the input is empty
                if ((value == null) || (value.Count == 0))
                {
                    // Null and empty input are treated alike: both leave Permissions null rather
                    // than an empty array, and null is what gets recorded under
                    // prefix+"permissions".
                    vlsi.Permissions = null;
                }
                // otherwise set both
                else
                {
                    // A fresh array sized to the list, so later changes to the caller's list do
                    // not reach the wrapped object; e.g. a list of three ids yields a
                    // three-element array in list order.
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
        #region Helper classes for AdminUserOrGroupInfo
        /// <summary>
        /// Wraps AdminUserOrGroupInfo; Id can only be read here apart from the id constructor,
        /// while Base and PermissionData can be replaced whole or edited through cached child
        /// helpers.
        /// </summary>
        public class AdminUserOrGroupInfoHelper {
            private AdminUserOrGroupInfo vlsi;
            
            // prefix str gets prepended to everything injected into the updates dict
            private string prefix;
            
            public IDictionary<string,object> updates;
            
            // initialize all sub-structs
            private ADUserOrGroupService.ADUserOrGroupBaseHelper wrappedBase;
            
            /// <summary>
            /// Cached child helpers: the getters create them on first use, setBase and
            /// setPermissionData clear them, and the ...Helper setters replace them with helpers
            /// over the new object.
            /// </summary>
            private AdminUserOrGroupService.AdminUserOrGroupPermissionDataHelper wrappedPermissionData;
            
            // noargs constructor creates AdminUserOrGroupInfo with all subs and updates map
            public AdminUserOrGroupInfoHelper() : this(create(), null, null) { }
            
            // constructor with just entity initializes rest to null
            public AdminUserOrGroupInfoHelper(AdminUserOrGroupInfo vlsi) : this(vlsi, null, null) { }
            
            // full constructor
            public AdminUserOrGroupInfoHelper(AdminUserOrGroupInfo vlsi, string prefix,
                IDictionary<string,object> updates)
            {
                this.vlsi = vlsi;
                // Same null handling as the other helpers; this prefix is also the start of every
                // child key, e.g. a prefix of "x." gives the Base child the prefix "x.base.".
                this.prefix = (prefix == null) ? "" : prefix;
                this.updates = (updates == null) ? new Dictionary<string,object>() : updates;
            }
            
            // if someone wants to use this in another package, this is how to instantiate it
            public static AdminUserOrGroupInfo create()
            {
                var vlsi = new AdminUserOrGroupInfo();
                // Both sub-objects are filled in, so on a helper built with the no-argument
                // constructor getBaseHelper and getPermissionDataHelper return helpers instead of
                // null.
                vlsi.Base = new ADUserOrGroupBase();
                vlsi.PermissionData = AdminUserOrGroupService.AdminUserOrGroupPermissionDataHelper.create();
                return vlsi;
            }
            
            // spawn empty object with the particular id set
            public AdminUserOrGroupInfoHelper(UserOrGroupId id) : this()
            {
                // Id is set straight on the object from create(), without an updates entry, so the
                // map of a helper built this way starts empty.
                vlsi.Id = id;
            }
            
            /// <summary>
            /// Only this helper's map changes; child helpers already cached keep the map they were
            /// built with, so their setters still write to the old dictionary until they are
            /// rebuilt.
            /// </summary>
            public void setUpdates(IDictionary<string,object> updates)
            {
                this.updates = (updates == null) ? new Dictionary<string,object>() : updates;
            }
            
            // -- entity and property accessors
            
            public AdminUserOrGroupInfo getDataObject()
            {
                return vlsi;
            }
            
            public UserOrGroupId getId()
            {
                return vlsi.Id;
            }
            
            /// <summary>
            /// Returns null when Base is null; otherwise builds the child once with prefix+"base."
            /// and this map, then returns the same instance on every later call.
            /// </summary>
            public ADUserOrGroupService.ADUserOrGroupBaseHelper getBaseHelper()
            {
                if (vlsi.Base == null)
                {
                    return null;
                }
                if (wrappedBase == null)
                {
                    wrappedBase = new ADUserOrGroupService.ADUserOrGroupBaseHelper(vlsi.Base, prefix+"base.", updates);
                }
                return wrappedBase;
            }
            
            public void setBase(ADUserOrGroupBase value)
            {
                // The whole object is recorded under prefix+"base" and the cache is cleared, so
                // the next getBaseHelper wraps the new value; passing null makes that call return
                // null.
                vlsi.Base = value;
                wrappedBase = null;
                updates[prefix + "base"] = vlsi.Base;
            }
            /// <summary>
            /// The value must not be null. A new helper over its object is cached under "base." on
            /// this map.
            /// </summary>
            public void setBaseHelper(ADUserOrGroupService.ADUserOrGroupBaseHelper value)
            {
                // set vlsi and updates
                vlsi.Base = value.getDataObject();
                // Base is assigned first so that both the map entry and the new child helper refer
                // to the object taken from value.
                updates[prefix + "base"] = vlsi.Base;
                // set the wrapper
                wrappedBase = new ADUserOrGroupService.ADUserOrGroupBaseHelper(
                   vlsi.Base, prefix+"base.", updates);
                wrappedBase.setUpdates(updates);
            }
            
            /// <summary>
            /// Returns null when PermissionData is null; otherwise builds the child once, e.g. with
            /// an empty prefix a later setPermissions on it records under
            /// "permissionData.permissions" in this same map.
            /// </summary>
            public AdminUserOrGroupService.AdminUserOrGroupPermissionDataHelper getPermissionDataHelper()
            {
                if (vlsi.PermissionData == null)
                {
                    return null;
                }
                if (wrappedPermissionData == null)
                {
                    wrappedPermissionData = new AdminUserOrGroupService.AdminUserOrGroupPermissionDataHelper(vlsi.PermissionData, prefix+"permissionData.", updates);
                }
                return wrappedPermissionData;
            }
            
            /// <summary>
            /// Replaces the object and drops a cached wrappedPermissionData, so the next call wraps
            /// the new one.
            /// </summary>
            public void setPermissionData(AdminUserOrGroupPermissionData value)
            {
                vlsi.PermissionData = value;
                wrappedPermissionData = null;
                // Null is recorded too, so the map can hold an entry that clears PermissionData.
                updates[prefix + "permissionData"] = vlsi.PermissionData;
            }
            /// <summary>
            /// value must not be null, since getDataObject is called on it; the cached helper is a
            /// new one over the same object, so value itself keeps its own prefix and map.
            /// </summary>
            public void setPermissionDataHelper(AdminUserOrGroupService.AdminUserOrGroupPermissionDataHelper value)
            {
                // set vlsi and updates
                vlsi.PermissionData = value.getDataObject();
                updates[prefix + "permissionData"] = vlsi.PermissionData;
                // set the wrapper
                wrappedPermissionData = new AdminUserOrGroupService.AdminUserOrGroupPermissionDataHelper(
                   vlsi.PermissionData, prefix+"permissionData.", updates);
                wrappedPermissionData.setUpdates(updates);
            }
        }
        #endregion
        #region Helper classes for AdminUserOrGroupLoginView
        /// <summary>
        /// Wraps AdminUserOrGroupLoginView with settable Id and PrivilegesInfo; each setter records
        /// under prefix+"id" or prefix+"privilegesInfo".
        /// </summary>
        public class AdminUserOrGroupLoginViewHelper {
            private AdminUserOrGroupLoginView vlsi;
            
            // prefix str gets prepended to everything injected into the updates dict
            private string prefix;
            
            public IDictionary<string,object> updates;
            
            // noargs constructor creates AdminUserOrGroupLoginView, with other helper suppliers and updates map
            public AdminUserOrGroupLoginViewHelper() : this(create(), null, null) { }
            
            // constructor with just entity initializes rest to null
            public AdminUserOrGroupLoginViewHelper(AdminUserOrGroupLoginView vlsi) : this(vlsi, null, null) { }
            
            // full constructor
            public AdminUserOrGroupLoginViewHelper(AdminUserOrGroupLoginView vlsi, string prefix,
                IDictionary<string,object> updates)
            {
                this.vlsi = vlsi;
                this.prefix = (prefix == null) ? "" : prefix;
                this.updates = (updates == null) ? new Dictionary<string,object>() : updates;
            }
            
            // if someone wants to use this in another package, this is how to instantiate it
            public static AdminUserOrGroupLoginView create()
            {
                AdminUserOrGroupLoginView vlsi = new AdminUserOrGroupLoginView();
                return vlsi;
            }
            
            public void setUpdates(IDictionary<string,object> updates)
            {
                this.updates = (updates == null) ? new Dictionary<string,object>() : updates;
            }
            
            // -- entity and property accessors
            
            public AdminUserOrGroupLoginView getDataObject()
            {
                return vlsi;
            }
            
            public UserOrGroupId getId()
            {
                return vlsi.Id;
            }
            
            /// <summary>
            /// Records the value even when it is null, so an explicit clearing of Id shows up in
            /// the map.
            /// </summary>
            public void setId(UserOrGroupId value)
            {
                vlsi.Id = value;
                updates[prefix + "id"] = vlsi.Id;
            }
            
            /// <summary>
            /// Returns a new list copy, or an empty list when PrivilegesInfo is null.
            /// </summary>
            public List<AdminUserOrGroupPrivilegesInfo> getPrivilegesInfo()
            {
                List<AdminUserOrGroupPrivilegesInfo> list = new List<AdminUserOrGroupPrivilegesInfo>();
                if (vlsi.PrivilegesInfo == null)
                {
                    return list;
                }
                foreach(var item in vlsi.PrivilegesInfo)
                {
                    list.Add(item);
                }
                return list;
            }
            
            public void setPrivilegesInfo(List<AdminUserOrGroupPrivilegesInfo> value)
            {
                // clear both if the input is empty
                if ((value == null) || (value.Count == 0))
                {
                    // Empty and null input both store null, and null is what the map receives.
                    vlsi.PrivilegesInfo = null;
                }
                // otherwise set both
                else
                {
                    // The new array keeps the list's order and length, e.g. two entries in gives a
                    // two-element array.
                    vlsi.PrivilegesInfo = new AdminUserOrGroupPrivilegesInfo[value.Count];
                    int index = 0;
                    foreach(var item in value)
                    {
                        vlsi.PrivilegesInfo[index] = item;
                        index++;
                    }
                }
                // always update
                updates[prefix + "privilegesInfo"] = vlsi.PrivilegesInfo;
            }
        }
        #endregion
        #region Helper classes for AdminUserOrGroupPrivilegesInfo
        /// <summary>
        /// Wraps AdminUserOrGroupPrivilegesInfo: an access group id and name plus a string array of
        /// privileges, each recorded under its camel-case key when set.
        /// </summary>
        public class AdminUserOrGroupPrivilegesInfoHelper {
            private AdminUserOrGroupPrivilegesInfo vlsi;
            
            // prefix str gets prepended to everything injected into the updates dict
            private string prefix;
            
            public IDictionary<string,object> updates;
            
            // noargs constructor creates AdminUserOrGroupPrivilegesInfo, with other helper suppliers and updates map
            public AdminUserOrGroupPrivilegesInfoHelper() : this(create(), null, null) { }
            
            // constructor with just entity initializes rest to null
            public AdminUserOrGroupPrivilegesInfoHelper(AdminUserOrGroupPrivilegesInfo vlsi) : this(vlsi, null, null) { }
            
            // full constructor
            public AdminUserOrGroupPrivilegesInfoHelper(AdminUserOrGroupPrivilegesInfo vlsi, string prefix,
                IDictionary<string,object> updates)
            {
                this.vlsi = vlsi;
                this.prefix = (prefix == null) ? "" : prefix;
                this.updates = (updates == null) ? new Dictionary<string,object>() : updates;
            }
            
            // if someone wants to use this in another package, this is how to instantiate it
            public static AdminUserOrGroupPrivilegesInfo create()
            {
                AdminUserOrGroupPrivilegesInfo vlsi = new AdminUserOrGroupPrivilegesInfo();
                return vlsi;
            }
            
            public void setUpdates(IDictionary<string,object> updates)
            {
                this.updates = (updates == null) ? new Dictionary<string,object>() : updates;
            }
            
            // -- entity and property accessors
            
            public AdminUserOrGroupPrivilegesInfo getDataObject()
            {
                return vlsi;
            }
            
            public AccessGroupId getAccessGroupId()
            {
                return vlsi.AccessGroupId;
            }
            
            public void setAccessGroupId(AccessGroupId value)
            {
                // The id and name setters are independent: setting one does not change or record
                // the other.
                vlsi.AccessGroupId = value;
                updates[prefix + "accessGroupId"] = vlsi.AccessGroupId;
            }
            
            public string getAccessGroupName()
            {
                return vlsi.AccessGroupName;
            }
            
            public void setAccessGroupName(string value)
            {
                vlsi.AccessGroupName = value;
                updates[prefix + "accessGroupName"] = vlsi.AccessGroupName;
            }
            
            /// <summary>
            /// Returns a new list of the strings, or an empty list when Privileges is null.
            /// </summary>
            public List<string> getPrivileges()
            {
                List<string> list = new List<string>();
                if (vlsi.Privileges == null)
                {
                    return list;
                }
                foreach(var item in vlsi.Privileges)
                {
                    list.Add(item);
                }
                return list;
            }
            
            public void setPrivileges(List<string> value)
            {
                // clear both if the input is empty
                if ((value == null) || (value.Count == 0))
                {
                    // An empty list clears Privileges to null, the same as passing null.
                    vlsi.Privileges = null;
                }
                // otherwise set both
                else
                {
                    // Copies into a fresh string array, so the caller's list and the stored array
                    // do not share storage.
                    vlsi.Privileges = new string[value.Count];
                    int index = 0;
                    foreach(var item in value)
                    {
                        vlsi.Privileges[index] = item;
                        index++;
                    }
                }
                // always update
                updates[prefix + "privileges"] = vlsi.Privileges;
            }
        }
        #endregion
        #region Service helper accessor methods
        // get all the helper classes for this service
        public AdminUserOrGroupPermissionDataHelper getAdminUserOrGroupPermissionDataHelper()
        {
            // Each accessor returns a new helper around a new object with its own empty map and
            // empty prefix; nothing is shared between calls.
            return new AdminUserOrGroupPermissionDataHelper();
        }
        public AdminUserOrGroupInfoHelper getAdminUserOrGroupInfoHelper()
        {
            return new AdminUserOrGroupInfoHelper();
        }
        public AdminUserOrGroupLoginViewHelper getAdminUserOrGroupLoginViewHelper()
        {
            return new AdminUserOrGroupLoginViewHelper();
        }
        public AdminUserOrGroupPrivilegesInfoHelper getAdminUserOrGroupPrivilegesInfoHelper()
        {
            return new AdminUserOrGroupPrivilegesInfoHelper();
        }
        #endregion
        // helpers
        public AdminUserOrGroupInfoHelper read(Services service, UserOrGroupId entityId)
        {
            // Fetches the info through AdminUserOrGroup_Get and wraps it with an empty prefix and
            // a new map.
            var result = AdminUserOrGroup_Get(service, entityId);
            // A null result is passed back as null rather than as a helper around a null object,
            // whose getters would fail.
            if (result == null) return null;
            return new AdminUserOrGroupInfoHelper(result);
        }
        
        /// <summary>
        /// These methods forward to service.AdminUserOrGroup with the same arguments and return its
        /// result unchanged.
        /// </summary>
        public AdminUserOrGroupInfo AdminUserOrGroup_Get(Services service, UserOrGroupId id) {
            return service.AdminUserOrGroup.AdminUserOrGroup_Get(id);                       
        }
        public AdminUserOrGroupView AdminUserOrGroup_GetView(Services service, UserOrGroupId id) {
            return service.AdminUserOrGroup.AdminUserOrGroup_GetView(id);                       
        }
        public AdminUserOrGroupLoginView AdminUserOrGroup_GetLoginView(Services service) {
            return service.AdminUserOrGroup.AdminUserOrGroup_GetLoginView();                       
        }
        public AdminUserOrGroupInfo[] AdminUserOrGroup_List(Services service) {
            return service.AdminUserOrGroup.AdminUserOrGroup_List();                       
        }
        public AdminUserOrGroupView[] AdminUserOrGroup_ListViews(Services service) {
            return service.AdminUserOrGroup.AdminUserOrGroup_ListViews();                       
        }
        #region mob methods
        /// <summary>
        /// Builds a new reference on each call with Type and Value both set to "AdminUserOrGroup".
        /// </summary>
        public ManagedObjectReference getMob()
        {
             return new ManagedObjectReference
             {
                 Type = "AdminUserOrGroup",
                 Value = "AdminUserOrGroup"
             };
        }
        #endregion
    }
}
