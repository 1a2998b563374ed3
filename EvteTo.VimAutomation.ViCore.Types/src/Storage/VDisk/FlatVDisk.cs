namespace EvteTo.VimAutomation.ViCore.Types.V1.Storage.VDisk
{
   /// <summary>
   /// Represents a flat virtual disk. 
   /// </summary>
   public interface FlatVDisk :
      VDisk
   {      
      /// <summary>
      /// Gets a value indicating the storage format of the virtual disk. 
      /// </summary>
      VDiskStorageFormat StorageFormat { get; }
   }
}
