/*
 * Manages pod federation through the Services object. Initialize, uninitialize, join, unjoin and
 * eject are forwarded directly, and the current federation state is read into a
 * PodFederationInfoHelper. That helper exposes its Data and LocalPodStatus as nested helpers built
 * on demand. Each nested helper shares the parent's updates dictionary, with the key prefix
 * "data." or "localPodStatus.". Every setter writes the new value onto the wrapped object and
 * records it under its prefixed key. update then passes the collected dictionary to
 * ClientUtils.getUpdates and sends the resulting MapEntry array, so the working order is read,
 * change through the helpers, then update.
 */
namespace EvteTo.Hv {
   using System;
   using System.Collections;
   using System.Collections.Generic;
   using System.ServiceModel;
   using System.ComponentModel;
   using EvteTo.Hv;

   public class PodFederationService {
      /// <summary>
      /// Each factory returns a new helper over a freshly created object with its own empty updates
      /// dictionary, tied to no info helper.
      /// </summary>
      public PodFederationDataHelper getPodFederationDataHelper() {
         return new PodFederationDataHelper();
      }

      public PodFederationLocalConnectionServerStatusHelper getPodFederationLocalConnectionServerStatusHelper() {
         return new PodFederationLocalConnectionServerStatusHelper();
      }

      public PodFederationLocalPodStatusHelper getPodFederationLocalPodStatusHelper() {
         return new PodFederationLocalPodStatusHelper();
      }

      public PodFederationInfoHelper getPodFederationInfoHelper() {
         return new PodFederationInfoHelper();
      }

      // Wrapper for read(Services service, 'no entity ID')
      public PodFederationInfoHelper read(Services service) {
         // The federation is a single object, so no id is taken. A null from the service is
         // returned as null rather than wrapped.
         PodFederationInfo info = PodFederation_Get(service);
         if (info == null) {
            return null;
         }
         return new PodFederationInfoHelper(info);
      }

      /// <summary>
      /// An empty dictionary skips the service call entirely. Example: after read,
      /// getDataHelper().setDisplayName("East") leaves one entry, "data.displayName" -&gt; "East",
      /// which is converted and sent. update itself does not clear the dictionary.
      /// </summary>
      public void update(Services service, PodFederationInfoHelper client)  {
         if (client.updates.Count != 0) {
            MapEntry [] updates =
                ClientUtils.getUpdates(client.updates);
            PodFederation_Update(service, updates);
         }
      }

      /// <summary>
      /// Returns the service's TaskInfo unchanged; Uninitialize, Join and Unjoin below do the same.
      /// </summary>
      public TaskInfo PodFederation_Initialize(Services service)  {
         return service.PodFederation.PodFederation_Initialize();
      }

      public TaskInfo PodFederation_Uninitialize(Services service)  {
         return service.PodFederation.PodFederation_Uninitialize();
      }

      public PodFederationInfo PodFederation_Get(Services service)  {
         return service.PodFederation.PodFederation_Get();
      }

      /// <summary>
      /// Sends the given entries through the PodFederation member of Services; update above builds
      /// them from a helper.
      /// </summary>
      public void PodFederation_Update(Services service,
                                       MapEntry[] updates)  {
         service.PodFederation.PodFederation_Update(updates);
      }

      public TaskInfo PodFederation_Join(Services service,
                                         string remotePodAddress,
                                         string userName,
                                         SecureString password)  {
         // The SecureString is handed straight to the service call.
         return service.PodFederation.PodFederation_Join(remotePodAddress, userName, password);
      }

      public TaskInfo PodFederation_Unjoin(Services service)  {
         return service.PodFederation.PodFederation_Unjoin();
      }

      /// <summary>
      /// Unlike the other federation operations, Eject and Update return nothing.
      /// </summary>
      public void PodFederation_Eject(Services service,
                                      PodId pod)  {
         service.PodFederation.PodFederation_Eject(pod);
      }

