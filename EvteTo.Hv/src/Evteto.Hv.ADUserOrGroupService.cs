/*
 * Wraps user-or-group data objects in helpers and forwards lookups to the ADUserOrGroup member of
 * a Services object. The info and view helpers hold an id plus nested base and extended data
 * objects, and lazily build nested helpers over them whose keys carry "base." or "extendedData."
 * after the parent's prefix, sharing the parent's change map. The base and extended data helpers
 * only read fields, so changes reach the map only through the outer helpers' setters. Lookups come
 * singly or in batches, and the refresh calls return summary views.
 */
using System;
using System.Collections.Generic;

namespace EvteTo.Hv {
 /// <summary>
 /// Holds no fields of its own; every method either builds a new helper or forwards to the given
 /// Services.
 /// </summary>
 public class ADUserOrGroupService {
   /**
   * Data wrapper class helper.
   */
   public class ADUserOrGroupBaseHelper {
      /// <summary>
      /// The wrapped object; this helper only reads it, so prefix and the change map are kept but
      /// never written to here.
      /// </summary>
      private ADUserOrGroupBase vlsi;
      private string prefix;
      public IDictionary<string, object> updates;
      public ADUserOrGroupBaseHelper() : this(create(), null, null) {
      }
      public ADUserOrGroupBaseHelper(ADUserOrGroupBase vlsi) : this(vlsi, null, null) {
      }
      /// <summary>
      /// When built by an info, summary view or view helper, prefix is the parent's prefix plus
      /// "base." and the map is the parent's.
      /// </summary>
      public ADUserOrGroupBaseHelper(ADUserOrGroupBase vlsi, string prefix, IDictionary<string, object> updates) {
         this.vlsi = vlsi;
         this.prefix = (prefix == null) ? "" : prefix;
         this.updates = (updates == null) ? new Dictionary<string, object>() : updates;
      }

      /// <summary>
      /// Returns an object with no fields set; the info, summary view and view create methods put
      /// one of these in their Base.
      /// </summary>
      public static ADUserOrGroupBase create() {
         ADUserOrGroupBase vlsi = new ADUserOrGroupBase();
         return vlsi;
      }

      public void setUpdates(IDictionary<string, object> updates) {
         this.updates = (updates == null) ? new Dictionary<string, object>() : updates;
      }

      // The 'getDataObject' getter.
      public ADUserOrGroupBase getDataObject() {
         return vlsi;
      }

      // The 'sid' interrogator.
      public string getSid() {
         return this.vlsi.Sid;
      }

      // The 'group' interrogator.
      public bool getGroup() {
         return this.vlsi.Group;
      }

      // The 'domain' interrogator.
      public string getDomain() {
         return this.vlsi.Domain;
      }

      // The 'adDistinguishedName' interrogator.
      public string getAdDistinguishedName() {
         return this.vlsi.AdDistinguishedName;
      }

      // The 'name' interrogator.
      public string getName() {
         return this.vlsi.Name;
      }

      // The 'firstName' interrogator.
      public string getFirstName() {
         return this.vlsi.FirstName;
      }

      // The 'lastName' interrogator.
      public string getLastName() {
         return this.vlsi.LastName;
      }

      // The 'loginName' interrogator.
      public string getLoginName() {
         return this.vlsi.LoginName;
      }

      // The 'displayName' interrogator.
      public string getDisplayName() {
         return this.vlsi.DisplayName;
      }

      // The 'longDisplayName' interrogator.
      public string getLongDisplayName() {
         return this.vlsi.LongDisplayName;
      }

      // The 'userDisplayName' interrogator.
      public string getUserDisplayName() {
         return this.vlsi.UserDisplayName;
      }

      // The 'email' interrogator.
      public string getEmail() {
         return this.vlsi.Email;
      }

      // The 'kioskUser' interrogator.
      public bool getKioskUser() {
         return this.vlsi.KioskUser;
      }

      // The 'unauthenticatedAccessUser' interrogator.
      public bool? getUnauthenticatedAccessUser() {
         // Unlike the other flags this one is nullable, so callers must handle a missing value as
         // well as true and false.
         return this.vlsi.UnauthenticatedAccessUser;
      }

      // The 'phone' interrogator.
      public string getPhone() {
         return this.vlsi.Phone;
      }

