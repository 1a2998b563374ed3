namespace EvteTo.VimAutomation.ViCore.Types.V1.Tagging
{
   /// <summary>
   ///    Represents a TagCategory in vTag
   /// </summary>
   public interface TagCategory :
      EvteTo.VimAutomation.Sdk.Types.V1.VIObject
   {
      /// <summary>
      /// Description of the Tag Category.
      /// </summary>
      string Description { get; }

      /// <summary>
      /// Cardinality settings:
      /// Single - One Tag at a time can be assigned to an Entity (VM).
      /// Multiple - Many tags can be assigned to an Entity (VM).
      /// </summary>
      Cardinality Cardinality { get; }

      /// <summary>
      /// Tag category's Entity Type.
      /// </summary>
      string[] EntityType { get; }
   }
}
