using EvteTo.VimAutomation.ViCore.Types.V1.DatastoreManagement;

namespace EvteTo.VimAutomation.ViCore.Interop.V1.DatastoreManagement
{
   public partial interface VmfsDatastoreInterop : DatastoreInterop, VmfsDatastore
   {
   }
}
