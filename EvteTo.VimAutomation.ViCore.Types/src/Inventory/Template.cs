using EvteTo.VimAutomation.ViCore.Types.V1.DatastoreManagement;

namespace EvteTo.VimAutomation.ViCore.Types.V1.Inventory
{
   /// <summary>
   /// Represents a virtual machine template in the VI inventory.
   /// </summary>
   public interface Template : InventoryItem, DatastoreUser
   {
      /// <summary>
      /// Gets the id of the folder the template belongs to.
      /// </summary>
      string FolderId { get; }
   }
}
