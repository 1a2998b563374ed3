using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.Host.Networking;

namespace EvteTo.VimAutomation.ViCore.Interop.V1.Host.Networking
{
   public partial interface VirtualSwitchBaseInterop : VirtualSwitchBase, VIObjectCoreInterop, VIObjectInterop
   {
   }
}
