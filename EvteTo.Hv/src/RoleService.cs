using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using EvteTo.Hv;

namespace EvteTo.Hv {
public class RoleService {

   public RoleBaseHelper getRoleBaseHelper() {
      return new RoleBaseHelper();
   }

   public RoleDataHelper getRoleDataHelper() {
      return new RoleDataHelper();
   }

   public RoleInfoHelper getRoleInfoHelper() {
      return new RoleInfoHelper();
   }

   /// <summary>
   /// The returned helper starts with an empty change map, so only edits made after the read are
   /// sent by update.
   /// </summary>
   public RoleInfoHelper read(Services service, RoleId entityId) {
      RoleInfo dataObject = Role_Get(service, entityId);
      // A missing role gives null here rather than an empty helper, so callers must check before
      // reading fields.
      if (dataObject == null) { return null; }
      return new RoleInfoHelper(dataObject);
   }

   public void update(Services service, RoleInfoHelper client) {
      // Nothing is sent when no field has been changed through the helper, so an untouched or
      // freshly read role causes no remote call. The keys already carry their nesting prefix, for
      // example "base.description" or "data.permissions".
      if (client.updates.Count != 0) {
      MapEntry[] updateEntries = ClientUtils.getUpdates(client.updates);
      // The target id is taken from the wrapped RoleInfo, so a helper built with the no-argument
      // constructor has no id unless one was set through the RoleId constructor.
      Role_Update(service, client.getDataObject().Id, updateEntries);
      }
   }

   public RoleId Role_Create(Services service, RoleBase @base) {
      return service.Role.Role_Create(@base);
   }

   public RoleInfo Role_Get(Services service, RoleId id) {
      return service.Role.Role_Get(id);
   }

   public void Role_Update(Services service, RoleId id, MapEntry[] updates) {
      service.Role.Role_Update(id, updates);
   }

   public void Role_Delete(Services service, RoleId id) {
      service.Role.Role_Delete(id);
   }

   public RoleInfo[] Role_List(Services service) {
      return service.Role.Role_List();
   }

   /// <summary>
   /// The reference uses the same text for type and value and names the role service as a whole,
   /// not one role.
   /// </summary>
   public ManagedObjectReference getMob() {
      ManagedObjectReference mor = new ManagedObjectReference();
      mor.Type = "Role";
      mor.Value = "Role";
      return mor;
   }

