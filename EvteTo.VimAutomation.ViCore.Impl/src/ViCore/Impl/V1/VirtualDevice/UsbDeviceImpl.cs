/*
 * Wraps a VIM virtual USB device. The generic device base holds all of its state, and this class
 * adds only the "UsbDevice" distinguished-name key.
 */
namespace EvteTo.VimAutomation.ViCore.Impl.V1.VirtualDevice
{
   using Interop.V1;
   using Interop.V1.VirtualDevice;
   using Types.V1.VirtualDevice;
   using EvteTo.VimAutomation.Client20;
   using EvteTo.Vim;
   using VimClient = EvteTo.VimAutomation.ViCore.Impl.V1.VimClient;

   internal class UsbDeviceImpl : VirtualDeviceImpl, UsbDeviceInterop
   {
      internal UsbDeviceImpl(VirtualUSB virtualUSB, string parentId, VimClient client)
         : base(virtualUSB, parentId, "UsbDevice", client)
      {
      }
   }
}
