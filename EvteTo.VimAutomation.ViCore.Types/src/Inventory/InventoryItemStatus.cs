namespace EvteTo.VimAutomation.ViCore.Types.V1.Inventory
{
   /// <summary>
   ///    Inventory item status. 
   /// </summary>
   public enum InventoryItemStatus
   {
      /// <summary>
      ///    Indicates a status value of Green.
      /// </summary>
      Green = 0,

      /// <summary>
      ///    Indicates a status  value of Yellow.
      /// </summary>
      Yellow = 1,

      /// <summary>
      ///    Indicates a status value of Red.
      /// </summary>
      Red = 2
   }
}
