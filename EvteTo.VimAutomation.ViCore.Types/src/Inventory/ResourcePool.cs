namespace EvteTo.VimAutomation.ViCore.Types.V1.Inventory
{
   /// <summary>
   ///    Represents a resource pool in vSphere inventory
   /// </summary> 
   public interface ResourcePool : 
      VIContainer,
      InventoryItem
   {
      /// <summary>
      /// The id of the parent object.
      /// </summary>
      string ParentId { get; }

      /// <summary>
      /// The parent inventory item.
      /// </summary>
      InventoryItem Parent { get; }

      /// <summary>
      /// A value that indicates the relative priority of CPU access. 
      /// </summary> 
      SharesLevel CpuSharesLevel { get; }

      /// <summary>
      /// An absolute number of shares assigned to this resource pool.
      /// </summary> 
      int NumCpuShares { get; }

      /// <summary>
      /// Amount of CPU (in MHz) that is guaranteed available.
      /// </summary> 
      long CpuReservationMHz { get; }

      /// <summary>
      /// Indicates whether the expandable reservation is used.
      /// </summary> 
      bool CpuExpandableReservation { get; }

      /// <summary>
      /// The utilization of a resource pool will not exceed this limit,
      ///  even if there are available resources.
      /// </summary> 
      long CpuLimitMHz { get; }

      /// <summary>
      /// The amount of memory resource that is granted based on shares
      /// </summary> 
      SharesLevel MemSharesLevel { get; }

      /// <summary>
      /// Specific number of shares that are given to this resource pool.
      /// </summary> 
      int NumMemShares { get; }

      /// <summary>
      /// The memory (in MB) that is guaranteed to be available.
      /// </summary> 
      decimal MemReservationMB { get; }

      /// <summary>
      /// The memory (in GB) that is guaranteed to be available.
      /// </summary> 
      decimal MemReservationGB { get; }

      /// <summary>
      /// If MemReservationMB is not sufficient, capacity is used from the parent.
      /// </summary> 
      bool MemExpandableReservation { get; }

      /// <summary>
      /// The utilization of a resource pool will not exceed this limit (in MB),
      ///  even if there are available resources.
      /// </summary> 
      decimal MemLimitMB { get; }

      /// <summary>
      /// The utilization of a resource pool will not exceed this limit (in GB),
      ///  even if there are available resources.
      /// </summary> 
      decimal MemLimitGB { get; }
   }
}
