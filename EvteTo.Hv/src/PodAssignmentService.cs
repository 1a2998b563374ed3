/*
 * Reads pod assignment records through the Services object and wraps them in helpers that expose
 * their fields. read fetches a PodAssignmentInfo by id and wraps it in a PodAssignmentInfoHelper.
 * That helper wraps its Data on demand in a PodAssignmentDataHelper, which shares the parent's
 * updates dictionary and uses the key prefix "data.". Replacing Data through setData or
 * setDataHelper changes the wrapped object and records the new object in that dictionary under
 * "data". The data helper itself only reads fields.
 */
namespace EvteTo.Hv {
   using System;
   using System.Collections;
   using System.Collections.Generic;
   using System.ServiceModel;
   using EvteTo.Hv;

   public class PodAssignmentService {
      /// <summary>
      /// Each call returns a new helper over a freshly created, empty PodAssignmentData with its
      /// own empty updates dictionary.
      /// </summary>
      public PodAssignmentDataHelper getPodAssignmentDataHelper() {
         return new PodAssignmentDataHelper();
      }

      public PodAssignmentInfoHelper getPodAssignmentInfoHelper() {
         return new PodAssignmentInfoHelper();
      }

      // Wrapper for read(Services service, PodAssignmentId entityId)
      public PodAssignmentInfoHelper read(Services service,
                          PodAssignmentId entityId) {
         // A null from the service is returned as null rather than wrapped, so callers must check
         // before using the helper.
         PodAssignmentInfo info = PodAssignment_Get(service, entityId);
         if (info == null) {
            return null;
         }
         return new PodAssignmentInfoHelper(info);
      }

      public PodAssignmentInfo PodAssignment_Get(Services service,
                                                 PodAssignmentId id)  {
         // Forwards to the PodAssignment member of the given Services object; no caching or null
         // check happens here.
         return service.PodAssignment.PodAssignment_Get(id);
      }

      public PodAssignmentInfo[] PodAssignment_GetInfos(Services service,
                                                        PodAssignmentId[] ids)  {
         return service.PodAssignment.PodAssignment_GetInfos(ids);
      }

      public ManagedObjectReference getMob() {
         // Type and Value are both the fixed string "PodAssignment", and a new reference is built
         // on each call.
         ManagedObjectReference mob = new ManagedObjectReference();
         mob.Type = "PodAssignment";
         mob.Value = "PodAssignment";
         return mob;
      }

      // Data object wrappers
      public class PodAssignmentDataHelper {
         /// <summary>
         /// The wrapped object. Getters read straight from it, so changes made to it elsewhere show
         /// through.
         /// </summary>
         private PodAssignmentData vlsi;
         private string prefix;
         /// <summary>
         /// Public, and may be the same dictionary that a PodAssignmentInfoHelper passed in, in
         /// which case the two helpers share it.
         /// </summary>
         public System.Collections.Generic.IDictionary<string, object> updates;

         public PodAssignmentDataHelper()
            : this(create(), null, null) {}

         public PodAssignmentDataHelper(PodAssignmentData vlsi)
            : this(vlsi, null, null) {}

         public
         PodAssignmentDataHelper(PodAssignmentData vlsi, string prefix,
                                 System.Collections.Generic.IDictionary<string, object> updates) {
            this.vlsi = vlsi;
            // A null prefix becomes "" and null updates become a new empty dictionary, so later
            // key building and indexing never meet null.
            this.prefix = prefix == null ? "" : prefix;
            this.updates = updates == null ? new System.Collections.Generic.Dictionary<string, object>() : updates;
         }

         public static PodAssignmentData create()
         {
            PodAssignmentData ret = new PodAssignmentData();
            return ret;
         }

         public void setUpdates(System.Collections.Generic.IDictionary<string, object> updates) {
            this.updates = (updates == null) ?
                new System.Collections.Generic.Dictionary<string, object> () : updates;
         }

         public PodAssignmentData getDataObject()  {
             return vlsi;
         }

