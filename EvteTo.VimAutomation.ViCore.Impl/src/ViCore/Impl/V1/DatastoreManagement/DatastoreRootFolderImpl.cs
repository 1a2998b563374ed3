/*
 * Builds the folder item for the top of a datastore. Its name is the root path, its folder path
 * and full name are both that root joined to the datastore's name, and it has no modification
 * time. It uses the datastore's client and id.
 */
using EvteTo.VimAutomation.ViCore.Util10;
using EvteTo.VimAutomation.ViCore.Interop.V1.DatastoreManagement;
using EvteTo.VimAutomation.ViCore.Types.V1.DatastoreManagement;
using dsInterop = EvteTo.VimAutomation.ViCore.Interop.V1.DatastoreManagement;

namespace EvteTo.VimAutomation.ViCore.Impl.V1.DatastoreManagement
{
   public class DatastoreRootFolderImpl : DatastoreFolderImpl
   {
      public DatastoreRootFolderImpl(dsInterop.DatastoreInterop datastore)
         : base(datastore.GetClient(), VimProviderPath.Root, DatastorePathHelper.MakeDatastorePath(datastore.Name, VimProviderPath.Root),
         DatastorePathHelper.MakeDatastorePath(datastore.Name, VimProviderPath.Root),
         DatastoreItemType.Folder,
         null,
         datastore.Id)
      {
      }
   }
}