      public ManagedObjectReference getMob() {
         ManagedObjectReference mob = new ManagedObjectReference();
         mob.Type = "PodFederation";
         mob.Value = "PodFederation";
         return mob;
      }

      // Data object wrappers
      public class PodFederationDataHelper {
         private PodFederationData vlsi;
         private string prefix;
         public System.Collections.Generic.IDictionary<string, object> updates;

         public PodFederationDataHelper()
            : this(create(), null, null) {}

         public PodFederationDataHelper(PodFederationData vlsi)
            : this(vlsi, null, null) {}

         public
         PodFederationDataHelper(PodFederationData vlsi, string prefix,
                                 System.Collections.Generic.IDictionary<string, object> updates) {
            this.vlsi = vlsi;
            this.prefix = prefix == null ? "" : prefix;
            // A null prefix becomes "" and null updates become a new empty dictionary, so key
            // building and indexing never see null.
            this.updates = updates == null ? new System.Collections.Generic.Dictionary<string, object>() : updates;
         }

         public static PodFederationData create()
         {
            PodFederationData ret = new PodFederationData();
            return ret;
         }

         public void setUpdates(System.Collections.Generic.IDictionary<string, object> updates) {
            this.updates = (updates == null) ?
                new System.Collections.Generic.Dictionary<string, object> () : updates;
         }

         /// <summary>
         /// Returns the wrapped object itself, so changes made on it directly bypass the updates
         /// dictionary.
         /// </summary>
         public PodFederationData getDataObject()  {
             return vlsi;
         }

         public string getDisplayName()  {
            return this.vlsi.DisplayName;
         }



         /// <summary>
         /// Writes the object and records the value under prefix + "displayName". Nested under an
         /// info helper, the key is "data.displayName".
         /// </summary>
         public void setDisplayName(string value)  {
            this.vlsi.DisplayName = value;
            updates[prefix + "displayName"] = vlsi.DisplayName;
         }


         /// <summary>
         /// Returns a new list copied from Sites, or an empty list when Sites is null. Changing the
         /// list alters neither the object nor the updates dictionary, and there is no setter for
         /// sites.
         /// </summary>
         public List<SiteId> getSites()  {
            List<SiteId> list = new List<SiteId>();
            if (this.vlsi.Sites == null) {
               return list;
            }
            foreach (SiteId entry in this.vlsi.Sites)
            {
               list.Add(entry);
            }
            return list;
         }

      }

      // Nested data object wrappers
      public class PodFederationLocalConnectionServerStatusHelper {
         private PodFederationLocalConnectionServerStatus vlsi;
         private string prefix;
         public System.Collections.Generic.IDictionary<string, object> updates;

         public PodFederationLocalConnectionServerStatusHelper()
            : this(create(), null, null) {}
         public PodFederationLocalConnectionServerStatusHelper(PodFederationLocalConnectionServerStatus vlsi)
            : this(vlsi, null, null) {}

         /// <summary>
         /// These are readonly instance fields rather than constants, so they are read through a
         /// helper instance. getStatus and setStatus take plain strings and do not check them
         /// against these values.
         /// </summary>
         public readonly string STATUS_ENABLED = "ENABLED";
         public readonly string STATUS_DISABLED = "DISABLED";
         public readonly string STATUS_PENDING = "PENDING";
         public readonly string STATUS_ENABLE_ERROR = "ENABLE_ERROR";
         public readonly string STATUS_DISABLE_ERROR = "DISABLE_ERROR";

         public
         PodFederationLocalConnectionServerStatusHelper(PodFederationLocalConnectionServerStatus vlsi, string prefix,
                                 System.Collections.Generic.IDictionary<string, object> updates) {
            this.vlsi = vlsi;
            this.prefix = prefix == null ? "" : prefix;
            this.updates = updates == null ? new System.Collections.Generic.Dictionary<string, object>() : updates;
         }

         public static PodFederationLocalConnectionServerStatus create()
         {
            PodFederationLocalConnectionServerStatus ret = new PodFederationLocalConnectionServerStatus();
            return ret;
         }