      // The 'description' interrogator.
      public string getDescription() {
         return this.vlsi.Description;
      }

      // The 'inFolder' interrogator.
      public string getInFolder() {
         return this.vlsi.InFolder;
      }

      // The 'userPrincipalName' interrogator.
      public string getUserPrincipalName() {
         return this.vlsi.UserPrincipalName;
      }

   }
  /**
  * Data wrapper class helper.
  */
   public class ADUserOrGroupExtendedDataHelper {
      /// <summary>
      /// Like the base helper's object, this is only read, never written, through this helper.
      /// </summary>
      private ADUserOrGroupExtendedData vlsi;
      private string prefix;
      public IDictionary<string, object> updates;
      public ADUserOrGroupExtendedDataHelper() : this(create(), null, null) {
      }
      public ADUserOrGroupExtendedDataHelper(ADUserOrGroupExtendedData vlsi) : this(vlsi, null, null) {
      }
      public ADUserOrGroupExtendedDataHelper(ADUserOrGroupExtendedData vlsi, string prefix, IDictionary<string, object> updates) {
         this.vlsi = vlsi;
         this.prefix = (prefix == null) ? "" : prefix;
         this.updates = (updates == null) ? new Dictionary<string, object>() : updates;
      }

      public static ADUserOrGroupExtendedData create() {
         ADUserOrGroupExtendedData vlsi = new ADUserOrGroupExtendedData();
         return vlsi;
      }

      public void setUpdates(IDictionary<string, object> updates) {
         this.updates = (updates == null) ? new Dictionary<string, object>() : updates;
      }

      // The 'getDataObject' getter.
      public ADUserOrGroupExtendedData getDataObject() {
         return vlsi;
      }

      // The 'groupMemberships' interrogator.
      public List<UserOrGroupId> getGroupMemberships() {
         // Copies the memberships into a new list on each call; a null array gives an empty list,
         // and changing the list does not change the object.
         List<UserOrGroupId> listUserOrGroupId = new List<UserOrGroupId>();
         if (this.vlsi.GroupMemberships != null) {
            foreach(UserOrGroupId t1 in this.vlsi.GroupMemberships) {
               listUserOrGroupId.Add(t1);
            }
         }
         return listUserOrGroupId;
      }

      // The 'userCount' interrogator.
      public int getUserCount() {
         // Returns the stored count as is; it is not worked out from the membership list.
         return this.vlsi.UserCount;
      }

      // The 'subgroupCount' interrogator.
      public int getSubgroupCount() {
         return this.vlsi.SubgroupCount;
      }

   }
  /**
  * Data wrapper class helper.
  */
   public class ADUserOrGroupInfoHelper {
      private ADUserOrGroupInfo vlsi;
      private string prefix;
      public IDictionary<string, object> updates;
      public ADUserOrGroupInfoHelper() : this(create(), null, null) {
      }
      public ADUserOrGroupInfoHelper(ADUserOrGroupInfo vlsi) : this(vlsi, null, null) {
      }
      public ADUserOrGroupInfoHelper(ADUserOrGroupInfo vlsi, string prefix, IDictionary<string, object> updates) {
         this.vlsi = vlsi;
         this.prefix = (prefix == null) ? "" : prefix;
         this.updates = (updates == null) ? new Dictionary<string, object>() : updates;
      }
 
      /// <summary>
      /// Cached nested helpers, built on first request and cleared or replaced by the matching
      /// setters.
      /// </summary>
      private ADUserOrGroupBaseHelper wrappedBase;
      private ADUserOrGroupExtendedDataHelper wrappedExtendedData;

      /// <summary>
      /// Fills Base and ExtendedData with new empty objects, so a default-built helper returns
      /// non-null nested helpers from the start.
      /// </summary>
      public static ADUserOrGroupInfo create() {
         ADUserOrGroupInfo vlsi = new ADUserOrGroupInfo();
         vlsi.Base = ADUserOrGroupBaseHelper.create();
         vlsi.ExtendedData = ADUserOrGroupExtendedDataHelper.create();
         return vlsi;
      }

      /// <summary>
      /// Only this helper's later writes go to the new map; a nested helper already cached keeps
      /// the map it was built with until a set call replaces or clears it.
      /// </summary>
      public void setUpdates(IDictionary<string, object> updates) {
         this.updates = (updates == null) ? new Dictionary<string, object>() : updates;
      }

