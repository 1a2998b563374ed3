using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.RelatedObject;
using EvteTo.VimAutomation.ViCore.Types.V1.Cluster;


namespace EvteTo.VimAutomation.ViCore.Types.V1.Inventory
{
   using EvteTo.VimAutomation.ViCore.Types.V1.Vsan;

   /// <summary>
   ///    Represents a cluster in vSphere inventory.
   /// </summary>
   public interface Cluster :
      VIContainer,
      InventoryItem,
      DatastoreRelatedObjectBase
   {
      /// <summary>
      /// The id of the parent object.
      /// </summary>
      string ParentId { get; }
      /// <summary>
      /// The parent inventory item.
      /// </summary>
      Folder ParentFolder { get; }

      /// <summary>
      /// Flag for high availability enabled
      /// </summary>
      bool HAEnabled { get; }

      /// <summary>
      /// Flag for admission control enabled
      /// </summary>
      bool HAAdmissionControlEnabled { get; }

      /// <summary>
      /// Tolerate N host failures
      /// </summary>
      int HAFailoverLevel { get; }

      /// <summary>
      /// High availability restart priority
      /// </summary>
      HARestartPriority? HARestartPriority { get; }

      /// <summary>
      /// Action to take for vSphere HA-protected virtual machines when the host has detected that it has been isolated from the rest of the cluster. 
      /// </summary>
      HAIsolationResponse? HAIsolationResponse { get; }

      /// <summary>
      /// Where the VM swapfile should be stored on the cluster
      /// </summary>
      VMSwapfilePolicy? VMSwapfilePolicy { get; }

      /// <summary>
      /// Flag for distributed resource scheduler enabled
      /// </summary>
      bool DrsEnabled { get; }

      /// <summary>
      /// The DRS mode for the cluster
      /// </summary>
      [System.Obsolete("Use 'DrsAutomationLevel' instead.")]
      DrsMode DrsMode { get; }

      /// <summary>
      /// Default DRS automation level: manual, partial automation, full automation.
      /// </summary>
      DrsAutomationLevel DrsAutomationLevel { get; } 

      /// <summary>
      /// Total number of slots available for hosting VMs.
      /// A host may provide more than one slot if the host is large enough to accommodate multiple VMs.
      /// Only set when HA is enabled on the cluster.
      /// Data not available if there are 0 Connected hosts in the cluster - will be null.
      /// </summary>
      int? HATotalSlots { get; }

      /// <summary>
      /// Number of slots currently in use.
      /// The number of slots used by each VM is based on the slot size.
      /// Only set when HA is enabled on the cluster.
      /// Data not available if there are 0 Connected hosts in the cluster - will be null.
      /// </summary>
      int? HAUsedSlots { get; }

      /// <summary>
      /// Number of slots currently available to power on new VMs.
      /// Only set when HA is enabled on the cluster.
      /// Data not available if there are 0 Connected hosts in the cluster - will be null.
      /// </summary>
      int? HAAvailableSlots { get; }

      /// <summary>
      /// Slot size (in MHz).
      /// The slot size defines the maximum MHz that a powered-on VM has reserved (if the VM has a reservation set) 
      /// or the default MHz (if the VM has no reservation or that reservation is less than the default).
      /// Only set when HA is enabled on the cluster.
      /// Data not available if there are 0 Connected hosts in the cluster - will be null.
      /// </summary>
      int? HASlotCpuMHz { get; }

      /// <summary>
      /// Slot size (in megabytes).
      /// The slot size defines the maximum megabytes that a powered-on VM has reserved (if the VM has a reservation set) 
      /// or the default megabytes (if the VM has no reservation or that reservation is less than the default).
      /// Only set when HA is enabled on the cluster.
      /// Data not available if there are 0 Connected hosts in the cluster - will be null.
      /// </summary>
      int? HASlotMemoryMb { get; }

       /// <summary>
      /// Slot size (in gigabytes).
      /// The slot size defines the maximum gigabytes that a powered-on VM has reserved (if the VM has a reservation set) 
      /// or the default gigabytes (if the VM has no reservation or that reservation is less than the default).
      /// Only set when HA is enabled on the cluster.
      /// Data not available if there are 0 Connected hosts in the cluster - will be null.
      /// </summary>
      decimal? HASlotMemoryGB { get; }

      /// <summary>
      /// Slot size (in number of CPUS).
      /// The slot size defines the maximum number of CPUs that a powered-on VM has reserved (if the VM has a reservation set) 
      /// or the default number of CPUs (if the VM has no reservation or that reservation is less than the default).
      /// Only set when HA is enabled on the cluster.
      /// Data not available if there are 0 Connected hosts in the cluster - will be null.
      /// </summary>
      int? HASlotNumVCpus { get; }

      /// <summary>
      /// Indicates whether the vSAN service is configured 
      /// </summary>
      bool? VsanEnabled { get; }

      /// <summary>
      /// Disk claim mode of the vSAN configuration
      /// </summary>
      VsanDiskClaimMode? VsanDiskClaimMode { get; }

     /// <summary>
      ///  Shows the the current Enhanced vMotion Compatibility (EVC) mode for the specified cluster.  
      /// The returned mode reflects both the mode automatically enabled on the hosts by DRS EVC enabled cluster, 
     /// or a mode explicitly configured by an administrator on the DRS non-EVC enabled cluster for the specified cluster
     /// </summary>
      string EVCMode { get; }
   }
}