         public void setUpdates(System.Collections.Generic.IDictionary<string, object> updates) {
            this.updates = (updates == null) ?
                new System.Collections.Generic.Dictionary<string, object> () : updates;
         }

         /// <summary>
         /// Returns the wrapped object itself, so after edits it can be put into the list passed to
         /// setLocalConnectionServerStatuses.
         /// </summary>
         public PodFederationLocalConnectionServerStatus getDataObject()  {
             return vlsi;
         }

         public ConnectionServerId getId()  {
            return this.vlsi.Id;
         }



         /// <summary>
         /// With the default empty prefix the key is just "id"; keys carry a prefix only if a
         /// caller passes one to the three-argument constructor.
         /// </summary>
         public void setId(ConnectionServerId value)  {
            this.vlsi.Id = value;
            updates[prefix + "id"] = vlsi.Id;
         }


         public string getStatus()  {
            return this.vlsi.Status;
         }



         public void setStatus(string value)  {
            this.vlsi.Status = value;
            updates[prefix + "status"] = vlsi.Status;
         }


         /// <summary>
         /// Nullable; a null value is returned and recorded as is.
         /// </summary>
         public int? getPendingPercentage()  {
            return this.vlsi.PendingPercentage;
         }



         public void setPendingPercentage(int? value)  {
            this.vlsi.PendingPercentage = value;
            updates[prefix + "pendingPercentage"] = vlsi.PendingPercentage;
         }


         public string getErrorMessage()  {
            return this.vlsi.ErrorMessage;
         }



         public void setErrorMessage(string value)  {
            this.vlsi.ErrorMessage = value;
            updates[prefix + "errorMessage"] = vlsi.ErrorMessage;
         }


         public string getErrorMessageId()  {
            return this.vlsi.ErrorMessageId;
         }



         public void setErrorMessageId(string value)  {
            this.vlsi.ErrorMessageId = value;
            updates[prefix + "errorMessageId"] = vlsi.ErrorMessageId;
         }


         public List<MapEntry> getErrorMessageValues()  {
            List<MapEntry> list = new List<MapEntry>();
            if (this.vlsi.ErrorMessageValues == null) {
               return list;
            }
            foreach (MapEntry entry in this.vlsi.ErrorMessageValues)
            {
               list.Add(entry);
            }
            return list;
         }



         /// <summary>
         /// A null or empty list stores null on the object, not an empty array, and null is still
         /// recorded under the key. Otherwise the entries are copied into a new array of the same
         /// length in list order, so three entries give a three-element array.
         /// </summary>
         public void setErrorMessageValues(List<MapEntry> value)  {
            if (value == null || value.Count == 0)
            {
               this.vlsi.ErrorMessageValues = null;
            }
            else
            {
               this.vlsi.ErrorMessageValues = new MapEntry[value.Count];
               int i = 0;
               foreach (MapEntry entry in value)
               {
                  this.vlsi.ErrorMessageValues[i] = entry;
                  // checked makes the counter throw OverflowException instead of wrapping around.
                  i = checked (i+1);
               }
            }
            updates[prefix + "errorMessageValues"] = vlsi.ErrorMessageValues;
         }

      }

      // Nested data object wrappers
      public class PodFederationLocalPodStatusHelper {
         private PodFederationLocalPodStatus vlsi;
         private string prefix;
         public System.Collections.Generic.IDictionary<string, object> updates;

         public PodFederationLocalPodStatusHelper()
            : this(create(), null, null) {}
         public PodFederationLocalPodStatusHelper(PodFederationLocalPodStatus vlsi)
            : this(vlsi, null, null) {}

         /// <summary>
         /// The same status strings as the connection server status helper, again readonly instance
         /// fields that setStatus does not check against.
         /// </summary>
         public readonly string STATUS_ENABLED = "ENABLED";
         public readonly string STATUS_DISABLED = "DISABLED";
         public readonly string STATUS_PENDING = "PENDING";
         public readonly string STATUS_ENABLE_ERROR = "ENABLE_ERROR";
         public readonly string STATUS_DISABLE_ERROR = "DISABLE_ERROR";

