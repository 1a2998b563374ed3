namespace EvteTo.VimAutomation.ViCore.Types.V1.VirtualDevice
{
   /// <summary>
   /// Represents a SCSI device passed through to a virtual machine, or available for it.
   /// </summary>
   public interface ScsiPassthroughDevice : PassThroughDevice
   {
      /// <summary>
      /// Gets the key of the controller the device is attached to.
      /// </summary>
      int ControllerKey { get; }

      /// <summary>
      /// Gets the SCSI class of the device.
      /// </summary>
      string Class { get; }

      /// <summary>
      /// Gets the unit number of the device on its controller.
      /// </summary>
      int UnitNumber { get; }
   }
}
