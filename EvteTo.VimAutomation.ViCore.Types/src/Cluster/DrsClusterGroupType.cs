/*
 * Names the DRS cluster group kinds, plus an All value.
 */
namespace EvteTo.VimAutomation.ViCore.Types.V1.Cluster
{
   public enum DrsClusterGroupType
   {
      All,
      VMGroup,
      VMHostGroup
   }
}