      // The 'getDataObject' getter.
      public ADUserOrGroupInfo getDataObject() {
         return vlsi;
      }

      // The 'id' interrogator.
      public UserOrGroupId getId() {
         return this.vlsi.Id;
      }

      // The 'id' mutator.
      public void setId(UserOrGroupId value) {
         this.vlsi.Id = value;
         // With prefix "p." the key becomes "p.id".
         this.updates[(prefix + "id")] = this.vlsi.Id;
      }

      // The 'base' interrogator.
      public ADUserOrGroupBaseHelper getBaseHelper() {
          // A null Base gives a null helper rather than creating an object, for example after
          // setBase(null).
          if (this.vlsi.Base == null) {
            return null;
         }
         // Built once and then reused, so repeated calls return the same helper; its prefix is
         // this helper's prefix plus "base.", e.g. "p.base." for prefix "p.".
         if (this.wrappedBase == null) {
            this.wrappedBase = new ADUserOrGroupBaseHelper(this.vlsi.Base, prefix + "base.", updates);
         }
         return this.wrappedBase;
      }

      // The 'base' mutator.
      public void setBase(ADUserOrGroupBase value) {
         // The cached helper is reset, so after this call getBaseHelper wraps the new base.
         this.vlsi.Base = value;
         this.wrappedBase = null;
         // The map records the whole object under "base", not its separate fields; a null value is
         // recorded as null.
         this.updates[(prefix + "base")] = this.vlsi.Base;
      }

      /// <summary>
      /// A null value throws before anything changes. After this call a new helper over its object
      /// records into this helper's map under "base.".
      /// </summary>
      public void setBaseHelper(ADUserOrGroupBaseHelper value) {
         this.vlsi.Base = value.getDataObject();
         this.updates[(prefix + "base")] = this.vlsi.Base;
         // The given helper is not itself cached, so its own prefix and map play no part in later
         // changes made through getBaseHelper.
         this.wrappedBase = new ADUserOrGroupBaseHelper(this.vlsi.Base, prefix + "base.", updates);
         wrappedBase.setUpdates(this.updates);
      }

      // The 'extendedData' interrogator.
      public ADUserOrGroupExtendedDataHelper getExtendedDataHelper() {
          // Returns null when ExtendedData is null, for example after setExtendedData(null).
          if (this.vlsi.ExtendedData == null) {
            return null;
         }
         if (this.wrappedExtendedData == null) {
            // The cached helper wraps whatever object was present at the first request; replacing
            // ExtendedData on the data object directly, rather than through the setters, leaves
            // this cache on the earlier object.
            this.wrappedExtendedData = new ADUserOrGroupExtendedDataHelper(this.vlsi.ExtendedData, prefix + "extendedData.", updates);
         }
         return this.wrappedExtendedData;
      }

      // The 'extendedData' mutator.
      public void setExtendedData(ADUserOrGroupExtendedData value) {
         // Like setBase, this resets the cached helper, so the next call wraps the new object.
         this.vlsi.ExtendedData = value;
         this.wrappedExtendedData = null;
         // Since the extended data helper has no setters, no keys under "extendedData." are ever
         // written; this whole-object entry is the only record.
         this.updates[(prefix + "extendedData")] = this.vlsi.ExtendedData;
      }

      /// <summary>
      /// Caches a new helper over the given helper's object on this map; the given helper keeps its
      /// own map.
      /// </summary>
      public void setExtendedDataHelper(ADUserOrGroupExtendedDataHelper value) {
         // A null value throws here before any field or map entry changes.
         this.vlsi.ExtendedData = value.getDataObject();
         this.updates[(prefix + "extendedData")] = this.vlsi.ExtendedData;
         this.wrappedExtendedData = new ADUserOrGroupExtendedDataHelper(
            this.vlsi.ExtendedData, prefix + "extendedData.", updates);
         wrappedExtendedData.setUpdates(this.updates);
      }

   }
  /**
  * Data wrapper class helper.
  */
   public class ADUserOrGroupSummaryViewHelper {
      /// <summary>
      /// Wraps a summary view, which here holds an id and a base object but no extended data.
      /// </summary>
      private ADUserOrGroupSummaryView vlsi;
      private string prefix;
      public IDictionary<string, object> updates;
      public ADUserOrGroupSummaryViewHelper() : this(create(), null, null) {
      }
      public ADUserOrGroupSummaryViewHelper(ADUserOrGroupSummaryView vlsi) : this(vlsi, null, null) {
      }
      public ADUserOrGroupSummaryViewHelper(ADUserOrGroupSummaryView vlsi, string prefix, IDictionary<string, object> updates) {
         this.vlsi = vlsi;
         this.prefix = (prefix == null) ? "" : prefix;
         this.updates = (updates == null) ? new Dictionary<string, object>() : updates;
      }
 