   /**
    * <p>A <i>view</i> object which contains the base information for a role.</p>
    */
   public class RoleBaseHelper {
      private RoleBase vlsi;
      private string prefix;
      public IDictionary<string, object> updates;
      /**
       * <p>Constructs a Role.RoleBaseHelper object from a null Role.RoleBase
       * object.</p>
       */
      public RoleBaseHelper() : this(create(), null, null) {
      }
      /**
       * <p>Constructs a Role.RoleBaseHelper object from a populated
       * Role.RoleBase object.</p>
       */
      public RoleBaseHelper(RoleBase vlsi) : this(vlsi, null, null) {
      }
      /// <summary>
      /// These are instance fields, not constants, so each helper object holds its own copy and
      /// they cannot be used in switch labels.
      /// </summary>
      public readonly string PRIVILEGES_ADMINISTRATOR = "ADMINISTRATOR";
      public readonly string PRIVILEGES_ADMINISTRATOR_VIEW = "ADMINISTRATOR_VIEW";
      public readonly string PRIVILEGES_LOCAL_ADMINISTRATOR = "LOCAL_ADMINISTRATOR";
      public readonly string PRIVILEGES_LOCAL_ADMINISTRATOR_VIEW = "LOCAL_ADMINISTRATOR_VIEW";
      public readonly string PRIVILEGES_INVENTORY_ADMINISTRATOR = "INVENTORY_ADMINISTRATOR";
      public readonly string PRIVILEGES_INVENTORY_ADMINISTRATOR_VIEW = "INVENTORY_ADMINISTRATOR_VIEW";
      public readonly string PRIVILEGES_HELPDESK_ADMINISTRATOR = "HELPDESK_ADMINISTRATOR";
      public readonly string PRIVILEGES_HELPDESK_ADMINISTRATOR_VIEW = "HELPDESK_ADMINISTRATOR_VIEW";
      public readonly string PRIVILEGES_FEDERATED_LDAP_MANAGE = "FEDERATED_LDAP_MANAGE";
      public readonly string PRIVILEGES_FEDERATED_LDAP_VIEW = "FEDERATED_LDAP_VIEW";
      public readonly string PRIVILEGES_FEDERATED_SESSIONS_MANAGE = "FEDERATED_SESSIONS_MANAGE";
      public readonly string PRIVILEGES_FEDERATED_SESSIONS_VIEW = "FEDERATED_SESSIONS_VIEW";
      public readonly string PRIVILEGES_GLOBAL_ADMINISTRATOR = "GLOBAL_ADMINISTRATOR";
      public readonly string PRIVILEGES_GLOBAL_ADMINISTRATOR_VIEW = "GLOBAL_ADMINISTRATOR_VIEW";
      public readonly string PRIVILEGES_GLOBAL_ADMIN_UI_INTERACTIVE = "GLOBAL_ADMIN_UI_INTERACTIVE";
      public readonly string PRIVILEGES_GLOBAL_ADMIN_SDK_INTERACTIVE = "GLOBAL_ADMIN_SDK_INTERACTIVE";
      public readonly string PRIVILEGES_GLOBAL_MACHINE_REGISTER = "GLOBAL_MACHINE_REGISTER";
      public readonly string PRIVILEGES_GLOBAL_ROLE_PERMISSION_MANAGEMENT = "GLOBAL_ROLE_PERMISSION_MANAGEMENT";
      public readonly string PRIVILEGES_GLOBAL_ROLE_MANAGEMENT = "GLOBAL_ROLE_MANAGEMENT";
      public readonly string PRIVILEGES_GLOBAL_ROLE_VIEW = "GLOBAL_ROLE_VIEW";
      public readonly string PRIVILEGES_GLOBAL_PERMISSION_VIEW = "GLOBAL_PERMISSION_VIEW";
      public readonly string PRIVILEGES_GLOBAL_PERMISSION_MANAGEMENT = "GLOBAL_PERMISSION_MANAGEMENT";
      public readonly string PRIVILEGES_GLOBAL_CONFIG_VIEW = "GLOBAL_CONFIG_VIEW";
      public readonly string PRIVILEGES_GLOBAL_CONFIG_MANAGEMENT = "GLOBAL_CONFIG_MANAGEMENT";
      public readonly string PRIVILEGES_THINAPP_VIEW = "THINAPP_VIEW";
      public readonly string PRIVILEGES_THINAPP_MANAGEMENT = "THINAPP_MANAGEMENT";
      public readonly string PRIVILEGES_THINAPP_ENTITLE = "THINAPP_ENTITLE";
      public readonly string PRIVILEGES_FOLDER_MANAGEMENT = "FOLDER_MANAGEMENT";
      public readonly string PRIVILEGES_FOLDER_VIEW = "FOLDER_VIEW";
      public readonly string PRIVILEGES_POOL_VIEW = "POOL_VIEW";
      public readonly string PRIVILEGES_POOL_MANAGEMENT = "POOL_MANAGEMENT";
      public readonly string PRIVILEGES_POOL_ENABLE = "POOL_ENABLE";
      public readonly string PRIVILEGES_POOL_ENTITLE = "POOL_ENTITLE";
      public readonly string PRIVILEGES_POOL_SVI_IMAGE_MANAGEMENT = "POOL_SVI_IMAGE_MANAGEMENT";
      public readonly string PRIVILEGES_MACHINE_VIEW = "MACHINE_VIEW";
      public readonly string PRIVILEGES_MACHINE_MANAGEMENT = "MACHINE_MANAGEMENT";
      public readonly string PRIVILEGES_MACHINE_REBOOT = "MACHINE_REBOOT";
      public readonly string PRIVILEGES_MACHINE_MANAGE_VDI_SESSION = "MACHINE_MANAGE_VDI_SESSION";
      public readonly string PRIVILEGES_MACHINE_MANAGE_OFFLINE_SESSION = "MACHINE_MANAGE_OFFLINE_SESSION";
      public readonly string PRIVILEGES_MANAGE_REMOTE_PROCESS = "MANAGE_REMOTE_PROCESS";
      public readonly string PRIVILEGES_REMOTE_ASSISTANCE = "REMOTE_ASSISTANCE";
      public readonly string PRIVILEGES_UDD_VIEW = "UDD_VIEW";
      public readonly string PRIVILEGES_UDD_MANAGEMENT = "UDD_MANAGEMENT";

