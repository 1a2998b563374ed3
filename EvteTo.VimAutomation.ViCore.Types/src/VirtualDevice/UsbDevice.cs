namespace EvteTo.VimAutomation.ViCore.Types.V1.VirtualDevice
{
   /// <summary>
   /// Represents a USB device attached to a virtual machine.
   /// </summary>
   public interface UsbDevice : VirtualDevice
   {
   }
}