      private ADUserOrGroupBaseHelper wrappedBase;

      /// <summary>
      /// Fills only Base, so a default-built helper returns a non-null base helper.
      /// </summary>
      public static ADUserOrGroupSummaryView create() {
         ADUserOrGroupSummaryView vlsi = new ADUserOrGroupSummaryView();
         vlsi.Base = ADUserOrGroupBaseHelper.create();
         return vlsi;
      }

      public void setUpdates(IDictionary<string, object> updates) {
         this.updates = (updates == null) ? new Dictionary<string, object>() : updates;
      }

      // The 'getDataObject' getter.
      public ADUserOrGroupSummaryView getDataObject() {
         return vlsi;
      }

      // The 'id' interrogator.
      public UserOrGroupId getId() {
         return this.vlsi.Id;
      }

      // The 'id' mutator.
      public void setId(UserOrGroupId value) {
         this.vlsi.Id = value;
         this.updates[(prefix + "id")] = this.vlsi.Id;
      }

      // The 'base' interrogator.
      public ADUserOrGroupBaseHelper getBaseHelper() {
          // A null Base gives null; otherwise one helper is built on the first call and reused.
          if (this.vlsi.Base == null) {
            return null;
         }
         if (this.wrappedBase == null) {
            this.wrappedBase = new ADUserOrGroupBaseHelper(this.vlsi.Base, prefix + "base.", updates);
         }
         return this.wrappedBase;
      }

      // The 'base' mutator.
      public void setBase(ADUserOrGroupBase value) {
         // Any cached base helper is dropped, so the next one wraps the new object.
         this.vlsi.Base = value;
         this.wrappedBase = null;
         this.updates[(prefix + "base")] = this.vlsi.Base;
      }

      /// <summary>
      /// A null value throws. Afterwards a new helper over its object shares this helper's change
      /// map.
      /// </summary>
      public void setBaseHelper(ADUserOrGroupBaseHelper value) {
         this.vlsi.Base = value.getDataObject();
         this.updates[(prefix + "base")] = this.vlsi.Base;
         // Any helper handed out earlier by getBaseHelper still wraps the old object and is no
         // longer the cached one.
         this.wrappedBase = new ADUserOrGroupBaseHelper(this.vlsi.Base, prefix + "base.", updates);
         wrappedBase.setUpdates(this.updates);
      }

   }
  /**
  * Data wrapper class helper.
  */
   public class ADUserOrGroupViewHelper {
      /// <summary>
      /// Wraps the fullest view: id, base, extended data and an array of group summary views.
      /// </summary>
      private ADUserOrGroupView vlsi;
      private string prefix;
      public IDictionary<string, object> updates;
      public ADUserOrGroupViewHelper() : this(create(), null, null) {
      }
      public ADUserOrGroupViewHelper(ADUserOrGroupView vlsi) : this(vlsi, null, null) {
      }
      public ADUserOrGroupViewHelper(ADUserOrGroupView vlsi, string prefix, IDictionary<string, object> updates) {
         this.vlsi = vlsi;
         this.prefix = (prefix == null) ? "" : prefix;
         this.updates = (updates == null) ? new Dictionary<string, object>() : updates;
      }
 
      private ADUserOrGroupBaseHelper wrappedBase;
      private ADUserOrGroupExtendedDataHelper wrappedExtendedData;

      /// <summary>
      /// Same nested defaults as the info helper; GroupSVs starts unset, so getGroupSVs first
      /// yields an empty list.
      /// </summary>
      public static ADUserOrGroupView create() {
         ADUserOrGroupView vlsi = new ADUserOrGroupView();
         vlsi.Base = ADUserOrGroupBaseHelper.create();
         vlsi.ExtendedData = ADUserOrGroupExtendedDataHelper.create();
         return vlsi;
      }

