using EvteTo.VimAutomation.ViCore.Types.V1.Cluster;

namespace EvteTo.VimAutomation.ViCore.Interop.V1.Cluster
{
   public partial interface DrsVMAffinityRuleInterop : DrsRuleInterop, DrsVMAffinityRule
   {
   }
}
