using EvteTo.VimAutomation.ViCore.Types.V1.VirtualDevice;

namespace EvteTo.VimAutomation.Types
{
   /// <summary>
   /// Represents a VMX Hard Disk Drive.
   /// </summary>
   public interface HardDisk : VirtualDevice
   {
      /// <summary>
      /// Persistence Policy
      /// </summary>
      PersistencePolicy Persistence { get; }

      /// <summary>
      /// Type of disk (Physical or Virtual)
      /// </summary>
      DiskType DiskType { get; }

      /// <summary>
      /// Filename
      /// </summary>
      string Filename { get; }

      /// <summary>
      /// Capacity in KB
      /// </summary>
      long CapacityKB { get; }
   }
}
