/*
 * Gives a host's default firewall policy as two plain bools, one for incoming and one for outgoing
 * traffic. The host is referenced by its id.
 */
using EvteTo.VimAutomation.ViCore.Impl.V1;
using EvteTo.VimAutomation.ViCore.Impl.V1.Services;
using EvteTo.VimAutomation.ViCore.Interop.V1.VimService;

using EvteTo.VimAutomation.Types.Host;
using EvteTo.VimAutomation.ViCore.Impl.V1.Inventory.InventoryProviders;

namespace EvteTo.VimAutomation.Client20.Host
{
   public interface VMHostFirewallDefaultPolicyImpl: EvteTo.VimAutomation.Types.Host.VMHostFirewallDefaultPolicy, EvteTo.VimAutomation.Types.VIObjectCore
   {
      string VMHostId { get; }

      bool IncomingEnabled { get; }

      bool OutgoingEnabled { get; }
   }
}
