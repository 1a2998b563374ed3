namespace EvteTo.VimAutomation.ViCore.Types.V1.Tagging
{

   /// <summary>
   ///    Represents a Tag in vTag
   /// </summary>
   public interface Tag :
      EvteTo.VimAutomation.Sdk.Types.V1.VIObject
   {
      /// <summary>
      /// Category of the Tag.
      /// </summary>
      TagCategory Category { get; }

      /// <summary>
      /// Description of the Tag.
      /// </summary>
      string Description { get; }
   }
}
