using System;
using EvteTo.VimAutomation.ViCore.Types.V1.VM;
using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;

namespace EvteTo.VimAutomation.Client20
{
    /// <summary>
    /// Client20 interface extension (wrapper) for snapshot data object.
    /// </summary>
    public interface SnapshotImpl :
        EvteTo.VimAutomation.Types.VIObject,
        EvteTo.VimAutomation.Types.VIObjectCore,
        EvteTo.VimAutomation.Types.NamedObject,
        EvteTo.VimAutomation.Types.Snapshot
    {
        /// <summary>
        /// Value of the "Description" property of the native data object.
        /// </summary>
        string Description { get; }
        /// <summary>
        /// Value of the "Created" property of the native data object.
        /// </summary>
        DateTime Created { get; }
        /// <summary>
        /// Value of the "Quiesced" property of the native data object.
        /// </summary>
        bool Quiesced { get; }
        /// <summary>
        /// Value of the "PowerState" property of the native data object.
        /// </summary>
        PowerState PowerState { get; }
        /// <summary>
        /// Value of the "VM" property of the native data object.
        /// </summary>
        VirtualMachine VM { get; }
        /// <summary>
        /// Value of the "VMId" property of the native data object.
        /// </summary>
        string VMId { get; }
        /// <summary>
        /// Value of the "Parent" property of the native data object.
        /// </summary>
        Snapshot Parent { get; }
        /// <summary>
        /// Value of the "ParentSnapshotId" property of the native data object.
        /// </summary>
        string ParentSnapshotId { get; }
        /// <summary>
        /// Value of the "Children" property of the native data object.
        /// </summary>
        Snapshot[] Children { get; }
        /// <summary>
        /// Value of the "SizeMB" property of the native data object.
        /// </summary>
        decimal SizeMB { get; }
        /// <summary>
        /// Value of the "IsCurrent" property of the native data object.
        /// </summary>
        bool IsCurrent { get; }
        /// <summary>
        /// Value of the "IsReplaySupported" property of the native data object.
        /// </summary>
        bool IsReplaySupported { get; }
    }
}
