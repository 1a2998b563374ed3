namespace EvteTo.VimAutomation.ViCore.Impl.V1.Service
{
   using System;
   using System.Collections;
   using System.Collections.Generic;
   using System.Linq;

   using EvteTo.Vim;

   using EvteTo.VimAutomation.ViCore.Impl.V1.Inventory;
   using EvteTo.VimAutomation.ViCore.Impl.V1.LicenseManagement;
   using EvteTo.VimAutomation.ViCore.Impl.V1.SsoAdmin;
   using EvteTo.VimAutomation.ViCore.Impl.V1.Task;
   using EvteTo.VimAutomation.ViCore.Impl.V1.VstorageCommon;
   using EvteTo.VimAutomation.ViCore.Impl.V1.StorageManagement;
   using EvteTo.VimAutomation.ViCore.Impl.V1.VdsManagement;
   using EvteTo.VimAutomation.ViCore.Impl.V1.Tagging;
   using EvteTo.VimAutomation.ViCore.Util10;
   using EvteTo.VimAutomation.ViCore.Util10.Performance;
   using EvteTo.VimAutomation.ViCore.Util10.Task;
   using EvteTo.VimAutomation.ViCore.Types.V1.VdsManagement;

   using EvteTo.VimAutomation.Cis.Core.Types.V1;

   using EvteTo.VimAutomation.Sdk.Util10;
   using EvteTo.VimAutomation.Sdk.Util10.ErrorHandling;
   using EvteTo.VimAutomation.Sdk.Util10.Task;
   using EvteTo.VimAutomation.Sdk.Types.V1;
   using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;

   using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
   using EvteTo.VimAutomation.ViCore.Interop.V1.Service;
   using EvteTo.VimAutomation.ViCore.Interop.V1.SsoAdmin;
   using EvteTo.VimAutomation.ViCore.Interop.V1.Tagging;
   using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
   using EvteTo.VimAutomation.ViCore.Interop.V1.VstorageCommon;
   using EvteTo.VimAutomation.ViCore.Interop.V1.StorageManagement;
   using EvteTo.VimAutomation.ViCore.Interop.V1.VdsManagement;
   using EvteTo.VimAutomation.ViCore.Interop.V1.Host.Networking;
   using EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling;
   using EvteTo.VimAutomation.ViCore.Impl.V1.Host.Networking;
   using EvteTo.VimAutomation.ViCore.Interop.V1.Content;
   using EvteTo.VimAutomation.ViCore.Types.V1.Host.Networking;
   using EvteTo.VimAutomation.ViCore.Impl.V1.Infrastructure.Helpers;
   using EvteTo.VimAutomation.ViCore.Impl.V1.S3Share;
   using EvteTo.VimAutomation.Sdk.Interop.V1.ErrorHandling;
   using EvteTo.VimAutomation.ViCore.Interop.V1.Authorization;
   using EvteTo.VimAutomation.ViCore.Interop.V1.LicenseManagement;
   using EvteTo.VimAutomation.ViCore.Interop.V1.DatastoreManagement;
   using EvteTo.VimAutomation.ViCore.Interop.V1.S3Share;
   using EvteTo.VimAutomation.ViCore.Interop.V1.Utils;
   using EvteTo.VimAutomation.ViCore.Impl.V1.DatastoreManagement;
   using EvteTo.VimAutomation.ViCore.Impl.V1.Utils;
   using EvteTo.VimAutomation.ViCore.Util10.Tagging.ServiceUtil;
   using EvteTo.VimAutomation.ViCore.Interop.V1.Content.Ovf;

   using EvteTo.VimAutomation.ViCore.Impl.Resources;
   using EvteTo.VimAutomation.ViCore.Impl.V1.Content.Ovf;
   using EvteTo.VimAutomation.ViCore.Interop.V1.Content.Ovf.PathResolver;
   using EvteTo.VimAutomation.ViCore.Interop.V1.Host.ImageCache;
   using EvteTo.VimAutomation.ViCore.Impl.V1.Host.ImageCache;
   using EvteTo.VimAutomation.ViCore.Util10.Ddrs;
   using EvteTo.VimAutomation.ViCore.Util10.Inventory;
   using ExceptionHelper = EvteTo.VimAutomation.Sdk.Util10.ErrorHandling.ExceptionHelper;
   using ClientSideTaskImpl = EvteTo.VimAutomation.ViCore.Util10.Task.ClientSideTaskImpl;

   using FolderType = EvteTo.VimAutomation.ViCore.Types.V1.Inventory.FolderType;
   using VIObjectInterop = EvteTo.VimAutomation.ViCore.Interop.V1.VIObjectInterop;
   
   /// <summary>
   /// Implementation base for inventory services.
   /// </summary>
   public partial class InventoryServiceImpl : InventoryService
   {
      #region InventoryService implementation

      // MoveFolder
      /// <summary>
      /// Moves the specified <paramref name="folder"/> to the specified 
      /// <paramref name="destination"/>.
      /// </summary>
      /// <param name="folder">
      /// The <see cref="FolderInterop"/> that will be moved.
      /// </param>
      /// <param name="destination">
      /// A <see cref="VIContainerInterop"/> that indicates where the
      /// <paramref name="folder"/> will be moved.
      /// </param>
      /// <param name="isRequestedAsync">
      /// <c>true</c> if the method should return immediately after its task
      /// has been started.
      /// </param>
      /// <returns>
      /// The task of the folder's move operation.
      /// </returns>
      /// <exception cref="VimException"> 
      /// if the specified <paramref name="folder"/> and 
      /// <paramref name="destination"/> are of different types
      /// or are hosted by different services
      /// or if the folder is a root folder
      /// or if either of the parameters is invalid
      /// </exception>
      public TaskInterop MoveFolder(FolderInterop folder, 
                                    VIContainerInterop destination,
                                    bool isRequestedAsync)
      {
         _client.ConnectivityService.TryVerifyIsConnected();

         // The folder and the destination must belong to this same connection, because the
         // server-side move runs on one connection only.
         if (!folder.GetClient().Equals(_client) || 
            !destination.GetClient().Equals(_client)
            )
         {
            throw ExceptionHelper.CreateClientSideException(
                                       "Client20_InventoryServiceImpl_MoveFolder_CrossServerFolderMove",
                                       ErrorCategory.InvalidArgument,
                                       null,
                                       null,
                                       typeof(ViError),
                                       ResourceHelper.ResourceService,
                                       _client.ConnectionId);
         }

         // A datacenter-type folder cannot be placed inside a datacenter. This is rejected here,
         // before the server is called.
         if (folder.Type == FolderType.Datacenter &&
            destination is DatacenterInterop
            )
         {
            throw ExceptionHelper.CreateClientSideException(
               "Client20_InventoryServiceImpl_MoveFolder_IncompatibleFolderAndDestinationTypes",
               ErrorCategory.InvalidArgument,
               folder,
               null,
               typeof(ViError),
               ResourceHelper.ResourceService,
               _client.ConnectionId,
               "datacenters", "datacenter"
               );
         }

         // The first entry returned by a non-recursive GetFolder with no filters is taken as the
         // root folder. This relies on that call returning at least one folder.
         var rootFolders = GetFolder(null, null, null, false);
         if (folder.Id == rootFolders[0].Id)
         {
            throw ExceptionHelper.CreateClientSideException(
                                       "Client20_InventoryServiceImpl_MoveFolder_CannotMoveRootFolder",
                                       ErrorCategory.InvalidArgument,
                                       folder,
                                       null,
                                       typeof(ViError),
                                       ResourceHelper.ResourceService,
                                       _client.ConnectionId);
         }

         // ---
         // Compensate for the wizard: 
         // ---
         destination = GetAdjustedMoveDestination(
            typeof(FolderImpl), 
            folder, 
            destination);


         // Create an empty TaskInfo instance that the client-side task 
         // can use to provide information about the task start:
         var taskInfo = new CmdletTaskInfoProvider(task => new MoveTaskInfoImpl(
            CmdletTaskNameListViCore.MOVE_FOLDER,
            isRequestedAsync,
            new[] { folder },
            destination));
         
         // The adjusted destination's ID is addressed as a Folder managed object.
         // MoveIntoFolder_Task then runs against that object.
         var destinationFolder = new Folder(
            _client.ConnectivityService.ViNetClient,
            InteropHelper.ConvertToMoRef(destination.Id));

         TaskInterop tsk;
         try
         {
            var moref = destinationFolder.MoveIntoFolder_Task(new[] 
                                             {
                                                InteropHelper.ConvertToMoRef(folder.Id)
                                             });
            // The server returns a task moref, which is turned into a task UID so the task service
            // can track it.
            tsk = _client.TaskService.GetTaskById(_client.MoService.MoRefToUid(moref, "Task"), 
                                                  taskInfo);
         }
         catch (Exception exception)
         {
            // Raw server failures are wrapped into the client-side error for this operation.
            throw _client.ErrorService.ConvertRawServerException(
               "Client20_InventoryServiceImpl_MoveFolder_ViError",
               exception);
         }

         // When the task completes, the client-side task result is the moved folder, looked up
         // again by its unchanged ID.
         return ClientSideTaskImpl.Run(
            null,
            tsk,
            null,
            (task, state) => _client.MoService.GetMoById<FolderInterop>(folder.Id, true)
            );
      }

      // NewFolder
      /// <summary>
      /// Creates a new folder in the specified parent container.
      /// </summary>
      /// <param name="parentContainer">
      /// The container in which the folder will be created.
      /// </param>
      /// <param name="name">
      /// The name of the created folder.
      /// </param>
      /// <returns>
      /// The newly created folder.
      /// </returns>
      public FolderInterop NewFolder(VIContainerInterop parentContainer,
                                         string name)
      {
         // Verify that we are connected:
         _client.ConnectivityService.TryVerifyIsConnected();

         // Verify that the specified container is valid:
         SharedParameterHelper.TryValidateFolderParentContainer(parentContainer);

         FolderInterop returnValue;
         try
         {
            // Resolve the container if a wizard is passed:
            if (parentContainer is DatacenterInterop)
            {
               // A datacenter cannot directly hold folders created this way, so it is resolved to
               // a child folder before CreateFolder runs.
               var containerGetter = new ContainerGetter<FolderInterop>();
                var typeInfoMap = new Dictionary<Type, ManagedClassInfo>
                {
                   {
                      FolderImpl.ClassInfo.Type,
                      FolderImpl.ClassInfo
                   }
                };
                var containers = new List<VIContainerInterop>();
               containers.Add(parentContainer);
               // This is a non-recursive lookup for the child named "host" under the datacenter,
               // and the first match is used. If nothing is found, indexing throws inside the try
               // block, and the failure is converted like a server error.
               parentContainer = containerGetter.Get(_client,
                                                     containers.UpcastList<VIContainerInterop, VIObjectInterop>(),
                                                     false,
                                                     null,
                                                     new[] { "host" },
                                                     typeInfoMap).CollectStreamToList()[0];
            }
            // Create the actual folder:
            var encodedName = MoServiceImpl.EncodeViName(name);
            // The name is encoded the same way as in SetFolder before it is sent to the server.
            var moRef = new Folder(
               _client.ConnectivityService.ViNetClient,
               InteropHelper.ConvertToMoRef(parentContainer.Id)).
               CreateFolder(encodedName);

            // Create a wrapper for the returned MoRef value:
            returnValue = new FolderImpl(DistinguishedName.AppendRdn(
               _client.ConnectionId,
               "Folder",
               InteropHelper.ConvertToStringId(moRef)));
         }
         catch (Exception exception)
         {
            // Both resolution failures and creation failures end up here as this operation's
            // error.
            throw _client.ErrorService.ConvertRawServerException(
               "Client20_InventoryServiceImpl_NewFolder_ViError",
               exception);
         }

         return returnValue;
      }

      // RemoveFolder
      /// <summary>
      /// Removes the specified <paramref name="folder"/> from the inventory.
      /// </summary>
      /// <param name="folder">
      /// The folder that will be removed.
      /// </param>
      /// <param name="deleteFromDisk">
      /// <c>true</c> if the contents of the folder should also be deleted
      /// from the disk.
      /// </param>
      /// <param name="isRequestedAsync">
      /// <c>true</c> if the method should return immediately after its task
      /// has been started.
      /// </param>
      /// <returns>
      /// The task of the folder's remove operation.
      /// </returns>
      public TaskInterop RemoveFolder(FolderInterop folder,
                                             bool deleteFromDisk,
                                             bool isRequestedAsync)
      {
         // Create an empty TaskInfo instance that the client-side task 
         // can use to provide information about the task start:
         var taskInfo = new CmdletTaskInfoProvider(
            task => new CmdletTaskInfoImpl(
               CmdletTaskNameListViCore.REMOVE_FOLDER,
               isRequestedAsync));

         TaskInterop tsk;
         // Only VM folders that are kept on disk get unregistered instead of destroyed.
         if (deleteFromDisk || folder.Type != FolderType.VM)
         {
            // Every folder other than a VM folder kept on disk goes through the generic remove
            // path, which destroys it.
            tsk = _client.MoService.Remove(folder, taskInfo);
         }
         else
         {
            // The cast requires the concrete FolderImpl, because the moref is read from it
            // directly.
            var managedInventoryFolder = new Folder(_client.ConnectivityService.ViNetClient, 
                                                    ((FolderImpl)folder).MoRef);
            try
            {
               // This unregisters the VMs inside the folder and destroys the folder, but leaves
               // the VM files on disk.
               var moref = managedInventoryFolder.UnregisterAndDestroy_Task();
               tsk = _client.TaskService.GetTaskById(_client.MoService.MoRefToUid(moref, "Task"),
                                                     taskInfo);
            }
            catch (Exception exception)
            {
               // Server failures from the unregister call are wrapped as this operation's error.
               // Failures from the generic remove path are reported by that path.
               throw _client.ErrorService.ConvertRawServerException(
                  "Client20_InventoryServiceImpl_RemoveFolder_ViError",
                  exception);
            }
         }

         return tsk;
      }

      // SetFolder
      /// <summary>
      /// Sets the name of the specified <paramref name="folder"/>.
      /// </summary>
      /// <param name="folder">
      /// The folder which name will be set.
      /// </param>
      /// <param name="newName">
      /// The new name of the <paramref name="folder"/>.
      /// </param>
      /// <param name="isRequestedAsync">
      /// <c>true</c> if the method should return immediately after its task
      /// has been started.
      /// </param>
      /// <returns>
      /// A task that performs the requested operation.
      /// </returns>
      public TaskInterop SetFolder(FolderInterop folder,
                                          string newName,
                                          bool isRequestedAsync)
      {
         TaskInterop returnValue;
         var managedInventoryFolder = new Folder(_client.ConnectivityService.ViNetClient,
                                                 InteropHelper.ConvertToMoRef(folder.Id));
         try
         {
            // The new name is encoded the same way as in NewFolder.
            var moref = managedInventoryFolder.Rename_Task(
               MoServiceImpl.EncodeViName(newName));
            // The task info is passed directly here, not through a CmdletTaskInfoProvider as in
            // the other operations.
            returnValue = _client.TaskService.GetTaskById(
               _client.MoService.MoRefToUid(moref, "Task"), 
               new CmdletTaskInfoImpl(
                  CmdletTaskNameListViCore.SET_FOLDER,
                  isRequestedAsync));
         }
         catch (Exception exception)
         {
            throw _client.ErrorService.ConvertRawServerException(
               "Client20_InventoryServiceImpl_SetFolder_ViError",
               exception);
         }

         return returnValue;
      }

      #endregion

      #region Auxiliary methods

      /// <summary>
      /// Resolves the move destination for the given <paramref name="mo"/>
      /// after accounting for the wizard.
      /// </summary>
      /// <param name="moType">
      /// The type of the Mo.
      /// </param>
      /// <param name="mo">
      /// The Mo that will be moved.
      /// </param>
      /// <param name="unadjustedDestination">
      /// The unadjusted destination.
      /// </param>
      /// <returns>
      /// The resolved move destination that accounts for the wizard.
      /// </returns>
      /// <exception cref="VimException"> if connectivity errors occur.</exception>
      public VIContainerInterop GetAdjustedMoveDestination(Type moType, 
         VIObjectInterop mo, 
         VIContainerInterop unadjustedDestination)
      {
         VIContainerInterop returnValue;

         // A folder is only treated like a movable item when it is a VM or host folder. The cast
         // assumes that when moType implements FolderInterop, mo is a FolderInterop too.
         var isFolder = moType.GetInterface(typeof(FolderInterop).FullName) != null &&
                        (((FolderInterop)mo).Type == FolderType.VM ||
                         ((FolderInterop)mo).Type == FolderType.HostAndCluster);

         // Virtual machines, datastores and VM or host folders all sit in a per-datacenter system
         // folder, so they need their destination redirected.
         var pluralMember = (moType.GetInterface(typeof(VirtualMachineInterop).FullName) != null ||
                   moType.GetInterface(typeof(DatastoreInterop).FullName) != null) ||
                   isFolder;

         // If we're paluralMember, we can't move into cluster/host/datacenter; we have to
         // move into the containing "vm", "host", or "datastore" folder:
         if (pluralMember)
         {
            // A host, cluster or datacenter cannot hold these items directly. The destination is
            // swapped for the single system container beneath it, and the lookup throws if there
            // is not exactly one.
            if (unadjustedDestination is VMHostInterop ||
                unadjustedDestination is ClusterInterop ||
                unadjustedDestination is DatacenterInterop)

            {
               returnValue = TryGetSingleSystemFolderForMoParent(unadjustedDestination, mo);
            }
            else
            {
               returnValue = unadjustedDestination;
            }
         }
         // Otherwise, the destination needs no adjustment:
         else
         {
            returnValue = unadjustedDestination;
         }

         return returnValue;
      }

      /// <summary>
      /// Returns the special system folder, if any, that contains the specified 
      /// <paramref name="mo"/> under the specified 
      /// <paramref name="parent"/> container.
      /// </summary>
      /// <exception cref="VimException"> if connectivity errors occur.</exception>
      private VIContainerInterop TryGetSingleSystemFolderForMoParent(
         VIContainerInterop parent,
         VIObjectInterop mo)
      {
         // This list stays null for a datacenter parent when mo is none of the handled types. That
         // case then falls through to the exception below.
         IList systemFolders = null;
         if (parent is ClusterInterop)
         {
            // A cluster's root resource pool is looked up by the fixed name "Resources". Only
            // immediate children are searched.
            systemFolders = GetChildResourcePoolByName("Resources", parent);
         }
         else if (parent is VMHostInterop)
         {
            systemFolders = new List<VIContainerInterop>();
            // The list always holds exactly one entry here. If the host has no resource pool
            // property, that entry is null, and null is returned.
            systemFolders.Add(GetSystemResourcePoolForHost(parent.Id));
         }
         else if (parent is DatacenterInterop)
         {
            if (mo is FolderInterop)
            {
               if (((FolderInterop)mo).Type == FolderType.VM)
               {
                  // VM folders belong under the datacenter's "vm" child folder.
                  systemFolders = GetChildFolderByName("vm", parent);
               }
               else if (((FolderInterop)mo).Type == FolderType.HostAndCluster)
               {
                  // Host folders belong under the datacenter's "host" child folder.
                  systemFolders = GetChildFolderByName("host", parent);
               }
               else
               {
                  // Only VM and host folders are expected here, because GetAdjustedMoveDestination
                  // redirects no other folder types.
                  throw new NotImplementedException();
               }
            }
            else if (mo is VirtualMachineInterop || mo is TemplateInterop || mo is VAppInterop)
            {
               // Templates and vApps live in the same "vm" system folder as virtual machines.
               systemFolders = GetChildFolderByName("vm", parent);
            }
            else if (mo is DatastoreInterop)
            {
               systemFolders = GetChildFolderByName("datastore", parent);
            }
         }
         else
         {
            // Only cluster, host and datacenter parents are handled.
            throw new NotImplementedException();
         }

         VIContainerInterop returnValue;
         // Exactly one match is required. Zero matches, several matches, or an unresolved list all
         // raise the same error.
         if (systemFolders != null && systemFolders.Count == 1)
         {
            returnValue = (VIContainerInterop)systemFolders[0];
         }
         else
         {
            // The error message is filled in with the parent's runtime type name.
            throw ExceptionHelper.CreateClientSideException(
               "Client20_InventoryServiceImpl_TryGetSingleSystemFolderForMoParent_CannotGetSpecialSubfolder",
               ErrorCategory.InvalidArgument,
               null,
               null,
               typeof(ViError),
               ResourceHelper.ResourceService,
               _client.ConnectionId,
               parent.GetType().Name);
         }

         return returnValue;
      }

      /// <summary>
      /// Gets the system resource pool for the specified host.
      /// </summary>
      /// <exception cref="VimException"> if connectivity errors occur</exception>
      private ResourcePoolInterop GetSystemResourcePoolForHost(string hostId)
      {
         // The spec retrieves properties of the host so that its resourcePool property can be
         // read.
         var spec = QueryServiceImpl.SetupSystemResourcePoolRetrievalSpec(hostId);
         var ocary =_client.QueryService.RetrieveProperties(new[] { spec });
            
         ResourcePoolInterop returnValue = null;
         // An empty or missing result, or an empty property set, leaves the return value null
         // without throwing.
         if (ocary != null && ocary.Length > 0 && 
            ocary[0].PropSet != null && ocary[0].PropSet.Length > 0)
         {
            // Get the resource pool property
            var dp = Array.Find(ocary[0].PropSet, 
               (obj) => obj.Name == "resourcePool");

            // If the resourcePool property is absent, the method returns null.
            if (dp != null)
            {
               var moref = (ManagedObjectReference)dp.Val;
               returnValue = _client.MoService.GetMoById<ResourcePoolInterop>(
                  InteropHelper.ConvertToStringId(moref), true);
            }
         }

         return returnValue;
      }

      // GetResourcePool
      /// <summary>
      /// Retrieves resource pools in the inventory.
      /// </summary>
      /// <param name="id">
      /// An array of MOIDs of the managed objects that will be included in the result. 
      /// If <c>null</c>, no ID-based filtering will be performed.
      /// </param>
      /// <param name="name">
      /// An array of name patterns (can contain glob-style wildcards) of the managed 
      /// objects that will be included in the results. If <c>null</c>, no name-based 
      /// filtering will be performed.
      /// </param>
      /// <param name="containers">
      /// A list of managed objects or paths for the container(s) in which the search 
      /// should be performed. If <c>null</c>, the root folders of all data centers of 
      /// the server currently associated with the connection will be implicitly 
      /// considered. Each path must be rooted to one of the root folders of the 
      /// datacenters of the server currently associated with the current connection.
      /// </param>
      /// <param name="recurse">
      /// <c>true</c> if the inventory should be traversed recursively for each 
      /// specified container.
      /// </param>
      /// <param name="_vmList">The virtual machines list.</param>
      /// <returns>
      /// A list of <see cref="ResourcePoolInterop"/> objects that representing
      /// the selected resource pools.
      /// </returns>
      /// <exception cref="VimException"> if any of the parameters is invalid</exception>
      public List<ResourcePoolInterop> GetResourcePool(string[] id,
                                         string[] name,
                                         List<VIContainerInterop> containers,
                                         bool recurse,
                                         VirtualMachineInterop[] _vmList = null)
      {
        // The stream is fully materialized, so every filter runs before this returns.
        return GetResourcePoolStream(id, name, containers, recurse, _vmList).CollectStreamToList();
      }
       
      public IEnumerable<ResourcePoolInterop> GetResourcePoolStream(string[] id,
                                                string[] name,
                                                List<VIContainerInterop> containers,
                                                bool recurse,
                                                VirtualMachineInterop[] _vmList)
      {
         _client.ConnectivityService.TryVerifyIsConnected();

         var containerGetter = new ContainerGetter<ResourcePoolInterop>();

         var typeInfoMap = new Dictionary<Type, ManagedClassInfo>
         {
            {
                ResourcePoolImpl.ClassInfo.Type,
                ResourcePoolImpl.ClassInfo
            }
         };

         // Retrieval is limited to the resource pool type only. A null id or name applies no
         // filtering on that criterion.
         var resourcePooles =
            containerGetter.Get(_client,
            containers.UpcastList<VIContainerInterop, VIObjectInterop>(),
            recurse,
            id,
            name,
            typeInfoMap);

         //
         // If we're filtering by virtual machine, then we have to apply
         // the filtering after retrieval:
         //
         if (_vmList != null && resourcePooles != null)
         {
            // Virtual machines are not a retrieval criterion, so the VM filter wraps the retrieved
            // stream instead. Passing a null VM list skips it.
            resourcePooles = ApplyVmFilter(resourcePooles, _vmList);
         }
         return resourcePooles;
      }

      public IEnumerable<ResourcePoolInterop> GetResourcePoolStream(string[] id,
                                                             string[] name,
                                                             List<VIContainerInterop> containers,
                                                             bool recurse,
                                                             VirtualMachineInterop[] _vmList,
                                                             List<TagInterop> tagList)
      {
         // Tag filtering wraps the already VM-filtered stream, so both filters apply.
         return TaggingService.FilterStreamByTag(
                 GetResourcePoolStream(id, name, containers, recurse, _vmList), tagList);
      }

      #region vApp
      /// <summary>
      /// Retrieves vApps in the inventory.
      /// </summary>
      /// <param name="id">
      /// An array of MOIDs of the managed objects that will be included in the result. 
      /// If <c>null</c>, no ID-based filtering will be performed.
      /// </param>
      /// <param name="name">
      /// An array of name patterns (can contain glob-style wildcards) of the managed 
      /// objects that will be included in the results. If <c>null</c>, no name-based 
      /// filtering will be performed.
      /// </param>
      /// <param name="containers">
      /// A list of managed objects or paths for the container(s) in which the search 
      /// should be performed. If <c>null</c>, the root folders of all data centers of 
      /// the server currently associated with the connection will be implicitly 
      /// considered. Each path must be rooted to one of the root folders of the 
      /// datacenters of the server currently associated with the current connection.
      /// </param>
      /// <param name="recurse">
      /// <c>true</c> if the inventory should be traversed recursively for each 
      /// specified container.
      /// </param>
      /// <returns>
      /// An enumerator for <see cref="VAppInterop"/> objects that match the 
      /// specified crieria.
      /// </returns>
      /// <exception cref="VimException"> if any of the parameters is invalid</exception>
      public List<VAppInterop> GetVApp(
         string[] id,
         string[] name,
         List<VIContainerInterop> containers,
         bool recurse)
      {
         return GetVAppStream(id, name, containers, recurse).CollectStreamToList();
      }

      public IEnumerable<VAppInterop> GetVAppStream(
        string[] id,
        string[] name,
        List<VIContainerInterop> containers,
        bool recurse)
      {
        _client.ConnectivityService.TryVerifyIsConnected();

        // vApps require API version 4.0 or later. Older servers fail here before any retrieval
        // starts.
        if (!_client.ConnectivityService.IsApiVersionSupported(4, 0))
        {
          throw new NotSupported(
             "Client20_VappServiceImpl_GetVApp_NotSupported",
             ErrorCategory.InvalidOperation,
             Strings.Client20_VappServiceImpl_NewVApp_NotSupported,
             connectionId: _client.ConnectionId
             );
        }

        var containerGetter = new ContainerGetter<VAppInterop>();

        var typeInfoMap = new Dictionary<Type, ManagedClassInfo>
         {
            {
                VAppImpl.ClassInfo.Type,
                VAppImpl.ClassInfo
            }
         };

        // The stream is returned lazily, so retrieval errors can surface while it is being
        // enumerated.
        return
           containerGetter.Get(_client,
           containers.UpcastList<VIContainerInterop, VIObjectInterop>(),
           recurse,
           id,
           name,
           typeInfoMap);
      }

      public IEnumerable<VAppInterop> GetVAppStream(string[] id,
                                            string[] name,
                                            List<VIContainerInterop> containers,
                                            bool recurse,
                                            List<TagInterop> tagList)
      {
         // Tag filtering wraps the vApp stream, so the version check still runs first.
         return TaggingService.FilterStreamByTag(
                 GetVAppStream(id, name, containers, recurse), tagList);
      }
      #endregion

      /// <summary>
      /// Returns the immediate child resource pool with the specified
      /// <paramref name="name"/> as a child of the specified 
      /// <paramref name="container"/>.
      /// </summary>
      private List<ResourcePoolInterop> GetChildResourcePoolByName(
         string name,
         VIContainerInterop container)
      {
         // Within this scope, errors of type Exception are treated as terminating, so failures
         // propagate to the caller.
         using (new ErrorCallbackScope(new StandardErrorCallback()
            .SetTerminatingType(typeof(Exception))))
         {
            // The search is non-recursive with an exact name, so only immediate child pools of the
            // container match.
            return GetResourcePool(null, new[] { name },
                new List<VIContainerInterop>(new[] { container }),
               false, null);
         }
      }

      #endregion

      #region VM retrieval

      /// <summary>
      /// Retrieves virtual machines in the inventory.
      /// </summary>
      /// <param name="id">
      /// An array of MOIDs of the managed objects that will be included in the result. 
      /// If <c>null</c>, no ID-based filtering will be performed.
      /// </param>
      /// <param name="name">
      /// An array of name patterns (can contain glob-style wildcards) of the managed objects that will be included in the
      /// results. If <c>null</c>, no name-based filtering will be performed.
      /// </param>
      /// <param name="containers">
      /// A list of managed objects or paths for the container(s) in which the search should be performed. 
      /// If <c>null</c>, the root folders of all data centers of the server currently associated with the connection
      /// will be implicitly considered. Each path must be rooted to one of the root folders of the datacenters of the
      /// server currently associated with the current connection.
      /// </param>
      /// <param name="recurse">
      /// <c>true</c> if the inventory should be traversed recursively for each specified container.
      /// </param>
      /// <param name="persistentIdList">
      /// The array of the external persistent ids a.k.a. <code>UUID</code>.
      /// It's optional. It must be used in such combination with any of the rest of the parameters.
      /// </param>
      /// <param name="datastoreList">
      /// The datastore list.
      /// </param>
      /// <returns>
      /// An list of <see cref="VirtualMachine"/> objects.
      /// </returns>
      public List<VirtualMachineInterop> GetVM(string[] id,
                                               string[] persistentIdList,
                                               string[] name,
                                               List<VIContainerInterop> containers = null,
                                               bool recurse = true,
                                               DatastoreInterop[] datastoreList = null)
      {
         // No distributed switch filter is applied by this overload.
         return GetVM(id, persistentIdList, name, containers, recurse, datastoreList, null);
      }

      /// <summary>
      /// Retrieves virtual machines in the inventory.
      /// </summary>
      public List<VirtualMachineInterop> GetVM(
         string[] id,
         string[] persistentIdList,
         string[] name,
         List<VIContainerInterop> containers,
         bool recurse,
         DatastoreInterop[] datastoreList,
         List<DistributedSwitchInterop> distributedSwitchList)
      {
          // Datastores and distributed switches are appended as extra search roots next to the
          // containers.
          var searchRoots = containers.UpcastList<VIContainerInterop, VIObjectInterop>();
          if (!CommonUtil.IsEmpty(datastoreList))
          {
              searchRoots.AddRange(datastoreList);
          }

          if (!CommonUtil.IsEmpty(distributedSwitchList))
          {
              // The switches are added as an array. Empty or null lists add nothing.
              searchRoots.AddRange(distributedSwitchList.ToArray());
          }

          // The whole search runs through the streaming method and is then collected into a list.
          return this.GetVMStream(id, persistentIdList, name, searchRoots, recurse).CollectStreamToList();
      }
      #endregion
   }
}
