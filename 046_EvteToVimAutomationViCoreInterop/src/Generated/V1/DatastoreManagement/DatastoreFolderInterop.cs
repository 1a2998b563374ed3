namespace EvteTo.VimAutomation.ViCore.Interop.V1.DatastoreManagement
{
   public partial interface DatastoreFolderInterop : DatastoreItemInterop
   {
   }
}
