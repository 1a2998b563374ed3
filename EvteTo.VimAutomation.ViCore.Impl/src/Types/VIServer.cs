namespace EvteTo.VimAutomation.Types
{
   /// <summary>
   /// VIServer object.
   /// </summary>
   public interface VIServer : VIObject
   {
      /// <summary>
      /// Port.
      /// </summary>
      int Port { get; }

      /// <summary>
      /// Username for authentication.
      /// </summary>
      string User { get; }

      /// <summary>
      /// Session ID.
      /// </summary>
      string SessionId { get; }

      /// <summary>
      /// Is there a valid Session Key and session Cookie?
      /// </summary>
      bool IsConnected { get; }

      /// <summary>
      /// Version.
      /// </summary>
      string Version { get; }

      /// <summary>
      /// Build.
      /// </summary>
      string Build { get; }

      /// <summary>
      /// Type of server: EvteTo Server, ESX/ESXi Server or VirtualCenter
      /// </summary>
      string ProductLine { get; }

      /// <summary>
      /// Number of references that currently use this server connection.
      /// </summary>
      int RefCount { get; }
   }
}
