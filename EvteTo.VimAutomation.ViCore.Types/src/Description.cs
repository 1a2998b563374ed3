namespace EvteTo.VimAutomation.ViCore.Types.V1
{
   /// <summary>
   /// Represents information about definitions of objects. The definitions are localized by using a message catalog; the label and summary returned here are localized. 
   /// </summary>
   public interface Description
   {
      /// <summary>
      /// Gets a localized short label, suitable for presenting programmatically by this Description object.
      /// </summary>
      string Label { get; }
      /// <summary>
      /// Gets a localized one-line summary, suitable for presenting programmatically by this Description object.
      /// </summary>
      string Summary { get; }
   }
}
