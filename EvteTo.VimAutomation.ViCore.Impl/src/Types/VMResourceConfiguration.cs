/*
 * Read-only resource settings of one VM. CPU and memory each carry shares, a reservation, a limit
 * and a share level, followed by per-disk settings, hyperthreading core sharing and CPU affinity.
 */
using EvteTo.VimAutomation.ViCore.Interop;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.VM;

namespace EvteTo.VimAutomation.Types
{
   /// <summary>
   /// Represents a VM Resource configuration.
   /// </summary>
   public interface VMResourceConfiguration : VIObjectCore
   {
      /// <summary>
      /// VirtualMachine Id.
      /// </summary>
      string VirtualMachineId { get; }

      /// <summary>
      /// VMId sits next to VirtualMachineId, so both ids are available for the same VM.
      /// </summary>
      string VMId { get; }

      int NumCpuShares { get; }

      long CpuReservationMhz { get; }

      /// <summary>
      /// Limits are nullable but reservations are not, so CpuLimitMhz and MemLimitMB may be null
      /// while the reservations always hold a number.
      /// </summary>
      long? CpuLimitMhz { get; }

      SharesLevel CpuSharesLevel { get; }

      int NumMemShares { get; }

      long MemReservationMB { get; }

      long? MemLimitMB { get; }

      SharesLevel MemSharesLevel { get; }

      /// <summary>
      /// Fully qualified so the array holds the V1 type and not the VMDiskResourceConfiguration
      /// interface of this namespace.
      /// </summary>
      EvteTo.VimAutomation.ViCore.Types.V1.VM.VMDiskResourceConfiguration[] DiskResourceConfiguration { get; }

      HTCoreSharing HTCoreSharing { get; }

      CpuAffinity CpuAffinity { get; }
   }
}
