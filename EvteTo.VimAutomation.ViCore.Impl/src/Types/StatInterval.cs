/*
 * Read-only statistics interval with a name, the server id, and a sampling period and storage time
 * in seconds.
 */
using EvteTo.VimAutomation.ViCore.Interop;

namespace EvteTo.VimAutomation.Types
{
   /// <summary>
   /// Represents stats.
   /// </summary>
   public interface StatInterval : VIObjectCore, NamedObject
   {
      string ServerId { get; }

      int SamplingPeriodSecs { get; }

      int StorageTimeSecs { get; }
   }
}
