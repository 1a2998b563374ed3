/*
 * Resolves provider drive paths to vSphere inventory objects, and renames, moves and removes those
 * objects. GetMo and GetDatastoreViewMo build an internal path from the drive root and the
 * in-drive path. They then choose a starting object in GetFirstLevelMoListApplyCache: either the
 * object resolved last, kept in two static fields, or the server root found from rootUid. From
 * there they walk the remaining path one name at a time, with one inventory query per name and an
 * exact-case filter on the result. RenameItem, MoveItem and RemoveItem get their item through the
 * inventory drive registry, check its type and client, and wait on any task the service returns.
 * NewPsDriveDynamicParameters limits a new drive's Location to a container or a server object.
 */
using System;
using System.Diagnostics;
using System.Management.Automation;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using EvteTo.VimAutomation.ViCore.Cmdlets;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Util10;
using EvteTo.VimAutomation.ViCore.Util10Ps;
using EvteTo.VimAutomation.ViCore.Util10Ps.Provider;
using EvteTo.VimAutomation.ViCore.Cmdlets.Utilities;
using EvteTo.VimAutomation.ViCore.Cmdlets.Provider.Exceptions;
using EvteTo.VimAutomation.ViCore.Cmdlets.Resources;
using ResourceHelper = EvteTo.VimAutomation.ViCore.Cmdlets.ResourceHelper;
using ExceptionHelper = EvteTo.VimAutomation.Sdk.Util10.ErrorHandling.ExceptionHelper;
using EvteTo.VimAutomation.ViCore.Cmdlets.Provider;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;
using EvteTo.VimAutomation.Sdk.Util10;
using CommonUtil = EvteTo.VimAutomation.Sdk.Util10.CommonUtil;
using EvteTo.VimAutomation.Sdk.Util10.ErrorHandling;

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Provider
{
   /// <summary>
   /// All members are static, so the one-entry path cache and the root folder cache below are
   /// shared by every caller in the process.
   /// </summary>
   public class InventoryViewService
   {
      /// <summary>
      /// Internal path of the object resolved last; every GetMo or GetDatastoreViewMo call replaces
      /// it together with _currentPathMo.
      /// </summary>
      private static string _currentInternalPath = null;
      /// <summary>
      /// Object resolved for _currentInternalPath; it can be null after a lookup that found
      /// nothing, and its Uid supplies the connection DN that the cache check compares.
      /// </summary>
      private static VIObjectInterop _currentPathMo = null;
      /// <summary>
      /// Root folders keyed by client connection ID; the shown code only adds or overwrites
      /// entries, never removes them.
      /// </summary>
      private static Dictionary<string, FolderInterop> rootFolderCache = new Dictionary<string, FolderInterop>();
      /// <summary>
      /// Returns null when a name has no exact-case match or when a name follows a leaf. Example:
      /// for remaining tokens DC1, vm, Web01, each token is queried under the previous result; if
      /// DC1 finds nothing, mo becomes null and stays null for vm and Web01.
      /// </summary>
      public static VIObjectInterop GetMo(
         string rootUid, // Uid of drive root
         string inDrivePath,
         string driveRoot // containers like Datacenters in vm drive, Computes in host drive, Servers in inventory drive
         )
      {
         // create the path according to its name since mos in the provider cache may have a different name
         string internalPath = InventoryViewPath.Create(null, new string[] { driveRoot, inDrivePath });
         // Receives the part of the path still to be resolved below the starting object; it equals
         // InventoryViewPath.Root when the starting object already is the target.
         string pathRelativeToRoot;
         VIObjectInterop mo = GetFirstLevelMoListApplyCache(inDrivePath, internalPath, out pathRelativeToRoot, rootUid);

         // request the subnodes
         if (pathRelativeToRoot != InventoryViewPath.Root)
         {
            // Each token is a single child name, resolved one query at a time.
            string[] splitSrcPath = InventoryViewPath.Tokenize(pathRelativeToRoot);

            // The loop does not stop early on a failed match; once mo is null or a leaf, later
            // passes keep setting it to null.
            for (int i = 0; i < splitSrcPath.Length; i++)
            {
               VIObjectInterop nextContainer = null;
               if (mo is VIContainerInterop)
               {
                  // Null when no child matches the name exactly by case; a leaf object (a VM, a
                  // host) is returned too, and a later token under it resolves to null.
                  nextContainer = GetMatchingChild(mo, splitSrcPath[i]);

               }

               // A leaf or null parent leaves nextContainer null, so any token that follows fails
               // the whole lookup.
               mo = nextContainer;
            }
         }
         
         // The cache is stored even when mo is null; GetFirstLevelMoListApplyCache then compares a
         // null connection DN against the root's DN.
         _currentInternalPath = internalPath;
         _currentPathMo = mo;
         return mo;
      }

      // Internal implementation of the GetItem() method for datastore providers - use virtual drive
      public static VIObjectInterop GetDatastoreViewMo(
         string rootUid, // Uid of drive root
         string inDrivePath,
         string driveRoot, // containers like Datacenters in vm drive, Computes in host drive, Servers in inventory drive
         out string pathRelativeToObject
         )
      {
         // Walks only through containers that are not datacenters and stops at the first
         // datacenter, leaf or null, returning the unwalked tokens in pathRelativeToObject.
         // Example: for tokens DC1, ds1, f, DC1 is resolved from the root and the remainder
         // becomes Root + "ds1" + delimiter + "f". On the next pass mo is a datacenter, so the
         // walk stops there.
         string internalPath = InventoryViewPath.Create(null, new string[] { driveRoot, inDrivePath });
         VIObjectInterop mo = GetFirstLevelMoListApplyCache(inDrivePath, internalPath, out pathRelativeToObject, rootUid);

         // request the subnodes
         if (pathRelativeToObject != InventoryViewPath.Root)
         {
            string[] splitSrcPath = InventoryViewPath.Tokenize(pathRelativeToObject);

            // After each resolved token, pathRelativeToObject is rebuilt from the tokens after
            // index i, so it always holds exactly what is left unwalked.
            for (int i = 0; i < splitSrcPath.Length; i++)
            {
               // Search for datastores in datascenters only
               // We should not use the only the mo, because it can be a folder 
               if ((!(mo is VIContainerInterop)) || (mo is DatacenterInterop))
               {
                  break; // We may work with specific datastore, not level of them 
               }

               // A null result stops the walk on the next pass, because null fails the "is
               // VIContainerInterop" test.
               mo = GetMatchingChild(mo, splitSrcPath[i]);

               // change the returned path relative to object by removing the nodes that are already processed
               pathRelativeToObject = InventoryViewPath.Root + string.Join(
                  InventoryViewPath.PathDelimiter,
                  splitSrcPath,
                  i + 1,
                  splitSrcPath.Length - i - 1);
            }
         }

         // The cached internal path is the target path with the unwalked remainder cut off, so it
         // matches the object actually stored in _currentPathMo.
         _currentPathMo = mo;
         // A null object clears the internal path, so the next call starts again from the server
         // root.
         _currentInternalPath = _currentPathMo == null ? null : InventoryViewPath.GetBasePath(internalPath, pathRelativeToObject);
         return mo;
      }

      /// <summary>
      /// Reuses the cached object only when IsParentChild accepts the cached path as a parent of
      /// the new one and both belong to the same connection. The new path's remainder is then taken
      /// relative to the cached path. Otherwise it starts from the server root with the whole
      /// in-drive path.
      /// </summary>
      private static VIObjectInterop GetFirstLevelMoListApplyCache(string inDrivePath, string internalPath, out string pathRelativeToRoot, string rootUid)
      {
         // Comparing connection DNs keeps an object cached from one server from being reused for a
         // path of the same shape on another server.
         string currentPathMoConnectionDn = null;
         if (_currentPathMo != null)
            currentPathMoConnectionDn = DistinguishedName.GetConnectionDn(_currentPathMo.Uid);

         VIObjectInterop mo;
         if (_currentInternalPath != null &&
             InventoryViewPath.IsParentChild(_currentInternalPath, internalPath, true) &&
             currentPathMoConnectionDn == DistinguishedName.GetConnectionDn(rootUid))
         {
            pathRelativeToRoot = InventoryViewPath.GetRelativePath(internalPath, _currentInternalPath);
            mo = _currentPathMo;
         }
         else
         {
            pathRelativeToRoot = inDrivePath;

            mo = GetRootAsContainer(rootUid);
         }
         return mo;
      }

      /// <summary>
      /// For each VIContainer in rootList.Path, return the contents of that container.
      /// </summary>
      public static List<VIObjectInterop> GetMoChildList(List<VIContainerInterop> rootList, bool recurse)
      {
         // Only the first container's client runs the query for the whole list, so every container
         // in rootList has to come from that connection; an empty list makes the indexer throw
         // ArgumentOutOfRangeException.
         VIContainerInterop root = rootList[0];
         return root.GetClient().InventoryService.GetInventory(null, null, rootList, recurse);
      }

      /// <summary>
      /// The cast throws for a non-container parent; both callers check the parent type before
      /// calling. The query is by name, non-recursive, under this one parent.
      /// </summary>
      private static VIObjectInterop GetMatchingChild(VIObjectInterop parent, string itemName)
      {
         var parentList = new List<VIContainerInterop>();
         parentList.Add((VIContainerInterop)parent);
         List<VIObjectInterop> itemList =
             parent.GetClient().InventoryService.GetInventory(null, new string[] { itemName },
                          parentList, false);
         return ApplyCaseSensitiveNameFilter(itemList, itemName);
      }

      //Filters the list of inventory items by name by applying a case sensitive compare
      private static VIObjectInterop ApplyCaseSensitiveNameFilter(List<VIObjectInterop> itemList, string itemName)
      {
         // An empty list or no exact-case match yields null; String.Equals(string) compares
         // ordinally, so "web01" does not match "Web01".
         VIObjectInterop foundItem = null;
         if (itemList.Count > 0)
         {
            foreach (var item in itemList)
            {
               // The first exact-case match wins, a container or a leaf.
               if (item.Name.Equals(itemName))
               {
                  foundItem = item;
                  break;
               }
            }
         }
         return foundItem;
      }

      /// <summary>
      /// rootUid is the Uid of the server root. Returns that root
      /// as a container to drill into.
      /// </summary>
      private static VIContainerInterop GetRootAsContainer(string rootUid)
      {
         // The connection comes from the connection DN of rootUid and the root's name from its RDN
         // value; the recursive name query's first result is taken.
         VIContainerInterop root;
         VIAutomation connection =
            ViCoreServiceFactory.ViCoreService.ClientManager.TryGetClientByConnectionId(
               DistinguishedName.GetConnectionDn(rootUid));
         string rootName = DistinguishedName.GetRdnValue(rootUid);
         List<VIObjectInterop> inventory =
            connection.InventoryService.GetInventory(new string[] { rootName }, null, null, true);
         // The "as" cast turns a first result that is not a container into null, so a missing root
         // and a non-container root raise the same exception.
         root = (inventory.Count > 0) ? (inventory[0] as VIContainerInterop) : null;
         if (root == null)
         {
            throw ExceptionHelper.CreateClientSideException("Core_InventoryViewService_GetRootAsContainer_InvalidObjectId",
                     Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory.InvalidOperation, null, null, typeof(Sdk.Types.V1.ErrorHandling.VimException.VimException),
                     ResourceHelper.ResourceService, connection.ConnectionId, rootName);
         }
         return root;
      }

      // returns a root folder and caches it
      public static FolderInterop GetServerRootFolder(VIServerInterop server)
      {
         FolderInterop nextRootFolder;
         // TryGetValue leaves nextRootFolder null on a miss, and a stored null is treated the same
         // way, so the folder is fetched again by the Root path.
         rootFolderCache.TryGetValue(server.GetClient().ConnectionId, out nextRootFolder);
         if (nextRootFolder == null)
         {
            nextRootFolder = server.GetClient().MoService.GetMoByPath<FolderInterop>(InventoryViewPath.Root);
            // Cache the new root folder
            rootFolderCache[server.GetClient().ConnectionId] = nextRootFolder;
         }
         return nextRootFolder;
      }

      /// <summary>
      /// Trims at most one delimiter from the end of parent and one from the start of child before
      /// joining. Taking "/" as the delimiter for illustration: ("a/", "/b") gives "a/b", ("", "b")
      /// gives "/b", ("a", "") gives "a", and ("", "") gives "/". A null argument throws
      /// NullReferenceException.
      /// </summary>
      public static string MakePath(string parent, string child)
      {
         // Remove redundant delimiter characters.
         if (parent.EndsWith(InventoryViewPath.PathDelimiter))
         {
            parent = parent.Substring(0, parent.Length - InventoryViewPath.PathDelimiter.Length);
         }
         if (child.StartsWith(InventoryViewPath.PathDelimiter))
         {
            child = child.Substring(InventoryViewPath.PathDelimiter.Length);
         }

         string result;
         // An empty parent here includes a parent that was only the delimiter, so ("/", "x") also
         // gives "/x".
         if (parent == string.Empty)
         {
            result = InventoryViewPath.PathDelimiter + child;
         }
         else if (child == string.Empty)
         {
            // Kep parent path and just work with the directory
            result = parent;
         }
         else
         {
            result = parent + InventoryViewPath.PathDelimiter + child;
         }

         return result;
      }

      /// <summary>
      /// Returns an empty list, never null, when the client manager reports no connected servers.
      /// </summary>
      public static List<VIServerInterop> GetVIServerList()
      {
         List<VIServerInterop> serverList =
            ViCoreServiceFactory.ViCoreService.ClientManager.ConnectedServerList;
         List<VIServerInterop> vServerList = new List<VIServerInterop>();
         if (serverList != null && serverList.Count > 0)
         {
            vServerList = CommonUtil.DowncastList<VIObjectInterop, VIServerInterop>(serverList.ToArray());
         }
         return vServerList;
      }

      /// <summary>
      /// The literal name "LastConnectedVCenterServer" selects the last connected server and throws
      /// when that server is missing or disconnected. Any other name returns the first connected
      /// server whose name matches ignoring case, or null without throwing.
      /// </summary>
      public static VIServerInterop TryGetVIServer(string serverName)
      {
         VIServerInterop server = null;
         if (serverName == "LastConnectedVCenterServer")
         {
            VIServerInterop lastConnectedServer =
               ViCoreServiceFactory.ViCoreService.ClientManager.LastConnectedServer;
            if (lastConnectedServer != null && lastConnectedServer.IsConnected)
            {
               server = lastConnectedServer;
            }
            if (server == null)
            {
               throw ExceptionHelper.CreateClientSideException(
                  "Core_VmStoreProviderCache_TryGetVIServer_NotConnected", 
                  Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory.ConnectionError, 
                  null,
                  null, 
                  typeof(Sdk.Types.V1.ErrorHandling.VimException.ViServerConnectionException),
                  ResourceHelper.ResourceService);
            }
         }
         else
         {
            foreach (VIServerInterop nextServer in GetVIServerList())
            {
               if (WrappingFactory.GetVIServerName(nextServer).Equals(serverName, StringComparison.OrdinalIgnoreCase))
               {
                  server = nextServer;
                  break;
               }
            }
         }

         return server;
      }

      //Renames evteto vSphere inventory item.
      //@param path Full inventory item path
      //@param newName new Item name
      public static void RenameItem(string path, string newName)
      {
         // Type checks run in order and the first one that matches wins. A null item matches none
         // of them and ends in the OperationNotSupported exception.
         VIObjectCoreInterop newNameObject = DriveRegistry.InventoryDrives.GetDriveByPath(path).GetItem(path);

         //Rename item
         if (newNameObject is FolderInterop)
         {
            newNameObject.GetClient().InventoryService.SetFolder((FolderInterop)newNameObject, newName, false);
         }
         else if (newNameObject is DatacenterInterop)
         {
            newNameObject.GetClient().InventoryService.SetDatacenter((DatacenterInterop)newNameObject, newName, false);
         }
         else if (newNameObject is ClusterInterop)
         {
            // The rename runs as a task: the wait reports its error.
            newNameObject.GetClient().TaskService.WaitForTask(newNameObject.GetClient().ComputeResourceService.SetCluster(
               (ClusterInterop)newNameObject, newName, null, null, null, null, 
               null, null, null, null, null, null, false, null), null);

         }
         else if (newNameObject is TemplateInterop)
         {
            newNameObject.GetClient().VmService.SetTemplate((TemplateInterop)newNameObject, newName, false, false);
         }
         else if (newNameObject is VirtualMachineInterop)
         {
            newNameObject.GetClient().VmService.UpdateVM((VirtualMachineInterop)newNameObject, 
               newName, null, null, null, null, null, null,
               false, false, null, null, null, false, null, null, null);
         }
         else if (newNameObject is ResourcePoolInterop)
         {
            newNameObject.GetClient().ComputeResourceService.UpdateResourcePool((ResourcePoolInterop)newNameObject, 
               newName, null, null, null, null, null, null, null, null, null, null);
         }
         else
         {
            // Also reached when GetItem finds nothing at path, since a null item fails every "is"
            // test.
            throw ExceptionHelper.CreateClientSideException(
               "Core_InventoryViewService_RenameItem_OperationNotSupported",
               Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory.InvalidOperation,
               null, null, typeof(Sdk.Types.V1.ErrorHandling.VimException.VimException), ResourceHelper.ResourceService);
         }
      }

      /// <summary>
      /// Moves vSphere inventory Item to new Location.
      /// </summary>
      /// <param name="path">Full inventory item path</param>
      /// <param name="destination">Full destination path</param>
      public static void MoveItem(string path, string destination)
      {
         // Gets source and target VimProvideDriveInfo
         VimProviderDriveInfo sourceDrive = DriveRegistry.InventoryDrives.GetDriveByPath(path);
         // Source and destination drives are looked up separately, and the destination is resolved
         // before the source, so an invalid destination is reported even when the source is
         // missing too.
         VimProviderDriveInfo destinationDrive = DriveRegistry.InventoryDrives.GetDriveByPath(destination);

         // Get Target Container
         VIContainerInterop moveTarget = GetMoveDestination(destination, destinationDrive);

         // Get Source Object
         VIObjectCoreInterop moveSource = sourceDrive.GetItem(path);
         if (moveSource == null)
         {
            throw ExceptionHelper.CreateClientSideException(
               "Core_Provider_InventoryViewService_MoveItem_EmptySourceList",
               Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory.InvalidArgument,
               path, null, typeof(PathException), ResourceHelper.ResourceService);
         }

         // Check if the source object is an inventory item
         if (!(moveSource is InventoryItemInterop))
         {
            throw ExceptionHelper.CreateClientSideException(
               "Core_InventoryViewService_MoveItem_OperationNotSupported",
               Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory.InvalidOperation,
               null, null, typeof(Sdk.Types.V1.ErrorHandling.VimException.VimException), ResourceHelper.ResourceService);
         }

         // Both objects have to share one client, because the move runs as a single call on one
         // server.
         if (!moveSource.GetClient().Equals(moveTarget.GetClient()))
         {
            throw ExceptionHelper.CreateClientSideException(
               "Core_InventoryViewService_MoveItem_DifferentClient",
               Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory.InvalidOperation,
               null, null, typeof(Sdk.Types.V1.ErrorHandling.VimException.VimException), ResourceHelper.ResourceService);
         }

         // Now that we are moving only one InventaryItem we are able to use a scalar API
         VIAutomation client = moveTarget.GetClient();
         // A null task means there is nothing to wait for; a returned task is awaited, so the
         // method returns only after the move finishes.
         TaskInterop task = client.InventoryService.MoveInventory((InventoryItemInterop)moveSource, moveTarget, false);
         if (task != null)
         {
            // The wait runs inside the scope from CreateTerminatingScope, which is disposed when
            // the wait returns or throws; task errors are reported through
            // ErrorReportingProgressCallback.
            using (ErrorCallbackScope.CreateTerminatingScope())
            {
               client.TaskService.WaitForTask(task, EvteTo.VimAutomation.ViCore.Util10.ExceptionHelper.ErrorReportingProgressCallback);
            }
         }
      }

      private static VIContainerInterop GetMoveDestination(string destination, VimProviderDriveInfo driveInfo)
      {

         // The "as" cast makes a missing destination and a non-container destination raise the
         // same PathException carrying the destination path.
         VIContainerInterop moveTarget = driveInfo.GetItem(destination) as VIContainerInterop;
         if (moveTarget == null)
         {
            throw ExceptionHelper.CreateClientSideException(
               "Core_Provider_InventoryViewService_GetMoveDestinationList_EmptyDestination",
               Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory.InvalidArgument,
               destination, null, typeof(PathException), ResourceHelper.ResourceService, null, destination);
         }

         return moveTarget;
      }

      /// <summary>
      /// Removes the Vi inventory Item.
      /// </summary>
      /// <param name="path">Full inventory item path</param>
      public static void RemoveItem(string path, bool recurse)
      {
         // A missing item raises NonExistingPath and a non-inventory item raises InvalidItemType;
         // otherwise the RemoveInventory task is awaited inside the same kind of error scope that
         // MoveItem uses.
         VIObjectCoreInterop itemForRemove = DriveRegistry.InventoryDrives.GetDriveByPath(path).GetItem(path);
         if (itemForRemove == null)
         {
            throw ExceptionHelper.CreateClientSideException(
               "Core_MoBasedDriveInfo_RemoveItem_NonExistingPath",
               Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory.InvalidOperation,
               null, null, typeof(Sdk.Types.V1.ErrorHandling.VimException.VimException), ResourceHelper.ResourceService);
         }
         else
         {
            if (!(itemForRemove is InventoryItemInterop))
            {
               throw ExceptionHelper.CreateClientSideException(
                  "Core_InventoryDriveInfo_RemoveItem_InvalidItemType",
                  Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory.InvalidOperation,
                  null, null, typeof(Sdk.Types.V1.ErrorHandling.VimException.VimException), ResourceHelper.ResourceService);
            }
            TaskInterop removeInvTask = itemForRemove.GetClient().InventoryService.RemoveInventory((InventoryItemInterop)itemForRemove, false);
            using (ErrorCallbackScope.CreateTerminatingScope())
            {
               itemForRemove.GetClient().TaskService.WaitForTask(removeInvTask, EvteTo.VimAutomation.ViCore.Util10.ExceptionHelper.ErrorReportingProgressCallback);
            }
         }
      }

   }

   /// <summary>
   /// Holds the extra Location parameter for creating a drive. The value can arrive from the
   /// pipeline and must be a container or a server object.
   /// </summary>
   public class NewPsDriveDynamicParameters
   {
      private object _location;

      [Parameter(ValueFromPipeline = true)]
      [ValidateNotNullOrEmpty]
      public object Location
      {
         [DebuggerStepThrough]
         get { return _location; }
         set
         {
            // Take the BaseObject from incomming PSObjects
            object newLocation = value is PSObject ? ((PSObject)value).BaseObject : value;

            // Anything else, including null or a PSObject wrapping another type, throws
            // ParameterBindingException and keeps the previous value.
            if (newLocation is VIContainerInterop || newLocation is VIServerInterop)
            {
               _location = newLocation;
            }
            else
            {
               throw new ParameterBindingException(Strings.Core_Provider_NewPsDriveDynamicParameters_Location_Set_InvalidLocationType);
            }
         }
      }
   }

}
