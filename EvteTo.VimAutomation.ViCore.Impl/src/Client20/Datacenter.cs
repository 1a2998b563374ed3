using EvteTo.VimAutomation.ViCore.Types.V1.Datacenter;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
using EvteTo.Vim;

namespace EvteTo.VimAutomation.Client20
{
    /// <summary>
    /// Client20 interface extension (wrapper) for datacenter data object.
    /// </summary>
    public interface DatacenterImpl :
        EvteTo.VimAutomation.Types.VIObject,
        EvteTo.VimAutomation.Types.VIObjectCore,
        EvteTo.VimAutomation.Types.NamedObject,
        EvteTo.VimAutomation.ViCore.Types.V1.Inventory.InventoryItem,
        EvteTo.VimAutomation.Types.Datacenter,
        EvteTo.VimAutomation.ViCore.Types.V1.Inventory.VIContainer,
        InventoryItemImpl
    {
        /// <summary>
        /// Value of the "ParentFolderId" property of the native data object.
        /// </summary>
        string ParentFolderId { get; }
    }
}
