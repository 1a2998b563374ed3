using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.ViCore.Types.V1;

namespace EvteTo.VimAutomation.Srm.Types.V1
{
   /// <summary>
   /// Represents a connection to an SRM server (its public API endpoint). The connection's
   /// <see cref="VIObject.Id"/> has the form of a distinguished name "SrmServer=user@host:port".
   /// </summary>
   public interface SrmServer : VIConnection, ExtensionData
   {
      /// <summary>
      /// Gets the port through which the SRM API is accessed.
      /// </summary>
      int Port { get; }

      /// <summary>
      /// Version of the SRM API the server reported when the connection was made.
      /// </summary>
      string Version { get; }

      /// <summary>
      /// Build of the SRM server, as reported by the server.
      /// </summary>
      string Build { get; }
   }
}
