using System;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.Vim;

namespace EvteTo.VimAutomation.Client20
{
    /// <summary>
    /// Client20 interface extension (wrapper) for task data object.
    /// </summary>
    public interface TaskImpl :
        EvteTo.VimAutomation.Types.VIObject,
        EvteTo.VimAutomation.Types.VIObjectCore,
        EvteTo.VimAutomation.Types.NamedObject,
        EvteTo.VimAutomation.Types.Task
    {
        /// <summary>
        /// Value of the "ServerId" property of the native data object.
        /// </summary>
        string ServerId { get; }
        /// <summary>
        /// Value of the "State" property of the native data object.
        /// </summary>
        TaskState State { get; }
        /// <summary>
        /// Value of the "IsCancelable" property of the native data object.
        /// </summary>
        bool IsCancelable { get; }
        /// <summary>
        /// Value of the "PercentComplete" property of the native data object.
        /// </summary>
        float PercentComplete { get; }
        /// <summary>
        /// Value of the "StartTime" property of the native data object.
        /// </summary>
        DateTime StartTime { get; }
        /// <summary>
        /// Value of the "FinishTime" property of the native data object.
        /// </summary>
        Nullable<DateTime> FinishTime { get; }
        /// <summary>
        /// Value of the "ObjectId" property of the native data object.
        /// </summary>
        string ObjectId { get; }
        /// <summary>
        /// Value of the "Result" property of the native data object.
        /// </summary>
        object Result { get; }
        /// <summary>
        /// Value of the "Description" property of the native data object.
        /// </summary>
        string Description { get; }
    }
}
