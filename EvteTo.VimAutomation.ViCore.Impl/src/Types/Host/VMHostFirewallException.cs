/*
 * Read-only firewall rule on a host: its name, an enabled flag, the port and protocol strings, and
 * the host id.
 */
using EvteTo.VimAutomation.ViCore.Interop;

namespace EvteTo.VimAutomation.Types.Host
{
   /// <summary>
   /// Information about a firewall rule.
   /// </summary>
   public interface VMHostFirewallException : VIObjectCore
   {
      string VMHostId { get; }
      string Name { get; }
      bool Enabled { get; }
      string IncomingPorts { get; }
      string OutgoingPorts { get; }
      string Protocols { get; }
      /// <summary>
      /// Nullable, so the service state can be missing; treat null as distinct from false.
      /// </summary>
      bool? ServiceRunning { get; }
   }
}
