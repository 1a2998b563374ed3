/*
 * Reads pod health through the Services object, for one pod by id or for all pods, and wraps a
 * result in PodHealthInfoHelper. The info helper wraps its Data in a PodHealthDataHelper, which
 * gives the site and the per-endpoint health list. An endpoint entry can be wrapped in
 * PodEndpointHealthDataHelper, which in turn wraps its EndpointInfo with the PodEndpointService
 * helper. Nested helpers share their parent's updates dictionary and add a dotted key prefix, and
 * setters record replaced objects under keys such as "data" or "endpointInfo". The service class
 * offers only Get and List, with no update call.
 */
namespace EvteTo.Hv {
   using System;
   using System.Collections;
   using System.Collections.Generic;
   using System.ServiceModel;
   using EvteTo.Hv;

   public class PodHealthService {
      public PodEndpointHealthDataHelper getPodEndpointHealthDataHelper() {
         return new PodEndpointHealthDataHelper();
      }

      public PodHealthDataHelper getPodHealthDataHelper() {
         return new PodHealthDataHelper();
      }

      public PodHealthInfoHelper getPodHealthInfoHelper() {
         return new PodHealthInfoHelper();
      }

      // Wrapper for read(Services service, PodId entityId)
      public PodHealthInfoHelper read(Services service,
                          PodId entityId) {
         // A null result is returned as null instead of being wrapped.
         PodHealthInfo info = PodHealth_Get(service, entityId);
         if (info == null) {
            return null;
         }
         return new PodHealthInfoHelper(info);
      }

      public PodHealthInfo PodHealth_Get(Services service,
                                         PodId id)  {
         // Forwards the pod id to the PodHealth member of Services.
         return service.PodHealth.PodHealth_Get(id);
      }

      public PodHealthInfo[] PodHealth_List(Services service)  {
         // Returns the service's array for all pods as is, with no wrapping.
         return service.PodHealth.PodHealth_List();
      }

      public ManagedObjectReference getMob() {
         ManagedObjectReference mob = new ManagedObjectReference();
         mob.Type = "PodHealth";
         mob.Value = "PodHealth";
         return mob;
      }

      // Nested data object wrappers
      public class PodEndpointHealthDataHelper {
         private PodEndpointHealthData vlsi;
         private string prefix;
         public System.Collections.Generic.IDictionary<string, object> updates;
         /// <summary>
         /// Cached helper from PodEndpointService over EndpointInfo. It shares this updates
         /// dictionary but has only getters, so nothing is recorded through it.
         /// </summary>
         private EvteTo.Hv.PodEndpointService.PodEndpointInfoHelper wrappedEndpointInfo;

         public PodEndpointHealthDataHelper()
            : this(create(), null, null) {}
         public PodEndpointHealthDataHelper(PodEndpointHealthData vlsi)
            : this(vlsi, null, null) {}

         /// <summary>
         /// These are readonly instance fields. getState returns the object's string as is and does
         /// not check it against them.
         /// </summary>
         public readonly string STATE_ONLINE = "ONLINE";
         public readonly string STATE_UNCHECKED = "UNCHECKED";
         public readonly string STATE_OFFLINE = "OFFLINE";

         public
         PodEndpointHealthDataHelper(PodEndpointHealthData vlsi, string prefix,
                                 System.Collections.Generic.IDictionary<string, object> updates) {
            this.vlsi = vlsi;
            this.prefix = prefix == null ? "" : prefix;
            this.updates = updates == null ? new System.Collections.Generic.Dictionary<string, object>() : updates;
         }

         public static PodEndpointHealthData create()
         {
            PodEndpointHealthData ret = new PodEndpointHealthData();
            // EndpointInfo is pre-filled with an empty PodEndpointInfo, so getEndpointInfoHelper
            // on a new helper returns a helper rather than null.
            ret.EndpointInfo = new PodEndpointInfo();
            return ret;
         }

         public void setUpdates(System.Collections.Generic.IDictionary<string, object> updates) {
            this.updates = (updates == null) ?
                new System.Collections.Generic.Dictionary<string, object> () : updates;
         }

         public PodEndpointHealthData getDataObject()  {
             return vlsi;
         }

         public EvteTo.Hv.PodEndpointService.PodEndpointInfoHelper getEndpointInfoHelper()  {
            if (vlsi.EndpointInfo == null) {
               return null;
            }
            if (wrappedEndpointInfo == null) {
               // Built on the first call with prefix + "endpointInfo." and this dictionary. Later
               // calls return the same instance until setEndpointInfo or setEndpointInfoHelper
               // replaces it.
               wrappedEndpointInfo = new EvteTo.Hv.PodEndpointService.PodEndpointInfoHelper(vlsi.EndpointInfo,
                                                                                         prefix + "endpointInfo" + ".", updates);
            }
            return wrappedEndpointInfo;
         }



         public void setEndpointInfo(PodEndpointInfo value)  {
            this.vlsi.EndpointInfo = value;
            // Clearing the cache makes the next getEndpointInfoHelper wrap the new object, and a
            // null value makes it return null.
            this.wrappedEndpointInfo = null;
            updates[prefix + "endpointInfo"] = vlsi.EndpointInfo;
         }

         /// <summary>
         /// value must not be null. A new helper over its object is cached under "endpointInfo.".
         /// </summary>
         public void setEndpointInfoHelper(EvteTo.Hv.PodEndpointService.PodEndpointInfoHelper value)  {
            vlsi.EndpointInfo = value.getDataObject();
            // Records the whole object under prefix + "endpointInfo", not its individual fields.
            updates[prefix + "endpointInfo"] = vlsi.EndpointInfo;
            // invalidate
            wrappedEndpointInfo = new EvteTo.Hv.PodEndpointService.PodEndpointInfoHelper(
               vlsi.EndpointInfo, prefix + "endpointInfo" + ".", updates);
            wrappedEndpointInfo.setUpdates(updates);
         }