      /**
       * <p>Constructs a Role.RoleBaseHelper from a Role.RoleBase object, with updates tracked
       * in the provided map, and using the specified prefix for map keys.</p>
       */
      public RoleBaseHelper(RoleBase vlsi, string prefix, IDictionary<string, object> updates) {
         this.vlsi = vlsi;
         // A null prefix becomes empty so that top-level keys are plain field names such as
         // "description".
         this.prefix = prefix == null ? "" : prefix;
         // When a map is passed in it is shared, not copied, so edits through this helper land in
         // the parent's change map.
         this.updates = updates == null ? new System.Collections.Generic.Dictionary<string, object>() : updates;
      }

      /**
       * <p>Create a initial Role.RoleBase from inline properties.</p>
       */
      public static RoleBase create() {
         RoleBase vlsi = new RoleBase();
         return vlsi;
      }

      /**
       * <p>Sets the updates record for this object.</p>
       */
      public void setUpdates(IDictionary<string, object> updates) {
         this.updates = updates == null ? new System.Collections.Generic.Dictionary<string, object>() : updates;
      }

      /**
       * <p>Returns the underlying VLSI object for this helper.</p>
       */
      public RoleBase getDataObject() {
         return vlsi;
      }

   /**
    * <p>Returns the name.</p>
    */
      public string getName() {
         return vlsi.Name;
      }

   /**
    * <p>Returns the description.</p>
    */
      public string getDescription() {
         return vlsi.Description;
      }

   /**
    * <p>Sets the description.</p>
    */
      public void setDescription(string value) {
         vlsi.Description = value;
         // The key is the prefix plus the field name, for example "base.description" when reached
         // through RoleInfoHelper.
         updates[prefix + "description"] = vlsi.Description;
      }

   /**
    * <p>Returns the list of privileges granted by this role.</p>
    */
      public List<string> getPrivileges() {
         // A new list is returned on every call, so adding to it does not change the role;
         // setPrivileges must be called to record a change.
         List<string> ownerList = new List<string>();
         if (vlsi.Privileges == null) { return ownerList; }
         foreach (var prop in vlsi.Privileges) {
            ownerList.Add(prop);
         }
         return ownerList;
      }

   /**
    * <p>Sets the list of privileges granted by this role.</p>
    */
      public void setPrivileges(List<string> value) {
         // An empty list is stored as null, so getPrivileges afterwards returns an empty list and
         // the change map holds null for this key.
         if ( value == null || value.Count == 0) {
             vlsi.Privileges = null;
         } else {
            vlsi.Privileges = new string[value.Count];
            int index = 0;
            foreach (var prop in value) {
               vlsi.Privileges[index] = prop;
               index++;
            }
         }
         // The array is recorded even when the list equals the current one, so every call counts
         // as a change.
         updates[prefix + "privileges"] = vlsi.Privileges;
      }
   }

   /**
    * <p>A <i>view</i> object which contains the data of a role: whether it is builtin and
    * the permissions that use it.</p>
    */
   public class RoleDataHelper {
      private RoleData vlsi;
      private string prefix;
      public IDictionary<string, object> updates;
      /**
       * <p>Constructs a Role.RoleDataHelper object from a null Role.RoleData
       * object.</p>
       */
      public RoleDataHelper() : this(create(), null, null) {
      }
      /**
       * <p>Constructs a Role.RoleDataHelper object from a populated
       * Role.RoleData object.</p>
       */
      public RoleDataHelper(RoleData vlsi) : this(vlsi, null, null) {
      }