      public void setUpdates(IDictionary<string, object> updates) {
         this.updates = (updates == null) ? new Dictionary<string, object>() : updates;
      }

      // The 'getDataObject' getter.
      public ADUserOrGroupView getDataObject() {
         return vlsi;
      }

      // The 'id' interrogator.
      public UserOrGroupId getId() {
         return this.vlsi.Id;
      }

      // The 'id' mutator.
      public void setId(UserOrGroupId value) {
         this.vlsi.Id = value;
         this.updates[(prefix + "id")] = this.vlsi.Id;
      }

      // The 'base' interrogator.
      public ADUserOrGroupBaseHelper getBaseHelper() {
          if (this.vlsi.Base == null) {
            return null;
         }
         if (this.wrappedBase == null) {
            this.wrappedBase = new ADUserOrGroupBaseHelper(this.vlsi.Base, prefix + "base.", updates);
         }
         return this.wrappedBase;
      }

      // The 'base' mutator.
      public void setBase(ADUserOrGroupBase value) {
         this.vlsi.Base = value;
         // Dropping the cache makes the next getBaseHelper wrap value, or return null when value
         // is null.
         this.wrappedBase = null;
         this.updates[(prefix + "base")] = this.vlsi.Base;
      }

      /// <summary>
      /// A null value throws at getDataObject before anything changes; afterwards a new helper over
      /// its object is cached, and the given helper is not kept.
      /// </summary>
      public void setBaseHelper(ADUserOrGroupBaseHelper value) {
         this.vlsi.Base = value.getDataObject();
         this.updates[(prefix + "base")] = this.vlsi.Base;
         this.wrappedBase = new ADUserOrGroupBaseHelper(this.vlsi.Base, prefix + "base.", updates);
         wrappedBase.setUpdates(this.updates);
      }

      // The 'extendedData' interrogator.
      public ADUserOrGroupExtendedDataHelper getExtendedDataHelper() {
          if (this.vlsi.ExtendedData == null) {
            return null;
         }
         if (this.wrappedExtendedData == null) {
            this.wrappedExtendedData = new ADUserOrGroupExtendedDataHelper(this.vlsi.ExtendedData, prefix + "extendedData.", updates);
         }
         return this.wrappedExtendedData;
      }

      // The 'extendedData' mutator.
      public void setExtendedData(ADUserOrGroupExtendedData value) {
         this.vlsi.ExtendedData = value;
         this.wrappedExtendedData = null;
         this.updates[(prefix + "extendedData")] = this.vlsi.ExtendedData;
      }

      /// <summary>
      /// A null value throws before any field or map entry changes.
      /// </summary>
      public void setExtendedDataHelper(ADUserOrGroupExtendedDataHelper value) {
         // A new helper over the given helper's object is cached under "extendedData.".
         this.vlsi.ExtendedData = value.getDataObject();
         this.updates[(prefix + "extendedData")] = this.vlsi.ExtendedData;
         this.wrappedExtendedData = new ADUserOrGroupExtendedDataHelper(
            this.vlsi.ExtendedData, prefix + "extendedData.", updates);
         wrappedExtendedData.setUpdates(this.updates);
      }

      // The 'groupSVs' interrogator.
      public List<ADUserOrGroupSummaryView> getGroupSVs() {
         // A null array gives an empty list; the list is new, so adding or removing entries does
         // not change the view.
         List<ADUserOrGroupSummaryView> listADUserOrGroupSummaryView = new List<ADUserOrGroupSummaryView>();
         if (this.vlsi.GroupSVs != null) {
            foreach(ADUserOrGroupSummaryView t1 in this.vlsi.GroupSVs) {
               listADUserOrGroupSummaryView.Add(t1);
            }
         }
         return listADUserOrGroupSummaryView;
      }

      // The 'groupSVs' mutator.
      public void setGroupSVs(List<ADUserOrGroupSummaryView> value) {
         // Null and empty inputs both leave GroupSVs null; with two entries the new array has
         // length 2, in list order.
         if ((value == null) || (value.Count == 0)) {
            this.vlsi.GroupSVs = null;
         }
         else {
            this.vlsi.GroupSVs = new ADUserOrGroupSummaryView[value.Count];
            int t1 = 0;
            foreach(ADUserOrGroupSummaryView t2 in value) {
               this.vlsi.GroupSVs[t1] = t2;
               t1++;
            }
         }
         // Records the new array under "groupSVs", or null when the input was empty.
         this.updates[(prefix + "groupSVs")] = this.vlsi.GroupSVs;
      }

   }

