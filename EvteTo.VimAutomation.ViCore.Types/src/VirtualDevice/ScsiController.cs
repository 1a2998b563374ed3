namespace EvteTo.VimAutomation.ViCore.Types.V1.VirtualDevice
{
   /// <summary>
   /// Represents a SCSI controller of a virtual machine.
   /// </summary>
   public interface ScsiController : VirtualDevice
   {
      /// <summary>
      /// Gets how the SCSI bus is shared between virtual machines.
      /// </summary>
      ScsiBusSharingMode BusSharingMode { get; }

      /// <summary>
      /// Gets the type of the controller.
      /// </summary>
      ScsiControllerType Type { get; }

      /// <summary>
      /// Gets the unit number of the controller on its bus.
      /// </summary>
      int UnitNumber { get; }
   }
}