      /**
       * <p>Constructs a Role.RoleDataHelper from a Role.RoleData object, with updates tracked
       * in the provided map, and using the specified prefix for map keys.</p>
       */
      public RoleDataHelper(RoleData vlsi, string prefix, IDictionary<string, object> updates) {
         this.vlsi = vlsi;
         this.prefix = prefix == null ? "" : prefix;
         this.updates = updates == null ? new System.Collections.Generic.Dictionary<string, object>() : updates;
      }

      /**
       * <p>Create a initial Role.RoleData from inline properties.</p>
       */
      public static RoleData create() {
         RoleData vlsi = new RoleData();
         return vlsi;
      }

      /**
       * <p>Sets the updates record for this object.</p>
       */
      public void setUpdates(IDictionary<string, object> updates) {
         this.updates = updates == null ? new System.Collections.Generic.Dictionary<string, object>() : updates;
      }

      /**
       * <p>Returns the underlying VLSI object for this helper.</p>
       */
      public RoleData getDataObject() {
         return vlsi;
      }

   /**
    * <p>Returns the builtin value.</p>
    */
      public bool getBuiltin() {
         return vlsi.Builtin;
      }

   /**
    * <p>Sets the builtin value.</p>
    */
      public void setBuiltin(bool value) {
         vlsi.Builtin = value;
         // Because bool always has a value, the change map always records true or false here,
         // never null.
         updates[prefix + "builtin"] = vlsi.Builtin;
      }

   /**
    * <p>Returns a collection of the identifier for permission objects.</p>
    */
      public List<PermissionId> getPermissions() {
         // A copy is returned; changes to it are not seen until passed back through
         // setPermissions.
         List<PermissionId> ownerList = new List<PermissionId>();
         if (vlsi.Permissions == null) { return ownerList; }
         foreach (var prop in vlsi.Permissions) {
            ownerList.Add(prop);
         }
         return ownerList;
      }

   /**
    * <p>Sets the list of the identifier for permission objects.</p>
    */
      public void setPermissions(List<PermissionId> value) {
         // Null and empty lists both clear the array to null, and that null is what gets sent in
         // the update.
         if ( value == null || value.Count == 0) {
             vlsi.Permissions = null;
         } else {
            vlsi.Permissions = new PermissionId[value.Count];
            int index = 0;
            foreach (var prop in value) {
               vlsi.Permissions[index] = prop;
               index++;
            }
         }
         updates[prefix + "permissions"] = vlsi.Permissions;
      }
   }

   /**
    * <p>A <i>view</i> object which contains all the role
    * information.</p>
    */
   public class RoleInfoHelper {
      private RoleInfo vlsi;
      private string prefix;
      public IDictionary<string, object> updates;
      private RoleBaseHelper wrappedBase = null;
      private RoleDataHelper wrappedData = null;
      /**
       * <p>Constructs a Role.RoleInfoHelper object from a null Role.RoleInfo
       * object.</p>
       */
      public RoleInfoHelper() : this(create(), null, null) {
      }
      /**
       * <p>Constructs a Role.RoleInfoHelper object from a populated
       * Role.RoleInfo object.</p>
       */
      public RoleInfoHelper(RoleInfo vlsi) : this(vlsi, null, null) {
      }

      /**
       * <p>Constructs a Role.RoleInfoHelper from a Role.RoleInfo object, with updates tracked
       * in the provided map, and using the specified prefix for map keys.</p>
       */
      public RoleInfoHelper(RoleInfo vlsi, string prefix, IDictionary<string, object> updates) {
         this.vlsi = vlsi;
         this.prefix = prefix == null ? "" : prefix;
         this.updates = updates == null ? new System.Collections.Generic.Dictionary<string, object>() : updates;
      }