         public string getState()  {
            return this.vlsi.State;
         }


         /// <summary>
         /// Nullable; null is passed back as is.
         /// </summary>
         public long? getRoundTripTime()  {
            return this.vlsi.RoundTripTime;
         }

      }

      // Data object wrappers
      public class PodHealthDataHelper {
         private PodHealthData vlsi;
         private string prefix;
         public System.Collections.Generic.IDictionary<string, object> updates;

         public PodHealthDataHelper()
            : this(create(), null, null) {}

         public PodHealthDataHelper(PodHealthData vlsi)
            : this(vlsi, null, null) {}

         public
         PodHealthDataHelper(PodHealthData vlsi, string prefix,
                                 System.Collections.Generic.IDictionary<string, object> updates) {
            this.vlsi = vlsi;
            // A null prefix becomes "" and null updates become a new empty dictionary. Nested
            // under PodHealthInfoHelper, these are "data." and the parent's dictionary.
            this.prefix = prefix == null ? "" : prefix;
            this.updates = updates == null ? new System.Collections.Generic.Dictionary<string, object>() : updates;
         }

         public static PodHealthData create()
         {
            PodHealthData ret = new PodHealthData();
            return ret;
         }

         public void setUpdates(System.Collections.Generic.IDictionary<string, object> updates) {
            this.updates = (updates == null) ?
                new System.Collections.Generic.Dictionary<string, object> () : updates;
         }

         public PodHealthData getDataObject()  {
             return vlsi;
         }

         public SiteId getSite()  {
            return this.vlsi.Site;
         }


         /// <summary>
         /// Returns a new list of the raw entries, or an empty list when EndpointHealth is null.
         /// Wrapping an entry with PodEndpointHealthDataHelper's one-argument constructor gives it
         /// its own new dictionary, unrelated to this one.
         /// </summary>
         public List<PodEndpointHealthData> getEndpointHealth()  {
            List<PodEndpointHealthData> list = new List<PodEndpointHealthData>();
            if (this.vlsi.EndpointHealth == null) {
               return list;
            }
            foreach (PodEndpointHealthData entry in this.vlsi.EndpointHealth)
            {
               list.Add(entry);
            }
            return list;
         }

      }

      // Info object wrappers
      public class PodHealthInfoHelper {
         private PodHealthInfo vlsi;
         private string prefix;
         public System.Collections.Generic.IDictionary<string, object> updates;
         private EvteTo.Hv.PodHealthService.PodHealthDataHelper wrappedData;

         public PodHealthInfoHelper()
            : this(create(), null, null) {}
         public PodHealthInfoHelper(PodHealthInfo vlsi)
            : this(vlsi, null, null) {}

         public
         PodHealthInfoHelper(PodHealthInfo vlsi, string prefix,
                             System.Collections.Generic.IDictionary<string, object> updates) {
            this.vlsi = vlsi;
            this.prefix = prefix == null ? "" : prefix;
            this.updates = updates == null ? new System.Collections.Generic.Dictionary<string, object>() : updates;
         }

         public static PodHealthInfo create()
         {
            PodHealthInfo ret = new PodHealthInfo();
                        // Data is pre-filled with an empty PodHealthData, so getDataHelper on a
                        // new helper returns a helper.
                        ret.Data = EvteTo.Hv.PodHealthService.PodHealthDataHelper.create();
                        return ret;
         }

         /// <summary>
         /// Runs the parameterless constructor first, so Id is set on a new Info that already has
         /// empty Data.
         /// </summary>
         public PodHealthInfoHelper(PodId id) : this() {
            vlsi.Id = id;
         }

         public void setUpdates(System.Collections.Generic.IDictionary<string, object> updates) {
            // Replaces only this helper's reference; a cached data helper keeps the dictionary it
            // was built with.
            this.updates = (updates == null) ?
                new System.Collections.Generic.Dictionary<string, object> () : updates;
         }

         public PodHealthInfo getDataObject()  {
             return vlsi;
         }

         public PodId getId()  {
            return this.vlsi.Id;
         }


         /// <summary>
         /// Cached after the first call; if Data is replaced through setData, the cache is dropped
         /// and the next call wraps the new object.
         /// </summary>
         public EvteTo.Hv.PodHealthService.PodHealthDataHelper getDataHelper()  {
            if (vlsi.Data == null) {
               return null;
            }
            if (wrappedData == null) {
               wrappedData = new EvteTo.Hv.PodHealthService.PodHealthDataHelper(vlsi.Data,
                                                                                         prefix + "data" + ".", updates);
            }
            return wrappedData;
         }


         public void setData(PodHealthData value)  {
            this.vlsi.Data = value;
            this.wrappedData = null;
            // Records the whole replacement object under prefix + "data", so with the default
            // prefix the key is "data".
            updates[prefix + "data"] = vlsi.Data;
         }

         public void setDataHelper(EvteTo.Hv.PodHealthService.PodHealthDataHelper value)  {
            // value must not be null. The passed helper is not kept: a new one over its object
            // becomes the cache, and the passed helper's own dictionary stays separate from this
            // one.
            vlsi.Data = value.getDataObject();
            updates[prefix + "data"] = vlsi.Data;
            // invalidate
            wrappedData = new EvteTo.Hv.PodHealthService.PodHealthDataHelper(
               vlsi.Data, prefix + "data" + ".", updates);
            wrappedData.setUpdates(updates);
         }
      }
   }
}
