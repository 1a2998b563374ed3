/*
 * Passes VirtualSAN queries to the service.VirtualSAN endpoint of a Services object supplied by
 * the caller. The two support checks return a status string, which can be matched against the
 * IS_SUPPORTED_BY_* constants. The three cost calls each take a virtual center and a persistence
 * flag. VsanDatastoreCostHelper holds a VsanDatastoreCost together with a key prefix and an
 * updates map, and exposes that object's four nullable factors.
 */
namespace EvteTo.Hv {
   using System;
   using System.ServiceModel;
   using System.Collections.Generic;
   using System.Xml.Serialization;
   
   public class VirtualSANService {
      /// <summary>
      /// Each call builds a helper over a new empty VsanDatastoreCost, with an empty prefix and its
      /// own new updates map.
      /// </summary>
      public VsanDatastoreCostHelper getVsanDatastoreCostHelper() {
         return new VsanDatastoreCostHelper();
      }
      
      /// <summary>
      /// The status string can be compared with the IS_SUPPORTED_BY_VIRTUAL_CENTER_* values below.
      /// </summary>
      public string VirtualSAN_IsSupportedByVirtualCenter(Services service, VirtualCenterId virtualCenter) {
         return service.VirtualSAN.VirtualSAN_IsSupportedByVirtualCenter(virtualCenter);
      }
      public string VirtualSAN_IsSupportedByHostOrCluster(Services service, HostOrClusterId hostOrCluster) {
         return service.VirtualSAN.VirtualSAN_IsSupportedByHostOrCluster(hostOrCluster);
      }
      /// <summary>
      /// The three cost methods take the same arguments and differ only in the remote call they
      /// make. service is dereferenced directly.
      /// </summary>
      public VsanDatastoreCost VirtualSAN_GetVsanDatastoreCostForLinkedClone(Services service, VirtualCenterId virtualCenter, bool isPersistent) {
         return service.VirtualSAN.VirtualSAN_GetVsanDatastoreCostForLinkedClone(virtualCenter, isPersistent);
      }
      public VsanDatastoreCost VirtualSAN_GetVsanDatastoreCostForInstantClone(Services service, VirtualCenterId virtualCenter, bool isPersistent) {
         return service.VirtualSAN.VirtualSAN_GetVsanDatastoreCostForInstantClone(virtualCenter, isPersistent);
      }
      public VsanDatastoreCost VirtualSAN_GetVsanDatastoreCostForFullClone(Services service, VirtualCenterId virtualCenter, bool isPersistent) {
         return service.VirtualSAN.VirtualSAN_GetVsanDatastoreCostForFullClone(virtualCenter, isPersistent);
      }



      /// <summary>
      /// Type and Value are both the literal "VirtualSAN", and no remote call is made.
      /// </summary>
      public ManagedObjectReference getMob() {
         return new ManagedObjectReference() { Type="VirtualSAN", Value="VirtualSAN" };
      }
      
      /// <summary>
      /// The two groups share text: VALIDATION_OK, UNSUPPORTED_VC and NOT_CONFIGURED hold identical
      /// strings in both, so a status matches the same-named constant of either group.
      /// </summary>
      public readonly string        IS_SUPPORTED_BY_VIRTUAL_CENTER_VSAN_VALIDATION_OK                         =       "VSAN_VALIDATION_OK";
      public readonly string        IS_SUPPORTED_BY_VIRTUAL_CENTER_VSAN_UNSUPPORTED_VC                        =       "VSAN_UNSUPPORTED_VC";
      public readonly string        IS_SUPPORTED_BY_VIRTUAL_CENTER_VSAN_NOT_CONFIGURED                        =       "VSAN_NOT_CONFIGURED";
      public readonly string        IS_SUPPORTED_BY_HOST_OR_CLUSTER_VSAN_VALIDATION_OK                        =       "VSAN_VALIDATION_OK";
      public readonly string        IS_SUPPORTED_BY_HOST_OR_CLUSTER_VSAN_UNSUPPORTED_VC                       =       "VSAN_UNSUPPORTED_VC";
      /// <summary>
      /// Only the host-or-cluster group has this value.
      /// </summary>
      public readonly string        IS_SUPPORTED_BY_HOST_OR_CLUSTER_VSAN_UNSUPPORTED_HOST_OR_CLUSTER          =       "VSAN_UNSUPPORTED_HOST_OR_CLUSTER";
      public readonly string        IS_SUPPORTED_BY_HOST_OR_CLUSTER_VSAN_NOT_CONFIGURED                       =       "VSAN_NOT_CONFIGURED";
      
      public class VsanDatastoreCostHelper {
         private VsanDatastoreCost vlsi;
         private string prefix;
         public IDictionary<string, object> updates;
         /// <summary>
         /// Each default is 1. The getters below do not fall back to these values, so an unset
         /// factor comes back as null.
         /// </summary>
         public static readonly int DEFAULT_OS_FACTOR = 1;
         public static readonly int DEFAULT_REPLICA_FACTOR = 1;
         public static readonly int DEFAULT_USER_DATA_FACTOR = 1;
         public static readonly int DEFAULT_FULL_CLONE_FACTOR = 1;

         public VsanDatastoreCostHelper() : this(create(), null, null) {
         } 
   
         public VsanDatastoreCostHelper(VsanDatastoreCost vlsi) : this(vlsi, null, null) {
         }
      
         /// <summary>
         /// A null prefix becomes "" and a null map becomes a new empty dictionary, so neither
         /// field is null after construction.
         /// </summary>
         public VsanDatastoreCostHelper(VsanDatastoreCost vlsi, string prefix, IDictionary<string, object> updates) {
            this.vlsi = vlsi;
            this.prefix = (prefix == null ? "" : prefix);
            this.updates = (updates == null ? new Dictionary<string, object>() : updates);
         }
   
         public static VsanDatastoreCost create() {
            VsanDatastoreCost retVal = new VsanDatastoreCost();
            return retVal;
         }
   
         public void setUpdates(IDictionary<string, object> updates) {
            this.updates = (updates == null ? new Dictionary<string, object>() : updates);
         }
   
         public VsanDatastoreCost getDataObject() {
            return this.vlsi;
         }
      
         /// <returns> The cost of datastore for operating system disk is set by Vsan administrator on
         /// datastore. It will be used in View only. </returns>
         public Nullable<int> getOsFactor() {
            return vlsi.OsFactor;
         }
      
         public Nullable<int> getReplicaFactor() {
            return vlsi.ReplicaFactor;
         }
      
         /// <returns> The cost of datastore for user data disk is set by Vsan administrator on
         /// datastore. It will be used in View only. </returns>
         public Nullable<int> getUserDataFactor() {
            return vlsi.UserDataFactor;
         }
      
         public Nullable<int> getFullCloneFactor() {
            return vlsi.FullCloneFactor;
         }
      }
   }
}
