using System.Collections.Generic;
using EvteTo.VimAutomation.Sdk.Types.V1;

namespace EvteTo.VimAutomation.ViCore.Types.V1.Inventory
{
   /// <summary>
   /// Represents an item in the VI inventory.
   /// </summary>
   public interface InventoryItem : VIObject, ExtensionData
   {
      /// <summary>
      /// Gets the custom attributes of the item and their values, by attribute name.
      /// </summary>
      IDictionary<string, string> CustomFields { get; }
   }
}
