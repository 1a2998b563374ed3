namespace EvteTo.VimAutomation.Types
{
   /// <summary>
   /// Represents a long sample.
   /// </summary>
   public interface LongSample
   {
      /// <summary>
      /// Sampled value; its unit is given by the Unit of the matching sample.
      /// </summary>
      long Value { get; }
   }
}
