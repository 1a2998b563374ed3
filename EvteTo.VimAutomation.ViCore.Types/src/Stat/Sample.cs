using System;
using EvteTo.VimAutomation.Sdk.Types.V1;

namespace EvteTo.VimAutomation.ViCore.Types.V1.Stat
{
   /// <summary>
   /// Object containing a performance statistics sampling information for a given metric.
   /// </summary>    
   public interface Sample : VIObjectCore
   {
      /// <summary>
      /// Gets the timestamp for the current sampling period.
      /// </summary> 
      DateTime Timestamp { get; }

      /// <summary>
      /// Gets the metric id for the sample.
      /// </summary> 
      string MetricId { get; }

      /// <summary>
      /// Gets the metric description.
      /// </summary> 
      string Description { get; }
        
      /// <summary>
      /// Gets the the unit of measurement for the sample. 
      /// </summary> 
      string Unit { get; }

      /// <summary>
      /// Gets the entity(VM/VMHost/Cluster) to which the sample belongs
      /// </summary>
      VIObject Entity { get; }

      /// <summary>
      /// Gets the Id of the entity(VM/VMHost/Cluster) to which the sample belongs
      /// </summary>
      string EntityId { get; }

      /// <summary>
      /// Gets the sampling interval for the sample(in seconds). 
      /// </summary> 
      int IntervalSecs { get; }

      /// <summary>
      /// Gets the instance identifier for the performance counter. 
      /// </summary> 
      string Instance { get; }
   }
}
