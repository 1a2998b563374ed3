/*
 * Lists the rule kinds reported by ResourceSchedulingRule.Type.
 */
namespace EvteTo.VimAutomation.ViCore.Types.V1.Cluster
{
   public enum ResourceSchedulingRuleType
   {
      VMAntiAffinity,
      VMAffinity,
      VMHostAffinity
   }
}
