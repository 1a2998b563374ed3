namespace EvteTo.VimAutomation.ViCore.Interop.V1.Inventory
{
   public partial interface ClusterInterop : InventoryItemInterop, global::EvteTo.VimAutomation.ViCore.Types.V1.Inventory.Cluster, VIContainerInterop
   {
   }
}
