namespace EvteTo.VimAutomation.Types
{
   /// <summary>
   /// Represents a raw device map (RDM) .vmdk file
   /// </summary>
   public interface RawHardDisk : HardDisk
   {
      /// <summary>
      /// Local path to device
      /// </summary>
      string DeviceName { get; }

      /// <summary>
      /// Canonical name of the SCSI device
      /// </summary>
      string ScsiCanonicalName { get; }
   }
}
