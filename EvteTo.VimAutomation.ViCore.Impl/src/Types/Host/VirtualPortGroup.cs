/*
 * Read-only port group: name and key, its ports, a VLAN id, and the names and ids of its switch
 * and host.
 */
using EvteTo.VimAutomation.ViCore.Interop;
using EvteTo.VimAutomation.ViCore.Types.V1.Host.Networking;

namespace EvteTo.VimAutomation.Types.Host
{
   public interface VirtualPortGroup : VIObjectCore
   {
      string Name { get; }

      string Key { get; }

      /// <summary>
      /// Fully qualified so the array holds the V1 type and not the PortGroupPort interface of this
      /// namespace.
      /// </summary>
      EvteTo.VimAutomation.ViCore.Types.V1.Host.Networking.PortGroupPort[] Port { get; }

      int VLanId { get; }

      string VirtualSwitchName { get; }

      string VMHostId { get; }

      string VirtualSwitchId { get; }
   }
}
