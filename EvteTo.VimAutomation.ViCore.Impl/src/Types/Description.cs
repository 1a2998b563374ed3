namespace EvteTo.VimAutomation.Types
{
   /// <summary>
   /// Represents a description
   /// </summary>
   public interface Description
   {
      /// <summary>
      /// Label
      /// </summary>
      string Label { get; }

      /// <summary>
      /// Summary
      /// </summary>
      string Summary { get; }
   }
}