      /**
       * <p>Create a initial Role.RoleInfo from inline properties.</p>
       */
      public static RoleInfo create() {
         RoleInfo vlsi = new RoleInfo();
         // Both parts are pre-filled so that the base and data helpers of a new role are not null.
         vlsi.Base = RoleBaseHelper.create();
         vlsi.Data = RoleDataHelper.create();
         return vlsi;
      }

      /**
       * <p>Create an initial Role.RoleInfo from a Role.RoleId.</p>
       */
      public RoleInfoHelper(RoleId id) : this() {
            // This chains to the no-argument constructor first, so Base and Data already exist
            // when the id is set.
            vlsi.Id = id;
      }

      /**
       * <p>Sets the updates record for this object.</p>
       */
      public void setUpdates(IDictionary<string, object> updates) {
         this.updates = updates == null ? new System.Collections.Generic.Dictionary<string, object>() : updates;
      }

      /**
       * <p>Returns the underlying VLSI object for this helper.</p>
       */
      public RoleInfo getDataObject() {
         return vlsi;
      }

   /**
    * <p>Returns the Role.RoleId object.</p>
    */
      public RoleId getId() {
         return vlsi.Id;
      }

   /**
    * <p>Gets the Role.RoleBaseHelper typed Role.RoleBase object. The object
    * is constructed on demand.</p>
    */
      public RoleBaseHelper getBaseHelper() {
         // If Base was set to null, no helper is made and edits to base fields cannot be recorded
         // until a base is set.
         if (vlsi.Base == null) { return null; }
         if (wrappedBase == null) {
             // The helper is made once and cached; it shares this object's change map and adds
             // "base." to its keys.
             wrappedBase = new RoleBaseHelper(vlsi.Base, prefix + "base" + ".", updates);
         }
         return wrappedBase;
      }

      /**
       * <p>Sets the Role.RoleBase object and records it in the updates
       * record.</p>
       */
      public void setBase(RoleBase value) {
         // The whole base object is recorded under "base", alongside any field keys such as
         // "base.name" already in the map.
         vlsi.Base = value;
         wrappedBase = null;
         updates[prefix + "base"] = vlsi.Base;
      }

      /**
       * <p>Sets the Role.RoleBaseHelper object. Changes made through the helper
       * are recorded in the same updates record.</p>
       */
      public void setBaseHelper(RoleBaseHelper value) {
         // A null helper here throws before anything is changed.
         vlsi.Base = value.getDataObject();
         updates[prefix + "base"] = vlsi.Base;
         wrappedBase = new RoleBaseHelper(vlsi.Base, prefix + "base" + ".", updates);
         // A new helper over the object is cached under "base." on this object's change map; the
         // given helper keeps its own map.
         wrappedBase.setUpdates(updates);
      }

   /**
    * <p>Gets the Role.RoleDataHelper typed Role.RoleData object. The object
    * is constructed on demand.</p>
    */
      public RoleDataHelper getDataHelper() {
         if (vlsi.Data == null) { return null; }
         if (wrappedData == null) {
             // The helper is cached until a later setData drops it; the next call then wraps the
             // new data object.
             wrappedData = new RoleDataHelper(vlsi.Data, prefix + "data" + ".", updates);
         }
         return wrappedData;
      }

      /**
       * <p>Sets the Role.RoleData object and records it in the updates
       * record.</p>
       */
      public void setData(RoleData value) {
         vlsi.Data = value;
         wrappedData = null;
         updates[prefix + "data"] = vlsi.Data;
      }

      /**
       * <p>Sets the Role.RoleDataHelper object. Changes made through the helper
       * are recorded in the same updates record.</p>
       */
      public void setDataHelper(RoleDataHelper value) {
         vlsi.Data = value.getDataObject();
         updates[prefix + "data"] = vlsi.Data;
         wrappedData = new RoleDataHelper(vlsi.Data, prefix + "data" + ".", updates);
         wrappedData.setUpdates(updates);
      }
   }
}
}
