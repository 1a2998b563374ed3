using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;

namespace EvteTo.VimAutomation.Client20
{
    /// <summary>
    /// Client20 interface extension (wrapper) for inventory item data objects: the common base of
    /// the cluster, datacenter, folder, resource pool, template, vApp, virtual machine and host
    /// wrappers.
    /// </summary>
    public interface InventoryItemImpl : InventoryItem
    {
    }
}
