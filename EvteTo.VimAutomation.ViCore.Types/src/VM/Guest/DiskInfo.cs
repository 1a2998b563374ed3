namespace EvteTo.VimAutomation.ViCore.Types.V1.VM.Guest
{
   /// <summary>
   /// Free space and capacity of a disk partition in the guest.
   /// </summary>
   public interface DiskInfo
   {
      /// <summary>
      /// Gets the mount path of the partition.
      /// </summary>
      string Path { get; }

      /// <summary>
      /// Gets the capacity, in bytes.
      /// </summary>
      long Capacity { get; }

      /// <summary>
      /// Gets the capacity, in gigabytes.
      /// </summary>
      decimal CapacityGB { get; }

      /// <summary>
      /// Gets the free space, in bytes.
      /// </summary>
      long FreeSpace { get; }

      /// <summary>
      /// Gets the free space, in gigabytes.
      /// </summary>
      decimal FreeSpaceGB { get; }
   }
}