         public
         PodFederationLocalPodStatusHelper(PodFederationLocalPodStatus vlsi, string prefix,
                                 System.Collections.Generic.IDictionary<string, object> updates) {
            this.vlsi = vlsi;
            this.prefix = prefix == null ? "" : prefix;
            this.updates = updates == null ? new System.Collections.Generic.Dictionary<string, object>() : updates;
         }

         public static PodFederationLocalPodStatus create()
         {
            PodFederationLocalPodStatus ret = new PodFederationLocalPodStatus();
            return ret;
         }

         public void setUpdates(System.Collections.Generic.IDictionary<string, object> updates) {
            this.updates = (updates == null) ?
                new System.Collections.Generic.Dictionary<string, object> () : updates;
         }

         public PodFederationLocalPodStatus getDataObject()  {
             return vlsi;
         }

         public string getStatus()  {
            return this.vlsi.Status;
         }



         public void setStatus(string value)  {
            this.vlsi.Status = value;
            updates[prefix + "status"] = vlsi.Status;
         }


         /// <summary>
         /// Returns the raw status objects in a new list, not helpers. Changing one of those
         /// objects is not recorded in any updates dictionary, whereas
         /// setLocalConnectionServerStatuses records the whole array.
         /// </summary>
         public List<PodFederationLocalConnectionServerStatus> getLocalConnectionServerStatuses()  {
            List<PodFederationLocalConnectionServerStatus> list = new List<PodFederationLocalConnectionServerStatus>();
            if (this.vlsi.LocalConnectionServerStatuses == null) {
               return list;
            }
            foreach (PodFederationLocalConnectionServerStatus entry in this.vlsi.LocalConnectionServerStatuses)
            {
               list.Add(entry);
            }
            return list;
         }



         /// <summary>
         /// Follows the same rule as setErrorMessageValues: null or empty stores and records null,
         /// otherwise a new array in list order is stored and recorded.
         /// </summary>
         public void setLocalConnectionServerStatuses(List<PodFederationLocalConnectionServerStatus> value)  {
            if (value == null || value.Count == 0)
            {
               this.vlsi.LocalConnectionServerStatuses = null;
            }
            else
            {
               this.vlsi.LocalConnectionServerStatuses = new PodFederationLocalConnectionServerStatus[value.Count];
               int i = 0;
               foreach (PodFederationLocalConnectionServerStatus entry in value)
               {
                  this.vlsi.LocalConnectionServerStatuses[i] = entry;
                  i = checked (i+1);
               }
            }
            updates[prefix + "localConnectionServerStatuses"] = vlsi.LocalConnectionServerStatuses;
         }

      }

      // Info object wrappers
      public class PodFederationInfoHelper {
         private PodFederationInfo vlsi;
         private string prefix;
         public System.Collections.Generic.IDictionary<string, object> updates;
         /// <summary>
         /// Cached nested helpers, built on first access, that share this helper's prefix and
         /// updates dictionary.
         /// </summary>
         private EvteTo.Hv.PodFederationService.PodFederationDataHelper wrappedData;
         private EvteTo.Hv.PodFederationService.PodFederationLocalPodStatusHelper wrappedLocalPodStatus;

         public PodFederationInfoHelper()
            : this(create(), null, null) {}
         public PodFederationInfoHelper(PodFederationInfo vlsi)
            : this(vlsi, null, null) {}

         public
         PodFederationInfoHelper(PodFederationInfo vlsi, string prefix,
                                 System.Collections.Generic.IDictionary<string, object> updates) {
            this.vlsi = vlsi;
            this.prefix = prefix == null ? "" : prefix;
            this.updates = updates == null ? new System.Collections.Generic.Dictionary<string, object>() : updates;
         }

