using EvteTo.VimAutomation.Sdk.Types.V1;

namespace EvteTo.VimAutomation.ViCore.Types.V1.Inventory
{
   /// <summary>
   /// Represents an inventory item that holds folders: a folder or a datacenter.
   /// </summary>
   public interface FolderContainer : VIContainer, InventoryItem
   {
   }
}