         public UserOrGroupId getUser()  {
            return this.vlsi.User;
         }


         public PodId getPod()  {
            return this.vlsi.Pod;
         }


         public EvteTo.Hv.GlobalEntitlementId getGlobalEntitlement()  {
            return this.vlsi.GlobalEntitlement;
         }


         public EvteTo.Hv.GlobalApplicationEntitlementId getGlobalApplicationEntitlement()  {
            return this.vlsi.GlobalApplicationEntitlement;
         }
      }


      // Info object wrappers
      public class PodAssignmentInfoHelper {
         private PodAssignmentInfo vlsi;
         private string prefix;
         public System.Collections.Generic.IDictionary<string, object> updates;
         private EvteTo.Hv.PodAssignmentService.PodAssignmentDataHelper wrappedData;

         public PodAssignmentInfoHelper()
            : this(create(), null, null) {}
         public PodAssignmentInfoHelper(PodAssignmentInfo vlsi)
            : this(vlsi, null, null) {}

         public
         PodAssignmentInfoHelper(PodAssignmentInfo vlsi, string prefix,
                                 System.Collections.Generic.IDictionary<string, object> updates) {
            this.vlsi = vlsi;
            this.prefix = prefix == null ? "" : prefix;
            this.updates = updates == null ? new System.Collections.Generic.Dictionary<string, object>() : updates;
         }

         public static PodAssignmentInfo create()
         {
            PodAssignmentInfo ret = new PodAssignmentInfo();
                        ret.Data = EvteTo.Hv.PodAssignmentService.PodAssignmentDataHelper.create();
                        return ret;
         }

         /// <summary>
         /// Chains to the parameterless constructor first, so Id is set on a new Info whose Data is
         /// already an empty PodAssignmentData.
         /// </summary>
         public PodAssignmentInfoHelper(PodAssignmentId id) : this() {
            vlsi.Id = id;
         }

         public void setUpdates(System.Collections.Generic.IDictionary<string, object> updates) {
            // Replaces only this helper's reference. A data helper already cached in wrappedData
            // keeps the dictionary it was built with.
            this.updates = (updates == null) ?
                new System.Collections.Generic.Dictionary<string, object> () : updates;
         }

         public PodAssignmentInfo getDataObject()  {
             return vlsi;
         }

         public PodAssignmentId getId()  {
            return this.vlsi.Id;
         }


         public EvteTo.Hv.PodAssignmentService.PodAssignmentDataHelper getDataHelper()  {
            // Returns null when Data is null. Otherwise the first call builds a helper with prefix
            // + "data." that shares this updates dictionary, and later calls return that same
            // cached instance.
            if (vlsi.Data == null) {
               return null;
            }
            if (wrappedData == null) {
               wrappedData = new EvteTo.Hv.PodAssignmentService.PodAssignmentDataHelper(vlsi.Data,
                                                                                         prefix + "data" + ".", updates);
            }
            return wrappedData;
         }


         /// <summary>
         /// Records the whole Data object under "data". A cached wrappedData is dropped so the next
         /// getDataHelper wraps the new object.
         /// </summary>
         public void setData(PodAssignmentData value)  {
            this.vlsi.Data = value;
            updates[prefix + "data"] = vlsi.Data;
            wrappedData = null;
         }

         public void setDataHelper(EvteTo.Hv.PodAssignmentService.PodAssignmentDataHelper value)  {
            // value must not be null, because its object is read directly. The passed helper is
            // not cached; a new one is built over the same object, so later edits through the
            // passed helper go to its own dictionary, not this one.
            vlsi.Data = value.getDataObject();
            updates[prefix + "data"] = vlsi.Data;
            // invalidate
            wrappedData = new EvteTo.Hv.PodAssignmentService.PodAssignmentDataHelper(
               vlsi.Data, prefix + "data" + ".", updates);
            // The cached helper is a new one over the object, so its keys start with "data.".
            wrappedData.setUpdates(updates);
         }
      }
   }
}
