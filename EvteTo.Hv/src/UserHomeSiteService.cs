/*
 * Wraps the UserHomeSite data objects in helpers and forwards UserHomeSite calls to the matching
 * member of a Services instance. UserHomeSiteInfoHelper holds an Info whose Base is a
 * UserHomeSiteBase. Its getBaseHelper wraps that Base in a UserHomeSiteBaseHelper that shares the
 * Info helper's updates map under the "base." prefix, so nested entries land in one map. The base
 * helper here only reads fields, and the service has no update call. So the map is filled only by
 * setBase and setBaseHelper, which record whole-Base replacements under "base".
 */
namespace EvteTo.Hv {
   using System;
   using System.Collections.Generic;

   using EvteTo.Vim;

   public class UserHomeSiteService {
      public UserHomeSiteService.UserHomeSiteBaseHelper getUserHomeSiteBaseHelper() {
         return new UserHomeSiteService.UserHomeSiteBaseHelper();
      }

      public UserHomeSiteService.UserHomeSiteInfoHelper getUserHomeSiteInfoHelper() {
         return new UserHomeSiteService.UserHomeSiteInfoHelper();
      }

      public UserHomeSiteService() {
      }

      /// <summary>
      /// Read-only view over a UserHomeSiteBase. Each getter reads the wrapped object directly, so
      /// it sees changes made to that object through any other reference.
      /// </summary>
      public class UserHomeSiteBaseHelper {
         private UserHomeSiteBase vlsi;
         private string prefix;
         public IDictionary<string,object> updates;
         /// <summary>
         /// The parameterless form wraps a fresh empty UserHomeSiteBase, with an empty prefix and
         /// its own new map.
         /// </summary>
         public UserHomeSiteBaseHelper():this(create(), null, null) {
         }
         public UserHomeSiteBaseHelper(UserHomeSiteBase vlsi):this(vlsi, null, null) {
         }
         public UserHomeSiteBaseHelper(UserHomeSiteBase vlsi, string prefix, IDictionary<string,object> updates) {
            this.vlsi = vlsi;
            // Null prefix and map are normalised here so later code can concatenate keys and index
            // the map without checks.
            this.prefix = (prefix == null) ? "" : prefix;
            this.updates = (updates == null) ? new Dictionary<string,object>() : updates;
         }
         public static UserHomeSiteBase create() {
            UserHomeSiteBase f = new UserHomeSiteBase();
            return f;
         }
         public void setUpdates(IDictionary<string,object> updates) {
            this.updates = (updates == null) ? new Dictionary<string,object>() : updates;
         }
         public UserHomeSiteBase getDataObject() {
           return vlsi;
         }
         public UserOrGroupId getUserOrGroup() {
            return vlsi.UserOrGroup;
         }
         public SiteId getSite() {
            return vlsi.Site;
         }
         public GlobalEntitlementId getGlobalEntitlement() {
            return vlsi.GlobalEntitlement;
         }
         public GlobalApplicationEntitlementId getGlobalApplicationEntitlement() {
            return vlsi.GlobalApplicationEntitlement;
         }
      }

