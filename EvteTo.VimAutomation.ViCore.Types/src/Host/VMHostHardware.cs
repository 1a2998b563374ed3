namespace EvteTo.VimAutomation.ViCore.Types.V1.Host
{
   using System;
   using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;

   /// <summary>
   /// Represents a VMHost’s hardware configuration,
   /// such as the system manufacturer, CPU, memory, etc.
   /// </summary>
   public interface VMHostHardware : EvteTo.VimAutomation.Sdk.Types.V1.VIObjectCore
   {
      /// <summary>
      /// VMHost for which hardware configuration information is specified.
      /// </summary>
      VMHost VMHost { get; }

      /// <summary>
      /// Name of the manufacturer of the server.
      /// </summary>
      string Manufacturer { get; }

      /// <summary>
      /// Server model. 
      /// </summary>
      string Model { get; }

      /// <summary>
      /// Serial number given by the server’s producer.
      /// </summary>
      string SerialNumber { get; }

      /// <summary>
      /// Server asset tag.
      /// </summary>
      string AssetTag { get; }

      /// <summary>
      /// Version of system bios.
      /// </summary>
      string BiosVersion { get; }

      /// <summary>
      /// Model of CPU’s used by the server.
      /// </summary>
      string CpuModel { get; }

      /// <summary>
      /// Number of installed CPUs.
      /// </summary>
      int CpuCount { get; }

      /// <summary>
      /// CPU core count for the entire VMHost.
      /// </summary>
      int CpuCoreCountTotal { get; }

      /// <summary>
      /// Speed of the CPUs in MHz.
      /// </summary>
      int MhzPerCpu { get; }

      /// <summary>
      /// Number of memory slots in the VMHost.
      /// </summary>
      int MemorySlotCount { get; }

      /// <summary>
      /// Memory modules in the VMHost.
      /// </summary>
      VMHostMemoryModule[] MemoryModules { get; }

      /// <summary>
      /// Power supplies in the VMHost.
      /// </summary>
      VMHostPowerSupply[] PowerSupplies { get; }

      /// <summary>
      /// Number of installed Network Interface Cards.
      /// </summary>
      int NicCount { get; }
   }
}
