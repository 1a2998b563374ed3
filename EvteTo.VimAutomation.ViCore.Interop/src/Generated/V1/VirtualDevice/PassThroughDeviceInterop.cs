using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.VirtualDevice;

namespace EvteTo.VimAutomation.ViCore.Interop.V1.VirtualDevice
{
   public partial interface PassThroughDeviceInterop : PassThroughDevice, VIObjectCoreInterop
   {
   }
}
