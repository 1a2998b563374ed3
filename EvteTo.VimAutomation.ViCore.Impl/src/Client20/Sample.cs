using System;
using EvteTo.Vim;
using EvteTo.VimAutomation.Sdk.Types.V1;

namespace EvteTo.VimAutomation.Client20
{
    /// <summary>
    /// Client20 interface extension (wrapper) for sample data object.
    /// </summary>
    public interface SampleImpl :
        EvteTo.VimAutomation.Types.Sample
    {
        /// <summary>
        /// Value of the "Timestamp" property of the native data object.
        /// </summary>
        DateTime Timestamp { get; }
        /// <summary>
        /// Value of the "MetricId" property of the native data object.
        /// </summary>
        string MetricId { get; }
        /// <summary>
        /// Value of the "Unit" property of the native data object.
        /// </summary>
        string Unit { get; }
        /// <summary>
        /// Value of the "Description" property of the native data object.
        /// </summary>
        string Description { get; }
        /// <summary>
        /// Value of the "Entity" property of the native data object.
        /// </summary>
        VIObject Entity { get; }
        /// <summary>
        /// Value of the "EntityId" property of the native data object.
        /// </summary>
        string EntityId { get; }
        /// <summary>
        /// Value of the "IntervalSecs" property of the native data object.
        /// </summary>
        int IntervalSecs { get; }
        /// <summary>
        /// Value of the "Instance" property of the native data object.
        /// </summary>
        string Instance { get; }
    }
}
