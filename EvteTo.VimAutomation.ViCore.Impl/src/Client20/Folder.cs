using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
using EvteTo.Vim;

namespace EvteTo.VimAutomation.Client20
{
    /// <summary>
    /// Client20 interface extension (wrapper) for folder data object.
    /// </summary>
    public interface FolderImpl :
        EvteTo.VimAutomation.Types.VIObject,
        EvteTo.VimAutomation.Types.VIObjectCore,
        EvteTo.VimAutomation.Types.NamedObject,
        EvteTo.VimAutomation.ViCore.Types.V1.Inventory.InventoryItem,
        EvteTo.VimAutomation.Types.Folder,
        EvteTo.VimAutomation.ViCore.Types.V1.Inventory.VIContainer,
        InventoryItemImpl
    {
        /// <summary>
        /// Value of the "ParentId" property of the native data object.
        /// </summary>
        string ParentId { get; }
        /// <summary>
        /// Value of the "IsChildTypeVm" property of the native data object.
        /// </summary>
        bool IsChildTypeVm { get; }
        /// <summary>
        /// Value of the "IsChildTypeComputeResource" property of the native data object.
        /// </summary>
        bool IsChildTypeComputeResource { get; }
        /// <summary>
        /// Value of the "IsChildTypeDatacenter" property of the native data object.
        /// </summary>
        bool IsChildTypeDatacenter { get; }
        /// <summary>
        /// Value of the "IsChildTypeDatastore" property of the native data object.
        /// </summary>
        bool IsChildTypeDatastore { get; }
    }
}
