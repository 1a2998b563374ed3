/*
 * Describes a virtual port group on a host: name, key, VLAN id, its ports, and the switch it
 * belongs to, given both by id and by name.
 */
using VMInternal = EvteTo.VimAutomation.ViCore.Impl.V1.Host.Networking.VirtualPortGroupImpl;

using EvteTo.VimAutomation.ViCore.Impl.V1;
using EvteTo.VimAutomation.ViCore.Impl.V1.Services;
using EvteTo.VimAutomation.ViCore.Interop.V1.Host.Profile;
using EvteTo.VimAutomation.ViCore.Interop.V1.VimService;

using EvteTo.VimAutomation.ViCore.Types.V1.Host;
using EvteTo.VimAutomation.ViCore.Types.V1.Host.Networking;
using EvteTo.VimAutomation.ViCore.Impl.V1.Host.Networking;
using EvteTo.VimAutomation.Client20;

namespace EvteTo.VimAutomation.Client20.Host
{
   public interface VirtualPortGroupImpl : EvteTo.VimAutomation.Types.Host.VirtualPortGroup, EvteTo.VimAutomation.Types.VIObjectCore
   {
      string Name { get; }

      string VirtualSwitchId { get; }

      string Key { get; }

      /// <summary>
      /// Holds PortGroupPort objects, the public type that PortGroupPortImpl extends.
      /// </summary>
      PortGroupPort[] Port { get; }

      /// <summary>
      /// A plain int, so it always carries a value.
      /// </summary>
      int VLanId { get; }

      string VirtualSwitchName { get; }

      string VMHostId { get; }
   }
}