      public class UserHomeSiteInfoHelper {
         private UserHomeSiteInfo vlsi;
         private string prefix;
         /// <summary>
         /// Public and replaceable through setUpdates. The child helper from getBaseHelper is
         /// handed this same map, so both helpers write into one change set.
         /// </summary>
         public IDictionary<string,object> updates;
         private UserHomeSiteBaseHelper wrappedBase;
         public UserHomeSiteInfoHelper():this(create(), null, null) {
         }
         public UserHomeSiteInfoHelper(UserHomeSiteInfo vlsi):this(vlsi, null, null) {
         }
         public UserHomeSiteInfoHelper(UserHomeSiteInfo vlsi, string prefix, IDictionary<string,object> updates) {
            this.vlsi = vlsi;
            this.prefix = (prefix == null) ? "" : prefix;
            this.updates = (updates == null) ? new Dictionary<string,object>() : updates;
         }
         public static UserHomeSiteInfo create() {
            // A new Info comes with an empty Base already attached, so getBaseHelper on a
            // default-built helper returns a helper rather than null.
            return new UserHomeSiteInfo {
               Base = UserHomeSiteBaseHelper.create(),
            };
         }
         public void setUpdates(IDictionary<string,object> updates) {
            this.updates = (updates == null) ? new Dictionary<string,object>() : updates;
         }
         public UserHomeSiteInfo getDataObject() {
           return vlsi;
         }
         public UserHomeSiteId getId() {
            return vlsi.Id;
         }
         /// <summary>
         /// Returns null when the Info has no Base. Otherwise it builds the child helper once, with
         /// prefix + "base." (just "base." for a top-level helper), and returns that cached one on
         /// later calls.
         /// </summary>
         public UserHomeSiteBaseHelper getBaseHelper() {
            if (vlsi.Base == null) { return null; }
            if (wrappedBase == null) {
               wrappedBase = new UserHomeSiteBaseHelper(vlsi.Base, prefix + "base.", updates);
            }
            return wrappedBase;
         }
         public void setBase(UserHomeSiteBase value) {
            vlsi.Base = value;
            // Dropping the cached child makes the next getBaseHelper wrap the new object rather
            // than the replaced one.
            wrappedBase = null;
            // The whole object is recorded under prefix + "base", overwriting any earlier entry
            // for that key.
            updates[prefix + "base"] = vlsi.Base;
         }
         /// <summary>
         /// Adopting a helper caches a new helper over its object under "base." on our updates map;
         /// the given helper keeps its own map.
         /// </summary>
         public void setBaseHelper(UserHomeSiteBaseHelper value) {
            vlsi.Base = value.getDataObject();
            updates[prefix + "base"] = vlsi.Base;
            wrappedBase = new UserHomeSiteBaseHelper(vlsi.Base, prefix + "base.", updates);
            wrappedBase.setUpdates(updates);
         }
      }

      /// <summary>
      /// This and the following service methods pass their arguments straight to
      /// service.UserHomeSite and return its result unchanged.
      /// </summary>
      public UserHomeSiteId UserHomeSite_Create(Services service, UserHomeSiteBase @base) {
          return service.UserHomeSite.UserHomeSite_Create(@base);
      }

      public UserHomeSiteInfo UserHomeSite_Get(Services service, UserHomeSiteId id) {
          return service.UserHomeSite.UserHomeSite_Get(id);
      }

      public UserHomeSiteInfo[] UserHomeSite_GetInfos(Services service, UserHomeSiteId[] ids) {
          return service.UserHomeSite.UserHomeSite_GetInfos(ids);
      }

      public UserHomeSiteInfo[] UserHomeSite_List(Services service, UserOrGroupId userOrGroup) {
          return service.UserHomeSite.UserHomeSite_List(userOrGroup);
      }

      public void UserHomeSite_Delete(Services service, UserHomeSiteId id) {
          service.UserHomeSite.UserHomeSite_Delete(id);
      }

      public UserHomeSiteInfo[] UserHomeSite_Resolve(Services service, UserOrGroupId user, GlobalEntitlementId globalEntitlement) {
          return service.UserHomeSite.UserHomeSite_Resolve(user, globalEntitlement);
      }

      public UserHomeSiteInfo[] UserHomeSite_ResolveForGAE(Services service, UserOrGroupId user, GlobalApplicationEntitlementId globalApplicationEntitlement) {
          return service.UserHomeSite.UserHomeSite_ResolveForGAE(user, globalApplicationEntitlement);
      }

      /// <summary>
      /// Builds a new reference on each call, with Type and Value both set to "UserHomeSite".
      /// </summary>
      public ManagedObjectReference getMob() {
         ManagedObjectReference mor = new ManagedObjectReference();
         mor.Type = "UserHomeSite";
         mor.Value = "UserHomeSite";
         return mor;
      }
   }
}
