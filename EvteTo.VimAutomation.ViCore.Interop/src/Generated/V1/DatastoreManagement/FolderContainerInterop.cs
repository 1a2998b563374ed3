using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;

namespace EvteTo.VimAutomation.ViCore.Interop.V1.DatastoreManagement
{
   public partial interface FolderContainerInterop : FolderContainer, VIObjectCoreInterop, VIContainerInterop, InventoryItemInterop
   {
   }
}
