using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;

namespace EvteTo.VimAutomation.Client20
{
    /// <summary>
    /// Client20 interface extension (wrapper) for vApp data object.
    /// </summary>
    public interface VAppImpl :
        EvteTo.VimAutomation.Types.VIObject,
        EvteTo.VimAutomation.Types.VIObjectCore,
        EvteTo.VimAutomation.Types.NamedObject,
        EvteTo.VimAutomation.ViCore.Types.V1.Inventory.InventoryItem,
        EvteTo.VimAutomation.Types.VApp,
        EvteTo.VimAutomation.ViCore.Types.V1.Inventory.VIContainer,
        InventoryItemImpl
    {
        /// <summary>
        /// Value of the "ParentId" property of the native data object.
        /// </summary>
        string ParentId { get; }
        /// <summary>
        /// Value of the "Status" property of the native data object.
        /// </summary>
        VAppStatus Status { get; }
        /// <summary>
        /// Value of the "NumCpuShares" property of the native data object.
        /// </summary>
        int NumCpuShares { get; }
        /// <summary>
        /// Value of the "CpuReservationMhz" property of the native data object.
        /// </summary>
        long CpuReservationMhz { get; }
        /// <summary>
        /// Value of the "CpuExpandableReservation" property of the native data object.
        /// </summary>
        bool CpuExpandableReservation { get; }
        /// <summary>
        /// Value of the "CpuLimitMhz" property of the native data object.
        /// </summary>
        long CpuLimitMhz { get; }
        /// <summary>
        /// Value of the "CpuSharesLevel" property of the native data object.
        /// </summary>
        SharesLevel CpuSharesLevel { get; }
        /// <summary>
        /// Value of the "NumMemShares" property of the native data object.
        /// </summary>
        int NumMemShares { get; }
        /// <summary>
        /// Value of the "MemReservationMB" property of the native data object.
        /// </summary>
        long MemReservationMB { get; }
        /// <summary>
        /// Value of the "MemExpandableReservation" property of the native data object.
        /// </summary>
        bool MemExpandableReservation { get; }
        /// <summary>
        /// Value of the "MemLimitMB" property of the native data object.
        /// </summary>
        long MemLimitMB { get; }
        /// <summary>
        /// Value of the "MemSharesLevel" property of the native data object.
        /// </summary>
        SharesLevel MemSharesLevel { get; }
    }
}
