using System.IO;
using System.Management.Automation;
using EvteTo.VimAutomation.Sdk.Util10.ErrorHandling;
using EvteTo.VimAutomation.ViCore.Types.V1.DatastoreManagement;

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands
{
   public partial class CopyDatastoreItem
   {
      /// <summary>
      /// Turns Destination (a path string, a FileSystemInfo or a DatastoreItem) into a provider
      /// path, and records whether it is on the local file system. The destination may not exist
      /// yet (a new file name): an existing one is resolved like the sources, a missing one is
      /// taken as given. Any other type or provider ends the record, since nothing can be copied
      /// without a destination.
      /// </summary>
      private void TryValidateDestination()
      {
         _destinationPath = null;
         _isLocalFileDestination = false;

         var destination = (_destination is PSObject) ? ((PSObject)_destination).BaseObject : _destination;
         string destinationPath;
         if (destination is DatastoreItem)
         {
            destinationPath = ((DatastoreItem)destination).FullName;
         }
         else if (destination is FileSystemInfo)
         {
            destinationPath = ((FileSystemInfo)destination).FullName;
         }
         else if (destination is string)
         {
            destinationPath = (string)destination;
         }
         else
         {
            throw ExceptionHelper.CreateClientSideException(
               "Core_CopyDatastoreItem_TryValidateDestinationItem_InvalidItemType",
               Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory.InvalidArgument,
               _destination,
               null,
               typeof(Sdk.Types.V1.ErrorHandling.VimException.VimException),
               ResourceHelper.ResourceService,
               null);
         }

         ProviderInfo providerInfo;
         string providerPath;
         try
         {
            var resolved = SessionState.Path.GetResolvedProviderPathFromPSPath(destinationPath, out providerInfo);
            providerPath = resolved.Count > 0 ? resolved[0] : destinationPath;
         }
         catch (ItemNotFoundException)
         {
            PSDriveInfo drive;
            providerPath = SessionState.Path.GetUnresolvedProviderPathFromPSPath(destinationPath, out providerInfo, out drive);
         }

         if (providerInfo.Name != "VimDatastore" && providerInfo.Name != "FileSystem")
         {
            throw ExceptionHelper.CreateClientSideException(
               "Core_CopyDatastoreItem_TryValidateDestinationItem_InvalidItemProvider",
               Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory.InvalidArgument,
               _destination,
               null,
               typeof(Sdk.Types.V1.ErrorHandling.VimException.VimException),
               ResourceHelper.ResourceService,
               null);
         }

         _destinationPath = providerPath;
         _isLocalFileDestination = providerInfo.Name == "FileSystem";
      }
   }
}
