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
        EvteTo.VimAutomation.Types.InventoryItem,
        EvteTo.VimAutomation.Types.Datacenter,
        EvteTo.VimAutomation.Types.VIContainer,
        InventoryItemImpl
    {
        /// <summary>
        /// Value of the "ParentFolderId" property of the native data object.
        /// </summary>
        string ParentFolderId { get; }
    }
}
