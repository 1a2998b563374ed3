namespace EvteTo.VimAutomation.ViCore.Types.V1
{
   /// <summary>
   /// Represents an event category.
   /// </summary>
   public enum EventCategory
   {
      /// <summary>
      /// Severity category of an event.
      /// </summary>
      Error,
      Info,
      Warning
   }
}
