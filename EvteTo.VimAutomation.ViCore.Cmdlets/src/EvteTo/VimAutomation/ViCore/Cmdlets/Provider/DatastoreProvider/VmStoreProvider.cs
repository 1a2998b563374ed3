/*
 * Exposes the datastores of connected servers as PowerShell drives through a navigation provider.
 * Drive creation and removal go through a shared drive registry. Item calls normalize the path,
 * answer for a drive root directly, and otherwise delegate lookups and server work to a
 * per-instance cache. Each change checks the destination container, prompts through ShouldProcess,
 * starts a server task through the cache and waits on the task service. A VimException from that
 * work becomes a non-terminating error, except that the copy, create-folder, upload and download
 * paths rethrow a stopped operation. Folder operations recurse over the cache's child listings and
 * check Stopping before each child.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Management.Automation;
using System.Management.Automation.Provider;
using System.Net;
using System.Reflection;
using System.Text;

using EvteTo.VimAutomation.ViCore.Cmdlets.Provider.Exceptions;
using s = EvteTo.VimAutomation.ViCore.Cmdlets.Resources.Strings;
using EvteTo.VimAutomation.ViCore.Cmdlets.Provider;
using EvteTo.VimAutomation.ViCore.Cmdlets.Utilities;
using EvteTo.VimAutomation.ViCore.Types.V1.DatastoreManagement;
using EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling;
using EvteTo.VimAutomation.ViCore.Util10;
using EvteTo.VimAutomation.Sdk.Util10;
using CommonUtil = EvteTo.VimAutomation.Sdk.Util10.CommonUtil;
using EvteTo.VimAutomation.Sdk.Util10Ps;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using VIObjectCoreInterop = EvteTo.VimAutomation.ViCore.Interop.V1.VIObjectCoreInterop;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.DatastoreManagement;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using EvteTo.VimAutomation.Sdk.Util10.ErrorHandling;
using ExceptionHelper = EvteTo.VimAutomation.Sdk.Util10.ErrorHandling.ExceptionHelper;
using EvteTo.VimAutomation.ViCore.Cmdlets;
using EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Datastores;
using ErrorCategory = EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory;
using PsExceptionHelper = EvteTo.VimAutomation.Sdk.Util10Ps.ErrorHandling.ExceptionHelper;

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Provider.DatastoreProvider
{
   /// <summary>
   /// The provider advertises filter and ShouldProcess support, so every change below goes through
   /// ShouldProcess and honours -WhatIf and -Confirm.
   /// </summary>
   [CmdletProvider(ProviderName, ProviderCapabilities.Filter | 
	ProviderCapabilities.ShouldProcess)]
   public partial class VmStoreProvider : VimBaseNavigationProvider
   {
      #region Constants

      /// <summary>
      /// The drive provider name users pass to New-PSDrive -PSProvider.
      /// </summary>
      public const string ProviderName = "VimDatastore";

      #endregion
      #region Private Fields

      /// <summary>
      /// Path lookups, listings and all server-side datastore operations go through this
      /// per-instance cache.
      /// </summary>
      private VmStoreProviderCache _providerCache = new VmStoreProviderCache();
      /// <summary>
      /// The engine gets this object from NewDriveDynamicParameters, binds New-PSDrive's dynamic
      /// parameters into it, and NewDrive then reads Datastore from it. Because it is static, every
      /// instance of the provider shares it.
      /// </summary>
      private static DatastoreDynamicParams _newPsDriveDynamicParams = new DatastoreDynamicParams();

      #endregion

      #region NavigationCmdletProvider members

      /// <summary>
      /// Returns the drive that was registered, or null when no drive info resulted. Only a
      /// non-null result is handed to the registry.
      /// </summary>
      protected override PSDriveInfo NewDrive(PSDriveInfo requestedDrive)
      {
         InventoryDriveInfo driveInfo = null;

         // The scope is disposed when the block ends, whether it returns normally or throws, so
         // the callback applies only to the work inside it.
         using (var callbackScope = new ErrorCallbackScope(_bottomErrorCallback))
         {
            // A drive built by this provider is registered as is; otherwise the root comes from
            // the Datastore dynamic parameter, or else it is resolved as a path inside an already
            // registered datastore drive.
            if (requestedDrive is DatastoreDriveInfo)
               driveInfo = (InventoryDriveInfo) requestedDrive;
            else if (_newPsDriveDynamicParams.Datastore != null)
            {
               // With a Datastore object supplied, the root object is taken from the parameter
               // instead of being resolved from the user's Root string, and the drive's path root
               // is the provider root.
               string driveRootFullPath = VimProviderPath.Root;
               driveInfo = CreateVimProviderDrive(requestedDrive,
                  driveRootFullPath, _newPsDriveDynamicParams.Datastore);
            }
            else
            {
               // The user's root is normalized before lookup so that GetDriveByPath can find the
               // registered drive containing it. That drive then resolves the path to the item
               // object the new drive is rooted at.
               string driveRootFullPath = requestedDrive.Root;
               driveRootFullPath = NormalizePath(driveRootFullPath);
               VIObjectCoreInterop drivePathItem =
                  DriveRegistry.DatastoreDrives.GetDriveByPath(driveRootFullPath).GetItem(driveRootFullPath);
               driveInfo = CreateVimProviderDrive(requestedDrive,
                 driveRootFullPath, drivePathItem);
            }

            // Registering the drive makes later GetDriveByPath calls resolve paths under it,
            // including paths under another drive created inside it.
            if (driveInfo != null)
               DriveRegistry.DatastoreDrives.RegisterDrive(driveInfo);

            // The dynamic parameters object is static and shared, so it is replaced after every
            // drive creation to keep a Datastore value from leaking into the next New-PSDrive
            // call.
            _newPsDriveDynamicParams = new DatastoreDynamicParams();
         }

         // The engine keeps the returned drive, so returning null means no drive is added on the
         // PowerShell side either.
         return driveInfo;
      }

      /// <summary>
      /// Drives are unregistered by name. Whatever the registry returns is handed back to the
      /// engine as the removed drive.
      /// </summary>
      protected override PSDriveInfo RemoveDrive(PSDriveInfo driveInfo)
      {
         using (var callbackScope = new ErrorCallbackScope(_bottomErrorCallback))
         {
            return DriveRegistry.DatastoreDrives.UnregisterDrive(driveInfo.Name);
         }
      }

      /// <summary>
      /// Returns the shared instance rather than a fresh one, so the values the engine binds into
      /// it are the ones NewDrive reads afterwards.
      /// </summary>
      protected override object NewDriveDynamicParameters()
      {
         using (var callbackScope = new ErrorCallbackScope(_bottomErrorCallback))
         {
            return _newPsDriveDynamicParams;
         }
      }

      /// <summary>
      /// The engine passes each drive returned here to NewDrive. Because both are
      /// DatastoreDriveInfo, NewDrive registers them as they are, without resolving a root item.
      /// </summary>
      protected override Collection<PSDriveInfo> InitializeDefaultDrives()
      {
         Collection<PSDriveInfo> defaultDrives = new Collection<PSDriveInfo>();

         using (var callbackScope = new ErrorCallbackScope(_bottomErrorCallback))
         {
            // Two default drives: one rooted at all connected servers and one at the most recently
            // connected server.
            defaultDrives.Add(
               new DatastoreDriveInfo("vmstores", ProviderInfo, VimProviderPath.Root,
                  s.Core_DatastoreProvider_RootDriveDescription, null, null));
            defaultDrives.Add(
               new DatastoreDriveInfo("vmstore", ProviderInfo, VimProviderPath.LastConnectedVIServerRoot,
                  s.Core_DatastoreProvider_LastVIServerDriveDescription, null, null));
         }

         return defaultDrives;
      }

      /// <summary>
      /// Writes one object for a valid path. A drive root yields the current drive, a cached item
      /// yields its wrapped form, and an unknown item yields a non-terminating ObjectNotFound
      /// error. An invalid path writes nothing at all.
      /// </summary>
      protected override void GetItem(string path)
      {
         using (var callbackScope = new ErrorCallbackScope(_bottomErrorCallback))
         {
            path = NormalizePath(path);

            if (IsValidPath(path))
            {
               // A drive root has no datastore item of its own, so the current drive object is
               // written as a container in its place.
               if (IsDrivePath(path))
                  WriteItemObject(PSDriveInfo, path, true);
               else
               {
                  path = NormalizePath(path);
                  VIObjectCoreInterop item = _providerCache.GetItem(path);
                  if (item != null)
                  {
                     WriteVIObjectItem(path, item);
                  }
                  else
                  {
                     // The not-found error is non-terminating, so a pipeline of several paths
                     // carries on with the next one.
                     _messageHelper.WriteNonTerminatingError(ExceptionHelper.CreateClientSideException(
                        "Core_VmStoreProviderCache_GetItem_ObjectNotFound", ErrorCategory.ObjectNotFound,
                         null, null, typeof(PathException), ResourceHelper.ResourceService,
                        null, path));
                  }
               }
            }
         }
      }

      /// <summary>
      /// An invalid path gives false without any error. A drive root always exists, and any other
      /// path is answered by the cache.
      /// </summary>
      protected override bool ItemExists(string path)
      {
         bool itemExists = false;

         using (var callbackScope = new ErrorCallbackScope(_bottomErrorCallback))
         {
            path = NormalizePath(path);
            if (IsValidPath(path))
            {
               if (IsDrivePath(path))
               {
                  itemExists = true;
               }
               else
               {
                  itemExists = _providerCache.ItemExists(path);
               }
            }
         }

         return itemExists;
      }

      /// <summary>
      /// Mirrors ItemExists: an invalid path is not a container, a drive root always is, and the
      /// cache decides for everything else.
      /// </summary>
      protected override bool IsItemContainer(string path)
      {
         bool isContainer = false;

         using (var callbackScope = new ErrorCallbackScope(_bottomErrorCallback))
         {
            path = NormalizePath(path);
            if (IsValidPath(path))
            {
               if (IsDrivePath(path))
               {
                  isContainer = true;
               }
               else
               {
                  isContainer = _providerCache.IsItemContainer(path);
               }
            }
         }

         return isContainer;
      }

      /// <summary>
      /// Resolves the drive that owns the normalized path and defers to the two-argument overload.
      /// Unlike most members, it runs outside an error callback scope.
      /// </summary>
      protected override bool IsDrivePath(string path)
      {
         path = NormalizePath(path); ;
         VimProviderDriveInfo drive = DriveRegistry.DatastoreDrives.GetDriveByPath(path);
         return IsDrivePath(path, drive);
      }

      /// <summary>
      /// Same pattern as IsDrivePath: the owning drive is looked up first, and the check is made
      /// against that drive.
      /// </summary>
      protected override bool IsValidProviderDrivePath(string path)
      {
         path = NormalizePath(path);
         VimProviderDriveInfo drive = DriveRegistry.DatastoreDrives.GetDriveByPath(path);
         return IsValidProviderDrivePath(path, drive);
      }

      /// <summary>
      /// An invalid path returns quietly with no output. Filter is applied twice, once by the cache
      /// when listing and again by CheckFilter inside WriteVIObjectItem for each item.
      /// </summary>
      protected override void GetChildItems(string path, bool recurse)
      {
         using (var callbackScope = new ErrorCallbackScope(_bottomErrorCallback))
         {
            path = NormalizePath(path);

            List<KeyValuePair<string, VIObjectCoreInterop>> childItems = null;
            if (!IsValidPath(path))
               return;
            else
               childItems = _providerCache.GetChildItems(path, recurse, false, Filter);

            // Each key is the provider path of the child. WriteVIObjectItem uses it both as the
            // output path and as the item's full name.
            foreach (KeyValuePair<string, VIObjectCoreInterop> item in childItems)
            {
               WriteVIObjectItem(item.Key, item.Value);
            }
         }
      }

      /// <summary>
      /// A null filter lets every item through. Otherwise the name is taken from whichever of the
      /// three recognised types the item is, checked in a fixed order, and the filter is passed to
      /// CommonUtil.MatchAny as a one-element array. An item of none of those types is tested with
      /// a null name.
      /// </summary>
      private static bool CheckFilter(VIObjectCoreInterop item, string filter)
      {
         bool passFilter = true;

         if (filter != null)
         {
            string itemName = null;
            DatastoreItem datastoreItem = item as DatastoreItem;
            if (datastoreItem != null)
            {
               itemName = datastoreItem.Name;
            }
            else
            {
               VIServerInterop viServer = item as VIServerInterop;
               if (viServer != null)
               {
                  itemName = WrappingFactory.GetVIServerName(viServer);
               }
               else
               {
                  VIObjectInterop connectedEntity = item as VIObjectInterop;
                  if (connectedEntity != null)
                  {
                     itemName = connectedEntity.Name;
                  }
               }
            }

            // Only the single Filter string is matched here. Include and Exclude are not examined
            // in this method.
            passFilter = CommonUtil.MatchAny(new string[] { filter }, itemName);
         }

         return passFilter;
      }

      protected override void GetChildNames(string path, ReturnContainers returnContainers)
      {
         using (var callbackScope = new ErrorCallbackScope(_bottomErrorCallback))
         {
            path = NormalizePath(path);

            if (IsValidPath(path))
            {
               path = NormalizePath(path);
               var drive = DriveRegistry.DatastoreDrives.GetDriveByPath(path);
               List<KeyValuePair<string, VIObjectCoreInterop>> childItems = null;

               // With Include or Exclude present the full item list is requested, because the
               // engine filters names itself; otherwise the cache may return names only.
               if (this.Include.Count > 0 || this.Exclude.Count > 0)
                  childItems = _providerCache.GetChildItems(path, false, false, null);
               else
                  childItems = _providerCache.GetChildItems(path, false, true, null);

               // Passing nameOnly true writes the bare name string and bypasses CheckFilter, so
               // output here never depends on Filter.
               foreach (KeyValuePair<string, VIObjectCoreInterop> item in childItems)
               {
                  WriteVIObjectItem(item.Key, item.Value, true);
               }
            }
         }
      }

      /// <summary>
      /// An invalid path reports no children. Otherwise the answer is whether the name-only listing
      /// of the path is non-empty, so a drive root with children also answers true.
      /// </summary>
      protected override bool HasChildItems(string path)
      {
         bool hasChildItems = false;

         using (var callbackScope = new ErrorCallbackScope(_bottomErrorCallback))
         {
            path = NormalizePath(path);

            if (IsValidPath(path))
            {
               path = NormalizePath(path);
               // Requesting names only is enough to count the children and avoids loading full
               // items.
               hasChildItems = _providerCache.GetChildItems(path, false, true, null).Count > 0;
            }
         }

         return hasChildItems;
      }

      protected override void CopyItem(string path, string copyPath, bool recurse)
      {
         // Filter is only applied when reading, so copy, remove, rename and move reject it instead
         // of ignoring it.
         ThrowFilterParameterNotSupported();

         using (var callbackScope = new ErrorCallbackScope(_bottomErrorCallback))
         {
            // Both paths are normalized before comparison, so an alias of the source and the
            // source itself compare as equal strings.
            path = NormalizePath(path);
            copyPath = NormalizePath(copyPath);

            // Paths are compared after normalization, so two spellings of the same item are caught
            // here; CopyFile repeats the check case-insensitively after the file name is appended.
            if (copyPath.Equals(path))
            {
               // The duplicate case writes an error and returns instead of throwing, so a
               // multi-item copy continues. A missing or non-container destination parent further
               // down throws and ends the command.
               WriteError(
                  PsExceptionHelper.VimExceptionToErrorRecord(
                     ExceptionHelper.CreateClientSideException(
                     "Core_DatastoreProvider_CopyItem_DublicateDestination",
                     ErrorCategory.InvalidOperation, null, null,
                     typeof(PathException),
                     ResourceHelper.ResourceService)));
               return;
            }

            // The parent of the destination (a drive root itself) must be an existing container; with
            // -Force a missing parent is created first.
            string dest = IsDrivePath(copyPath) ? copyPath : GetParentPath(copyPath, null);
            // Example: copying to "ds1\logs\a.log" checks "ds1\logs". Copying to a drive root
            // checks the root itself, which ItemExists and IsItemContainer always accept.
            if (!this.ItemExists(dest))
            {
               if (Force)
               {
                  // Force is true on this branch, so CreateFolder does not report an existing
                  // folder as an error.
                  CreateFolder(dest);
               }
               else
               {
                  throw ExceptionHelper.CreateClientSideException(
                     "Core_DatastoreProvider_DestinationFolderNotExists",
                     ErrorCategory.InvalidOperation, null, null,
                     typeof(PathException),
                     ResourceHelper.ResourceService, null, dest);
               }
            }
            else if (!IsItemContainer(dest))
            {
               throw ExceptionHelper.CreateClientSideException(
                  "Core_DatastoreProvider_CopyItem_InvalidDestination",
                  ErrorCategory.InvalidOperation, null, null,
                  typeof(PathException),
                  ResourceHelper.ResourceService);
            }

            // The source decides the route. A folder goes to CopyFolder, which applies recurse,
            // and anything else is copied as a single file, where recurse has no effect.
            if (IsItemContainer(path))
               CopyFolder(path, copyPath, recurse);
            else
               CopyFile(path, copyPath);
         }
      }

      protected override void RemoveItem(string path, bool recurse)
      {
         ThrowFilterParameterNotSupported();

         using (var callbackScope = new ErrorCallbackScope(_bottomErrorCallback))
         {
            path = NormalizePath(path);

            // The top-level call passes confirm true, so a folder is prompted for even when
            // recurse is false.
            if (IsItemContainer(path))
               RemoveFolder(path, recurse, true);
            else
               RemoveFile(path);
         }
      }

      /// <summary>
      /// A rename is performed as a server-side move to a sibling path. Unlike MoveItem, the
      /// renamed item is not written back to the pipeline afterwards.
      /// </summary>
      protected override void RenameItem(string path, string newName)
      {
         ThrowFilterParameterNotSupported();

         using (var callbackScope = new ErrorCallbackScope(_bottomErrorCallback))
         {
            path = NormalizePath(path);

            // The cast assumes the path names a datastore item; a drive or server path fails here.
            DatastoreItem item = (DatastoreItem)_providerCache.GetItem(path);
            // Example: renaming "ds1\logs\a.log" to "b.log" takes the parent "ds1\logs" and
            // produces "ds1\logs\b.log".
            string destination = this.MakePath(GetParentPath(path, null), newName);
            string actionMessage = string.Format(s.Core_DatastoreProvider_RenameItem_ActionMessage, path, destination);
            string operationName = s.Core_DatastoreProvider_RenameItem_OperationName;
            if (ShouldProcess(actionMessage, operationName))
            {
               try
               {
                  // Force is passed through so the server may overwrite an existing destination.
                  TaskInterop task = _providerCache.MoveDatastoreItem(path, destination, Force);
                  // A null task means there is nothing to wait for. Otherwise the call blocks
                  // until the server task ends and reports progress through ProgressCallback.
                  if(task != null)
                     CoreServiceFactory.CoreService.TaskService.WaitForTask(new TaskInterop[] { task }, ProgressCallback);
               }
               catch (VimException ex)
               {
                  // A server failure is written as a non-terminating error, so renaming the next
                  // piped item is still attempted.
                  WriteError(PsExceptionHelper.VimExceptionToErrorRecord(ex));
               }
            }
         }
      }

      /// <summary>
      /// Only folders can be created. A file type name is rejected with an InvalidArgument error
      /// even though GetItemType recognises it.
      /// </summary>
      protected override void NewItem(string path, string itemTypeName, object newItemValue)
      {
         using (var callbackScope = new ErrorCallbackScope(_bottomErrorCallback))
         {
            path = NormalizePath(path);

            // When New-Item is called without -ItemType, itemTypeName is null, the pattern built
            // from it becomes "*", and a folder is created.
            DatastoreItemType? type = GetItemType(itemTypeName);

            if (type.HasValue && type.Value == DatastoreItemType.Folder)
                CreateFolder(path);
            else
            {
               throw ExceptionHelper.CreateClientSideException(
                  "Core_DatastoreProvider_NewItem_InvalidItemType",
                  ErrorCategory.InvalidArgument, null, null, typeof(VimException),
                  ResourceHelper.ResourceService, null, itemTypeName);
            }
         }
      }

      protected override void MoveItem(string path, string destination)
      {
         ThrowFilterParameterNotSupported();

         using (var callbackScope = new ErrorCallbackScope(_bottomErrorCallback))
         {
            path = NormalizePath(path);
            // The destination is normalized the same way as the source, so the equality check
            // compares canonical forms.
            destination = NormalizePath(destination);

            if (destination.Equals(path))
            {
               WriteError(
                  PsExceptionHelper.VimExceptionToErrorRecord(
                     ExceptionHelper.CreateClientSideException(
                     "Core_DatastoreProvider_MoveItem_InvalidDestination",
                     ErrorCategory.InvalidOperation, null, null,
                     typeof(PathException),
                     ResourceHelper.ResourceService)));
               return;
            }

            // The parent of the destination is checked for every destination here; there is no
            // separate drive-root case as there is in CopyItem and UploadItem.
            string containerPath = GetParentPath(destination, null);
            if (!this.ItemExists(containerPath))
            {
               if (Force)
               {
                  CreateFolder(containerPath);
               }
               else
               {
                  throw ExceptionHelper.CreateClientSideException(
                     "Core_DatastoreProvider_DestinationFolderNotExists",
                     ErrorCategory.InvalidOperation, null, null,
                     typeof(PathException),
                     ResourceHelper.ResourceService, null, containerPath);
               }
            }
            else if (!IsItemContainer(containerPath))
            {
               throw ExceptionHelper.CreateClientSideException(
                  "Core_DatastoreProvider_MoveItem_InvalidDestinationType",
                  ErrorCategory.InvalidOperation, null, null,
                  typeof(PathException),
                  ResourceHelper.ResourceService);
            }

            // The item is fetched only for its Name, which names the destination when the target
            // is an existing folder.
            DatastoreItem item = (DatastoreItem)_providerCache.GetItem(path);

            string destinationPath = destination;
            // Moving onto an existing folder places the item inside it under its own name, like a
            // file system move.
            if (IsItemContainer(destinationPath))
                destinationPath = MakePath(destinationPath, item.Name);

            string actionMessage = string.Format(s.Core_DatastoreProvider_MoveItem_ActionMessage, path, destinationPath);
            string operationName = ResourceHelper.ResourceService.GetString("Core_DatastoreProvider_MoveItem_OperationName");
            if (ShouldProcess(actionMessage, operationName))
            {
               try
               {
                  // Force is forwarded so the server may overwrite an item already at the
                  // destination path.
                  TaskInterop task = _providerCache.MoveDatastoreItem(path, destinationPath, Force);
                  if (task != null)
                     CoreServiceFactory.CoreService.TaskService.WaitForTask(new TaskInterop[] { task }, ProgressCallback);
                  // The moved item is written to the pipeline from its new location.
                  GetItem(destinationPath);
               }
               catch (VimException ex)
               {
                  WriteError(PsExceptionHelper.VimExceptionToErrorRecord(ex));
               }
            }
         }
      }

      #endregion

      #region Internal API

      /// <summary>
      /// Exposes the protected CopyItem so commands outside the provider can reuse its checks and
      /// prompts.
      /// </summary>
      public void InvokeCopyItem(string source, string destination, bool recurse)
      {
         // The copy runs under this provider's current Force, Filter and ShouldProcess state. A
         // caller therefore gets the same prompts, destination checks and filter rejection as
         // Copy-Item.
         this.CopyItem(source, destination, recurse);
      }

      /// <summary>
      /// Uploads a local file or folder to a datastore path, checking the parent container first
      /// the same way CopyItem does (the drive's root is its own container).
      /// </summary>
      public void UploadItem(string path, string destination, bool recurse)
      {
         using (var callbackScope = new ErrorCallbackScope(_bottomErrorCallback))
         {
            // Only the datastore destination is normalized. The local source path is handed to the
            // file system APIs exactly as given.
            destination = NormalizePath(destination);

            string containerPath = IsDrivePath(destination) ? destination : GetParentPath(destination, null);
            if (!this.ItemExists(containerPath))
            {
               if (Force)
               {
                  // Force is set on this branch, so the parent folder is created before any upload
                  // is attempted into it.
                  CreateFolder(containerPath);
               }
               else
               {
                  throw ExceptionHelper.CreateClientSideException(
                     "Core_DatastoreProvider_DestinationFolderNotExists",
                     ErrorCategory.InvalidOperation, null, null,
                     typeof(PathException),
                     ResourceHelper.ResourceService, null, containerPath);
               }
            }
            else if (!IsItemContainer(containerPath))
            {
               throw ExceptionHelper.CreateClientSideException(
                  "Core_DatastoreProvider_UploadItem_InvalidDestination",
                  ErrorCategory.InvalidOperation, null, null,
                  typeof(PathException),
                  ResourceHelper.ResourceService);
            }

            // The result is null only when the local path could not be turned into a FileInfo or
            // DirectoryInfo, and that failure has already been written as an error.
            FileSystemInfo sourceItem = GetFileSystemItem(path);

            if (sourceItem != null)
            {
               // A local path that does not exist still yields a FileInfo or DirectoryInfo, so
               // existence is not checked before dispatch.
               if (sourceItem is FileInfo)
               {
                  UploadFile((FileInfo)sourceItem, destination);
               }
               else if (sourceItem is DirectoryInfo)
               {
                  UploadFolder((DirectoryInfo)sourceItem, destination, recurse);
               }
            }          
         }
      }

      /// <summary>
      /// Downloads a datastore item to a local path; a missing local parent is created only with
      /// -Force.
      /// </summary>
      public void DownloadItem(string path, string destination, bool recurse)
      {
         using (var callbackScope = new ErrorCallbackScope(_bottomErrorCallback))
         {
            // Only the datastore source is normalized. The local destination is passed as given to
            // GetFileSystemItem and the Directory APIs.
            path = NormalizePath(path);

            // Download proceeds only when the local destination can be resolved; an invalid path
            // was already reported as a non-terminating error.
            FileSystemInfo destinationInfo = GetFileSystemItem(destination);

            if (destinationInfo != null)
            {
               // The provider's GetParentPath is applied to the local destination to find the
               // folder that has to exist before downloading into it.
               string containerPath = GetParentPath(destination, null);
               // A destination with no parent, such as a drive root, gives a null container path
               // and skips the check.
               if (containerPath != null && !Directory.Exists(containerPath))
               {
                  if (Force)
                  {
                     // CreateFileSystemFolder prompts through ShouldProcess and writes the created
                     // directory to the pipeline.
                     CreateFileSystemFolder(containerPath);
                  }
                  else
                  {
                     throw ExceptionHelper.CreateClientSideException(
                        "Core_DatastoreProvider_DestinationFolderNotExists",
                        ErrorCategory.InvalidOperation, null, null,
                        typeof(PathException),
                        ResourceHelper.ResourceService, null, containerPath);
                  }
               }

               // The datastore source decides the route: a folder is downloaded through
               // DownloadFolder with recurse, and anything else is downloaded as a single file.
               if (IsItemContainer(path))
                  DownloadFolder(path, destinationInfo, recurse);
               else
                  DownloadFile(path, destinationInfo);
            }
         }
      }

      #endregion

      #region Private Helpers

      /// <summary>
      /// An empty Filter counts as absent. The exception carries the OperationStopped category and
      /// is thrown before any error scope or server call, so it ends the whole command.
      /// </summary>
      private void ThrowFilterParameterNotSupported()
      {
         if (!String.IsNullOrEmpty(Filter))
         {
            throw ExceptionHelper.CreateClientSideException(
               "Core_DatastoreProvider_ThrowFilterParameterNotSupported",
               ErrorCategory.OperationStopped, null, null, typeof(VimException),
               ResourceHelper.ResourceService);
         }
      }

      /// <summary>
      /// Writes one item to the pipeline, either as its plain name or as a wrapped object formatted
      /// for datastores. Folders, servers and connected entities are written as containers, and
      /// other datastore items as leaves. The Filter check applies only to full output.
      /// </summary>
      private void WriteVIObjectItem(string itemPath, VIObjectCoreInterop item,
         bool nameOnly = false)
      {
         if (!nameOnly)
         {
            // Name-only output skips the Filter check because child names are written without the
            // filter in GetChildNames.
            if (!CheckFilter(item, this.Filter))
            {
               return;
            }
         }

         string name = null;
         bool isContainer = false;

         DatastoreItem datastoreItem = item as DatastoreItem;
         if (datastoreItem != null)
         {
            // Name is read before SetItemFullName changes the item, so the written name does not
            // depend on the path it was reached through.
            name = datastoreItem.Name;
            // The item's full name is reset to the provider path it was reached through before it
            // is written.
            SetItemFullName(datastoreItem, itemPath);
            isContainer = (item is DatastoreFolder);
         }
         else
         {
            VIServerInterop viServer = item as VIServerInterop;
            if (viServer != null)
            {
               name = WrappingFactory.GetVIServerName(viServer);
               isContainer = true;
            }
            else
            {
               VIObjectInterop connectedEntity = item as VIObjectInterop;
               if (connectedEntity != null)
               {
                  name = connectedEntity.Name;
                  isContainer = true;
               }
            }
         }

         // An object of none of the recognised types, or one with an empty name, is dropped
         // without output or error.
         if (!string.IsNullOrEmpty(name))
         {
            if (nameOnly)
            {
               WriteItemObject(name, itemPath, isContainer);
            }
            else
            {
               // Full output is a wrapper made by WrappingFactory rather than the raw item, so
               // formatting applies to the wrapper.
               WriteItemObject(
                  WrappingFactory.Wrap(item, FormattingWrapper.Datastore),
                  itemPath, isContainer);
            }
         }
      }

      /// <summary>
      /// Example: Remove-Item on folder "d" with -Recurse prompts for "d", then for each subfolder
      /// because recurse is set, and for each file through RemoveFile. Without -Recurse only "d"
      /// itself prompts among folders, yet files inside nested folders still prompt individually.
      /// Children are enumerated and removed whether or not recurse is set.
      /// </summary>
      private void RemoveFolder(string path, bool recurse, bool confirm)
      {
         bool shouldRemove = true;
         string actionMessage = s.Core_DatastoreProvider_RemoveFolder_ActionMessage;
         // Only the top-level call asks for confirmation; recursive calls pass false, and with
         // recurse set they ask again for each subfolder.
         if (recurse || confirm)
         {
            shouldRemove = ShouldProcess(path, actionMessage);
         }
         
         if (shouldRemove)
         {
            // Children are removed one by one before the folder itself, so each file gets its own
            // prompt and a stop request ends the loop early.
            List<KeyValuePair<string, VIObjectCoreInterop>> childItems = _providerCache.GetChildItems(path, false, false, this.Filter);
            if (childItems != null)
            {
                foreach (KeyValuePair<string, VIObjectCoreInterop> child in childItems)
                {
                    if (!Stopping)
                    {
                        // The cast assumes every child listed under a datastore folder is a
                        // DatastoreItem. A child that is neither folder nor file is skipped.
                        DatastoreItem item = (DatastoreItem)child.Value;
                        // Each child path is rebuilt from the parent path and the child's name
                        // rather than taken from the listing's key.
                        string itemPath = MakePath(path, item.Name);
                        if (item is DatastoreFolder)
                        {
                            RemoveFolder(itemPath, recurse, false);
                        }
                        else if (item is DatastoreFile)
                        {
                            RemoveFile(itemPath);
                        }
                    }
                }
            }
            try
            {
               // The folder is removed even if some children were declined or failed, and a server
               // error is reported without stopping the pipeline.
               TaskInterop task = _providerCache.RemoveDatastoreItem(path);
               if (task != null)
                  CoreServiceFactory.CoreService.TaskService.WaitForTask(new TaskInterop[] { task }, ProgressCallback);
            }
            catch (VimException ex)
            {
               WriteError(PsExceptionHelper.VimExceptionToErrorRecord(ex));
            }
         }
      }

      /// <summary>
      /// The prompt names the path as the target and uses the resource action text as the
      /// operation, and a server failure becomes a non-terminating error.
      /// </summary>
      private void RemoveFile(string path)
      {
         string actionMessage = s.Core_DatastoreProvider_RemoveFile_ActionMessage;
         if (ShouldProcess(path, actionMessage))
         {
            try
            {
               TaskInterop task = _providerCache.RemoveDatastoreItem(path);
               if (task != null)
                  CoreServiceFactory.CoreService.TaskService.WaitForTask(new TaskInterop[] { task }, ProgressCallback);
            }
            catch (VimException ex)
            {
               WriteError(PsExceptionHelper.VimExceptionToErrorRecord(ex));
            }
         }
      }

      /// <summary>
      /// Example: copying "ds1\logs\a.log" onto the folder "ds1\logs" resolves the destination to
      /// "ds1\logs\a.log", the source itself. That case is caught here, since CopyItem compared
      /// only "ds1\logs" with the source.
      /// </summary>
      private void CopyFile(string path, string destinationPath)
      {
         DatastoreItem item =
            (DatastoreItem)_providerCache.GetItem(path);

         if (IsItemContainer(destinationPath))
         {
             destinationPath = MakePath(destinationPath, item.Name);
         }

         if (path.Equals(destinationPath, StringComparison.OrdinalIgnoreCase))
         {
            WriteError(
               PsExceptionHelper.VimExceptionToErrorRecord(
                  ExceptionHelper.CreateClientSideException(
                  "Core_DatastoreProvider_CopyFile_DublicateDestination",
                  ErrorCategory.InvalidOperation, null, null,
                  typeof(PathException),
                  ResourceHelper.ResourceService)));
            return;
         }

         string actionMessage = string.Format(s.Core_DatastoreProvider_CopyItem_ActionMessage, path, destinationPath);
         string operationName = s.Core_DatastoreProvider_CopyItem_OperationName;

         if (ShouldProcess(actionMessage, operationName))
         {
            try
            {
               // Overwriting is always requested for file copies, whatever Force is set to.
               TaskInterop task = _providerCache.CopyDatastoreItem(path, destinationPath, true);
               if(task != null)
                  CoreServiceFactory.CoreService.TaskService.WaitForTask(new TaskInterop[] { task }, ProgressCallback);
               // Reading the copy back writes the item at its new path to the pipeline, the same
               // way Copy-Item -PassThru output appears.
               GetItem(destinationPath);
            }
            catch (VimException ex)
            {
               // A stopped operation is rethrown so a user cancellation ends the whole command
               // rather than being reported per file.
               if (ex.ErrorCategory == ErrorCategory.OperationStopped)
               {
                  throw;
               }
               WriteError(PsExceptionHelper.VimExceptionToErrorRecord(ex));
            }
         }
      }

      /// <summary>
      /// An existing folder receives the source folder under its own name, and an existing file is
      /// rejected with a non-terminating error. A missing destination becomes the new folder's full
      /// path. Example: copying "ds1\vm" to the existing "ds2\bak" creates "ds2\bak\vm".
      /// </summary>
      private void CopyFolder(string path, string destinationPath, bool recurse)
      {
         DatastoreItem item =
            (DatastoreItem)_providerCache.GetItem(path);

         if (ItemExists(destinationPath))
         {
            if (IsItemContainer(destinationPath))
            {
                destinationPath = MakePath(destinationPath, item.Name);
            }
            else
            {
               WriteError(
                  PsExceptionHelper.VimExceptionToErrorRecord(
                     ExceptionHelper.CreateClientSideException(
                     "Core_DatastoreProvider_CopyItem_InvalidDestination",
                     ErrorCategory.InvalidOperation, null, null,
                     typeof(PathException),
                     ResourceHelper.ResourceService)));
               return;
            }
         }

         CopyFolderCore(path, destinationPath, recurse);
      }

      /// <summary>
      /// Every folder level is confirmed here and again by CreateFolder's own ShouldProcess, so
      /// -Confirm asks twice per folder. Declining the first prompt skips that folder and
      /// everything below it.
      /// </summary>
      private void CopyFolderCore(string path, string destinationPath, bool recurse)
      {
         string actionMessage = string.Format(s.Core_DatastoreProvider_CopyItem_ActionMessage, path, destinationPath);
         string operationName = s.Core_DatastoreProvider_CopyItem_OperationName;

         if (ShouldProcess(actionMessage, operationName))
         {
            // The destination folder is created before recursing; with recurse false only an empty
            // folder results.
            CreateFolder(destinationPath);
            // CreateFolder only reports an existing destination folder when Force is off, so the
            // children are still copied into that folder afterwards.
            if (recurse)
            {
               // It is the caller's responsibility to pass a directory path
               List<KeyValuePair<string, VIObjectCoreInterop>> childItems = _providerCache.GetChildItems(path, false, false, this.Filter);
               if (childItems != null)
               {
                   foreach (KeyValuePair<string, VIObjectCoreInterop> child in childItems)
                   {
                       if (!Stopping)
                       {
                           DatastoreItem item = (DatastoreItem)child.Value;
                           // Source and destination child paths are both built from the same child
                           // name, so the copied tree keeps the source's names.
                           string itemPath = MakePath(path, item.Name);
                           string destItemPath = MakePath(destinationPath, item.Name);
                           if (item is DatastoreFile)
                           {
                               CopyFile(itemPath, destItemPath);
                           }
                           else if (item is DatastoreFolder)
                           {
                               CopyFolderCore(itemPath, destItemPath, recurse);
                           }
                       }
                   }
               }
            } 
         }

      }

      /// <summary>
      /// Creates one datastore folder and writes it to the pipeline. The existence check runs
      /// before ShouldProcess, so under -WhatIf an existing folder is still reported as an error.
      /// </summary>
      private void CreateFolder(string folderPath)
      {
         // An existing folder is an error without -Force; with -Force creation is attempted and an
         // "already exists" reply from the server is ignored.
         if (ItemExists(folderPath) && !Force)
         {
            WriteError(PsExceptionHelper.VimExceptionToErrorRecord(
               ExceptionHelper.CreateClientSideException("Core_DatastoreProvider_CreateFolder_FolderExists",
               ErrorCategory.ResourceExists, null, null, typeof(DriveException),
               ResourceHelper.ResourceService, null, folderPath)));
            return;
         }

         string operationName = s.Core_DatastoreProvider_CreateFolder_OperationName;
         if (ShouldProcess(folderPath, operationName))
         {
            try
            {
               _providerCache.CreateDatastoreFolder(folderPath);
               // The new folder is read back through GetItem so that it appears in the pipeline as
               // an item of this provider.
               GetItem(folderPath);
            }
            catch (FileAlreadyExists)
            {
            }
            catch (VimException ex)
            {
               // A stopped operation is rethrown so that a cancellation stops a recursive copy or
               // upload instead of being reported once for each folder.
               if (ex.ErrorCategory == ErrorCategory.OperationStopped)
               {
                  throw;
               }
               WriteError(PsExceptionHelper.VimExceptionToErrorRecord(ex));
            }
         }
      }

      /// <summary>
      /// Follows the same destination rules as CopyFolder. Example: uploading the local folder
      /// "C:\logs" to the existing datastore folder "ds1\backup" creates "ds1\backup\logs". An
      /// existing datastore file as the destination is rejected.
      /// </summary>
      private void UploadFolder(DirectoryInfo sourceItem, string destination, bool recurse)
      {
         if (ItemExists(destination))
         {
            if (IsItemContainer(destination))
            {
               destination = MakePath(destination, sourceItem.Name);
            }
            else
            {
               WriteError(
                  PsExceptionHelper.VimExceptionToErrorRecord(
                     ExceptionHelper.CreateClientSideException(
                     "Core_DatastoreProvider_UploadItem_InvalidDestinationType",
                     ErrorCategory.InvalidOperation, null, null,
                     typeof(PathException),
                     ResourceHelper.ResourceService)));
               return;
            }
         }

         UploadFolderCore(sourceItem, destination, recurse);



      }

      /// <summary>
      /// Each local folder is confirmed, created on the datastore, and then, when recurse is set,
      /// filled with its subfolders first and its files after. Without recurse only an empty folder
      /// results.
      /// </summary>
      private void UploadFolderCore(DirectoryInfo sourceItem, string destination, bool recurse)
      {

         string actionMessage = string.Format(s.Core_DatastoreProvider_UploadItem_ActionMessage, sourceItem.FullName,
            destination);
         string operationName = s.Core_DatastoreProvider_UploadItem_OperationName;

         if (ShouldProcess(actionMessage, operationName))
         {
            CreateFolder(destination);
            if (recurse)
            {
               // Subfolders are uploaded before the files of this folder, and a stop request ends
               // either loop.
               foreach (DirectoryInfo dirInfo in sourceItem.GetDirectories())
               {
                  if (Stopping)
                  {
                     break;
                  }
                  string subfolderDestination = MakePath(destination, dirInfo.Name);
                  UploadFolderCore(dirInfo, subfolderDestination, recurse);
               }
               foreach (FileInfo fileInfo in sourceItem.GetFiles())
               {
                  if (Stopping)
                  {
                     break;
                  }
                  string fileDestination = MakePath(destination, fileInfo.Name);
                  UploadFile(fileInfo, fileDestination);
               }
            }
         }
      }

      /// <summary>
      /// Example: uploading "C:\a.txt" to the existing folder "ds1\in" targets "ds1\in\a.txt". A
      /// destination that is not a container is used as the full target path.
      /// </summary>
      private void UploadFile(FileInfo sourceFileInfo, string destination)
      {
         string destinationPath = destination;
         if (IsItemContainer(destination))
         {
             destinationPath = MakePath(destination, sourceFileInfo.Name);
         }
         string actionMessage = string.Format(s.Core_DatastoreProvider_UploadItem_ActionMessage, sourceFileInfo.FullName,
            destinationPath);
         string operationName = s.Core_DatastoreProvider_UploadItem_OperationName;

         if (ShouldProcess(actionMessage, operationName))
         {
            try
            {
               // The local file's full path is passed, so a relative source has already been
               // resolved by FileInfo.
               TaskInterop task = _providerCache.UploadDatastoreItem(sourceFileInfo.FullName,
               destinationPath);
               if (task != null)
               {
                  // While waiting for an upload, any error from the task is made terminating so it
                  // surfaces as the VimException examined below.
                  using (var callbackScope = new ErrorCallbackScope(
                     new StandardErrorCallback().SetTerminatingType(typeof(Exception))))
                  {
                     CoreServiceFactory.CoreService.TaskService.WaitForTask(new TaskInterop[] { task }, ProgressCallback);
                  }
               }
               // After a successful upload, the new datastore item is read back and written to the
               // pipeline.
               GetItem(destinationPath);
            }
            catch (VimException ex)
            {
               if (ex.ErrorCategory == ErrorCategory.OperationStopped)
               {
                  throw;
               }

               // Authentication failures and timeouts are rethrown because every later upload in
               // the same batch would fail the same way; other failures are reported and the next
               // file is tried.
               if (ex.InnerException != null)
               {
                  WebException webException = ex.InnerException as WebException;
                  if (webException != null)
                  {
                     // The response is looked at only to recognise a 401 status. When the server
                     // returns no response, only the timeout status is checked.
                     HttpWebResponse response = (HttpWebResponse)webException.Response;
                     if (response != null && response.StatusCode == HttpStatusCode.Unauthorized)
                     {
                        throw ex;
                     }
                     else if (webException.Status == WebExceptionStatus.Timeout)
                     {
                        throw ex;
                     }
                  }
               }
               WriteError(PsExceptionHelper.VimExceptionToErrorRecord(ex));
            }
         }
      }

      /// <summary>
      /// Example: a destination resolved as the DirectoryInfo "C:\out\" with the item "vm.vmx"
      /// targets "C:\out\vm.vmx". A FileInfo destination is used as the exact target file.
      /// </summary>
      private void DownloadFile(string path, FileSystemInfo destinationInfo)
      {
         string destinationPath = destinationInfo.FullName;

         DatastoreItem item = (DatastoreItem) _providerCache.GetItem(path);

         if (destinationInfo is DirectoryInfo)
         {
             destinationPath = MakePath(destinationPath, item.Name);
         }

         string actionMessage = string.Format(s.Core_DatastoreProvider_DownloadItem_ActionMessage, path,
            destinationPath);
         string operationName = s.Core_DatastoreProvider_DownloadItem_OperationName;

         if (ShouldProcess(actionMessage, operationName))
         {
            try
            {
               // The datastore path and the full local target path are passed to the cache, which
               // starts the transfer as a task.
               TaskInterop task = _providerCache.DownloadDatastoreItem(path, destinationPath);
               if(task != null)
                  CoreServiceFactory.CoreService.TaskService.WaitForTask(new TaskInterop[] { task }, ProgressCallback);
               // The downloaded file is written as a FileInfo, matching what the file system
               // provider returns.
               WriteItemObject(new FileInfo(destinationPath), destinationPath, false);
            }
            catch (VimException ex)
            {
               if (ex.ErrorCategory == ErrorCategory.OperationStopped)
               {
                  throw;
               }
               WriteError(PsExceptionHelper.VimExceptionToErrorRecord(ex));
            }
         }
      }

      /// <summary>
      /// Example: with "C:\out" already a directory, the folder "ds1\vm" is downloaded to
      /// "C:\out\vm". With "C:\new" missing, GetFileSystemItem returned a FileInfo that does not
      /// exist, so "C:\new" itself becomes the folder.
      /// </summary>
      private void DownloadFolder(string path, FileSystemInfo destinationInfo, bool recurse)
      {
         DatastoreItem item = (DatastoreItem)_providerCache.GetItem(path);
         string destinationFolderFullPath = destinationInfo.FullName;

         // A missing destination is taken as the new folder's own name; an existing folder
         // receives the source folder inside it; an existing file is rejected.
         if (destinationInfo.Exists)
         {
            if (destinationInfo is DirectoryInfo)
            {
                destinationFolderFullPath = MakePath(destinationFolderFullPath, item.Name);
            }
            else
            {
               WriteError(
                  PsExceptionHelper.VimExceptionToErrorRecord(
                     ExceptionHelper.CreateClientSideException(
                     "Core_DatastoreProvider_DownloadItem_InvalidDestinationType",
                     ErrorCategory.InvalidOperation, null, null,
                     typeof(PathException),
                     ResourceHelper.ResourceService)));
               return;
            }
         }
         DownloadFolderCore(path, destinationFolderFullPath, recurse);
      }

      /// <summary>
      /// Each level is confirmed, created locally through CreateFileSystemFolder, and then, when
      /// recurse is set, filled from the cache's child listing. An existing local folder without
      /// Force is reported, but its contents are still downloaded.
      /// </summary>
      private void DownloadFolderCore(string path, string destinationPath, bool recurse)
      {
         string actionMessage = string.Format(s.Core_DatastoreProvider_DownloadItem_ActionMessage, path,
             destinationPath);
         string operationName = s.Core_DatastoreProvider_DownloadItem_OperationName;

         if (ShouldProcess(actionMessage, operationName))
         {
            CreateFileSystemFolder(destinationPath);
            if (recurse)
            {
               // It is the caller's responsibility to pass a directory path
               List<KeyValuePair<string, VIObjectCoreInterop>> childItems = _providerCache.GetChildItems(path, false, false, this.Filter);
               if (childItems != null)
               {
                   foreach (KeyValuePair<string, VIObjectCoreInterop> child in childItems)
                   {
                       if (!Stopping)
                       {
                           DatastoreItem item = (DatastoreItem)child.Value;
                           string itemPath = MakePath(path, item.Name);
                           string destItemPath = MakePath(destinationPath, item.Name);
                           if (item is DatastoreFile)
                           {
                               // Each child destination is resolved again, so a name ending in a
                               // separator becomes a directory.
                               DownloadFile(itemPath, GetFileSystemItem(destItemPath));
                           }
                           else if (item is DatastoreFolder)
                           {
                               DownloadFolderCore(itemPath, destItemPath, recurse);
                           }
                       }
                   }
               }
            } 
         }
      }

      /// <summary>
      /// Creates a local directory and writes the resulting DirectoryInfo as a container. With
      /// Force, an existing directory is passed to Directory.CreateDirectory, which returns it
      /// without error, so it is written again.
      /// </summary>
      private void CreateFileSystemFolder(string path)
      {
         string folderPath = path;

         if (Directory.Exists(folderPath) && !Force)
         {
            WriteError(PsExceptionHelper.VimExceptionToErrorRecord(
               ExceptionHelper.CreateClientSideException("Core_DatastoreProvider_CreateFolder_FolderExists",
               ErrorCategory.ResourceExists, null, null, typeof(DriveException),
               ResourceHelper.ResourceService, null, path)));
            return;
         }

         string operationName = s.Core_DatastoreProvider_CreateFolder_OperationName;
         if (ShouldProcess(folderPath, operationName))
         {
            try
            {
               var directoryInfo = Directory.CreateDirectory(folderPath);
               WriteItemObject(directoryInfo, folderPath, true);
            }
            catch (Exception ex)
            {
               // Any creation failure, such as denied access or a malformed path, is wrapped as a
               // PathException error carrying the folder path and the original message.
               WriteError(PsExceptionHelper.VimExceptionToErrorRecord(
                  ExceptionHelper.CreateClientSideException(
                     "Core_DatastoreProvider_CreateFileSystemFolder_CreationFailed",
                     ErrorCategory.InvalidOperation, folderPath, ex, typeof(PathException),
                     ResourceHelper.ResourceService, null, folderPath, ex.Message)));
            }
         }
      }

      /// <summary>
      /// Turns a local path into a FileInfo or DirectoryInfo without creating anything. It returns
      /// null after writing a non-terminating error when the path cannot be represented, for
      /// example when FileInfo rejects it as malformed or too long.
      /// </summary>
      private FileSystemInfo GetFileSystemItem(string path)
      {
         FileSystemInfo fileSystemInfo = null;
         try
         {
            var fileInfo = new FileInfo(path);
            // A file or folder that exists has its directory flag read from its attributes; a path that does
            // not exist is treated as a folder only when it ends in a directory separator, so
            // "C:\out\" yields a DirectoryInfo and "C:\out" a FileInfo. The attribute check guards
            // against the -1 value FileAttributes reports when the attributes could not be read.
            var isDirectory = ((fileInfo.Exists || Directory.Exists(path)) && (int) fileInfo.Attributes > -1) ?
               (fileInfo.Attributes & FileAttributes.Directory) == FileAttributes.Directory :
               path.EndsWith(Path.DirectorySeparatorChar.ToString());
            if (!isDirectory)
            {
               fileSystemInfo = fileInfo;
            }
            else
            {
               fileSystemInfo = new DirectoryInfo(path);
            }
         }
         catch (Exception e)
         {
            _messageHelper.WriteNonTerminatingError(ExceptionHelper.CreateClientSideException(
               "Core_DatastoreDriveInfo_GetItem_InvalidPath", ErrorCategory.ObjectNotFound,
               path, e, typeof(PathException), ResourceHelper.ResourceService, null, path));
         }
         return fileSystemInfo;
      }

      private void SetItemFullName(DatastoreItem item, string itemPsPath)
      {
         // The full-name setter is not public, so it is looked up by its explicit
         // interface-qualified name and skipped silently when the runtime type does not declare
         // it.
         MethodInfo setFullNameMethod = item.GetType().GetMethod("EvteTo.VimAutomation.ViCore.Types.V1.DatastoreManagement.DatastoreItem.SetFullName",
            BindingFlags.Instance | BindingFlags.NonPublic);

         if (setFullNameMethod != null)
         {
            // The provider path is converted by the cache before being stored, so the item's full
            // name uses the cache's form of the path rather than the raw provider path.
            string internalProviderPath = _providerCache.GetPSPathFromInternalProviderPath(itemPsPath);
            // Reflection invokes the setter on this exact item instance, so the change is visible
            // in the object that is then wrapped and written.
            setFullNameMethod.Invoke(item, new object[] { internalProviderPath });
         }
      }

      /// <summary>
      /// Returns Folder, File, or null when the name matches neither. Wildcard characters typed by
      /// the user stay active, so "?ile" matches only "file" and returns File.
      /// </summary>
      private static DatastoreItemType? GetItemType(string inputType)
      {
         DatastoreItemType? type = null;

         // The typed name is used as a prefix pattern, so "d", "dir", "cont" or "fold" select a
         // folder and "f" also selects a folder because "folder" is tested before "file". An empty
         // type name matches "directory" and therefore also yields a folder.
         WildcardPattern folderPattern = new WildcardPattern(inputType + "*", WildcardOptions.Compiled | WildcardOptions.IgnoreCase);
         if (folderPattern.IsMatch("directory") || folderPattern.IsMatch("container") ||
             folderPattern.IsMatch("folder"))
         {
            type = DatastoreItemType.Folder;
         }
         else if (folderPattern.IsMatch("file"))
         {
            // Only names that are a prefix of "file" but of none of the folder words reach this
            // branch, for example "fi" or "fil". NewItem still rejects the resulting File type.
            type = DatastoreItemType.File;
         }

         return type;
      }

      #endregion
   }
}
