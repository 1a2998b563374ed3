namespace EvteTo.VimAutomation.ViCore.Types.V1.Storage.VDisk
{
   /// <summary>
   /// Represents a virtual disk.
   /// </summary>
   public interface VDisk :
      EvteTo.VimAutomation.Sdk.Types.V1.VIObject,
      ExtensionData
   {
      /// <summary>
      /// Gets the file name of the virtual disk.
      /// </summary>
      string Filename { get; }

      /// <summary>
      /// Gets the type of the virtual disk.
      /// </summary>
      EvteTo.VimAutomation.ViCore.Types.V1.VirtualDevice.DiskType DiskType { get; }

      /// <summary>
      /// Gets the datastore that holds the virtual disk.
      /// </summary>
      EvteTo.VimAutomation.ViCore.Types.V1.DatastoreManagement.Datastore Datastore { get; }

      /// <summary>
      /// Gets the capacity of the virtual disk (in GB).
      /// </summary>
      decimal CapacityGB { get; }
   }
}
