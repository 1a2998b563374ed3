using System;
using System.Collections.Generic;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using EvteTo.VimAutomation.Sdk.Util10.ErrorHandling;
using EvteTo.VimAutomation.ViCore.Cmdlets.Utilities;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.DatastoreManagement;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.DatastoreManagement;
using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Util10;
using EvteTo.VimAutomation.ViCore.Util10Ps;
using VIObjectCoreInterop = EvteTo.VimAutomation.ViCore.Interop.V1.VIObjectCoreInterop;
using ExceptionHelper = EvteTo.VimAutomation.Sdk.Util10.ErrorHandling.ExceptionHelper;

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Provider.DatastoreProvider
{
   /// <summary>
   /// Caches the PowerCLI VM Store Datastore Browser PowerShell Provider data.
   /// </summary>
   public class VmStoreProviderCache
   {
      /// <summary>
      /// Method for retrieving PowerCLI VM Store Datastore Browser PowerShell Provider item.
      /// </summary>
      /// <param name="path">A PowerCLI VM Store Datastore Browser Provider path to retrieve an item at.</param>
      /// <returns>Returns the item or null if there is no such item.</returns>
      public VIObjectCoreInterop GetItem(string path)
      {
         // The item cache is keyed by the path with trailing delimiters trimmed, so "x/a" and
         // "x/a/" share one entry.
         VIObjectCoreInterop item;
         string pathTrimmed = path.TrimEnd(VimProviderPath.PathDelimiter);
         if(!_providerItemCache.TryGetValue(pathTrimmed, out item))
         {
            // The untrimmed path goes to the drive; only the cache key is trimmed. A null result
            // is not cached, so a missing item is looked up again on every call.
            item = DriveRegistry.DatastoreDrives.GetDriveByPath(path).GetItem(path);
            if(item != null)
            {
               _providerItemCache[pathTrimmed] = item;
            }
         }

         return item;
      }

      /// <summary>
      /// Method for retrieving PowerCLI VM Store Datastore Browser PowerShell Provider child items.
      /// </summary>
      /// <param name="path">A PowerCLI VM Store Provider path to retrieve child items at.</param>
      /// <param name="recurse">Specifies whether or not the child items should be retrieved recursively.</param>
      /// <param name="namesOnly">Specifies whether or not only the names of the child items should be retrieved. Currently we do not care
      /// about performance hence all child items are always retrieved. Items are filtered afterwards.</param>
      /// <param name="filter">Specifies a filter for the items.</param>
      /// <returns>Collection showing the items at the provided path. The collection key is vSphere managed object Id.
      /// and value is VIObject's managed object instance.</returns>
      public List<KeyValuePair<string, VIObjectCoreInterop>> GetChildItems(string path, bool recurse, bool namesOnly, string filter)
      {
         // The child cache is keyed with exactly one trailing delimiter, matching the key that
         // ClearCachedItem removes.
         string pathWithDelimiter;
         if(!path.EndsWith(VimProviderPath.PathDelimiter.ToString()))
         {
            pathWithDelimiter = path + VimProviderPath.PathDelimiter;
         }
         else
         {
            pathWithDelimiter = path;
         }

         List<KeyValuePair<string, VIObjectCoreInterop>> folderContent;
         if(!_providerChildItemCache.TryGetValue(pathWithDelimiter, out folderContent))
         {
            VimProviderDriveInfo drive = DriveRegistry.DatastoreDrives.GetDriveByPath(path);

            VIObjectCoreInterop rootItem = GetItem(path);
            folderContent = drive.GetFilteredChildItems(rootItem, path, recurse, namesOnly, filter);
            // Empty listings and names-only listings are not cached. A names-only result could
            // otherwise be served later to a caller that wants full items.
            if(folderContent.Count > 0 && !namesOnly)
            {
               _providerChildItemCache[pathWithDelimiter] = folderContent;

               foreach(KeyValuePair<string, VIObjectCoreInterop> child in folderContent)
               {
                  // Each child is also stored in the item cache, so later GetItem, IsItemContainer
                  // and ItemExists calls for it skip the drive. This relies on the drive returning
                  // child keys in the same trimmed form GetItem uses.
                  _providerItemCache[child.Key] = child.Value;
               }
            }
         }

         return folderContent;
      }

      /// <summary>
      /// Method that returns whether an item is a folder or a file/datastore.
      /// </summary>
      /// <param name="path">PowerCLI VM Store Datastore PowerShell Provider path to check.</param>
      /// <returns>true if path points to a folder and false otherwise.</returns>
      public bool IsItemContainer(string path)
      {
         bool isContainer = false;
         VIObjectCoreInterop item;

         string pathTrimmed = path.TrimEnd(VimProviderPath.PathDelimiter);
         if(!_providerItemCache.TryGetValue(pathTrimmed, out item))
         {
            // A cache miss asks the drive. Nothing is stored here, so the next call on the same
            // path asks the drive again.
            isContainer = DriveRegistry.DatastoreDrives.GetDriveByPath(path).IsItemContainer(path);
         }
         // If cache has this path, item does not call into the provider.
         else
         {
            // Any cached item that is not a DatastoreFile counts as a container, including
            // datastores and folders.
            isContainer = !(item is DatastoreFile);
         }

         return isContainer;
      }

      /// <summary>
      /// Method that tells whether an item at a PowerCLI VM Store Datastore PowerShell Provider path exists.
      /// </summary>
      /// <param name="path">PowerCLI VM Store Datastore PowerShell Provider path to check.</param>
      /// <returns>true if item with the provided path exits and false otherwise.</returns>
      public bool ItemExists(string path)
      {
         VIObjectCoreInterop item;
         bool itemExists = false;
         string pathTrimmed = path.TrimEnd(VimProviderPath.PathDelimiter);
         if(!_providerItemCache.TryGetValue(pathTrimmed, out item))
         {
            itemExists = DriveRegistry.DatastoreDrives.GetDriveByPath(path).IsItemExists(path);
         }
         // If cache has this path, item does not call into the provider.
         else
         {
            // A cached item is taken to exist without asking the drive. An item removed outside
            // these methods keeps reporting true until its cache entry is cleared.
            itemExists = true;
         }
         return itemExists;
      }

      /// <summary>
      /// Method for copying a PowerCLI VM Store Datastore PowerShell Provider item.
      /// </summary>
      /// <param name="path">Provider path to copy.</param>
      /// <param name="destinationPath">Provider path to copy to.</param>
      /// <param name="force">Value indicating whether the file should be copied if it exists.</param>
      public TaskInterop CopyDatastoreItem(string path, string destinationPath, bool force)
      {
         string datacenterUid;
         DatastoreInterop datastore;
         string filePath;
         // The source must not be the datastore root. An invalid source throws out of this method,
         // while an invalid destination is reported below and returns null.
         TryGetPathElements(path, out datacenterUid, out datastore, out filePath, false);

         string destinationDatacenterUid;
         DatastoreInterop destinationDatastore;
         string destinationFilePath;
         try
         {
            // allowRoot is true because copying into the root of a datastore is allowed.
            TryGetPathElements(destinationPath, out destinationDatacenterUid, out destinationDatastore, out destinationFilePath, true);
         }
         catch(VimException vimEx)
         {
            CoreServiceFactory.CoreService.ErrorService.ProcessError(vimEx);
            return null;
         }

         // Only the destination entry is dropped, since the source is unchanged by a copy.
         ClearCachedItem(destinationPath);

         // The task is started through the source datastore's client, even when the destination is
         // on another datacenter.
         return datastore.GetClient().DatastoreService.CopyDatastoreItem(datacenterUid, filePath, destinationDatacenterUid, destinationFilePath, force);
      }

      /// <summary>
      /// Method for uploading a PowerCLI VM Store Datastore PowerShell Provider item.
      /// </summary>
      /// <param name="source">Path on the client machine.</param>
      /// <param name="destination">Provider path to copy to.</param>
      public TaskInterop UploadDatastoreItem(string source, string destination)
      {
         string datacenterUid;
         DatastoreInterop datastore;
         string datastorePath;
         TryGetPathElements(destination, out datacenterUid, out datastore, out datastorePath, true);

         // The destination entry is cleared before the upload starts, so the next lookup asks the
         // drive again.
         ClearCachedItem(destination);

         return datastore.GetClient().DatastoreService.UploadDatastoreItem(source, datacenterUid, datastorePath);
      }

      /// <summary>
      /// Method for downloading a PowerCLI VM Store Datastore PowerShell Provider item to the host machine.
      /// </summary>
      /// <param name="source">Provider path to start the download from.</param>
      /// <param name="destination">Path on the client machine to download the file to.</param>
      public TaskInterop DownloadDatastoreItem(string source, string destination)
      {
         string datacenterUid;
         DatastoreInterop datastore;
         string datastorePath;
         TryGetPathElements(source, out datacenterUid, out datastore, out datastorePath, false);

         return datastore.GetClient().DatastoreService.DownloadDatastoreItem(datacenterUid, datastorePath, destination);
      }

      /// <summary>
      /// Method for creating a folder at a PowerCLI VM Store Datastore PowerShell Provider path.
      /// </summary>
      /// <param name="path">Provider path of the folder to create.</param>
      public void CreateDatastoreFolder(string path)
      {
         string datacenterUid;
         DatastoreInterop datastore;
         string datastorePath;
         // allowRoot is false, so creating a folder at the datastore root itself throws.
         TryGetPathElements(path, out datacenterUid, out datastore, out datastorePath, false);

         datastore.GetClient().DatastoreService.CreateDatastoreDirectory(datacenterUid, datastorePath);
      }

      /// <summary>
      /// Method for deleting a PowerCLI VM Store Datastore PowerShell Provider item.
      /// </summary>
      /// <param name="path">Provider path to delete.</param>
      public TaskInterop RemoveDatastoreItem(string path)
      {
         string datacenterUid;
         DatastoreInterop datastore;
         string datastorePath;
         // The browser reference is resolved before the cache is cleared, so a failure here leaves
         // the cache untouched.
         TryGetPathElements(path, out datacenterUid, out datastore, out datastorePath, false);

         string datastoreBrowser = DatastoreViewService.TryGetDatastoreBrowser(datastore);

         ClearCachedItem(path);

         return datastore.GetClient().DatastoreService.DeleteDatastoreItem(datacenterUid, datastoreBrowser, datastorePath);
      }

      /// <summary>
      /// Method for copying a PowerCLI VM Store Datastore PowerShell Provider item.
      /// </summary>
      /// <param name="path">Source provider path of the item to move.</param>
      /// <param name="destinationPath">Destination provider path.</param>
      /// <param name="force">Value indicating whether the file should be moved if it exists.</param>
      public TaskInterop MoveDatastoreItem(string path, string destinationPath, bool force)
      {
         string datacenterUid;
         DatastoreInterop datastore;
         string filePath;
         TryGetPathElements(path, out datacenterUid, out datastore, out filePath, false);

         string destinationDatacenterUid;
         DatastoreInterop destinationDatastore;
         string destinationFilePath;
         try
         {
            TryGetPathElements(destinationPath, out destinationDatacenterUid, out destinationDatastore, out destinationFilePath, true);
         }
         catch(VimException vimEx)
         {
            CoreServiceFactory.CoreService.ErrorService.ProcessError(vimEx);
            return null;
         }

         // Only the source entry is cleared here; any cached entry for the destination path stays
         // as it was.
         ClearCachedItem(path);

         return datastore.GetClient().DatastoreService.MoveDatastoreItem(datacenterUid, filePath, destinationDatacenterUid, destinationFilePath, force);
      }

      #region Private members

      /// <summary>
      /// Tries to extracts the datacenter mo reference, datastore and datastore relative path elements from a PowerCLI VM Store Datastore PowerShell Provider path.
      /// </summary>
      /// <param name="path">PowerCLI VM Store Datastore PowerShell Provider path which to extract the elements from.</param>
      /// <param name="datacenterUid">DatacenterInterop managed object reference extracted from the path.</param>
      /// <param name="datastore">Datastore extracted from the path.</param>
      /// <param name="datastorePath">Datastore relative path extracted from the PowerCLI VM Store Provider path.</param>
      /// <param name="allowRoot">Indicates whether the extracted datastore relative path is allowed to be the datastore root path (e.g. "[Datastore1"]).</param>
      /// <exception cref="VimException">If the PowerCLI VM Store Datastore PowerShell Provider path is not a valid datastore path or if the datastore relative path refers to the datastore root (e.g. "[Datastore1"]).</exception>
      public void TryGetPathElements(string path, out string datacenterUid, out DatastoreInterop datastore, out string datastorePath, bool allowRoot)
      {
         datastore = null;
         datastorePath = null;
         // paths made by the base provider (MakePath, GetParentPath) use '/' where PowerShell runs on Unix
         path = path.Replace(VimProviderPath.AlternatePathDelimiter, VimProviderPath.PathDelimiter);

         // A path whose drive is not a DatastoreDriveInfo leaves datastore null and fails with the
         // exception below.
         DatastoreDriveInfo drive = DriveRegistry.DatastoreDrives.GetDriveByPath(path) as DatastoreDriveInfo;
         if(drive != null)
         {
            drive.GetDatastorePathFromPSPath(path, out datastore, out datastorePath);
         }

         if(datastore == null)
         {
            throw ExceptionHelper.CreateClientSideException("Core_VmStoreProviderCache_TryValidatePathElements_NotDatastoreItem", ErrorCategory.InvalidArgument, null, null, typeof(ViServerConnectionException), ResourceHelper.ResourceService, null, path);
         }

         // The datacenter UID is built from the datastore's connection DN plus a Datacenter RDN
         // holding the datastore's DatacenterId.
         datacenterUid = DistinguishedName.AppendRdn(DistinguishedName.GetConnectionDn(datastore.Uid), "Datacenter", datastore.DatacenterId);

         // The root path has the form "[name]", for example "[Datastore1]" for a datastore named
         // Datastore1. An exact match is rejected unless allowRoot is true.
         string datastoreRootPath = string.Format("[{0}]", datastore.Name);
         // An empty relative path is rejected even when allowRoot is true.
         if(string.IsNullOrEmpty(datastorePath) || (!allowRoot && datastorePath.Equals(datastoreRootPath)))
         {
            throw ExceptionHelper.CreateClientSideException("Core_VmStoreProviderCache_TryValidatePathElements_NotDatastoreItem", ErrorCategory.InvalidArgument, null, null, typeof(VimException), ResourceHelper.ResourceService, null, path);
         }
      }

      /// <summary>
      /// Gets PowerCLI VM Store Provider x:\ type path from internal PowerCLI VM Store Provider path.
      /// Note that the internal PowerCLI VM Store Provider path is without the provider prefix.
      /// </summary>
      /// <param name="path">Internal PowerCLI VM Store Provider path, e.g. "/vcServer1/datacenter1/DatastoreFolder".</param>
      /// <returns>Corresponding x:\ type PowerCLI VM Store Provider path.</returns>
      public string GetPSPathFromInternalProviderPath(string path)
      {
         // A null or empty path is treated as the provider root.
         string adjustedPath = string.IsNullOrEmpty(path) ? VimProviderPath.Root : path;
         if(!string.IsNullOrEmpty(adjustedPath))
         {
            // Try to translate the path relative to the last explicitly connected vCenter Server, if such, to an absolute path.
            if(adjustedPath.StartsWith(VimProviderPath.LastConnectedVIServerRoot))
            {
               VIServer lastConnectedVCenterServer;
               try
               {
                  // Get the last explicitly connected vCenter Server.
                  lastConnectedVCenterServer = InventoryViewService.TryGetVIServer("LastConnectedVCenterServer");
               }
               catch(VimException)
               {
                  // If the lookup fails, the path is returned with its relative prefix unchanged.
                  lastConnectedVCenterServer = null;
               }

               if(lastConnectedVCenterServer != null)
               {
                  // Replace the vCenter Server object name with the vCenter Server name.
                  adjustedPath = VimProviderPath.Root +
                     WrappingFactory.GetVIServerName((VIServerInterop)lastConnectedVCenterServer) +
                     adjustedPath.Substring(("LastConnectedVCenterServer".Length + 1));
               }
            }
         }
         return "vmstores:" + adjustedPath;
      }

      /// <summary>
      /// Method for clearing the cached VM Store Datastore PowerShell Provider data.
      /// </summary>
      private void ClearCachedItem(string path)
      {
         string pathTrimmed = path.TrimEnd(VimProviderPath.PathDelimiter);
         _providerItemCache.Remove(pathTrimmed);
         // Both caches are cleared only for this exact path. Cached children of this item and the
         // parent's child listing stay until they are cleared.
         _providerChildItemCache.Remove(pathTrimmed + VimProviderPath.PathDelimiter);

         // The view service's own item cache is cleared as a whole, not just for this path.
         DatastoreViewService.ClearItemsCache();
      }

      #endregion

      private Dictionary<string, VIObjectCoreInterop> _providerItemCache = new Dictionary<string, VIObjectCoreInterop>();
      private Dictionary<string, List<KeyValuePair<string, VIObjectCoreInterop>>> _providerChildItemCache = new Dictionary<string, List<KeyValuePair<string, VIObjectCoreInterop>>>();
   }
}
