namespace EvteTo.VimAutomation.ViCore.Types.V1.VirtualDevice
{
   /// <summary>
   /// Represents a hard disk that maps a raw device (RDM).
   /// </summary>
   public interface RawHardDisk : HardDisk
   {
      /// <summary>
      /// Gets the local path of the mapped device.
      /// </summary>
      string DeviceName { get; }

      /// <summary>
      /// Gets the canonical name of the mapped SCSI device.
      /// </summary>
      string ScsiCanonicalName { get; }
   }
}
