/*
 * A lightweight named node holding a managed object reference and the id of its parent. The
 * string-id constructor converts the id to a reference and delegates, and ParentId returns the
 * stored parent id unchanged.
 */
using EvteTo.Vim;
using EvteTo.VimAutomation.Client20;
using EvteTo.VimAutomation.ViCore.Interop.V1;

namespace EvteTo.VimAutomation.ViCore.Impl.V1.Inventory
{
    public class InventoryPathItem : VIObjectImpl, EvteTo.VimAutomation.Client20.InventoryPathItem
    {
        private readonly string _parentId;

        internal InventoryPathItem(ManagedObjectReference moRef, string name, VIAutomation client, string parentId)
            : base(moRef, name, "InventoryPathItem", client)
        {
            _parentId = parentId;
        }

        internal InventoryPathItem(string id, string name, VIAutomation client, string parentId)
            : this(id.ConvertToMoRef(), name, client, parentId) { }

        public string ParentId { [System.Diagnostics.DebuggerStepThrough] get { return _parentId; } }
    }
}
