namespace EvteTo.VimAutomation.Types
{
   /// <summary>
   /// Represents a file-backed .vmdk file
   /// </summary>
   public interface FlatHardDisk : HardDisk
   {
      /// <summary>
      /// How the backing .vmdk file allocates its space on the datastore.
      /// </summary>
      EvteTo.VimAutomation.ViCore.Types.V1.VirtualDevice.VirtualDiskStorageFormat StorageFormat { get; }
   }
}
