namespace EvteTo.Hv {
   using System;
   using System.IO;
   using System.Collections.Generic;
   using System.ServiceModel;
   using EvteTo.Hv;

   /**
    * Service to list the paths in a datastore.
    */
   public class DatastorePathService {
      /**
       * Defines metadata helper for type 'DatastorePathInfo'.
       * 
       */
      public class DatastorePathInfoHelper {
         private DatastorePathInfo vlsi;
         private string prefix;
         
         /**
          * Tracks updates to all elements of type DatastorePathInfo.
          */
         public IDictionary<string, object> updates;

         /**
          * Creates an unassociated metadata helper for type
          * {@link DatastorePathInfo} with an initialized
          * {@link EvteTo.Hv.DatastorePathService.DatastorePathInfoHelper#getDataObject} and null
          * prefix.
          */
         public DatastorePathInfoHelper() : this(create(), null, null) {
         }

         /**
          *
          * @param vlsi
          * A {@link DatastorePathInfo}.
          */
         public DatastorePathInfoHelper(DatastorePathInfo vlsi) : this(vlsi, null, null) {
         }

         /**
          *
          * @param vlsi
          * A {@link DatastorePathInfo}.
          *
          * @param prefix
          * Prefix String to use when reporting change Sets made by
          * this helper.
          *
          * @param updates
          * a Map (as in java.util.Map) in which to report changes
          */
         public DatastorePathInfoHelper(DatastorePathInfo vlsi, string prefix, IDictionary<string, object> updates) {
            this.vlsi = vlsi;
            this.prefix = (prefix == null) ? "" : prefix;
            this.updates = (updates == null) ? new Dictionary<string, object>() : updates;
         }
         
         /**
          * Creates and initializes an instance of the DatastorePathInfoHelper 
          * class using {@link DatastorePathInfo}.
          * 
          * @return DatastorePathInfo
          */
         public static DatastorePathInfo create() {
            // The id is left unset here; the id constructor sets it after this runs.
            DatastorePathInfo vlsi = new DatastorePathInfo();
            return vlsi;
         }

         /**
          * Creates and initializes an instance of the DatastorePathInfoHelper 
          * class using {@link DatastorePathInfo}.
          * 
          * @param id
          * An id of the datastore path.
          */
         public DatastorePathInfoHelper(DatastorePathId id) : this() {
            // This runs after the default constructor, so the object already exists and has an
            // empty prefix and a private map.
            vlsi.Id = id;
         }
         
         /**
          * Associate this helper with a map that can track updates to
          * instances of wrapped classes.
          * @param updates
          * (as in java.util.Map) in which to report changes
          */
         public void setUpdates(IDictionary<string, object> updates) {
            // Null yields a fresh private map instead of a null field, so later writes never fail
            // on a null map.
            this.updates = (updates == null) ? new Dictionary<string, object>() : updates;
         }
         
         /**
          * Returns a {@link DatastorePathInfo} which can be used
          * with vLSI methods.
          * 
          * This function returns a {@link DatastorePathInfo} resulting from
          * all updates effected through this helper.  
          * 
          * This function lets a user construct an instance of {@link DatastorePathInfo}
          * without going direct to vLSI.  vLSI is used to communicate with the
          * server.
          * 
          * @return DatastorePathInfo
          */
         public DatastorePathInfo getDataObject() {
            // The wrapped instance itself is returned, so callers and this helper share state.
            return vlsi;
         }
         
         public DatastorePathId getId() {
            return vlsi.Id;
         }
         
         public string getPath() {
            return vlsi.Path;
         }
      }
      
      /**
       * Get a helper for DatastorePathInfo.
       * 
       * @return DatastorePathInfoHelper
       * <p>Structure containing the available metadata for DatastorePathInfo.</p>       
       */
      public DatastorePathInfoHelper getDatastorePathInfoHelper() {
         // A new, unlinked helper is created on every call.
         return new DatastorePathInfoHelper();
      }

      /**
       * This method lists all paths from the datastore.<p>
       * @param virtualCenter The Id of the virtual center.
       * @param datastore The Id of the datastore.
       * @return The list of paths in the datastore.
       * @since 6.0
       */
      public DatastorePathInfo[] DatastorePath_List(Services service, VirtualCenterId virtualCenter, DatastoreId datastore) {return service.DatastorePath.DatastorePath_List(virtualCenter, datastore);
      }
     
      /**
       * Returns an instance of {@link ManagedObjectReference} used to
       * initialize ManagedObjectReference fields with pointers to the
       * DatastorePath service.
       *
       * @sampledescription Set the service MoRef with the right service
       * @sample
       * <code>
       * params.mob = service.getMob();
       * </code>
       *
       * @return {@link ManagedObjectReference} type MoRef of the DatastorePath service.
       */
      public ManagedObjectReference getMob() {
         // Both fields carry the service name; the reference names the service, not a single
         // datastore path.
         return new ManagedObjectReference {Type = "DatastorePath", Value = "DatastorePath"};
      }
   }
}
