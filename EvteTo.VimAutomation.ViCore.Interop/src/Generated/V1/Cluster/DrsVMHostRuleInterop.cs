using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.Cluster;

namespace EvteTo.VimAutomation.ViCore.Interop.V1.Cluster
{
   public partial interface DrsVMHostRuleInterop : DrsVMHostRule, VIObjectCoreInterop
   {
   }
}
