namespace EvteTo.VimAutomation.ViCore.Types.V1
{
   /// <summary>
   /// Object describing a credential store entry.
   /// </summary>
   public interface VICredentialStoreItem
   {
      /// <summary>
      /// The host from which a connection was created using valid credentials.
      /// </summary>
      string Host { get; }

      /// <summary>
      /// The user with which this connection was created.
      /// </summary>
      string User { get; }

      /// <summary>
      /// The associated password.
      /// </summary>
      string Password { get; }

      /// <summary>
      /// The credential store in which this credentials will be/are saved.
      /// </summary>
      string File { get; }
   }
}
