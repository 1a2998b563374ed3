namespace EvteTo.VimAutomation.Types
{
   /// <summary>
   /// Represents the virtual hardware of a VM.
   /// </summary>
   public interface VmVirtualHardware : VIObject
   {
      /// <summary>
      /// Disk sizes in MB, in the same order as DiskPaths.
      /// </summary>
      long[] DiskMBs { get; }

      string[] DiskPaths { get; }

      long MemoryMB { get; }

      int NumCpu { get; }

      bool Floppy { get; }

      bool CD { get; }

      string GuestId { get; }

      /// <summary>
      /// Names of the networks the VM's adapters attach to.
      /// </summary>
      string[] Networks { get; }
   }
}
