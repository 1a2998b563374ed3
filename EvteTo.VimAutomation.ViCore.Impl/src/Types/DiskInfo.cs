namespace EvteTo.VimAutomation.Types
{
   /// <summary>
   /// Disk information
   /// </summary>
   public interface DiskInfo
   {
      /// <summary>
      /// Path
      /// </summary>
      string Path { get; }

      /// <summary>
      /// Capacity
      /// </summary>
      long Capacity { get; }

      /// <summary>
      /// FreeSpace
      /// </summary>
      long FreeSpace { get; }
   }
}
