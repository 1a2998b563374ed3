namespace EvteTo.VimAutomation.ViCore.Types.V1.VirtualDevice
{
   /// <summary>
   /// Represents a hard disk backed by a .vmdk file on a datastore.
   /// </summary>
   public interface FlatHardDisk : HardDisk
   {
      /// <summary>
      /// Gets how the backing .vmdk file allocates its space on the datastore.
      /// </summary>
      VirtualDiskStorageFormat StorageFormat { get; }
   }
}
