using System;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.DatastoreManagement;
using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Util10;

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Provider.DatastoreProvider
{
   public partial class DatastoreDriveInfo
   {
      /// <summary>
      /// Walks a drive relative path from the root item the same way GetItem does (inventory
      /// objects, then the datastore under a datacenter), but stops at the datastore: the rest of
      /// the path is not looked up in the datastore browser, it is returned in the browser form.
      /// </summary>
      /// <param name="rootItem">The item the relative path starts from.</param>
      /// <param name="rootItemPath">The path of the root item.</param>
      /// <param name="relativeItemPath">The path relative to the root item, e.g. "\dc1\ds1\vm\a.vmx".</param>
      /// <param name="datastorePath">
      /// The datastore path in the datastore browser format, e.g. "[ds1] vm/a.vmx", or "[ds1]" when
      /// the path names the datastore itself. Empty when no datastore is found on the path.
      /// </param>
      /// <returns>The datastore on the path, or null if the path does not lead into a datastore.</returns>
      private DatastoreInterop GetDatastoreFromPath(VIObjectCoreInterop rootItem, string rootItemPath,
         string relativeItemPath, out string datastorePath)
      {
         DatastoreInterop datastore = null;
         datastorePath = string.Empty;

         if (rootItem is DatastoreInterop)
         {
            // Everything left of the path lies inside the datastore, e.g. "\vm\a.vmx" gives
            // "[ds1] vm/a.vmx" and "\" gives "[ds1]".
            datastore = (DatastoreInterop)rootItem;
            datastorePath = String.Format("[{0}]", datastore.Name);

            string itemPath = relativeItemPath.Trim(VimProviderPath.PathDelimiter);
            if (!string.IsNullOrEmpty(itemPath))
            {
               datastorePath += " " + itemPath.Replace(VimProviderPath.PathDelimiter, DatastorePathDelimiter);
            }
         }
         else if (rootItem is DatacenterInterop)
         {
            // Under a datacenter the first path segment is the datastore name.
            string[] itemPathParts = relativeItemPath.TrimStart(VimProviderPath.PathDelimiter).Split(VimProviderPath.PathDelimiter);
            DatastoreInterop dsCachedObj =
               TryGetDatastoreFromCache((DatacenterInterop)rootItem, rootItemPath, itemPathParts[0]);

            if (dsCachedObj != null)
            {
               string datastoreRelativePath = VimProviderPath.PathDelimiter +
                  String.Join(VimProviderPath.PathDelimiter.ToString(), itemPathParts, 1, itemPathParts.Length - 1);

               datastore = GetDatastoreFromPath(dsCachedObj, InventoryViewService.MakePath(rootItemPath, dsCachedObj.Name),
                  datastoreRelativePath, out datastorePath);
            }
         }
         else if (rootItem is VIServerInterop || rootItem is VIContainerInterop)
         {
            VIObjectInterop parent = (VIObjectInterop)rootItem;
            if (parent is VIServerInterop)
            {
               // The inventory lookup needs a container Uid, so a server is swapped for its root
               // folder.
               parent = InventoryViewService.GetServerRootFolder((VIServerInterop)parent);
            }

            // The lookup stops at a datacenter and leaves the unresolved rest of the path.
            string remainingPath;
            VIObjectInterop item = InventoryViewService.GetDatastoreViewMo(parent.Uid, relativeItemPath,
               rootItemPath, out remainingPath);

            // A path that ends at a folder or datacenter names no datastore.
            if (item != null && !String.IsNullOrEmpty(remainingPath) && remainingPath != VimProviderPath.Root)
            {
               datastore = GetDatastoreFromPath(item, InventoryViewService.MakePath(rootItemPath, item.Name),
                  remainingPath, out datastorePath);
            }
         }

         return datastore;
      }
   }
}
