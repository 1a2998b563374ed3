using EvteTo.VimAutomation.Sdk.Types.V1;

namespace EvteTo.VimAutomation.ViCore.Types.V1.Inventory
{
   /// <summary>
   /// Represents an inventory item that can contain other inventory items.
   /// </summary>
   public interface VIContainer : VIObject
   {
   }
}
