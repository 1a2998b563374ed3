using EvteTo.VimAutomation.ViCore.Types.V1.Host.Networking.Nic;

namespace EvteTo.VimAutomation.ViCore.Interop.V1.Host.Networking.Nic
{
   public partial interface HostConsoleVirtualNicInterop : HostVirtualNicInterop, HostConsoleVirtualNic
   {
   }
}
