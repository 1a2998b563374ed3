/*
 * Read-only vApp state: parent id, a status enum, and CPU and memory groups of shares,
 * reservation, expandable flag, limit and share level.
 */
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;

namespace EvteTo.VimAutomation.Types
{
   /// <summary>
   /// Represents a vApp.
   /// </summary>
   public interface VApp : VIContainer
   {
      /// <summary>
      /// Id of the folder.
      /// </summary>
      string ParentId { get; }

      VAppStatus Status { get; }

      int NumCpuShares { get; }

      /// <summary>
      /// Spelled Mhz here but MHz in ResourcePool, so code that reads both by name must use each
      /// spelling.
      /// </summary>
      long CpuReservationMhz { get; }

      bool CpuExpandableReservation { get; }

      long CpuLimitMhz { get; }

      SharesLevel CpuSharesLevel { get; }

      int NumMemShares { get; }

      long MemReservationMB { get; }

      bool MemExpandableReservation { get; }

      long MemLimitMB { get; }

      SharesLevel MemSharesLevel { get; }
   }
}
