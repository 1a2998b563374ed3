/*
 * Read-only virtual switch: key, total and available port counts, NIC names, a nullable MTU and
 * the host id.
 */
using EvteTo.VimAutomation.ViCore.Interop;

namespace EvteTo.VimAutomation.Types.Host
{
   public interface VirtualSwitch : VIObject
   {
      string Key { get; }
      int NumPorts { get; }
      int NumPortsAvailable { get; }
      string[] Nic { get; }
      int? Mtu { get; }
      string VMHostId { get; }
   }
}
