/*
 * Read-only statistics sample: timestamp, metric id, description and unit, the entity as an object
 * and as an id, the interval in seconds, and the instance.
 */
using System;
using EvteTo.VimAutomation.Sdk.Types.V1;

namespace EvteTo.VimAutomation.Types
{
   /// <summary>
   /// Represents a sample.
   /// </summary>
   public interface Sample
   {
      DateTime Timestamp { get; }

      string MetricId { get; }

      string Description { get; }

      string Unit { get; }

      /// <summary>
      /// Entity and EntityId both identify the sampled object, one as a resolved object and one as
      /// a string.
      /// </summary>
      EvteTo.VimAutomation.Sdk.Types.V1.VIObject Entity { get; }

      string EntityId { get; }

      int IntervalSecs { get; }

      string Instance { get; }
   }
}
