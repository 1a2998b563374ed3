using System.Management.Automation;

using EvteTo.VimAutomation.ViCore.Interop.V1;
using VIObjectCoreInterop = EvteTo.VimAutomation.ViCore.Interop.V1.VIObjectCoreInterop;
using EvteTo.VimAutomation.ViCore.Interop.V1.DatastoreManagement;
using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Util10;
using ExceptionHelper = EvteTo.VimAutomation.Sdk.Util10.ErrorHandling.ExceptionHelper;
using ErrorCategory = EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory;

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Provider.DatastoreProvider
{
   public partial class VmStoreProvider
   {
      /// <summary>
      /// Accepts a server, a folder, a datacenter or a datastore as the datastore drive root, and
      /// rewrites the root path and the root object to match. Any other object, or none, is an
      /// invalid root.
      /// </summary>
      /// <param name="requestedDrive">The drive to create as defined by the New-PSDrive Cmdlet.</param>
      /// <param name="driveRootFullPath">The requested root path of the drive.</param>
      /// <param name="item">The object the drive is rooted at (the Datastore dynamic parameter
      /// value or the object found at the root path).</param>
      /// <returns>The new datastore drive.</returns>
      private InventoryDriveInfo CreateVimProviderDrive(PSDriveInfo requestedDrive,
                                                        string driveRootFullPath,
                                                        object item)
      {
         VIObjectCoreInterop rootObject = item as VIObjectCoreInterop;

         if (rootObject is VIServerInterop || rootObject is FolderInterop || rootObject is DatacenterInterop)
         {
            GetPSDrivePathAndLocation(ref rootObject, ref driveRootFullPath);
         }
         else if (rootObject is DatastoreInterop)
         {
            // As for a container, the root path is the owning server's name followed by the
            // datastore's Id, so the drive's paths are told apart from other drives' paths.
            VIServerInterop serverReference =
               ViCoreServiceFactory.ViCoreService.ClientManager.GetServerByConnectionId(
                  rootObject.GetClient().ConnectionId);
            if (serverReference != null)
            {
               driveRootFullPath = InventoryViewService.MakePath(
                  InventoryViewService.MakePath(VimProviderPath.Root, serverReference.Name),
                  ((DatastoreInterop)rootObject).Id);
            }
         }
         else
         {
            throw ExceptionHelper.CreateClientSideException("Core_DatastoreProvider_NewDrive_InvalidRoot",
               ErrorCategory.InvalidArgument, null, null, typeof(Exceptions.PathException),
               ResourceHelper.ResourceService);
         }

         return new DatastoreDriveInfo(requestedDrive.Name, requestedDrive.Provider, driveRootFullPath,
            requestedDrive.Description, requestedDrive.Credential, rootObject);
      }
   }
}
