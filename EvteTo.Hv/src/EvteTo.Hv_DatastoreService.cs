namespace EvteTo.Hv {
   using System;
   using System.IO;
   using System.Collections.Generic;
   using System.ServiceModel;
   using EvteTo.Hv;

   /**
    * <i><b> For EvteTo View API service. Service to query datastore information.</b></i>
    *
    * @since 6.0
    * @sourcename Datastore
    * @sourceversion 6.0.0.0
    */
   public class DatastoreService {
      /**
       * Defines metadata helper for type 'DatastoreIncompatibleReasons'.
       * 
       */
      public class DatastoreIncompatibleReasonsHelper {
         private DatastoreIncompatibleReasons vlsi;
         private string prefix;
         
         /**
          * Tracks updates to all elements of type
          * DatastoreIncompatibleReasons.
          */
         public IDictionary<string, object> updates;

         /**
          * Creates an unassociated metadata helper for type
          * {@link DatastoreIncompatibleReasons} with an initialized
          * {@link EvteTo.Hv.DatastoreService.DatastoreIncompatibleReasonsHelper#getDataObject} and null
          * prefix.
          */
         public DatastoreIncompatibleReasonsHelper() : this(create(), null, null) {
         }

         /**
          *
          * @param vlsi
          * A {@link DatastoreIncompatibleReasons}.
          */
         public DatastoreIncompatibleReasonsHelper(DatastoreIncompatibleReasons vlsi) : this(vlsi, null, null) {
         }

         /**
          *
          * @param vlsi
          * A {@link DatastoreIncompatibleReasons}.
          *
          * @param prefix
          * Prefix String to use when reporting change Sets made by
          * this helper.
          *
          * @param updates
          * a Map (as in java.util.Map) in which to report changes
          */
         public DatastoreIncompatibleReasonsHelper(DatastoreIncompatibleReasons vlsi, string prefix, IDictionary<string, object> updates) {
            // A null prefix becomes empty, so keys built from it carry no leading null text.
            this.vlsi = vlsi;
            this.prefix = (prefix == null) ? "" : prefix;
            // A shared map passed in from a parent helper collects this helper's changes together
            // with the parent's.
            this.updates = (updates == null) ? new Dictionary<string, object>() : updates;
         }
         
         /**
          * Creates and initializes an instance of the DatastoreIncompatibleReasonsHelper 
          * class using {@link DatastoreIncompatibleReasons}.
          * 
          * @return DatastoreIncompatibleReasons
          */
         public static DatastoreIncompatibleReasons create() {
            // This type holds only flags, so nothing nested needs to be set up.
            DatastoreIncompatibleReasons vlsi = new DatastoreIncompatibleReasons();
            return vlsi;
         }
         
         /**
          * Associate this helper with a map that can track updates to
          * instances of wrapped classes.
          * @param updates
          * (as in java.util.Map) in which to report changes
          */
         public void setUpdates(IDictionary<string, object> updates) {
            // A null argument gives a new private map and detaches this helper from any shared
            // one.
            this.updates = (updates == null) ? new Dictionary<string, object>() : updates;
         }
         
         /**
          * Returns a {@link DatastoreIncompatibleReasons} which can be used
          * with vLSI methods.
          * 
          * This function returns a {@link DatastoreIncompatibleReasons} resulting from
          * all updates effected through this helper.  
          * 
          * This function lets a user construct an instance of {@link DatastoreIncompatibleReasons}
          * without going direct to vLSI.  vLSI is used to communicate with the
          * server.
          * 
          * @return DatastoreIncompatibleReasons
          */
         public DatastoreIncompatibleReasons getDataObject() {
            // The live wrapped object is returned, not a copy.
            return vlsi;
         }
         
         public bool getInaccessibleToSomeHosts() {
            return vlsi.InaccessibleToSomeHosts;
         }
         
         public bool getVmfs5AndMoreThan32Hosts() {
            return vlsi.Vmfs5AndMoreThan32Hosts;
         }
         
         public bool getNotVmfs5AndMoreThan8Hosts() {
            return vlsi.NotVmfs5AndMoreThan8Hosts;
         }
         
         public bool getEsx51AndMoreThan32Hosts() {
            return vlsi.Esx51AndMoreThan32Hosts;
         }
         
         public bool getNotEsx51AndMoreThan8Hosts() {
            return vlsi.NotEsx51AndMoreThan8Hosts;
         }
         
         public bool getIncompatibleNativeSnapshots() {
            return vlsi.IncompatibleNativeSnapshots;
         }
      }
      
      /**
       * Defines metadata helper for type 'DatastoreData'.
       * 
       */
      public class DatastoreDataHelper {
         private DatastoreData vlsi;
         private string prefix;
         
         /**
          * Tracks updates to all elements of type DatastoreData.
          */
         public IDictionary<string, object> updates;
         private DatastoreIncompatibleReasonsHelper wrappedIncompatibleReasons;
         /// <summary>
         /// These are instance fields, not constants, so reading them requires a helper instance.
         /// </summary>
         public readonly string DISK_TYPE_SSD = "SSD";
         public readonly string DISK_TYPE_NON_SSD = "NON_SSD";
         public readonly string DISK_TYPE_UNKNOWN = "UNKNOWN";
         public readonly string DISK_TYPE_NON_VMFS = "NON_VMFS";
         public readonly string FILE_SYSTEM_TYPE_VMFS = "VMFS";
         public readonly string FILE_SYSTEM_TYPE_NFS = "NFS";
         public readonly string FILE_SYSTEM_TYPE_VSAN = "VSAN";
         public readonly string FILE_SYSTEM_TYPE_VVOL = "VVOL";

         /**
          * Creates an unassociated metadata helper for type
          * {@link DatastoreData} with an initialized
          * {@link EvteTo.Hv.DatastoreService.DatastoreDataHelper#getDataObject} and null prefix.
          */
         public DatastoreDataHelper() : this(create(), null, null) {
         }

         /**
          *
          * @param vlsi
          * A {@link DatastoreData}.
          */
         public DatastoreDataHelper(DatastoreData vlsi) : this(vlsi, null, null) {
         }

         /**
          *
          * @param vlsi
          * A {@link DatastoreData}.
          *
          * @param prefix
          * Prefix String to use when reporting change Sets made by
          * this helper.
          *
          * @param updates
          * a Map (as in java.util.Map) in which to report changes
          */
         public DatastoreDataHelper(DatastoreData vlsi, string prefix, IDictionary<string, object> updates) {
            this.vlsi = vlsi;
            this.prefix = (prefix == null) ? "" : prefix;
            // Without a supplied map, the changes this helper records stay private to it.
            this.updates = (updates == null) ? new Dictionary<string, object>() : updates;
         }
         
         /**
          * Creates and initializes an instance of the DatastoreDataHelper 
          * class using {@link DatastoreData}.
          * 
          * @return DatastoreData
          */
         public static DatastoreData create() {
            DatastoreData vlsi = new DatastoreData();
            // Creating the nested reasons object up front means getIncompatibleReasonsHelper
            // returns non-null for a helper built by create().
            vlsi.IncompatibleReasons = DatastoreIncompatibleReasonsHelper.create();
            return vlsi;
         }
         
         /**
          * Associate this helper with a map that can track updates to
          * instances of wrapped classes.
          * @param updates
          * (as in java.util.Map) in which to report changes
          */
         public void setUpdates(IDictionary<string, object> updates) {
            // Null is replaced by a new empty map, which drops the link to any earlier map.
            this.updates = (updates == null) ? new Dictionary<string, object>() : updates;
         }
         
         /**
          * Returns a {@link DatastoreData} which can be used
          * with vLSI methods.
          * 
          * This function returns a {@link DatastoreData} resulting from
          * all updates effected through this helper.  
          * 
          * This function lets a user construct an instance of {@link DatastoreData}
          * without going direct to vLSI.  vLSI is used to communicate with the
          * server.
          * 
          * @return DatastoreData
          */
         public DatastoreData getDataObject() {
            // The same object this helper wraps is returned, so edits made through it are visible
            // to callers.
            return vlsi;
         }
         
         public string getName() {
            return vlsi.Name;
         }
         
         public string getPath() {
            return vlsi.Path;
         }
         
         public VirtualCenterId getVirtualCenter() {
            return vlsi.VirtualCenter;
         }
         
         public DatacenterId getDatacenter() {
            return vlsi.Datacenter;
         }
         
         public HostOrClusterId getHostOrCluster() {
            return vlsi.HostOrCluster;
         }
         
         public string getDiskType() {
            return vlsi.DiskType;
         }
         
         public string getFileSystemType() {
            return vlsi.FileSystemType;
         }
         
         public string getVmfsMajorVersion() {
            return vlsi.VmfsMajorVersion;
         }
         
         /**
          * A helper for DatastoreIncompatibleReasons.
          */
         public DatastoreIncompatibleReasonsHelper getIncompatibleReasonsHelper() {
            // A caller-supplied data object may lack its reasons object; null is returned then.
            if (vlsi.IncompatibleReasons == null) {
               return null;
            }
            // The nested helper is cached, so it keeps the prefix and map that were current when
            // it was first built.
            if (wrappedIncompatibleReasons == null) {
               // The dot-terminated child prefix nests keys under the field name, for example
               // "datastoreData.incompatibleReasons." under a parent helper.
               wrappedIncompatibleReasons = new DatastoreIncompatibleReasonsHelper(vlsi.IncompatibleReasons, prefix + "incompatibleReasons.", updates);
            }
            return wrappedIncompatibleReasons;
         }

         /**
          * Tracks updates made via the metadata helper to values in the 
          * returned {@link EvteTo.Hv.DatastoreIncompatibleReasons DatastoreIncompatibleReasons}.
          * 
          * @param value
          * A {@link EvteTo.Hv.DatastoreIncompatibleReasons DatastoreIncompatibleReasons} to use when 
          * returning the associated value.
          */
         public void setIncompatibleReasons(DatastoreIncompatibleReasons value) {
            vlsi.IncompatibleReasons = value;
            wrappedIncompatibleReasons = null;
            // The key names the field itself without a trailing dot.
            updates[prefix + "incompatibleReasons"] = vlsi.IncompatibleReasons;
         }

         /**
          * Tracks updates made via the metadata helper to values in the helper's
          * DatastoreIncompatibleReasons value.
          * 
          * @param value
          * A {@link DatastoreIncompatibleReasonsHelper} to use when 
          * returning the associated value.
          */
         public void setIncompatibleReasonsHelper(DatastoreIncompatibleReasonsHelper value) {
            // A null value throws before any state changes.
            vlsi.IncompatibleReasons = value.getDataObject();
            updates[prefix + "incompatibleReasons"] = vlsi.IncompatibleReasons;
            // The new helper replaces the cached one, so an earlier nested helper stops tracking
            // this field.
            wrappedIncompatibleReasons = new DatastoreIncompatibleReasonsHelper(
               vlsi.IncompatibleReasons, prefix + "incompatibleReasons.", updates);
            // The new helper reports into this helper's map under "incompatibleReasons.".
            wrappedIncompatibleReasons.setUpdates(updates);
         }
         
         public bool getLocalDatastore() {
            return vlsi.LocalDatastore;
         }
         
         public long getCapacityMB() {
            return vlsi.CapacityMB;
         }
         
         public long getFreeSpaceMB() {
            return vlsi.FreeSpaceMB;
         }
      }
      
      /**
       * Defines metadata helper for type 'DatastoreClusterData'.
       * 
       */
      public class DatastoreClusterDataHelper {
         private DatastoreClusterData vlsi;
         private string prefix;
         
         /**
          * Tracks updates to all elements of type DatastoreClusterData.
          */
         public IDictionary<string, object> updates;

         /**
          * Creates an unassociated metadata helper for type
          * {@link DatastoreClusterData} with an initialized
          * {@link EvteTo.Hv.DatastoreService.DatastoreClusterDataHelper#getDataObject} and null
          * prefix.
          */
         public DatastoreClusterDataHelper() : this(create(), null, null) {
         }

         /**
          *
          * @param vlsi
          * A {@link DatastoreClusterData}.
          */
         public DatastoreClusterDataHelper(DatastoreClusterData vlsi) : this(vlsi, null, null) {
         }

         /**
          *
          * @param vlsi
          * A {@link DatastoreClusterData}.
          *
          * @param prefix
          * Prefix String to use when reporting change Sets made by
          * this helper.
          *
          * @param updates
          * a Map (as in java.util.Map) in which to report changes
          */
         public DatastoreClusterDataHelper(DatastoreClusterData vlsi, string prefix, IDictionary<string, object> updates) {
            this.vlsi = vlsi;
            this.prefix = (prefix == null) ? "" : prefix;
            this.updates = (updates == null) ? new Dictionary<string, object>() : updates;
         }
         
         /**
          * Creates and initializes an instance of the DatastoreClusterDataHelper 
          * class using {@link DatastoreClusterData}.
          * 
          * @return DatastoreClusterData
          */
         public static DatastoreClusterData create() {
            // The datastores list is left null here; getDatastores turns a null list into an empty
            // one.
            DatastoreClusterData vlsi = new DatastoreClusterData();
            return vlsi;
         }
         
         /**
          * Associate this helper with a map that can track updates to
          * instances of wrapped classes.
          * @param updates
          * (as in java.util.Map) in which to report changes
          */
         public void setUpdates(IDictionary<string, object> updates) {
            this.updates = (updates == null) ? new Dictionary<string, object>() : updates;
         }
         
         /**
          * Returns a {@link DatastoreClusterData} which can be used
          * with vLSI methods.
          * 
          * This function returns a {@link DatastoreClusterData} resulting from
          * all updates effected through this helper.  
          * 
          * This function lets a user construct an instance of {@link DatastoreClusterData}
          * without going direct to vLSI.  vLSI is used to communicate with the
          * server.
          * 
          * @return DatastoreClusterData
          */
         public DatastoreClusterData getDataObject() {
            return vlsi;
         }
         
         public string getName() {
            return vlsi.Name;
         }
         
         public string getPath() {
            return vlsi.Path;
         }
         
         public VirtualCenterId getVirtualCenter() {
            return vlsi.VirtualCenter;
         }
         
         public DatacenterId getDatacenter() {
            return vlsi.Datacenter;
         }
         
         public HostOrClusterId getHostOrCluster() {
            return vlsi.HostOrCluster;
         }
         
         public long getCapacityMB() {
            return vlsi.CapacityMB;
         }
         
         public long getFreeSpaceMB() {
            return vlsi.FreeSpaceMB;
         }

         /**
          * Returns a new list holding the datastores of this datastore cluster;
          * the list is empty when there are none.
          */
         public List<DatastoreInfo> getDatastores() {
            // A new list is always returned, so adding to it or removing from it never changes the
            // wrapped data object.
            List<DatastoreInfo> retVal = new List<DatastoreInfo>();
            // A missing datastore array yields an empty list, never null.
            if (vlsi.Datastores == null) {
               return retVal;
            }
            foreach (var tmp in vlsi.Datastores) {
               // Only the list is new; the elements are the same objects held by the data object.
               retVal.Add(tmp);
            }
            return retVal;
         }
      }
      
      /**
       * Defines metadata helper for type 'DatastoreInfo'.
       * 
       */
      public class DatastoreInfoHelper {
         private DatastoreInfo vlsi;
         private string prefix;
         
         /**
          * Tracks updates to all elements of type DatastoreInfo.
          */
         public IDictionary<string, object> updates;
         private DatastoreDataHelper wrappedDatastoreData;

         /**
          * Creates an unassociated metadata helper for type
          * {@link DatastoreInfo} with an initialized
          * {@link EvteTo.Hv.DatastoreService.DatastoreInfoHelper#getDataObject} and null prefix.
          */
         public DatastoreInfoHelper() : this(create(), null, null) {
         }

         /**
          *
          * @param vlsi
          * A {@link DatastoreInfo}.
          */
         public DatastoreInfoHelper(DatastoreInfo vlsi) : this(vlsi, null, null) {
         }

         /**
          *
          * @param vlsi
          * A {@link DatastoreInfo}.
          *
          * @param prefix
          * Prefix String to use when reporting change Sets made by
          * this helper.
          *
          * @param updates
          * a Map (as in java.util.Map) in which to report changes
          */
         public DatastoreInfoHelper(DatastoreInfo vlsi, string prefix, IDictionary<string, object> updates) {
            this.vlsi = vlsi;
            this.prefix = (prefix == null) ? "" : prefix;
            this.updates = (updates == null) ? new Dictionary<string, object>() : updates;
         }
         
         /**
          * Creates and initializes an instance of the DatastoreInfoHelper 
          * class using {@link DatastoreInfo}.
          * 
          * @return DatastoreInfo
          */
         public static DatastoreInfo create() {
            DatastoreInfo vlsi = new DatastoreInfo();
            // The nested data object is created along with its own reasons object, giving a
            // three-level default tree.
            vlsi.DatastoreData = DatastoreDataHelper.create();
            return vlsi;
         }
         
         /**
          * Associate this helper with a map that can track updates to
          * instances of wrapped classes.
          * @param updates
          * (as in java.util.Map) in which to report changes
          */
         public void setUpdates(IDictionary<string, object> updates) {
            this.updates = (updates == null) ? new Dictionary<string, object>() : updates;
         }
         
         /**
          * Returns a {@link DatastoreInfo} which can be used
          * with vLSI methods.
          * 
          * This function returns a {@link DatastoreInfo} resulting from
          * all updates effected through this helper.  
          * 
          * This function lets a user construct an instance of {@link DatastoreInfo}
          * without going direct to vLSI.  vLSI is used to communicate with the
          * server.
          * 
          * @return DatastoreInfo
          */
         public DatastoreInfo getDataObject() {
            return vlsi;
         }
         
         public DatastoreId getId() {
            return vlsi.Id;
         }
         
         /**
          * A helper for DatastoreData.
          */
         public DatastoreDataHelper getDatastoreDataHelper() {
            // Null is returned when the info has no data object; none is created.
            if (vlsi.DatastoreData == null) {
               return null;
            }
            if (wrappedDatastoreData == null) {
               // With an empty prefix, nested keys start with "datastoreData.".
               wrappedDatastoreData = new DatastoreDataHelper(vlsi.DatastoreData, prefix + "datastoreData.", updates);
            }
            return wrappedDatastoreData;
         }

         /**
          * Tracks updates made via the metadata helper to values in the 
          * returned {@link EvteTo.Hv.DatastoreData DatastoreData}.
          * 
          * @param value
          * A {@link EvteTo.Hv.DatastoreData DatastoreData} to use when 
          * returning the associated value.
          */
         public void setDatastoreData(DatastoreData value) {
            vlsi.DatastoreData = value;
            wrappedDatastoreData = null;
            // Repeated calls overwrite the single key for this field.
            updates[prefix + "datastoreData"] = vlsi.DatastoreData;
         }

         /**
          * Tracks updates made via the metadata helper to values in the helper's
          * DatastoreData value.
          * 
          * @param value
          * A {@link DatastoreDataHelper} to use when 
          * returning the associated value.
          */
         public void setDatastoreDataHelper(DatastoreDataHelper value) {
            // A null value throws here before any state changes.
            vlsi.DatastoreData = value.getDataObject();
            updates[prefix + "datastoreData"] = vlsi.DatastoreData;
            wrappedDatastoreData = new DatastoreDataHelper(
               vlsi.DatastoreData, prefix + "datastoreData.", updates);
            // The cached helper is a new one on this map, so its later changes are recorded
            // alongside this helper's own.
            wrappedDatastoreData.setUpdates(updates);
         }
      }
      
      /**
       * Defines metadata helper for type 'DatastoreClusterInfo'.
       * 
       */
      public class DatastoreClusterInfoHelper {
         private DatastoreClusterInfo vlsi;
         private string prefix;
         
         /**
          * Tracks updates to all elements of type
          * DatastoreClusterInfo.
          */
         public IDictionary<string, object> updates;
         private DatastoreClusterDataHelper wrappedDatastoreClusterData;

         /**
          * Creates an unassociated metadata helper for type
          * {@link DatastoreClusterInfo} with an initialized
          * {@link EvteTo.Hv.DatastoreService.DatastoreClusterInfoHelper#getDataObject} and null
          * prefix.
          */
         public DatastoreClusterInfoHelper() : this(create(), null, null) {
         }

         /**
          *
          * @param vlsi
          * A {@link DatastoreClusterInfo}.
          */
         public DatastoreClusterInfoHelper(DatastoreClusterInfo vlsi) : this(vlsi, null, null) {
         }

         /**
          *
          * @param vlsi
          * A {@link DatastoreClusterInfo}.
          *
          * @param prefix
          * Prefix String to use when reporting change Sets made by
          * this helper.
          *
          * @param updates
          * a Map (as in java.util.Map) in which to report changes
          */
         public DatastoreClusterInfoHelper(DatastoreClusterInfo vlsi, string prefix, IDictionary<string, object> updates) {
            this.vlsi = vlsi;
            this.prefix = (prefix == null) ? "" : prefix;
            this.updates = (updates == null) ? new Dictionary<string, object>() : updates;
         }
         
         /**
          * Creates and initializes an instance of the DatastoreClusterInfoHelper 
          * class using {@link DatastoreClusterInfo}.
          * 
          * @return DatastoreClusterInfo
          */
         public static DatastoreClusterInfo create() {
            DatastoreClusterInfo vlsi = new DatastoreClusterInfo();
            // The nested cluster data is created, but its datastores list is left null.
            vlsi.DatastoreClusterData = DatastoreClusterDataHelper.create();
            return vlsi;
         }
         
         /**
          * Associate this helper with a map that can track updates to
          * instances of wrapped classes.
          * @param updates
          * (as in java.util.Map) in which to report changes
          */
         public void setUpdates(IDictionary<string, object> updates) {
            // Null yields a new private map.
            this.updates = (updates == null) ? new Dictionary<string, object>() : updates;
         }
         
         /**
          * Returns a {@link DatastoreClusterInfo} which can be used
          * with vLSI methods.
          * 
          * This function returns a {@link DatastoreClusterInfo} resulting from
          * all updates effected through this helper.  
          * 
          * This function lets a user construct an instance of {@link DatastoreClusterInfo}
          * without going direct to vLSI.  vLSI is used to communicate with the
          * server.
          * 
          * @return DatastoreClusterInfo
          */
         public DatastoreClusterInfo getDataObject() {
            return vlsi;
         }
         
         public DatastoreId getId() {
            return vlsi.Id;
         }
         
         /**
          * A helper for DatastoreClusterData.
          */
         public DatastoreClusterDataHelper getDatastoreClusterDataHelper() {
            // Null is returned when the info has no cluster data; none is created.
            if (vlsi.DatastoreClusterData == null) {
               return null;
            }
            if (wrappedDatastoreClusterData == null) {
               // Nested keys are prefixed with "datastoreClusterData.".
               wrappedDatastoreClusterData = new DatastoreClusterDataHelper(vlsi.DatastoreClusterData, prefix + "datastoreClusterData.", updates);
            }
            return wrappedDatastoreClusterData;
         }

         /**
          * Tracks updates made via the metadata helper to values in the 
          * returned {@link EvteTo.Hv.DatastoreClusterData DatastoreClusterData}.
          * 
          * @param value
          * A {@link EvteTo.Hv.DatastoreClusterData DatastoreClusterData} to use when 
          * returning the associated value.
          */
         public void setDatastoreClusterData(DatastoreClusterData value) {
            vlsi.DatastoreClusterData = value;
            wrappedDatastoreClusterData = null;
            // The key names this field without a trailing dot.
            updates[prefix + "datastoreClusterData"] = vlsi.DatastoreClusterData;
         }

         /**
          * Tracks updates made via the metadata helper to values in the helper's
          * DatastoreClusterData value.
          * 
          * @param value
          * A {@link DatastoreClusterDataHelper} to use when 
          * returning the associated value.
          */
         public void setDatastoreClusterDataHelper(DatastoreClusterDataHelper value) {
            // A null value throws before any state changes.
            vlsi.DatastoreClusterData = value.getDataObject();
            updates[prefix + "datastoreClusterData"] = vlsi.DatastoreClusterData;
            wrappedDatastoreClusterData = new DatastoreClusterDataHelper(
               vlsi.DatastoreClusterData, prefix + "datastoreClusterData.", updates);
            // The cached cluster data helper records into this helper's map.
            wrappedDatastoreClusterData.setUpdates(updates);
         }
      }

      /**
       * Get a helper for DatastoreIncompatibleReasons.
       * 
       * @return DatastoreIncompatibleReasonsHelper
       * <p>Structure containing the available metadata for DatastoreIncompatibleReasons.</p>       
       */
      public DatastoreIncompatibleReasonsHelper getDatastoreIncompatibleReasonsHelper() {
         // A new, unlinked helper is created on every call.
         return new DatastoreIncompatibleReasonsHelper();
      }
      /**
       * Get a helper for DatastoreData.
       * 
       * @return DatastoreDataHelper
       * <p>Structure containing the available metadata for DatastoreData.</p>       
       */
      public DatastoreDataHelper getDatastoreDataHelper() {
         return new DatastoreDataHelper();
      }
      /**
       * Get a helper for DatastoreClusterData.
       * 
       * @return DatastoreClusterDataHelper
       * <p>Structure containing the available metadata for DatastoreClusterData.</p>       
       */
      public DatastoreClusterDataHelper getDatastoreClusterDataHelper() {
         return new DatastoreClusterDataHelper();
      }
      /**
       * Get a helper for DatastoreInfo.
       * 
       * @return DatastoreInfoHelper
       * <p>Structure containing the available metadata for DatastoreInfo.</p>       
       */
      public DatastoreInfoHelper getDatastoreInfoHelper() {
         return new DatastoreInfoHelper();
      }
      /**
       * Get a helper for DatastoreClusterInfo.
       * 
       * @return DatastoreClusterInfoHelper
       * <p>Structure containing the available metadata for DatastoreClusterInfo.</p>       
       */
      public DatastoreClusterInfoHelper getDatastoreClusterInfoHelper() {
         return new DatastoreClusterInfoHelper();
      }

      /**
       * List all datastores in the virtual center accessible to a host or a cluster. If hostOrCluster is a host, all datastores accessible to the host are listed. If hostOrCluster is a cluster, union of the datastores accessible to each host in the cluster is listed.<p>
       * @param hostOrCluster Id of a host or a cluster.
       * @return Array of datastore Ids in the virtual center
       * @since 6.0
       */
      public DatastoreInfo[] Datastore_ListDatastoresByHostOrCluster(Services service, HostOrClusterId hostOrCluster) {return service.Datastore.Datastore_ListDatastoresByHostOrCluster(hostOrCluster);
      }
      
      /**
       * List all datastore clusters in the virtual center accessible to a host or a cluster. If hostOrCluster is a host, all datastore clusters accessible to the host are listed. If hostOrCluster is a cluster, union of the datastore clusters accessible to each host in the cluster is listed.<p>
       * @param hostOrCluster Id of a host or a cluster.
       * @return Array of datastore clusters in the virtual center
       * @since 6.0
       */
      public DatastoreClusterInfo[] Datastore_ListDatastoreClustersByHostOrCluster(Services service, HostOrClusterId hostOrCluster) {return service.Datastore.Datastore_ListDatastoreClustersByHostOrCluster(hostOrCluster);
      }
     
      /**
       * Returns an instance of {@link ManagedObjectReference} used to
       * initialize ManagedObjectReference fields with pointers to the
       * Datastore service.
       *
       * @sampledescription Set the service MoRef with the right service
       * @sample
       * <code>
       * params.mob = service.getMob();
       * </code>
       *
       * @return {@link ManagedObjectReference} type MoRef of the Datastore service.
       */
      public ManagedObjectReference getMob() {
         // Both fields carry the service name, so every call builds an equal reference.
         return new ManagedObjectReference {Type = "Datastore", Value = "Datastore"};
      }
   }
}
