/*
 * Wraps permission data objects in helpers that read their fields and hold a key-to-value updates
 * map, and passes create, get, delete and list calls to the permission endpoint of a supplied
 * Services instance. A PermissionInfoHelper lends its map to a nested PermissionBaseHelper whose
 * keys start with "base.", so one map collects changes made at either level. The PermissionService
 * methods keep no state, and each call goes to service.Permission with its arguments unchanged.
 */
namespace EvteTo.Hv {
  using System;
  using System.Collections;
  using System.Collections.Generic;
  using EvteTo.Vim;
  
public class PermissionService {
   /// <summary>
   /// Each call returns a new helper over a newly created PermissionBase, with its own empty map.
   /// </summary>
   public PermissionBaseHelper getPermissionBaseHelper() {
      return new PermissionBaseHelper();
   }
   /// <summary>
   /// Holds a base object, a key prefix and an updates map. It has no setters, so it never writes
   /// to the map; the enclosing PermissionInfoHelper records changes to the base only as a whole.
   /// </summary>
   public class PermissionBaseHelper {
      private PermissionBase vlsi;

      /// <summary>
      /// Prepended to every recorded key: empty at top level, and "base." when PermissionInfoHelper
      /// builds this helper.
      /// </summary>
      private string prefix;

      public IDictionary<string, object> updates;

      public PermissionBaseHelper() : this(create(), null, null) {
}
      public PermissionBaseHelper(PermissionBase vlsi) : this(vlsi, null, null) {
}
      /// <summary>
      /// A null prefix becomes "" and a null map becomes a new empty dictionary, so later key
      /// building needs no null checks. The data object is kept as given, even when it is null.
      /// </summary>
      public PermissionBaseHelper(PermissionBase vlsi, string prefix, IDictionary<string, object> updates) {
         this.vlsi = vlsi;
         this.prefix = prefix == null ? "" : prefix;
         this.updates = updates == null ? new Dictionary<string, object>() : updates;
      }
      public static PermissionBase create() {
         PermissionBase vlsi = new PermissionBase();
         return vlsi;
      }
      public void setUpdates(IDictionary<string, object> updates) {
         this.updates = updates == null ? new Dictionary<string, object>() : updates;
      }
      public PermissionBase getDataObject() {
         return vlsi;
      }
      public UserOrGroupId getUserOrGroup() {
         return vlsi.UserOrGroup;
      }
      public RoleId getRole() {
         return vlsi.Role;
      }
      public AccessGroupId getAccessGroup() {
         return vlsi.AccessGroup;
      }

   }
   public PermissionInfoHelper getPermissionInfoHelper() {
      return new PermissionInfoHelper();
   }
   public class PermissionInfoHelper {
      private PermissionInfo vlsi;

      private string prefix;

      public IDictionary<string, object> updates;

      private PermissionBaseHelper wrappedBase = null;

      public PermissionInfoHelper() : this(create(), null, null) {
}
      public PermissionInfoHelper(PermissionInfo vlsi) : this(vlsi, null, null) {
}
      public PermissionInfoHelper(PermissionInfo vlsi, string prefix, IDictionary<string, object> updates) {
         this.vlsi = vlsi;
         this.prefix = prefix == null ? "" : prefix;
         this.updates = updates == null ? new Dictionary<string, object>() : updates;
      }
      public static PermissionInfo create() {
         // Base is filled in so that getBaseHelper on a new helper returns a wrapper and not null.
         // Id is left unset.
         PermissionInfo vlsi = new PermissionInfo() {Base = PermissionBaseHelper.create()};
         return vlsi;
      }
      /// <summary>
      /// Swaps the map for this helper only; a base wrapper cached earlier keeps the map it was
      /// built with.
      /// </summary>
      public void setUpdates(IDictionary<string, object> updates) {
         this.updates = updates == null ? new Dictionary<string, object>() : updates;
      }
      public PermissionInfo getDataObject() {
         return vlsi;
      }
      public PermissionId getId() {
         return vlsi.Id;
      }
      public PermissionBaseHelper getBaseHelper() {
         // A missing base yields null, and nothing is cached.
         if (vlsi.Base == null) {
            return null;
         }
         if (wrappedBase == null) {
            // The wrapper shares this helper's map and extends the prefix, so with prefix "" its
            // keys start with "base.". It is reused until setBase or setBaseHelper replaces it.
            wrappedBase = new PermissionBaseHelper(vlsi.Base, prefix + "base.", updates);
         }
         return wrappedBase;
      }
      /// <summary>
      /// Replaces the whole base and records it under "base"; the cached wrapper is dropped
      /// so the next getBaseHelper wraps the new object.
      /// </summary>
      public void setBase(PermissionBase value) {
         vlsi.Base = value;
         updates[prefix + "base"] = vlsi.Base;
         wrappedBase = null;
      }
      /// <summary>
      /// Caches a new wrapper over the given helper's object under "base." on this map; a null
      /// value throws.
      /// </summary>
      public void setBaseHelper(PermissionBaseHelper value) {
         vlsi.Base = value.getDataObject();
         updates[prefix + "base"] = vlsi.Base;
         wrappedBase = new PermissionBaseHelper(vlsi.Base, prefix + "base.", updates);
         wrappedBase.setUpdates(updates);
      }

   }
   /// <summary>
   /// Each service method below passes its arguments straight to service.Permission and returns
   /// that result. A null service throws before any call is made.
   /// </summary>
   public PermissionId Permission_Create(Services service, PermissionBase @base) {
         return service.Permission.Permission_Create(@base);
      }

   public PermissionId[] Permission_CreatePermissions(Services service, PermissionBase[] bases) {
         return service.Permission.Permission_CreatePermissions(bases);
      }

   public PermissionInfo Permission_Get(Services service, PermissionId id) {
         return service.Permission.Permission_Get(id);
      }

   public PermissionInfo[] Permission_GetInfos(Services service, PermissionId[] ids) {
         return service.Permission.Permission_GetInfos(ids);
      }

   public void Permission_Delete(Services service, PermissionId id) {
         service.Permission.Permission_Delete(id);
      }

   public void Permission_DeletePermissions(Services service, PermissionId[] ids) {
         service.Permission.Permission_DeletePermissions(ids);
      }

   public PermissionInfo[] Permission_List(Services service) {
         return service.Permission.Permission_List();
      }

   /// <summary>
   /// Type and Value are both the literal "Permission", so the reference carries no per-instance
   /// identifier.
   /// </summary>
   public ManagedObjectReference getMob() {
      return new ManagedObjectReference() {Type = "Permission", Value = "Permission"};
   }}
}
