using EvteTo.VimAutomation.ViCore.Interop.V1;

namespace EvteTo.VimAutomation.ViCore.Interop.V1.VirtualDevice
{
   public partial interface VirtualDeviceInterop : VIObjectInterop, global::EvteTo.VimAutomation.ViCore.Types.V1.VirtualDevice.VirtualDevice
   {
   }
}
