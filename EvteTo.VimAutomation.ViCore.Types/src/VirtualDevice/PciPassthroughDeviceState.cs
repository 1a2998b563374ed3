namespace EvteTo.VimAutomation.ViCore.Types.V1.VirtualDevice
{
   /// <summary>
   /// The passthrough state of a PCI device on its host.
   /// </summary>
   public enum PciPassthroughDeviceState
   {
      /// <summary>
      /// The device can be configured for passthrough.
      /// </summary>
      available,
      /// <summary>
      /// The device is configured for passthrough; a host reboot makes it active.
      /// </summary>
      configured,
      /// <summary>
      /// The device is ready for passthrough.
      /// </summary>
      active
   }
}
