/*
 * Pairs an export-lease call that returns a managed object reference with a read-only id and name.
 */
namespace EvteTo.VimAutomation.ViCore.Interop.V1.Inventory
{
   public partial interface ObtainExportLease
   {
      global::EvteTo.Vim.ManagedObjectReference ObtainExportLease();

      string Id { get; }

      string Name { get; }
   }
}
