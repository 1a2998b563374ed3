namespace EvteTo.VimAutomation.PCloud.Types {
   using VIConnection = EvteTo.VimAutomation.Sdk.Types.V1.VIConnection;
   using VIObject = EvteTo.VimAutomation.Sdk.Types.V1.VIObject;

   /// <summary>
   /// Represent a connected PI server
   /// </summary>   
   public interface PIServer : VIConnection, VIObject {
      /// <summary>
      /// Declares a count of references held on this connection.
      /// </summary>
      int RefCount { get; }

   }
}
