namespace EvteTo.VimAutomation.Types
{
   /// <summary>
   /// An interface representing "something we can get a name for".
   /// </summary>
   public interface NamedObject
   {
      /// <summary>
      /// The name
      /// </summary>
      string Name { get; }
   }
}
