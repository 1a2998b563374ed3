namespace EvteTo.Hv {
   using System;
   using System.ServiceModel;
   using System.Collections.Generic;
   using System.Xml.Serialization;
   
   /// <summary>
   /// Client-side entry points for virtual disk calls plus helpers that wrap the returned data
   /// objects and record changed fields under dotted paths.
   /// </summary>
   public class VirtualDiskService {
      public VirtualDiskDataHelper getVirtualDiskDataHelper() {
         return new VirtualDiskDataHelper();
      }
      public VirtualDiskInfoHelper getVirtualDiskInfoHelper() {
         return new VirtualDiskInfoHelper();
      }
      
      /// <summary>
      /// Lists all the virtual disks which can be accessed by a given datastore on a virtual -center. -- Virtual -SAN -Begin -- Please
      /// note that some of the virtual disks returned by this method might not actually be resident
      /// on given datastore. -- Virtual -SAN -End -- Please note that virtual disks returned by this
      /// method cannot be used in the persistent -disk-id property of the ViewComposerDesktopSetting
      /// during create or update desktop operations. For that purpose, please use
      /// IVirtualDisk.VirtualDisk_ListByDatacenter instead.
      /// </summary>
      /// <param name="virtualCenter"> The virtual center id. To find out the id of a virtual center,
      /// please refer to IVirtualCenter.VirtualCenter_Get and IVirtualCenter.VirtualCenter_List.
      /// </param> <param name="datastore"> The datastore id. To get a list of datastores on a
      /// virtual center, please use IDatastore.Datastore_List. </param> <returns> The list of
      /// virtual disks. </returns>
      public VirtualDiskInfo[] VirtualDisk_List(Services service, VirtualCenterId virtualCenter, DatastoreId datastore) {
         // Passes the call straight to the service proxy; a null service throws here before any
         // request is made.
         return service.VirtualDisk.VirtualDisk_List(virtualCenter, datastore);
      }



      public ManagedObjectReference getMob() {
         // Type and Value are the same fixed string, so every call yields an equal reference that
         // names the service rather than one disk.
         return new ManagedObjectReference() { Type="VirtualDisk", Value="VirtualDisk" };
      }
      
      /// <summary>
      /// Wraps one VirtualDiskData. Its getters only read, so this helper never adds to the updates
      /// map itself.
      /// </summary>
      public class VirtualDiskDataHelper {
         private VirtualDiskData vlsi;
         private string prefix;
         public IDictionary<string, object> updates;

         /// <summary>
         /// Starts from an empty data object with an empty prefix and a fresh updates map.
         /// </summary>
         public VirtualDiskDataHelper() : this(create(), null, null) {
         } 
   
         public VirtualDiskDataHelper(VirtualDiskData vlsi) : this(vlsi, null, null) {
         }
      
         /// <summary>
         /// A null prefix becomes "" and a null map becomes a new dictionary, so later writes never
         /// need a null check. A map passed in is kept and written to, not copied, so the parent
         /// and this helper share it.
         /// </summary>
         public VirtualDiskDataHelper(VirtualDiskData vlsi, string prefix, IDictionary<string, object> updates) {
            this.vlsi = vlsi;
            this.prefix = (prefix == null ? "" : prefix);
            this.updates = (updates == null ? new Dictionary<string, object>() : updates);
         }
   
         public static VirtualDiskData create() {
            VirtualDiskData retVal = new VirtualDiskData();
            return retVal;
         }
   
         /// <summary>
         /// Repoints this helper at another map; keys written after this go there, while earlier
         /// keys stay in the old map.
         /// </summary>
         public void setUpdates(IDictionary<string, object> updates) {
            this.updates = (updates == null ? new Dictionary<string, object>() : updates);
         }
   
         public VirtualDiskData getDataObject() {
            return this.vlsi;
         }
      
         /// <returns> The display name of the disk. Currently this can only be set during
         /// virtual-disk creation and cannot be modified later. </returns>
         public string getName() {
            return vlsi.Name;
         }
      
         /// <returns> The fully qualified path of the vmdk file corresponding to the disk. </returns>
         public string getPath() {
            return vlsi.Path;
         }
      
         /// <returns> The datastore Id. </returns>
         public DatastoreId getDatastore() {
            return vlsi.Datastore;
         }
      
         /// <returns> Indicates whether this virtual disk is attached to any VM or not. </returns>
         public Boolean getAttached() {
            return vlsi.Attached;
         }
      }
      
      /// <summary>
      /// Wraps one VirtualDiskInfo and hands out a child helper for its Data that records changes
      /// under "data." in the same updates map.
      /// </summary>
      public class VirtualDiskInfoHelper {
         private VirtualDiskInfo vlsi;
         private string prefix;
         public IDictionary<string, object> updates;
         private VirtualDiskDataHelper wrappedData;

         public VirtualDiskInfoHelper() : this(create(), null, null) {
         } 
   
         public VirtualDiskInfoHelper(VirtualDiskInfo vlsi) : this(vlsi, null, null) {
         }
      
         public VirtualDiskInfoHelper(VirtualDiskInfo vlsi, string prefix, IDictionary<string, object> updates) {
            this.vlsi = vlsi;
            this.prefix = (prefix == null ? "" : prefix);
            this.updates = (updates == null ? new Dictionary<string, object>() : updates);
         }
   
         public static VirtualDiskInfo create() {
            // Fills Data up front so getDataHelper on a new object returns a helper rather than
            // null.
            return new VirtualDiskInfo(){Data = VirtualDiskDataHelper.create()};
         }
         
      /// <summary>
      /// Chains to the parameterless constructor first, so Data is already filled before Id is set.
      /// </summary>
      public VirtualDiskInfoHelper(VirtualDiskId id) : this() {
            this.vlsi.Id = id;
      }
	
         public void setUpdates(IDictionary<string, object> updates) {
            this.updates = (updates == null ? new Dictionary<string, object>() : updates);
         }
   
         public VirtualDiskInfo getDataObject() {
            return this.vlsi;
         }
      
         public VirtualDiskId getId() {
            return vlsi.Id;
         }
      
         /// <summary>
         /// Returns null when Data is null. Otherwise it builds the child once and caches it, so
         /// later calls return the same helper with the same shared map.
         /// </summary>
         public VirtualDiskDataHelper getDataHelper() {
            if (vlsi.Data == null) {
               return null;
            }
            if (this.wrappedData == null) {
               // Example: with prefix "a." a child field "name" would be recorded as
               // "a.data.name".
               this.wrappedData = new VirtualDiskDataHelper(this.vlsi.Data, this.prefix + "data.", this.updates);
            }
            return this.wrappedData;
         }
   
         /// <summary>
         /// Records the whole object under prefix + "data"; an existing cached child helper is
         /// dropped, so the next getDataHelper call wraps the new object.
         /// </summary>
         public void setData(VirtualDiskData value) {
            vlsi.Data = value;
            wrappedData = null;
            updates[prefix + "data"] = vlsi.Data; 
         }
   
         /// <summary>
         /// Order matters: the object is stored and recorded first, then a new helper over it is
         /// cached under "data." on this map. A null value throws before anything changes.
         /// </summary>
         public void setDataHelper(VirtualDiskDataHelper value) {
            this.vlsi.Data = value.getDataObject();
            updates[prefix + "data"] = vlsi.Data;
            this.wrappedData = new VirtualDiskDataHelper(this.vlsi.Data, this.prefix + "data.", this.updates);
            this.wrappedData.setUpdates(updates);
         }
      }
      
   }
}
