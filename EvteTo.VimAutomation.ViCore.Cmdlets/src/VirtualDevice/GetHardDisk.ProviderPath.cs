using System.Management.Automation;
using EvteTo.VimAutomation.Sdk.Util10.ErrorHandling;
using EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Framework.DefaultValue;
using EvteTo.VimAutomation.ViCore.Cmdlets.Provider.DatastoreProvider;
using EvteTo.VimAutomation.ViCore.Types.V1.DatastoreManagement;
using VimException = EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands.VirtualDevice
{
   public partial class GetHardDisk
   {
      /// <summary>
      /// In the ProviderPath set with no Path given, the disks are searched under the current
      /// location, which must be on a datastore drive: a datastore folder is used as it is, a
      /// datastore as its root folder. Otherwise a non-terminating error is written and no folder
      /// is searched.
      /// </summary>
      private void TryValidateProviderPath()
      {
         if (ParameterSetName != ProviderPathSet || !ReferenceEquals(_path, DefaultDatastoreItemValue.ArrayInstance))
         {
            return;
         }

         DatastoreItem folder = null;
         var location = SessionState.Path.CurrentLocation;
         if (location.Drive is DatastoreDriveInfo)
         {
            folder = TryGetDatastoreItemFromResolvedPath(location.Drive, location.ProviderPath);
         }
         else
         {
            _messageHelper.WriteNonTerminatingError(ExceptionHelper.CreateClientSideException(
               "Core_GetVirtualHardDisk_TryValidateProviderPath_InvalidPathProvider",
               VimException.ErrorCategory.InvalidArgument, _path, null, typeof(VimException.VimException),
               ResourceHelper.ResourceService, null));
         }

         _path = folder != null ? new[] { folder } : new DatastoreItem[0];
      }
   }
}
