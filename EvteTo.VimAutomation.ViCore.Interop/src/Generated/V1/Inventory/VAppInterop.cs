using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;

namespace EvteTo.VimAutomation.ViCore.Interop.V1.Inventory
{
   public partial interface VAppInterop : InventoryItemInterop, VApp, VIContainerInterop
   {
   }
}
