using System;
using System.Collections.Generic;
using System.Management.Automation;
using System.Linq;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.DatastoreManagement;
using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Types.V1.DatastoreManagement;
using EvteTo.VimAutomation.ViCore.Util10;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using System.Text.RegularExpressions;

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Provider.DatastoreProvider
{
   public partial class DatastoreDriveInfo : InventoryDriveInfo
   {
      /// <summary>
      ///    Datastore files and folders path delimiter.
      /// </summary>
      public const char PSPathDelimiter = '\\';

      /// <summary>
      ///    Datastore path delimiter.
      /// </summary>
      public const char DatastorePathDelimiter = '/';

      /// <summary>
      ///    Constructs a new datastore drive info.
      /// </summary>
      /// <param name="name">Drive name.</param>
      /// <param name="provider">Drive provider.</param>
      /// <param name="root">Drive root path.</param>
      /// <param name="description">Drive description.</param>
      /// <param name="credential">Drive credential object.</param>
      /// <param name="rootObject">Datastore drive root object.</param>
      public DatastoreDriveInfo(string name, ProviderInfo provider, string root,
         string description, PSCredential credential, VIObjectCoreInterop rootObject)
         : base(name, provider, root, description, credential, rootObject)
      {
      }

      /// <summary>
      /// Converter to the VIObject PowerShell path.
      /// </summary>
      /// <param name="path">Datastore inventory drive specific path.</param>
      /// <param name="datastore">Output datastore object</param>
      /// <param name="datastorePath">Datastore file path in the datastore browser format.</param>
      public void GetDatastorePathFromPSPath(string path, out DatastoreInterop datastore, out string datastorePath)
      {
         // Both outputs start empty, so an empty path, a path with no root item, or a path that
         // names only the root leaves datastore null and datastorePath empty.
         datastore = null;
         datastorePath = string.Empty;

         if (!string.IsNullOrEmpty(path))
         {
            string relativeItemPath;
            VIObjectCoreInterop rootItem = GetRootItem(path, out relativeItemPath);
            // A relative path made only of delimiters names the root item itself, not anything
            // inside a datastore, so it is not resolved further.
            if (rootItem != null && !string.IsNullOrEmpty(relativeItemPath.TrimEnd(VimProviderPath.PathDelimiter)))
            {
               datastore = GetDatastoreFromPath(rootItem, GetRootIventoryItemPath(), relativeItemPath, out datastorePath);
            }
         }
      }

      /// <summary>
      /// Returns true if the item at the specified path exists and is not a datastore file,
      /// otherwise returns false.
      /// If error occurred, may throw PowerCLIException.
      /// </summary>
      /// <param name="path">Path can't be empty.</param>
      /// <returns></returns>
      public override bool IsItemContainer(string path)
      {
         string relativePath;
         VIObjectCoreInterop rootItem = GetRootItem(path, out relativePath);

         // When the path names only the root item, the root item itself is tested; it is never a
         // DatastoreFile, so the root counts as a container.
         if (rootItem != null && !string.IsNullOrEmpty(relativePath.TrimEnd(VimProviderPath.PathDelimiter)))
         {
            // All item types are passed so that both folders and files are found; a file then
            // fails the container test below.
            rootItem = GetItem((VIObjectInterop)rootItem, this.GetRootIventoryItemPath(), relativePath,
                 new DatastoreItemType[] { DatastoreItemType.All});
         }

         // A missing item (null) and a file both count as not a container; any other resolved
         // object, such as a datastore, datacenter or folder, does.
         return rootItem != null && !(rootItem is DatastoreFile);
      }

      /// <summary>
      /// Checks if an item specified by the path exists.
      /// </summary>
      /// <param name="path"></param>
      /// <returns></returns>
      public override bool IsItemExists(string path)
      {
         string relativePath;
         VIObjectCoreInterop rootItem = GetRootItem(path, out relativePath);

         // As in IsItemContainer, a path that is only the root exists exactly when GetRootItem
         // returned an object.
         if (rootItem != null && !string.IsNullOrEmpty(relativePath.TrimEnd(VimProviderPath.PathDelimiter)))
         {
            // If the item does not exists map to null.
            try
            {
               rootItem = GetItem((VIObjectInterop)rootItem, this.GetRootIventoryItemPath(), relativePath);
            }
            catch
            {
               // Any failure while resolving, not only a missing item, is reported as "does not
               // exist" rather than thrown to the shell.
               rootItem = null;
            }
         }

         return rootItem != null;
      }

      /// <summary>
      /// Returns the child item with the specified path name in the specified parent folder.
      /// If error occurred, throws System.Exception.
      /// </summary>
      /// <param name="parent">A parent folder or a datastore to retrive the child item from.</param>
      /// <param name="parentPath">The path of the parent.</param>
      /// <param name="itemRelativePath">The relative path to the item to retrive.</param>
      /// <returns>
      /// The item from the specified parent folder with the specified path name. 
      /// If the item is not found, returns null.
      /// </returns>
      protected override VIObjectCoreInterop GetItem(VIObjectInterop parent, string parentPath, string itemRelativePath)
      {
         // The public overload searches every DatastoreItemType, so any kind of item can match.
         return GetItem(parent, parentPath, itemRelativePath, 
                       (DatastoreItemType[])Enum.GetValues(typeof(DatastoreItemType)));
      }

      /// <summary>
      /// Resolves the path one level at a time: inventory objects first, then the datastore, then
      /// the items in the datastore browser, recursing with the parent's path extended by each
      /// resolved name.
      /// </summary>
      private VIObjectCoreInterop GetItem(VIObjectInterop parent, string parentPath, string itemRelativePath, DatastoreItemType[] datastoreItemType)
      {
         VIObjectCoreInterop item = null;

         // Inside a datastore the rest of the path is handed to the browser lookup in one call,
         // not walked step by step.
         if (parent is DatastoreInterop)
         {
            item = DatastoreViewService.GetDatastoreItem(
                                       (DatastoreInterop)parent,
                                       itemRelativePath, datastoreItemType, null);
         }
         else if (parent is DatacenterInterop)
         {
            // If the parent is a datacenter, get the first datastore.
            string[] itemPathParts = itemRelativePath.TrimStart(VimProviderPath.PathDelimiter).Split(VimProviderPath.PathDelimiter);
            // Under a datacenter the first path segment is the datastore name, e.g.
            // "\ds1\vm\a.vmx" gives "ds1".
            DatastoreInterop dsCachedObj =
               TryGetDatastoreFromCache((DatacenterInterop)parent, parentPath, itemPathParts[0]);

            if (dsCachedObj != null)
            {
               item = dsCachedObj;
               // Rebuilds the remainder without the datastore segment, e.g. parts
               // {"ds1","vm","a.vmx"} give "\vm\a.vmx"; when there is only one segment the result
               // is a lone delimiter.
               itemRelativePath = VimProviderPath.PathDelimiter + String.Join(VimProviderPath.PathDelimiter.ToString(), itemPathParts, 1, itemPathParts.Length - 1);

               // A lone delimiter means the path named the datastore itself, so the datastore is
               // returned.
               if (itemRelativePath != VimProviderPath.PathDelimiter.ToString())
               {
                  item = (VIObjectCoreInterop)GetItem(((DatastoreInterop)item), InventoryViewService.MakePath(parentPath, ((VIObjectInterop)item).Name), itemRelativePath, datastoreItemType);
               }
            }
         }
         else
         {
            if (parent is VIServerInterop)
            {
               // A server is swapped for its root folder, because the inventory lookup below needs
               // a container Uid.
               parent = InventoryViewService.GetServerRootFolder((VIServerInterop)parent);
            }

            // The lookup sets itemRelativePath to whatever part of the path it could not resolve.
            item = InventoryViewService.GetDatastoreViewMo(
                                             ((VIObjectCore)parent).Uid, itemRelativePath,
                                             parentPath, out itemRelativePath);

            // Keeps descending only while part of the path is left unresolved.
            if (item != null && !String.IsNullOrEmpty(itemRelativePath) && itemRelativePath != VimProviderPath.Root)
            {
               item = GetItem((VIObjectInterop)item, InventoryViewService.MakePath(parentPath, ((VIObjectInterop)item).Name), itemRelativePath, datastoreItemType);
            }
         }

         return item;
      }

      /// <summary>
      /// Handled the "get-child-items" command.
      /// </summary>
      /// <param name="parentList">List of the parent objects.</param>
      /// <param name="recurse">Recurse children flag.</param>
      /// <param name="namesOnly">Get only names flag.</param>
      /// <returns>Return a list with path-object pairs as a result.</returns>
      protected override List<KeyValuePair<string, VIObjectCoreInterop>> GetChildItems(List<KeyValuePair<string, VIObjectCoreInterop>> parentList, bool recurse, bool namesOnly)
      {
         // Unfiltered listing is the filtered listing with a null filter.
         return GetFilteredChildItems(parentList, recurse, namesOnly, null);
      }

      /// <summary>
      /// Handled the "get-child-items" command.
      /// </summary>
      /// <param name="parentList">List of the parent objects.</param>
      /// <param name="recurse">Recurse children flag.</param>
      /// <param name="namesOnly">Get only names flag.</param>
      /// <param name="filter">A filtering wildcard pattern.</param>
      /// <returns>Return a list with path-object pairs as a result.</returns>
      protected override List<KeyValuePair<string, VIObjectCoreInterop>> GetFilteredChildItems(List<KeyValuePair<string, VIObjectCoreInterop>> parentList, bool recurse, bool namesOnly, string filter)
      {
         // Results holds every child found at this level; recursion holds only the inventory
         // containers that still need listing.
         List<KeyValuePair<string, VIObjectCoreInterop>> results = new List<KeyValuePair<string, VIObjectCoreInterop>>();
         List<KeyValuePair<string, VIObjectCoreInterop>> recursion = new List<KeyValuePair<string, VIObjectCoreInterop>>();

         foreach (KeyValuePair<string, VIObjectCoreInterop> parent in parentList)
         {
            // First deal with the object according to his type.
            List<VIContainerInterop> objectList = new List<VIContainerInterop>();
            List<VIObjectCoreInterop> childItems = null;

            // Datastore folders and datastores are listed through the datastore browser, which
            // does its own recursion when recurse is set.
            if (parent.Value is DatastoreFolder)
            {
               childItems = DatastoreViewService.GetDatastoreChildItems((DatastoreFolderInterop)parent.Value, recurse, namesOnly, filter);
            }
            else if (parent.Value is Datastore)
            {
               //get all the items of the datastore
               childItems = DatastoreViewService.GetDatastoreChildItems((DatastoreInterop)parent.Value, "", recurse, namesOnly, filter);
            }
            else if (parent.Value is DatacenterInterop)
            {
               // A datacenter lists all its datastores, because the name filter is null.
               childItems = EvteTo.VimAutomation.Sdk.Util10.CommonUtil.UpcastList<DatastoreInterop, VIObjectCoreInterop>(DatastoreViewService.GetDatastore((DatacenterInterop)parent.Value, null));
            }
            else if (parent.Value is VIContainerInterop)
            {
               //if the type is different, get all the datastores from the folder
               objectList.Add((VIContainerInterop)parent.Value);
               childItems = EvteTo.VimAutomation.Sdk.Util10.CommonUtil.UpcastList<VIObjectInterop, VIObjectCoreInterop>(InventoryViewService.GetMoChildList(objectList, false));
            }

            // Matches the leading "[datastore] " prefix of a browser folder path, so only the path
            // inside the datastore is left.
            Regex trategy = new Regex(@"\[.*]\s*", RegexOptions.Compiled);

            if (childItems != null)
            {
               // Finally add the results to return list.
               foreach (VIObjectCoreInterop childItem in childItems)
               {
                  string childName = childItem is VIObject ? ((VIObject)childItem).Name : ((DatastoreItem)childItem).Name;
                  string path = "";
                  // With recursion the browser returns items from nested folders, so each item's
                  // own folder path is put between the parent path and its name.
                  if (childItem is DatastoreItem && recurse)
                  {
                     path = string.Format("{0}{1}{2}", parent.Key, VimProviderPath.PathDelimiter,
                        trategy.Replace(((DatastoreItem)childItem).FolderPath, string.Empty));
                  }
                  else
                  {
                     // Without recursion every item is a direct child of the parent.
                     path = parent.Key;
                  }
                  string childPath = InventoryViewService.MakePath(path, childName);
                  results.Add(new KeyValuePair<string, VIObjectCoreInterop>(childPath, childItem));

                  // Datastore items are not queued again, because the browser call has already
                  // returned their whole subtree.
                  if (recurse && !(childItem is DatastoreItem))
                  {
                     recursion.Add(new KeyValuePair<string, VIObjectCoreInterop>(childPath, childItem));
                  }
               }
            }
         }

         if (recursion.Count > 0)
         {
            // Recursion handles one inventory level per call and ends when a level yields no new
            // containers.
            results.AddRange(GetFilteredChildItems(recursion, recurse, namesOnly, filter));
         }

         return results;
      }

      /// <summary>
      /// These static fields hold one datastore, keyed by its full shell path, and are shared by
      /// every drive instance.
      /// </summary>
      private static DatastoreInterop _currentDatastore = null;

      private static string _currentDatastorePSPath = string.Empty;

      // Returns the cached datastore if it matches the searched path and still exists on the server;
      // otherwise looks the datastore up by name and updates the cache (clearing it when nothing is found).
      private DatastoreInterop TryGetDatastoreFromCache(DatacenterInterop parent, string parentPath, string datastoreName)
      {
         DatastoreInterop datastore = null;

         // The key includes the drive root, e.g. root "vmstore:" with parent "\dc1" and name "ds1"
         // gives the path of ds1 under that drive.
         string currentDsPath = InventoryViewService.MakePath(this.Root, parentPath);
         currentDsPath = InventoryViewService.MakePath(currentDsPath, datastoreName);

         // The connection check keeps a datastore cached from one server from answering a path on
         // another server.
         if (_currentDatastorePSPath.Equals(currentDsPath) &&
            _currentDatastore != null && parent.GetClient().ConnectionId == _currentDatastore.GetClient().ConnectionId)
         {
            datastore = _currentDatastore;

            // Check whether the current datastore object is exist on the server.
            if ((datastore != null) && (!DatastoreViewService.IsDatastoreExists(parent.GetClient(), datastore.Id)))
            {
               datastore = null;
               // When the cached datastore no longer exists, the entry is cleared and the
               // datastore is looked up again by name below.
               _currentDatastorePSPath = string.Empty;
               _currentDatastore = null;
            }
         }

         if (datastore == null)
         {
            List<DatastoreInterop> queryList = DatastoreViewService.GetDatastore(parent, datastoreName);

            if (queryList.Count > 0)
            {
               // If several datastores share the name, the first one is used.
               datastore = queryList[0];
               _currentDatastorePSPath = currentDsPath;
               _currentDatastore = datastore;
            }
            else
            {
               // The entry is cleared on a miss, so an old entry cannot answer a later lookup.
               _currentDatastorePSPath = string.Empty;
               _currentDatastore = null;
            }
         }

         return datastore;
      }
   }
}
