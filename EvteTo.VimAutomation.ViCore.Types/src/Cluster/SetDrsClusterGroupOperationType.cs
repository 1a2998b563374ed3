/*
 * Chooses whether a DRS cluster group change adds or removes items.
 */
namespace EvteTo.VimAutomation.ViCore.Types.V1.Cluster
{
   public enum SetDrsClusterGroupOperationType
   {
      AddItems,
      RemoveItems
   }
}
