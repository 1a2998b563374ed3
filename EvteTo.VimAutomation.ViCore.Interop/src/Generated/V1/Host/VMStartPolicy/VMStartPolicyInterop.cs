/*
 * Adds read-only strings for a virtual machine name and a VM host id to the start policy type.
 */
using EvteTo.VimAutomation.ViCore.Interop.V1;

namespace EvteTo.VimAutomation.ViCore.Interop.V1.Host.VMStartPolicy
{
   public partial interface VMStartPolicyInterop : global::EvteTo.VimAutomation.ViCore.Types.V1.Host.VMStartPolicy.VMStartPolicy, VIObjectCoreInterop
   {
      string VirtualMachineName { get; }

      string VmHostId { get; }
   }
}
