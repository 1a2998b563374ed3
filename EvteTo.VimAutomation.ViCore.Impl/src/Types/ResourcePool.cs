/*
 * Read-only resource pool settings: parent id, plus parallel CPU and memory groups of share level,
 * share count, reservation, expandable flag and limit.
 */
using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Types.V1;

namespace EvteTo.VimAutomation.Types
{
   /// <summary>
   /// Represents data from the server about a resource pool.
   /// </summary>
   public interface ResourcePool : VIContainer
   {
      string ParentId { get; }

      SharesLevel CpuSharesLevel { get; }

      int NumCpuShares { get; }

      /// <summary>
      /// CPU values are in MHz and memory values are in MB, going by the property names; mixing the
      /// two units needs conversion.
      /// </summary>
      long CpuReservationMHz { get; }

      bool CpuExpandableReservation { get; }

      long CpuLimitMHz { get; }

      SharesLevel MemSharesLevel { get; }

      int NumMemShares { get; }

      long MemReservationMB { get; }

      bool MemExpandableReservation { get; }

      long MemLimitMB { get; }
   }
}
