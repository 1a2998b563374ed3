namespace EvteTo.VimAutomation.ViCore.Types.V1.VirtualDevice
{
   /// <summary>
   /// Represents a hard disk of a virtual machine.
   /// </summary>
   public interface HardDisk : VirtualDevice
   {
      /// <summary>
      /// Gets the persistence policy of the disk.
      /// </summary>
      PersistencePolicy Persistence { get; }

      /// <summary>
      /// Gets the type of the disk: a flat file or a raw device mapping.
      /// </summary>
      DiskType DiskType { get; }

      /// <summary>
      /// Gets the datastore path of the disk file.
      /// </summary>
      string Filename { get; }

      /// <summary>
      /// Gets the capacity of the disk, in kilobytes.
      /// </summary>
      long CapacityKB { get; }

      /// <summary>
      /// Gets the capacity of the disk, in gigabytes.
      /// </summary>
      decimal CapacityGB { get; }
   }
}