    /// <summary>
    /// Each of these factories returns a new helper over a new default object with its own empty
    /// map.
    /// </summary>
    public ADUserOrGroupBaseHelper getADUserOrGroupBaseHelper() {
        return new ADUserOrGroupBaseHelper();
    }

    public ADUserOrGroupExtendedDataHelper getADUserOrGroupExtendedDataHelper() {
        return new ADUserOrGroupExtendedDataHelper();
    }

    public ADUserOrGroupInfoHelper getADUserOrGroupInfoHelper() {
        return new ADUserOrGroupInfoHelper();
    }

    public ADUserOrGroupSummaryViewHelper getADUserOrGroupSummaryViewHelper() {
        return new ADUserOrGroupSummaryViewHelper();
    }

    public ADUserOrGroupViewHelper getADUserOrGroupViewHelper() {
        return new ADUserOrGroupViewHelper();
    }


    //This section defines methods that operate on ADUserOrGroupDO object.

    //Get complete UI representation of ADUserOrGroup.
    //CHECKSTYLE:SWITCH:OFF
    public ADUserOrGroupInfo ADUserOrGroup_Get(Services service, UserOrGroupId id) {
        // Forwards to the given Services with the id unchanged; this class adds no checks.
        return service.ADUserOrGroup.ADUserOrGroup_Get(id);
    }

    //Get UI summary representation of ADUserOrGroup.
    public ADUserOrGroupSummaryView ADUserOrGroup_GetSummaryView(Services service, UserOrGroupId id) {
        return service.ADUserOrGroup.ADUserOrGroup_GetSummaryView(id);
    }

    //Get UI-optimized representation of ADUserOrGroup.
    public ADUserOrGroupView ADUserOrGroup_GetView(Services service, UserOrGroupId id) {
        return service.ADUserOrGroup.ADUserOrGroup_GetView(id);
    }

    //Get complete UI representation of ADUserOrGroup in batch.
    public ADUserOrGroupInfo[] ADUserOrGroup_GetInfos(Services service, UserOrGroupId[] ids) {
        // Passes the id array through as is; the returned array comes straight from the service.
        return service.ADUserOrGroup.ADUserOrGroup_GetInfos(ids);
    }

    //Get UI summary representation of ADUserOrGroup in batch.
    public ADUserOrGroupSummaryView[] ADUserOrGroup_GetSummaryViews(Services service, UserOrGroupId[] ids) {
        return service.ADUserOrGroup.ADUserOrGroup_GetSummaryViews(ids);
    }

    //Get UI-optimized representation of ADUserOrGroup in batch.
    public ADUserOrGroupView[] ADUserOrGroup_GetViews(Services service, UserOrGroupId[] ids) {
        return service.ADUserOrGroup.ADUserOrGroup_GetViews(ids);
    }

    //Populate UI-optimized representation of ADUserOrGroup from cached SummaryView to NlbClientCache.
    public ADUserOrGroupSummaryView ADUserOrGroup_Refresh(Services service, UserOrGroupId id) {
        // Returns a summary view for the single id, the same type that
        // ADUserOrGroup_GetSummaryView returns.
        return service.ADUserOrGroup.ADUserOrGroup_Refresh(id);
    }

    //Populate UI-optimized representation of ADUserOrGroup from cached SummaryView to NlbClientCache.
    public ADUserOrGroupSummaryView[] ADUserOrGroup_RefreshUsersOrGroups(Services service, UserOrGroupId[] ids) {
        // Batch form of the refresh call, taking the id array as given.
        return service.ADUserOrGroup.ADUserOrGroup_RefreshUsersOrGroups(ids);
    }

    public ManagedObjectReference getMob() {
        // Builds a new reference on each call, with Type and Value both set to the type name.
        return new ManagedObjectReference{Type="ADUserOrGroup",Value="ADUserOrGroup"};
    }
    //CHECKSTYLE:SWITCH:ON
 }
}
