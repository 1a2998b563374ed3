using EvteTo.VimAutomation.Sdk.Types.V1;

namespace EvteTo.VimAutomation.ViCore.Types.V1
{
   /// <summary>
   /// Represents a connection to a VI API target server.
   /// </summary>
   public interface VIServer : VIConnection, ExtensionData
   {
      /// <summary>
      /// Gets the port through which the server is accessed.
      /// </summary>
      int Port { get; }

      /// <summary>
      /// Gets the unique identifier of the connection between the client and 
      /// the VI API target server.
      /// </summary>
      string SessionId { get; }

      /// <summary>
      /// Server version, build and product line as strings, so compare them as versions rather than
      /// as plain text.
      /// </summary>
      string Version { get; }

      string Build { get; }

      string ProductLine { get; }

      /// <summary>
      /// Identifier of the server instance itself, unlike SessionId, which names one connection.
      /// </summary>
      string InstanceUuid { get; }

      /// <summary>
      /// Gets the reference count of this VI API server connection.
      /// </summary>
      int RefCount { get; }
   }
}
