using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Types.V1.Cluster;

namespace EvteTo.VimAutomation.Client20
{
    /// <summary>
    /// Client20 interface extension (wrapper) for resourcePool data object.
    /// </summary>
    public interface ResourcePoolImpl :
        EvteTo.VimAutomation.Types.VIObject,
        EvteTo.VimAutomation.Types.VIObjectCore,
        EvteTo.VimAutomation.Types.NamedObject,
        EvteTo.VimAutomation.ViCore.Types.V1.Inventory.InventoryItem,
        EvteTo.VimAutomation.Types.ResourcePool,
        EvteTo.VimAutomation.ViCore.Types.V1.Inventory.VIContainer,
        InventoryItemImpl
    {
        /// <summary>
        /// Value of the "ParentId" property of the native data object.
        /// </summary>
        string ParentId { get; }

        /// <summary>
        /// Value of the "CpuSharesLevel" property of the native data object.
        /// </summary>
        SharesLevel CpuSharesLevel { get; }

        /// <summary>
        /// Value of the "NumCpuShares" property of the native data object.
        /// </summary>
        int NumCpuShares { get; }

        /// <summary>
        /// Value of the "CpuReservationMHz" property of the native data object.
        /// </summary>
        long CpuReservationMHz { get; }

        /// <summary>
        /// When true, the pool may draw CPU reservation from its parent beyond CpuReservationMHz;
        /// when false, CpuReservationMHz is a hard ceiling on reservations granted to children.
        /// </summary>
        bool CpuExpandableReservation { get; }

        /// <summary>
        /// Value of the "CpuLimitMHz" property of the native data object.
        /// </summary>
        long CpuLimitMHz { get; }

        /// <summary>
        /// Value of the "MemSharesLevel" property of the native data object.
        /// </summary>
        SharesLevel MemSharesLevel { get; }

        /// <summary>
        /// Value of the "NumMemShares" property of the native data object.
        /// </summary>
        int NumMemShares { get; }

        /// <summary>
        /// Value of the "MemReservationMB" property of the native data object.
        /// </summary>
        long MemReservationMB { get; }

        /// <summary>
        /// When true, the pool may draw memory reservation from its parent beyond MemReservationMB;
        /// when false, MemReservationMB bounds the reservations its children can hold. Unlike the
        /// other members of this interface, it is a boolean flag, not a size.
        /// </summary>
        bool MemExpandableReservation { get; }

        /// <summary>
        /// Value of the "MemLimitMB" property of the native data object.
        /// </summary>
        long MemLimitMB { get; }
    }
}