         /// <summary>
         /// Only LocalPodStatus is pre-filled, so a fresh helper returns null from getDataHelper
         /// but a helper from getLocalPodStatusHelper.
         /// </summary>
         public static PodFederationInfo create()
         {
            PodFederationInfo ret = new PodFederationInfo();
                        ret.LocalPodStatus = EvteTo.Hv.PodFederationService.PodFederationLocalPodStatusHelper.create();
                        return ret;
         }

         public void setUpdates(System.Collections.Generic.IDictionary<string, object> updates) {
            // Replaces only this helper's reference. Nested helpers already cached keep the
            // dictionary they were built with, and their changes keep going there.
            this.updates = (updates == null) ?
                new System.Collections.Generic.Dictionary<string, object> () : updates;
         }

         public PodFederationInfo getDataObject()  {
             return vlsi;
         }

         public EvteTo.Hv.PodFederationService.PodFederationDataHelper getDataHelper()  {
            // Null Data gives null. Otherwise the first call builds a helper with prefix + "data."
            // over this updates dictionary, and later calls reuse it.
            if (vlsi.Data == null) {
               return null;
            }
            if (wrappedData == null) {
               wrappedData = new EvteTo.Hv.PodFederationService.PodFederationDataHelper(vlsi.Data,
                                                                                         prefix + "data" + ".", updates);
            }
            return wrappedData;
         }


         public void setData(PodFederationData value)  {
            this.vlsi.Data = value;
            // Dropping the cache lets the next getDataHelper wrap the new object. The whole object
            // is recorded under prefix + "data", next to any "data." keys already recorded.
            this.wrappedData = null;
            updates[prefix + "data"] = vlsi.Data;
         }

         public void setDataHelper(EvteTo.Hv.PodFederationService.PodFederationDataHelper value)  {
            // value must not be null. A new helper over its object replaces the cache; the passed
            // helper is not kept, so its own dictionary stays separate.
            vlsi.Data = value.getDataObject();
            updates[prefix + "data"] = vlsi.Data;
            // invalidate
            wrappedData = new EvteTo.Hv.PodFederationService.PodFederationDataHelper(
               vlsi.Data, prefix + "data" + ".", updates);
            // The cached helper is a new one over the object, so its keys start with "data.".
            wrappedData.setUpdates(updates);
         }
         public EvteTo.Hv.PodFederationService.PodFederationLocalPodStatusHelper getLocalPodStatusHelper()  {
            // Uses the same lazy caching as getDataHelper under the prefix "localPodStatus.", so
            // setStatus on the result records "localPodStatus.status" in this dictionary.
            if (vlsi.LocalPodStatus == null) {
               return null;
            }
            if (wrappedLocalPodStatus == null) {
               wrappedLocalPodStatus = new EvteTo.Hv.PodFederationService.PodFederationLocalPodStatusHelper(vlsi.LocalPodStatus,
                                                                                         prefix + "localPodStatus" + ".", updates);
            }
            return wrappedLocalPodStatus;
         }


         /// <summary>
         /// The cached wrappedLocalPodStatus is dropped, so the next call wraps the new object.
         /// </summary>
         public void setLocalPodStatus(PodFederationLocalPodStatus value)  {
            this.vlsi.LocalPodStatus = value;
            this.wrappedLocalPodStatus = null;
            updates[prefix + "localPodStatus"] = vlsi.LocalPodStatus;
         }

         public void setLocalPodStatusHelper(EvteTo.Hv.PodFederationService.PodFederationLocalPodStatusHelper value)  {
            // value must not be null. As with setDataHelper, a new cached helper over its object
            // replaces the old one, and the passed helper's dictionary stays separate.
            vlsi.LocalPodStatus = value.getDataObject();
            updates[prefix + "localPodStatus"] = vlsi.LocalPodStatus;
            // invalidate
            wrappedLocalPodStatus = new EvteTo.Hv.PodFederationService.PodFederationLocalPodStatusHelper(
               vlsi.LocalPodStatus, prefix + "localPodStatus" + ".", updates);
            // Points the new helper at the same dictionary it was already built with, so this call
            // changes nothing further.
            wrappedLocalPodStatus.setUpdates(updates);
         }
      }
   }
}
