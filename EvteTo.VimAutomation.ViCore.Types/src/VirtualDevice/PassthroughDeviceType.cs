namespace EvteTo.VimAutomation.ViCore.Types.V1.VirtualDevice
{
   /// <summary>
   /// The kind of a passthrough device.
   /// </summary>
   public enum PassthroughDeviceType
   {
      scsi,
      pci
   }
}
