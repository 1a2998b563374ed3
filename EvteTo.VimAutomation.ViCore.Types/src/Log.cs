/*
 * Holds log content read under a key from a source entity, with its entry lines, start and last
 * line numbers, and the server and host it came from.
 */
using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
using EvteTo.VimAutomation.Sdk.Types.V1;

namespace EvteTo.VimAutomation.ViCore.Types.V1
{
   /// <summary>
   /// Contains information of log content.
   /// </summary>
   public interface Log
   {
      string Key { get; }

      string SourceEntityId { get; }

      VIObject SourceEntity { get; }

      int StartLineNum { get; }

      int LastLineNum { get; }

      string[] Entries { get; }

      VIServer Server { get; }

      VMHost Host { get; }
   }
}
