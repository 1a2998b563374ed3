/*
 * Describes one host firewall exception: its name, enabled flag, incoming and outgoing ports,
 * protocols and whether its service runs.
 */
using EvteTo.VimAutomation.ViCore.Impl.V1;
using EvteTo.VimAutomation.ViCore.Impl.V1.Services;
using EvteTo.VimAutomation.ViCore.Interop.V1.VimService;

using EvteTo.VimAutomation.ViCore.Types.V1.Host;
using EvteTo.VimAutomation.ViCore.Impl.V1.Inventory.InventoryProviders;
using EvteTo.VimAutomation.Client20;

namespace EvteTo.VimAutomation.Client20.Host
{
   public interface VMHostFirewallExceptionImpl: EvteTo.VimAutomation.Types.Host.VMHostFirewallException, EvteTo.VimAutomation.Types.VIObjectCore
   {
      string VMHostId { get; }

      string Name { get; }

      bool Enabled { get; }

      /// <summary>
      /// Ports and protocols are each a single string, not an array.
      /// </summary>
      string IncomingPorts { get; }

      string OutgoingPorts { get; }

      string Protocols { get; }

      /// <summary>
      /// Nullable, so null is possible besides true and false.
      /// </summary>
      bool? ServiceRunning { get; }
   }
}
