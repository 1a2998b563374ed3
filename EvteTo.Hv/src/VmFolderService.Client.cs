/*
 * Passes the folder-tree query to service.VmFolder and wraps the results in three nested helpers.
 * VmFolderInfoHelper wraps a folder node, VmFolderDataHelper wraps its FolderData, and
 * VmFolderIncompatibleReasonsHelper wraps that data's IncompatibleReasons. A parent helper builds
 * its child helper lazily and hands it a longer key prefix and the same updates map. As a result,
 * the setters on a chain of helpers built this way all record into one dictionary under dotted
 * keys. Default constructors fill the whole chain with empty objects, and getChildren returns a
 * copy of a node's sub-folders.
 */
namespace EvteTo.Hv {
   using System;
   using System.ServiceModel;
   using System.Collections.Generic;
   using System.Xml.Serialization;
   
   public class VmFolderService {
      /// <summary>
      /// Each factory returns an unlinked helper with its own new map. Passing one to a parent's
      /// set...Helper method adopts only its data object, not its map.
      /// </summary>
      public VmFolderIncompatibleReasonsHelper getVmFolderIncompatibleReasonsHelper() {
         return new VmFolderIncompatibleReasonsHelper();
      }
      public VmFolderDataHelper getVmFolderDataHelper() {
         return new VmFolderDataHelper();
      }
      public VmFolderInfoHelper getVmFolderInfoHelper() {
         return new VmFolderInfoHelper();
      }
      
      /// <summary>
      /// Return tree of vm folders for given datacenter.
      /// </summary>
      /// <param name="datacenter"> Get vm folders available in this datacenter. </param> <returns>
      /// list of available vm folders as tree. </returns>
      public VmFolderInfo VmFolder_GetVmFolderTree(Services service, DatacenterId datacenter) {
         // Returns one root node, and its sub-folders are reached through getChildren on a helper
         // over it.
         return service.VmFolder.VmFolder_GetVmFolderTree(datacenter);
      }



      /// <summary>
      /// Type and Value are both the literal "VmFolder".
      /// </summary>
      public ManagedObjectReference getMob() {
         return new ManagedObjectReference() { Type="VmFolder", Value="VmFolder" };
      }
      
      public class VmFolderIncompatibleReasonsHelper {
         private VmFolderIncompatibleReasons vlsi;
         private string prefix;
         public IDictionary<string, object> updates;

         public VmFolderIncompatibleReasonsHelper() : this(create(), null, null) {
         } 
   
         public VmFolderIncompatibleReasonsHelper(VmFolderIncompatibleReasons vlsi) : this(vlsi, null, null) {
         }
      
         /// <summary>
         /// A null prefix becomes "" and a null map becomes a new dictionary, so neither field is
         /// null after construction.
         /// </summary>
         public VmFolderIncompatibleReasonsHelper(VmFolderIncompatibleReasons vlsi, string prefix, IDictionary<string, object> updates) {
            this.vlsi = vlsi;
            this.prefix = (prefix == null ? "" : prefix);
            this.updates = (updates == null ? new Dictionary<string, object>() : updates);
         }
   
         public static VmFolderIncompatibleReasons create() {
            VmFolderIncompatibleReasons retVal = new VmFolderIncompatibleReasons();
            return retVal;
         }
   
         public void setUpdates(IDictionary<string, object> updates) {
            this.updates = (updates == null ? new Dictionary<string, object>() : updates);
         }
   
         public VmFolderIncompatibleReasons getDataObject() {
            return this.vlsi;
         }
      
         /// <returns> The value indicates the virtual machine folder is in use by a Desktop or Farm-host
         /// VM. </returns>
         public Boolean getInUse() {
            return vlsi.InUse;
         }
      
         /// <returns> The value indicates the virtual machine folder is in use by View Composer as
         /// replica folder. </returns>
         public Boolean getViewComposerReplicaFolder() {
            return vlsi.ViewComposerReplicaFolder;
         }
      }

      public class VmFolderDataHelper {
         private VmFolderData vlsi;
         private string prefix;
         public IDictionary<string, object> updates;
         private VmFolderIncompatibleReasonsHelper wrappedIncompatibleReasons;
         /// <summary>
         /// These are the known values for Type. getType returns the raw string and does not check
         /// it against them.
         /// </summary>
         public readonly string        TYPE_DATACENTER                                           =       "DATACENTER";
         public readonly string        TYPE_FOLDER                                               =       "FOLDER";
         public readonly string        TYPE_OTHER                                                =       "OTHER";

         public VmFolderDataHelper() : this(create(), null, null) {
         } 
   
         public VmFolderDataHelper(VmFolderData vlsi) : this(vlsi, null, null) {
         }
      
         /// <summary>
         /// When this helper is built by VmFolderInfoHelper.getFolderDataHelper, prefix is the
         /// parent's prefix plus "folderData.". Under a root helper that gives "folderData.".
         /// </summary>
         public VmFolderDataHelper(VmFolderData vlsi, string prefix, IDictionary<string, object> updates) {
            this.vlsi = vlsi;
            this.prefix = (prefix == null ? "" : prefix);
            this.updates = (updates == null ? new Dictionary<string, object>() : updates);
         }
   
         public static VmFolderData create() {
            // The default object comes with an empty IncompatibleReasons, so
            // getIncompatibleReasonsHelper returns a helper rather than null.
            return new VmFolderData(){IncompatibleReasons = VmFolderIncompatibleReasonsHelper.create()};
         }
   
