/*
 * Sits between HostNicImpl and the console and VMkernel NIC interfaces. It adds only the name of
 * the port group the virtual NIC uses.
 */
using EvteTo.VimAutomation.Types.Host.NIC;

using EvteTo.VimAutomation.ViCore.Impl.V1;
using EvteTo.VimAutomation.ViCore.Impl.V1.Services;
using EvteTo.VimAutomation.ViCore.Interop.V1.ManagedObjectReference;
using EvteTo.VimAutomation.ViCore.Interop.V1.VimService;

using EvteTo.VimAutomation.ViCore.Types.V1.Host.Networking.Nic;
using EvteTo.VimAutomation.Client20;

namespace EvteTo.VimAutomation.Client20.Host.NIC
{
   public interface HostVirtualNicImpl : HostNicImpl, EvteTo.VimAutomation.Types.Host.NIC.HostVirtualNic
   {
      string PortGroupName { get; }
   }
}
