using EvteTo.VimAutomation.ViCore.Interop.V1.DatastoreManagement;
using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;

namespace EvteTo.VimAutomation.ViCore.Interop.V1.Inventory
{
   public partial interface DatacenterInterop : InventoryItemInterop, Datacenter, FolderContainerInterop
   {
      FolderInterop GetHostFolder();

      FolderInterop GetVmFolder();

      string DatastoreFolderId { get; }
   }
}