         public void setUpdates(IDictionary<string, object> updates) {
            this.updates = (updates == null ? new Dictionary<string, object>() : updates);
         }
   
         public VmFolderData getDataObject() {
            return this.vlsi;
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
      
         public string getType() {
            return vlsi.Type;
         }
      
         public VmFolderIncompatibleReasonsHelper getIncompatibleReasonsHelper() {
            if (vlsi.IncompatibleReasons == null) {
               return null;
            }
            // The child is built once, with prefix + "incompatibleReasons." and the current map. A
            // later setUpdates call on this helper replaces only this helper's map, while a child
            // that is already cached keeps the old one.
            if (this.wrappedIncompatibleReasons == null) {
               this.wrappedIncompatibleReasons = new VmFolderIncompatibleReasonsHelper(this.vlsi.IncompatibleReasons, this.prefix + "incompatibleReasons.", this.updates);
            }
            return this.wrappedIncompatibleReasons;
         }
   
         /// <summary>
         /// The cached child is dropped, so the next helper wraps the new object.
         /// </summary>
         public void setIncompatibleReasons(VmFolderIncompatibleReasons value) {
            vlsi.IncompatibleReasons = value;
            wrappedIncompatibleReasons = null;
            // A null value is stored and recorded as null, and a later
            // getIncompatibleReasonsHelper call then returns null.
            updates[prefix + "incompatibleReasons"] = vlsi.IncompatibleReasons; 
         }
   
         /// <summary>
         /// Records the object, then caches a new helper over it on this map. A null value throws
         /// before any change is made.
         /// </summary>
         public void setIncompatibleReasonsHelper(VmFolderIncompatibleReasonsHelper value) {
            this.vlsi.IncompatibleReasons = value.getDataObject();
            updates[prefix + "incompatibleReasons"] = vlsi.IncompatibleReasons;
            this.wrappedIncompatibleReasons = new VmFolderIncompatibleReasonsHelper(
               this.vlsi.IncompatibleReasons, this.prefix + "incompatibleReasons.", this.updates);
            // Passes the same map the constructor already received, so the child shares this
            // helper's current map.
            this.wrappedIncompatibleReasons.setUpdates(updates);
         }
      }
      
      public class VmFolderInfoHelper {
         private VmFolderInfo vlsi;
         private string prefix;
         public IDictionary<string, object> updates;
         private VmFolderDataHelper wrappedFolderData;

         public VmFolderInfoHelper() : this(create(), null, null) {
         } 
   
         public VmFolderInfoHelper(VmFolderInfo vlsi) : this(vlsi, null, null) {
         }
      
         public VmFolderInfoHelper(VmFolderInfo vlsi, string prefix, IDictionary<string, object> updates) {
            this.vlsi = vlsi;
            this.prefix = (prefix == null ? "" : prefix);
            this.updates = (updates == null ? new Dictionary<string, object>() : updates);
         }
   
         /// <summary>
         /// Fills FolderData, whose own default fills IncompatibleReasons, so a default helper has
         /// a complete chain.
         /// </summary>
         public static VmFolderInfo create() {
            return new VmFolderInfo(){FolderData = VmFolderDataHelper.create()};
         }
   
         public void setUpdates(IDictionary<string, object> updates) {
            this.updates = (updates == null ? new Dictionary<string, object>() : updates);
         }
   
         public VmFolderInfo getDataObject() {
            return this.vlsi;
         }
      
         public VmFolderId getId() {
            return vlsi.Id;
         }
      
         public VmFolderDataHelper getFolderDataHelper() {
            if (vlsi.FolderData == null) {
               return null;
            }
            if (this.wrappedFolderData == null) {
               // With an empty prefix the child records under "folderData.". For example, its
               // setIncompatibleReasons writes the key "folderData.incompatibleReasons" into this
               // helper's map.
               this.wrappedFolderData = new VmFolderDataHelper(this.vlsi.FolderData, this.prefix + "folderData.", this.updates);
            }
            return this.wrappedFolderData;
         }
   
         public void setFolderData(VmFolderData value) {
            vlsi.FolderData = value;
            wrappedFolderData = null;
            // The key is prefix + "folderData", without the trailing dot that the child helper's
            // keys carry.
            updates[prefix + "folderData"] = vlsi.FolderData; 
         }
   
         /// <summary>
         /// Order matters: the new helper cached on this map wraps the object just recorded.
         /// </summary>
         public void setFolderDataHelper(VmFolderDataHelper value) {
            this.vlsi.FolderData = value.getDataObject();
            updates[prefix + "folderData"] = vlsi.FolderData;
            this.wrappedFolderData = new VmFolderDataHelper(
               this.vlsi.FolderData, this.prefix + "folderData.", this.updates);
            this.wrappedFolderData.setUpdates(updates);
         }

         /// <returns> The sub folders in folder tree. </returns>
         public List<VmFolderInfo> getChildren() {
            // A new list is filled on each call, so adding to it or removing from it leaves
            // vlsi.Children unchanged. A null Children gives an empty list rather than null.
            List<VmFolderInfo> children = new List<VmFolderInfo>();
            if (vlsi.Children == null) { return children; }
            foreach (VmFolderInfo elem in vlsi.Children) {
               children.Add(elem);
            }
            return children;
         }
      }
      
   }
}
