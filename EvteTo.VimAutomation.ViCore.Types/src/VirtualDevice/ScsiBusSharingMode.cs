namespace EvteTo.VimAutomation.ViCore.Types.V1.VirtualDevice
{
   /// <summary>
   /// Specifies how the bus of a SCSI controller is shared between virtual machines.
   /// </summary>
   public enum ScsiBusSharingMode
   {
      /// <summary>
      /// The bus is not shared.
      /// </summary>
      NoSharing,
      /// <summary>
      /// Virtual machines on any host can share the bus.
      /// </summary>
      Physical,
      /// <summary>
      /// Virtual machines on the same host can share the bus.
      /// </summary>
      Virtual
   }
}
