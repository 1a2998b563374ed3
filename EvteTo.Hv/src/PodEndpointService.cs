/*
 * Reads pod endpoint records through the Services object, either one by id or all endpoints of a
 * pod. It wraps a PodEndpointInfo in a helper with getters for its id, name, server address and
 * enabled flag. The helper has the same prefix and updates fields as the other helpers, so it can
 * be nested under a parent helper, but none of its own methods write to the dictionary.
 */
namespace EvteTo.Hv {
   using System;
   using System.Collections;
   using System.Collections.Generic;
   using System.ServiceModel;
   using EvteTo.Hv;

   public class PodEndpointService {
      public PodEndpointInfoHelper getPodEndpointInfoHelper() {
         return new PodEndpointInfoHelper();
      }

      public PodEndpointInfo PodEndpoint_Get(Services service,
                                             PodEndpointId id)  {
         return service.PodEndpoint.PodEndpoint_Get(id);
      }

      /// <summary>
      /// Returns whatever array the service gives for the pod; no null handling or wrapping is done
      /// here.
      /// </summary>
      public PodEndpointInfo[] PodEndpoint_List(Services service,
                                                PodId pod)  {
         return service.PodEndpoint.PodEndpoint_List(pod);
      }

      public ManagedObjectReference getMob() {
         ManagedObjectReference mob = new ManagedObjectReference();
         mob.Type = "PodEndpoint";
         mob.Value = "PodEndpoint";
         return mob;
      }

      // Info object wrappers
      public class PodEndpointInfoHelper {
         private PodEndpointInfo vlsi;
         private string prefix;
         public System.Collections.Generic.IDictionary<string, object> updates;

         public PodEndpointInfoHelper()
            : this(create(), null, null) {}
         public PodEndpointInfoHelper(PodEndpointInfo vlsi)
            : this(vlsi, null, null) {}

         public
         PodEndpointInfoHelper(PodEndpointInfo vlsi, string prefix,
                               System.Collections.Generic.IDictionary<string, object> updates) {
            this.vlsi = vlsi;
            this.prefix = prefix == null ? "" : prefix;
            // When built by PodEndpointHealthDataHelper, the prefix is "endpointInfo." and the
            // dictionary is the parent's.
            this.updates = updates == null ? new System.Collections.Generic.Dictionary<string, object>() : updates;
         }

         public static PodEndpointInfo create()
         {
            PodEndpointInfo ret = new PodEndpointInfo();
            // Nothing is pre-filled here, so all fields keep their defaults.
            return ret;
         }

         public void setUpdates(System.Collections.Generic.IDictionary<string, object> updates) {
            this.updates = (updates == null) ?
                new System.Collections.Generic.Dictionary<string, object> () : updates;
         }

         public PodEndpointInfo getDataObject()  {
             return vlsi;
         }

         public PodEndpointId getId()  {
            return this.vlsi.Id;
         }


         public string getName()  {
            return this.vlsi.Name;
         }


         public string getServerAddress()  {
            return this.vlsi.ServerAddress;
         }


         public bool getEnabled()  {
            return this.vlsi.Enabled;
         }

      }
   }
}
