namespace EvteTo.VimAutomation.ViCore.Types.V1
{
   /// <summary>
   /// Represents a property of PowerCLI objects.
   /// </summary>
   public interface VIProperty
   {
      /// <summary>
      /// The property name.
      /// </summary>
      string Name { get; }
      
      /// <summary>
      /// The type of object to which the property was added.
      /// </summary>
      string RetrievingType { get; }
      
      /// <summary>
      /// The defining type.
      /// </summary>
      string DeclaringType { get; }
      
      /// <summary>
      /// The value of the property.
      /// </summary>
      string Value { get; }
   }
}
