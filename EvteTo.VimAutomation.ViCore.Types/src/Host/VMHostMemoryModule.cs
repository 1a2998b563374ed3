namespace EvteTo.VimAutomation.ViCore.Types.V1.Host
{
   /// <summary>
   /// Represents memory module information of the VMHost.
   /// </summary>
   public interface VMHostMemoryModule
   {
      /// <summary>
      /// Name of the memory module.
      /// </summary>
      string Name { get; }

      /// <summary>
      /// Capacity in GB of the memory module.
      /// </summary>
      decimal CapacityGB { get; }

      /// <summary>
      /// Manufacturer of the memory module.
      /// </summary>
      string Manufacturer { get; }

      /// <summary>
      /// Model of the memory module.
      /// </summary>
      string Model { get; }

      /// <summary>
      /// Serial number of the memory module.
      /// </summary>
      string SerialNumber { get; }
   }
}
