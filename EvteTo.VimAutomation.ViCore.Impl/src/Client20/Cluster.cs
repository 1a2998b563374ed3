using System;
using EvteTo.VimAutomation.ViCore.Types.V1.Cluster;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
using EvteTo.Vim;

namespace EvteTo.VimAutomation.Client20
{
    /// <summary>
    /// Client20 interface extension (wrapper) for cluster data object.
    /// </summary>
    public interface ClusterImpl :
        EvteTo.VimAutomation.Types.VIObject,
        EvteTo.VimAutomation.Types.VIObjectCore,
        EvteTo.VimAutomation.Types.NamedObject,
        EvteTo.VimAutomation.ViCore.Types.V1.Inventory.InventoryItem,
        EvteTo.VimAutomation.Types.Cluster,
        EvteTo.VimAutomation.ViCore.Types.V1.Inventory.VIContainer,
        ComputeResourceImpl,
        InventoryItemImpl
    {
        /// <summary>
        /// Value of the "ParentId" property of the native data object.
        /// </summary>
        string ParentId { get; }
        /// <summary>
        /// Value of the "HAEnabled" property of the native data object.
        /// </summary>
        bool HAEnabled { get; }
        /// <summary>
        /// Value of the "HAAdmissionControlEnabled" property of the native data object.
        /// </summary>
        bool HAAdmissionControlEnabled { get; }
        /// <summary>
        /// Value of the "HAFailoverLevel" property of the native data object.
        /// </summary>
        int HAFailoverLevel { get; }
        /// <summary>
        /// Value of the "HARestartPriority" property of the native data object.
        /// </summary>
        Nullable<HARestartPriority> HARestartPriority { get; }
        /// <summary>
        /// Value of the "HAIsolationResponse" property of the native data object.
        /// </summary>
        Nullable<HAIsolationResponse> HAIsolationResponse { get; }
        /// <summary>
        /// Value of the "VMSwapfilePolicy" property of the native data object.
        /// </summary>
        Nullable<VMSwapfilePolicy> VMSwapfilePolicy { get; }
        /// <summary>
        /// Value of the "DrsEnabled" property of the native data object.
        /// </summary>
        bool DrsEnabled { get; }
        /// <summary>
        /// Value of the "DrsMode" property of the native data object.
        /// </summary>
        DrsMode DrsMode { get; }
        /// <summary>
        /// Value of the "DrsAutomationLevel" property of the native data object.
        /// </summary>
        DrsAutomationLevel DrsAutomationLevel { get; }
    }
}
