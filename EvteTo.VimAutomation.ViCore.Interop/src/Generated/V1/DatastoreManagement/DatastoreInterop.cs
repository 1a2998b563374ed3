namespace EvteTo.VimAutomation.ViCore.Interop.V1.DatastoreManagement
{
   public partial interface DatastoreInterop : StorageResourceInterop, global::EvteTo.VimAutomation.ViCore.Types.V1.DatastoreManagement.Datastore
   {
   }
}
