namespace EvteTo.VimAutomation.Types
{
   /// <summary>
   /// SCSI pass-through device contract that joins the public contract with the implementation
   /// base; members are redeclared with new.
   /// </summary>
   public interface ScsiPassthroughDeviceImpl : ScsiPassthroughDevice, EvteTo.VimAutomation.Client20.PassThroughDeviceImpl
   {
      /// <summary>
      /// The SCSI controller Key
      /// </summary>
      new int ControllerKey { get; }

      /// <summary>
      /// The SCSI Class
      /// </summary>
      new string Class { get; }

      /// <summary>
      /// The SCSI device unit number.
      /// </summary>
      new int UnitNumber { get; }
   }
}
