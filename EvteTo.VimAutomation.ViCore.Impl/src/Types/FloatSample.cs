namespace EvteTo.VimAutomation.Types
{
   /// <summary>
   /// Represents a float sample.
   /// </summary>
   public interface FloatSample
   {
      /// <summary>
      /// Sampled value; its unit is given by the Unit of the matching sample.
      /// </summary>
      float Value { get; }
   }
}
