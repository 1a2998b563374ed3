namespace EvteTo.VimAutomation.Types
{
   /// <summary>
   /// /// Represents a SCSI pass-through device.
   /// </summary>
   public interface ScsiPassthroughDevice : PassThroughDevice
   {
      /// <summary>
      /// The controller Key
      /// </summary>
      int ControllerKey { get; }

      /// <summary>
      /// The SCSI Class
      /// </summary>
      string Class { get; }

      /// <summary>
      /// The SCSI device unit number.
      /// </summary>
      int UnitNumber { get; }
   }
}
