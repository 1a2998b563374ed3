/*
 * Describes a host as an inventory item: connection and power state, swapfile settings, parent id,
 * hardware details, CPU and memory totals and usage, time zone, version and build.
 */
using System;

using EvteTo.VimAutomation.ViCore.Types;
using EvteTo.VimAutomation.ViCore.Types.V1;

namespace EvteTo.VimAutomation.Client20
{
   using ViCore.Types.V1.Events;
   using ViCore.Types.V1.Host;
   

   public interface VMHostImpl : EvteTo.VimAutomation.Types.VMHost, InventoryItemImpl
   {
      /// <summary>
      /// State and ConnectionState share the type VMHostState but are separate members.
      /// </summary>
      VMHostState State { get; }

      VMHostState ConnectionState { get; }

      VMHostPowerState PowerState { get; }

      string VMSwapfileDatastoreId { get; }

      /// <summary>
      /// Nullable, so a host may have no swapfile policy value.
      /// </summary>
      VMSwapfilePolicy? VMSwapfilePolicy { get; }

      string ParentId { get; }

      string Manufacturer { get; }

      string Model { get; }

      int NumCpu { get; }

      int CpuTotalMhz { get; }

      int CpuUsageMhz { get; }

      int MemoryTotalMB { get; }

      int MemoryUsageMB { get; }

      string ProcessorType { get; }

      bool HyperthreadingActive { get; }

      VMHostTimeZone TimeZone { get;}

      string Version { get; }

      string Build { get; }
   }
}
