using System;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;

namespace EvteTo.VimAutomation.ViCore.Types.V1.VM
{
   /// <summary>
   /// The CPU, memory and disk resource configuration of a virtual machine.
   /// </summary>
   public interface VMResourceConfiguration : VIObjectCore
   {
      /// <summary>
      /// Gets the id of the virtual machine.
      /// </summary>
      [Obsolete("Use VMId instead.")]
      string VirtualMachineId { get; }

      /// <summary>
      /// Gets the virtual machine.
      /// </summary>
      VirtualMachine VM { get; }

      /// <summary>
      /// Gets the id of the virtual machine.
      /// </summary>
      string VMId { get; }

      /// <summary>
      /// Gets the number of CPU shares.
      /// </summary>
      int NumCpuShares { get; }

      /// <summary>
      /// Gets the CPU reservation, in MHz.
      /// </summary>
      long CpuReservationMhz { get; }

      /// <summary>
      /// Gets the CPU limit, in MHz; null means no limit.
      /// </summary>
      long? CpuLimitMhz { get; }

      /// <summary>
      /// Gets the CPU shares level.
      /// </summary>
      SharesLevel CpuSharesLevel { get; }

      /// <summary>
      /// Gets the number of memory shares.
      /// </summary>
      int NumMemShares { get; }

      /// <summary>
      /// Gets the memory reservation, in megabytes.
      /// </summary>
      long MemReservationMB { get; }

      /// <summary>
      /// Gets the memory reservation, in gigabytes.
      /// </summary>
      decimal MemReservationGB { get; }

      /// <summary>
      /// Gets the memory limit, in megabytes; null means no limit.
      /// </summary>
      long? MemLimitMB { get; }

      /// <summary>
      /// Gets the memory limit, in gigabytes; null means no limit.
      /// </summary>
      decimal? MemLimitGB { get; }

      /// <summary>
      /// Gets the memory shares level.
      /// </summary>
      SharesLevel MemSharesLevel { get; }

      /// <summary>
      /// Gets the resource configuration of each disk.
      /// </summary>
      VMDiskResourceConfiguration[] DiskResourceConfiguration { get; }

      /// <summary>
      /// Gets how the virtual machine shares processor cores with hyperthreading.
      /// </summary>
      HTCoreSharing HTCoreSharing { get; }

      /// <summary>
      /// Gets the processors the virtual machine may run on.
      /// </summary>
      [Obsolete("Use CpuAffinityList instead.")]
      CpuAffinity CpuAffinity { get; }

      /// <summary>
      /// Gets the numbers of the processors the virtual machine may run on.
      /// </summary>
      int[] CpuAffinityList { get; }
   }
}
