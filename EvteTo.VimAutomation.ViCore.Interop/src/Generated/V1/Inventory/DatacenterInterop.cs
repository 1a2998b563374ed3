/*
 * Adds methods that return the host and VM folders as folder interops, but exposes the datastore
 * folder only as a string id.
 */
using EvteTo.VimAutomation.ViCore.Interop.V1.DatastoreManagement;

namespace EvteTo.VimAutomation.ViCore.Interop.V1.Inventory
{
   public partial interface DatacenterInterop : InventoryItemInterop, global::EvteTo.VimAutomation.ViCore.Types.V1.Inventory.Datacenter, FolderContainerInterop
   {
      FolderInterop GetHostFolder();

      FolderInterop GetVmFolder();

      string DatastoreFolderId { get; }
   }
}
