/*
 * Read-only DRS recommendation with an integer priority, recommendation and reason text, and the
 * ids of its cluster and target.
 */
using EvteTo.VimAutomation.ViCore.Interop;

namespace EvteTo.VimAutomation.Types
{
   /// <summary>
   /// Represents Drs Recommendation
   /// </summary>
   public interface DrsRecommendation : VIObjectCore
   {
      int Priority { get; }

      string Recommendation { get; }

      string Reason { get; }

      string ClusterId { get; }

      string TargetId { get; }
   }
}
