/*
 * Describes a virtual machine's resource settings: CPU and memory shares, share levels,
 * reservations and limits, per-disk settings, hyperthreaded core sharing and CPU affinity.
 */
using EvteTo.VimAutomation.ViCore.Impl.V1;
using EvteTo.VimAutomation.ViCore.Impl.V1.Services;
using EvteTo.VimAutomation.ViCore.Interop.V1.VimService;
using EvteTo.VimAutomation.ViCore.Interop.V1.Authorization;

using EvteTo.VimAutomation.ViCore.Common;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.VM;

namespace EvteTo.VimAutomation.Client20
{
   using ViCore.Interop.V1;
   

   public interface VMResourceConfigurationImpl : EvteTo.VimAutomation.Types.VMResourceConfiguration, EvteTo.VimAutomation.Types.VIObjectCore
   {
      /// <summary>
      /// Both VirtualMachineId and VMId are declared, and the contract does not relate them.
      /// </summary>
      string VirtualMachineId { get; }

      string VMId { get; }

      int NumCpuShares { get; }

      long CpuReservationMhz { get; }

      /// <summary>
      /// Limits are nullable while reservations are plain longs, so only the limits can be absent.
      /// </summary>
      long? CpuLimitMhz { get; }

      SharesLevel CpuSharesLevel { get; }

      int NumMemShares { get; }

      long MemReservationMB { get; }

      long? MemLimitMB { get; }

      SharesLevel MemSharesLevel { get; }

      VMDiskResourceConfiguration[] DiskResourceConfiguration { get; }

      HTCoreSharing HTCoreSharing { get; }

      CpuAffinity CpuAffinity { get; }
   }
}
