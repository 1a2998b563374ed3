using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.Host.Networking.Nic;

namespace EvteTo.VimAutomation.ViCore.Interop.V1.Host.Networking.Nic
{
   public partial interface HostNicInterop : HostNic, VIObjectCoreInterop, NamedObjectInterop
   {
   }
}
