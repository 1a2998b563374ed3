using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
using EvteTo.VimAutomation.Sdk.Types.V1;

namespace EvteTo.VimAutomation.ViCore.Types.V1.Cluster
{
   /// <summary>
   /// Represents a DRS recommendation.
   /// </summary>
	public interface DrsRecommendation : VIObjectCore, ExtensionData
	{
      /// <summary>
      /// Gets the priority of this recommendation.
      /// </summary>
      int Priority { get; }

      /// <summary>
      /// Gets the recommended action.
      /// </summary>
      string Recommendation { get; }

      /// <summary>
      /// Gets the reason for this recommendation.
      /// </summary>
      string Reason { get; }

      /// <summary>
      /// Gets the identifier of the cluster for which this recommendation was generated.
      /// 
      /// </summary>
      string ClusterId { get; }

      /// <summary>
      /// Gets the cluster for which this recommendation was generated.
      /// </summary>
      EvteTo.VimAutomation.ViCore.Types.V1.Inventory.Cluster Cluster { get; }

      /// <summary>
      /// Gets the identifier of the target object of the recommended action.
      /// </summary>
      string TargetId { get; }

      /// <summary>
      /// Gets the target object of the recommended action.
      /// </summary>
      VIObject Target { get; }
	}
}
