using System.IO;

namespace EvteTo.VimAutomation.Types
{
   /// <summary>
   /// Represents client side proxy to a diagnostic bundle object on server.
   /// </summary>
   public interface DiagnosticBundle
   {
      /// <summary>
      /// Diagnostic bundle URL.
      /// </summary>
      string Url { get; }

      /// <summary>
      /// The host the diagnostic bundle is generated on.
      /// </summary>
      ViCore.Types.V1.Inventory.VMHost Host { get; }

      /// <summary>
      /// Local path for downloaded diagnostic bundle or null if not downloaded.
      /// </summary>
      FileInfo Data { get; }
   }
}
