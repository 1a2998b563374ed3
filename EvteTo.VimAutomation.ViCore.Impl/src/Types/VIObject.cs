namespace EvteTo.VimAutomation.Types
{
   /// <summary>
   /// An interface representing a managed entity
   /// </summary>
   public interface VIObject : VIObjectCore, NamedObject
   {
      /// <summary>
      /// ManagedEntity ID
      /// </summary>
      string Id { get; }

      /// <summary>
      /// ManagedEntity name
      /// </summary>
      string Name { get; }
   }
}
