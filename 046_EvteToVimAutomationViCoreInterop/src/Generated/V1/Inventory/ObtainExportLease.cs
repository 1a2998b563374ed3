using EvteTo.Vim;

namespace EvteTo.VimAutomation.ViCore.Interop.V1.Inventory
{
   public partial interface ObtainExportLease
   {
      ManagedObjectReference ObtainExportLease();

      string Id { get; }

      string Name { get; }
   }
}
