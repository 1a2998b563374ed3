namespace EvteTo.VimAutomation.ViCore.Impl.V1.Service
{
   /// <summary>
   /// Marks a wrapper that derives from an inventory implementation class; the managed class info
   /// of such an object is the one of the class it wraps (its base type).
   /// </summary>
   internal interface InventoryWrapper
   {
   }
}
