/*
 * Adds a read-only string VM host id to the host start policy type.
 */
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.Host.VMStartPolicy;

namespace EvteTo.VimAutomation.ViCore.Interop.V1.Host.VMStartPolicy
{
   public partial interface VMHostStartPolicyInterop : VMHostStartPolicy, VIObjectCoreInterop
   {
      string VMHostId { get; }
   }
}
