/*
 * Resolves provider paths for a drive into inventory objects and lists their children. GetItem
 * splits a path with GetRootItem into a root object and a relative path, then asks
 * InventoryViewService for the object below that root. Child listing runs through the public
 * GetFilteredChildItems, which either lists the known servers or hands the resolved object to the
 * protected list-based overload. That overload walks the inventory one level per call. A server
 * object is always swapped for its root folder before its children are looked up.
 */
namespace EvteTo.VimAutomation.ViCore.Cmdlets.Provider
{
   using System.Collections.Generic;
   using System.Management.Automation;
   
   using EvteTo.VimAutomation.ViCore.Cmdlets.Utilities;
   using EvteTo.VimAutomation.ViCore.Interop.V1;
   using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
   using EvteTo.VimAutomation.ViCore.Util10;
   
   public class InventoryDriveInfo : VimProviderDriveInfo
   {
      #region Member Data

      /// <summary>
      /// Fixed root object given at construction; when it is null, the first segment of each path
      /// names the server to start from.
      /// </summary>
      protected VIObjectCoreInterop _rootItem;

      #endregion
       
       
      public InventoryDriveInfo(string name, 
                          ProviderInfo provider, 
                          string root, 
                          string description, 
                          PSCredential credential,
                          VIObjectCoreInterop rootObject)
          :  base(name, provider, root, description, credential)
      {
         _rootItem = rootObject;
      }

      public override VIObjectCoreInterop GetItem(string path)
      {
         string itemRelativePath;
         VIObjectCoreInterop rootItem = GetRootItem(path, out itemRelativePath);
         
         // A null root yields null, and a relative path made only of delimiters (for example "\")
         // returns the root itself without a lookup.
         if (rootItem != null && !string.IsNullOrEmpty(itemRelativePath.TrimEnd(VimProviderPath.PathDelimiter)))
         {
            rootItem = GetItem((VIObjectInterop)rootItem, GetRootIventoryItemPath(), itemRelativePath);
         }

         return rootItem;
      }

      public override List<KeyValuePair<string, VIObjectCoreInterop>> GetChildItems(string path, bool recurse, bool namesOnly)
      {
         return GetFilteredChildItems(GetItem(path), path, recurse, namesOnly, null);
      }

      public override List<KeyValuePair<string, VIObjectCoreInterop>> GetFilteredChildItems(VIObjectCoreInterop root, string path, bool recurse, bool namesOnly, string filter)
      {
         List<KeyValuePair<string,VIObjectCoreInterop>> childList = new List<KeyValuePair<string,VIObjectCoreInterop>>();
         if (root == null)
         {
            foreach (VIServerInterop vis in InventoryViewService.GetVIServerList())
            {
               // Each server becomes a top-level child whose key is the given path joined with the
               // server's name.
               string vicPath = InventoryViewService.MakePath(path, WrappingFactory.GetVIServerName(vis));
               childList.Add(new KeyValuePair<string, VIObjectCoreInterop>(vicPath, vis));

               if (recurse)
               {
                  // Recursing resolves the new server path through GetItem, so GetRootItem finds
                  // the server from the first path segment and the walk continues below its root
                  // folder.
                  childList.AddRange(GetFilteredChildItems(GetItem(vicPath), vicPath, recurse, namesOnly, filter));
               }
            }
         }
         else
         {
            if (root is VIServerInterop)
            {
               // A server's children are those of its root folder, so listing starts from that
               // folder.
               root = InventoryViewService.GetServerRootFolder((VIServerInterop)root);
            }

            List<KeyValuePair<string, VIObjectCoreInterop>> parentList = new List<KeyValuePair<string, VIObjectCoreInterop>>();
            parentList.Add(new KeyValuePair<string, VIObjectCoreInterop>(path, root));
            childList.AddRange(GetFilteredChildItems(parentList, recurse, namesOnly, filter));
         }
         return childList;
      }

      public override List<KeyValuePair<string, VIObjectCoreInterop>> GetChildItems(VIObjectCoreInterop root, string path, bool recurse, bool namesOnly)
      {
         return GetFilteredChildItems(root, path, recurse, namesOnly, null);
      }

