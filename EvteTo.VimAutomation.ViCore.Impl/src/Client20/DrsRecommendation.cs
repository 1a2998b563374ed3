using EvteTo.VimAutomation.ViCore.Types.V1.Cluster;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
using EvteTo.Vim;

namespace EvteTo.VimAutomation.Client20
{
    /// <summary>
    /// Client20 interface extension (wrapper) for drsRecommendation data object.
    /// </summary>
    public interface DrsRecommendationImpl :
        EvteTo.VimAutomation.Types.DrsRecommendation,
        EvteTo.VimAutomation.Types.VIObjectCore
    {
        /// <summary>
        /// Value of the "Priority" property of the native data object.
        /// </summary>
        int Priority { get; }
        /// <summary>
        /// Value of the "Recommendation" property of the native data object.
        /// </summary>
        string Recommendation { get; }
        /// <summary>
        /// Value of the "Reason" property of the native data object.
        /// </summary>
        string Reason { get; }
        /// <summary>
        /// Value of the "ClusterId" property of the native data object.
        /// </summary>
        string ClusterId { get; }
        /// <summary>
        /// Value of the "TargetId" property of the native data object.
        /// </summary>
        string TargetId { get; }
    }
}
