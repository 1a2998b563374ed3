using EvteTo.VimAutomation.ViCore.Types.V1.VM;
using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.Vim;

namespace EvteTo.VimAutomation.Client20
{
    /// <summary>
    /// Client20 interface extension (wrapper) for template data object.
    /// </summary>
    public interface TemplateImpl :
        EvteTo.VimAutomation.Types.VIObject,
        EvteTo.VimAutomation.Types.VIObjectCore,
        EvteTo.VimAutomation.Types.NamedObject,
        EvteTo.VimAutomation.ViCore.Types.V1.Inventory.InventoryItem,
        EvteTo.VimAutomation.ViCore.Types.V1.Inventory.Template,
        EvteTo.VimAutomation.Types.DatastoreUser,
        InventoryItemImpl
    {
        /// <summary>
        /// Value of the "FolderId" property of the native data object.
        /// </summary>
        string FolderId { get; }
        /// <summary>
        /// Value of the "DatastoreIdList" property of the native data object.
        /// </summary>
        string[] DatastoreIdList { get; }
    }
}
