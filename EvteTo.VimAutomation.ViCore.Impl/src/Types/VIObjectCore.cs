namespace EvteTo.VimAutomation.Types
{
   /// <summary>
   /// Represents a VIObject.
   /// </summary>
   public interface VIObjectCore
   {
      /// <summary>
      /// Permanent unique identifier of the item: "Id@ServerId".
      /// </summary>
      string Uid { get; }
   }
}
