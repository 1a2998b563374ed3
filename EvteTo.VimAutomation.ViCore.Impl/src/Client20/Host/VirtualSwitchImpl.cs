/*
 * Describes a host virtual switch: id, key, name, total and available port counts, attached NIC
 * names, MTU and host id.
 */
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
   public interface VirtualSwitchImpl: EvteTo.VimAutomation.Types.Host.VirtualSwitch, EvteTo.VimAutomation.Types.VIObjectCore
   {
      string Id { get; }

      string Key { get; }

      string Name { get; }

      int NumPorts { get; }

      /// <summary>
      /// NumPortsAvailable and NumPorts are separate values, and nothing here enforces that one
      /// stays within the other.
      /// </summary>
      int NumPortsAvailable { get; }

      string[] Nic { get; }

      /// <summary>
      /// Nullable, so null is possible when no MTU value is set.
      /// </summary>
      int? Mtu { get; }

      string VMHostId { get; }
   }
}
