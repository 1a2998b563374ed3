using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.ViCore.Interop;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;

namespace EvteTo.VimAutomation.Types
{
   /// <summary>
   ///VIServer log.
   /// </summary>
   public interface Log
   {
      /// <summary>
      /// Id of VIServer log, i.e. name of the log.
      /// </summary>
      string Key { get; }

      /// <summary>
      /// Id of the source entity containing the log.
      /// </summary>
      string SourceEntityId { get; }

      /// <summary>
      /// Line number of the first log entry.
      /// </summary>
      int StartLineNum { get; }

      /// <summary>
      /// Line number of the last log entry.
      /// </summary>
      int LastLineNum { get; }

      /// <summary>
      /// Collection of log entries.
      /// </summary>
      string[] Entries { get; }

      /// <summary>
      /// Gets the server.
      /// </summary>
      EvteTo.VimAutomation.ViCore.Types.V1.VIServer Server { get; }

      /// <summary>
      /// Gets the host.
      /// </summary>
      EvteTo.VimAutomation.ViCore.Types.V1.Inventory.VMHost Host { get; }
   }
}