      protected VIObjectCoreInterop GetRootItem(string path, out string relativePath)
      {
         // Without a non-empty path the drive's own root item is returned with relative path "\".
         VIObjectCoreInterop rootItem = _rootItem;

         // The default relative path is "\".
         relativePath = "" + VimProviderPath.PathDelimiter;

         // Trimming the path for the scenario where the user executes "dir '~\DC1\'"
         path = path.TrimEnd(VimProviderPath.PathDelimiter);

         if (!string.IsNullOrEmpty(path))
         {
            // With a fixed root item, the relative path comes from GetRelativePath and the root is
            // not looked up by name.
            relativePath = GetRelativePath(path);

            if (_rootItem == null)
            {
               // In this case there is no "root" item (specified at drive creation time),
               // so the root item is the first item in the path (typically a VIServer inventory item).
               string[] tokens = path.TrimStart(VimProviderPath.PathDelimiter).Split(VimProviderPath.PathDelimiter);

               // Handling scenario where we have mapped drive to "Inventory" which does not
               // have any sub-items. For example doing: "New-PSDrive -name vic Vimautomation -root VimInventory::/`".
               // Then performing "dir vic:".
               // In this scenario the tokens array will have empty length.
               if (tokens.Length > 0)
               {
                  // For example, path "\vc1\DC1" gives tokens "vc1" and "DC1", so the server "vc1"
                  // becomes the root and the relative path becomes "\DC1".
                  rootItem = InventoryViewService.TryGetVIServer(tokens[0]);
                  // Joining from index 1 drops the server name; with a single token the count is
                  // zero and the result is an empty string, which the next line turns into "\".
                  relativePath = string.Join(VimProviderPath.PathDelimiter.ToString(), tokens, 1, tokens.Length - 1);
                  relativePath = VimProviderPath.PathDelimiter + relativePath;
               }
            }
         }

         return rootItem;
      }

      protected virtual VIObjectCoreInterop GetItem(VIObjectInterop parent, string parentPath, string itemRelativePath)
      {
         if (parent is VIServerInterop)
         {
            parent = InventoryViewService.GetServerRootFolder((VIServerInterop)parent);
         }

         // The lookup is keyed by the parent's Uid, with the relative path resolved beneath it.
         return InventoryViewService.GetMo(parent.Uid, itemRelativePath, parentPath);
      }

      protected virtual List<KeyValuePair<string, VIObjectCoreInterop>> GetChildItems(List<KeyValuePair<string, VIObjectCoreInterop>> parentList, bool recurse, bool namesOnly)
      {
         return GetFilteredChildItems(parentList, recurse, namesOnly, null);
      }

      /// <summary>
      /// Each call collects the children of every parent in the list; parents that are not
      /// containers add nothing. When recurse is set, all children of this level become the parent
      /// list of the next call, so results come out level by level and the recursion stops once a
      /// level yields no children.
      /// </summary>
      protected virtual List<KeyValuePair<string, VIObjectCoreInterop>> GetFilteredChildItems(List<KeyValuePair<string, VIObjectCoreInterop>> parentList, bool recurse, bool namesOnly, string filter)
      {
         List<KeyValuePair<string, VIObjectCoreInterop>> childList = new List<KeyValuePair<string, VIObjectCoreInterop>>();
         List<KeyValuePair<string, VIObjectCoreInterop>> containerChildList = new List<KeyValuePair<string, VIObjectCoreInterop>>();

         foreach (KeyValuePair<string, VIObjectCoreInterop> parent in parentList)
         {
         List<VIContainerInterop> roots = new List<VIContainerInterop>();
         if (parent.Value is VIContainerInterop)
         {
            roots.Add((VIContainerInterop)parent.Value);
         }

         if (roots.Count > 0)
         {
               // Each parent is queried on its own with a one-item list, so each child can be
               // keyed by its own parent's path.
               List<VIObjectInterop> moChildren = InventoryViewService.GetMoChildList(roots, false);
               foreach (VIObjectInterop child in moChildren)
            {
                  string path = InventoryViewService.MakePath(parent.Key, child.Name);
               childList.Add(new KeyValuePair<string, VIObjectCoreInterop>(path, child));

               if (recurse)
               {
                     // Every child is queued, not only containers; the next call simply finds no
                     // children for the others.
                     containerChildList.Add(new KeyValuePair<string, VIObjectCoreInterop>(path, child));
                  }
               }
            }
         }

         if (containerChildList.Count > 0) 
         {
            childList.AddRange(GetFilteredChildItems(containerChildList, recurse, namesOnly, filter));
         }

         return childList;
      }
   }
}
