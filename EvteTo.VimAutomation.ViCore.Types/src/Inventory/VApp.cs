namespace EvteTo.VimAutomation.ViCore.Types.V1.Inventory
{
   /// <summary>
   ///    Represents a VirtualApp in vSphere inventory.
   /// </summary>
   public interface VApp : VIContainer,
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
      /// The vApp status.
      /// </summary>
      VAppStatus Status { get; }

      /// <summary>
      /// A absolute number of shares of CPU the vApp is entitled to.
      /// </summary>
      int NumCpuShares { get; }

      /// <summary>
      ///  Amount of CPU (in MHz) that is guaranteed available.
      /// </summary>
      long CpuReservationMhz { get; }

      /// <summary>
      /// Indicates whether the expandable reservation is used.
      /// </summary>
      bool CpuExpandableReservation { get; }

      /// <summary>
      /// The utilization of a resource pool will not exceed this limit, even
      /// if there are available resources.
      /// </summary>
      long CpuLimitMhz { get; }      

      /// <summary>
      /// A value that indicates the relative priority of CPU access.
      /// </summary>
      SharesLevel CpuSharesLevel { get; }

      /// <summary>
      /// The amount of memory shares allocated.
      /// </summary>
      int NumMemShares { get; }

      /// <summary>
      /// The memory (in MB) that is guaranteed to be available.
      /// </summary>
      long MemReservationMB { get; }

      /// <summary>
      /// The memory (in GB) that is guaranteed to be available.
      /// </summary>
      decimal MemReservationGB { get; }

      /// <summary>
      /// If MemoryReservation is not sufficient, capacity is used
      /// from the parent.
      /// </summary>
      bool MemExpandableReservation { get; }

      /// <summary>
      /// The utilization of a resource pool will not exceed this limit, even
      /// if there are available resources.
      /// </summary>
      long MemLimitMB { get; }

      /// <summary>
      /// The utilization of a resource pool will not exceed this limit, even
      /// if there are available resources.
      /// </summary>
      decimal MemLimitGB { get; }

      /// <summary>
      /// The amount of memory shares allocated.
      /// </summary>
      SharesLevel MemSharesLevel { get; }
   }
}
