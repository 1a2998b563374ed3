/*
 * Adds IPv6 settings to the virtual NIC contract for console NICs. The port group and base NIC
 * fields are inherited through HostVirtualNicImpl and HostNicImpl.
 */
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Impl.V1;
using EvteTo.VimAutomation.ViCore.Impl.V1.Services;
using EvteTo.VimAutomation.ViCore.Interop.V1.Host.Profile;
using EvteTo.VimAutomation.ViCore.Interop.V1.VimService;

using EvteTo.VimAutomation.ViCore.Types.V1.Host.Networking.Nic;
using EvteTo.VimAutomation.ViCore.Impl.V1.Host.Networking.Nic;
using VMInternal = EvteTo.VimAutomation.ViCore.Impl.V1.Host.Networking.Nic.HostConsoleVirtualNicImpl;
using EvteTo.VimAutomation.ViCore.Impl.V1.EntityProperty;
using EvteTo.VimAutomation.Client20;

namespace EvteTo.VimAutomation.Client20.Host.NIC
{
   public interface HostConsoleVirtualNicImpl : HostVirtualNicImpl, EvteTo.VimAutomation.Types.Host.NIC.HostConsoleVirtualNic
   {
      IPv6Address[] IPv6 { get; }

      /// <summary>
      /// These three flags are nullable bools, so each has a third state, null, besides true and
      /// false. Callers must test HasValue before reading Value.
      /// </summary>
      bool? AutomaticIPv6 { get; }

      bool? IPv6ThroughDhcp { get; }

      bool? IPv6Enabled { get; }
   }
}
