using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.Host;

namespace EvteTo.VimAutomation.ViCore.Interop.V1.Host
{
   public partial interface VMHostFirewallDefaultPolicyInterop : VMHostFirewallDefaultPolicy, VIObjectCoreInterop
   {
   }
}
