/*
 * Template management for a VM service: it turns a VM into a template, removes, renames or
 * converts, moves, clones and registers templates, and holds helpers that list a datastore
 * directory and poll a snapshot until an edit shows up. Most public methods follow the same path:
 * they resolve the target folder, host and datastore, fill a vSphere clone, relocate or register
 * spec, call a server view bound to the shared `_client` connection, and wrap the returned task
 * reference with `TaskService.GetTaskById` and a `CmdletTaskInfoProvider`. Server exceptions are
 * turned into client errors through `_client.ErrorService`. A datastore cluster target goes
 * through `GenerateAndApplySdrsCloneRecommendation` instead of a direct clone call.
 */
#region Uusing Directives

using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using EvteTo.Vim;

using EvteTo.VimAutomation.ViCore.Impl.V1.Inventory;

using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Interop.V1.ErrorHandling;

using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using VimException = EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.VimException;

using EvteTo.VimAutomation.Sdk.Util10.Processors;
using EvteTo.VimAutomation.Sdk.Util10.Task;
using EvteTo.VimAutomation.Sdk.Util10.ErrorHandling;
using EvteTo.VimAutomation.Sdk.Util10.ErrorHandling.HandlerProviders;

using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.ContentLibrary;
using EvteTo.VimAutomation.ViCore.Interop.V1.Cis;
using EvteTo.VimAutomation.ViCore.Interop.V1.Cluster;
using EvteTo.VimAutomation.ViCore.Interop.V1.ComputeResource;
using EvteTo.VimAutomation.ViCore.Interop.V1.Datacenters;
using EvteTo.VimAutomation.ViCore.Interop.V1.DatastoreManagement;
using EvteTo.VimAutomation.ViCore.Interop.V1.Events;
using EvteTo.VimAutomation.ViCore.Interop.V1.Host;
using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Interop.V1.NetworkManagement;
using EvteTo.VimAutomation.ViCore.Interop.V1.PortletManagement;
using EvteTo.VimAutomation.ViCore.Interop.V1.Service;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
using EvteTo.VimAutomation.ViCore.Interop.V1.Tools;
using EvteTo.VimAutomation.ViCore.Interop.V1.VCenter;
using EvteTo.VimAutomation.ViCore.Interop.V1.VIObjectTags;
using EvteTo.VimAutomation.ViCore.Interop.V1.VIPerfData;
using EvteTo.VimAutomation.ViCore.Interop.V1.VM;

using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.Cluster;
using EvteTo.VimAutomation.ViCore.Types.V1.ComputeResource;
using EvteTo.VimAutomation.ViCore.Types.V1.Datacenter;
using EvteTo.VimAutomation.ViCore.Types.V1.DatastoreManagement;
using EvteTo.VimAutomation.ViCore.Types.V1.GuestOperations;
using EvteTo.VimAutomation.ViCore.Types.V1.SIOC;
using EvteTo.VimAutomation.ViCore.Types.V1.VirtualDevice;

using EvteTo.VimAutomation.ViCore.Util10;
using EvteTo.VimAutomation.ViCore.Util10.Task;

using EvteTo.VimAutomation.ViCore.Types.V1.VM;
using EvteTo.VimAutomation.ViCore.Impl.V1.Host;
using EvteTo.VimAutomation.ViCore.Impl.V1.Task;
using EvteTo.VimAutomation.ViCore.Impl.V1.Service.Vm;
using EvteTo.VimAutomation.ViCore.Impl.V1.Inventory.DisksProvider;
using EvteTo.VimAutomation.Sdk.Util10;
using ClientSideTaskImpl = EvteTo.VimAutomation.ViCore.Util10.Task.ClientSideTaskImpl;
using ViCoreResources = EvteTo.VimAutomation.ViCore.Impl.ResourceHelper;
using ExceptionHelper = EvteTo.VimAutomation.Sdk.Util10.ErrorHandling.ExceptionHelper;
using ViCoreExceptionHelper = EvteTo.VimAutomation.ViCore.Util10.ExceptionHelper;

#endregion

namespace EvteTo.VimAutomation.ViCore.Impl.V1.Service
{
   public partial class VmServiceImpl : VmService
   {
      #region Private methods

      /// <summary>
      /// We are getting the file list from the server if it does not have it.
      /// </summary>
      /// <param name="datastoreBrowserMoRef">Datastore browser reference that will be used to get the file list if necessary.</param>
      /// <param name="vmFileList">Cache for the already got file lists.</param>
      private IList<Vim.FileInfo> GetVMFileInfoList(
         ManagedObjectReference datastoreBrowserMoRef,
         string snapshotDirectory,
         Dictionary<string, IList<Vim.FileInfo>> vmFileList)
      {
         // The caller-owned dictionary is the cache, keyed by the exact directory string. Only a
         // miss reaches the server, and a null result from the server is stored too, so a later
         // call for the same key returns that null without searching again.
         if (!vmFileList.ContainsKey(snapshotDirectory))
         {
            // The entry is stored before it is read back, so the return below always finds the
            // key, even right after a miss.
            vmFileList[snapshotDirectory] = GetVMFileInfoListFromServer(datastoreBrowserMoRef,
                                                                        snapshotDirectory);
         }

         return vmFileList[snapshotDirectory];
      }

      /// <summary>
      /// Get the file list of the given directory.
      /// </summary>
      /// <param name="datastoreBrowserMoRef">The datastore browser that will be used to get the file list.</param>
      /// <param name="snapshotDirectory">The directory to get the files from.</param>
      /// <returns>File list</returns>
      private IList<Vim.FileInfo> GetVMFileInfoListFromServer(
         ManagedObjectReference datastoreBrowserMoRef,
         string snapshotDirectory)
      {
         // A browser view bound to the shared connection; the server does the search and this code
         // only reads the result.
         var datastoreBrowser = new HostDatastoreBrowser(_client.ConnectivityService.ViNetClient, datastoreBrowserMoRef);

         // Without these flags the returned FileInfo entries would not carry file size and type.
         var details = new FileQueryFlags
         {
            FileSize = true,
            FileType = true
         };

         // The two queries narrow the results to snapshot files and virtual disk files. Other
         // files in the directory are left out.
         var searchSpec = new HostDatastoreBrowserSearchSpec
            {
               Details = details,
               SortFoldersFirst = true,
               Query = new FileQuery[]
                  {
                     new VmSnapshotFileQuery(),
                     new VmDiskFileQuery()
                  }
            };

         HostDatastoreBrowserSearchResults searchResults;
         try
         {
            // SearchDatastore looks only in the given directory, not in its subfolders.
            searchResults = datastoreBrowser.SearchDatastore(snapshotDirectory, searchSpec);
         }
         catch (Exception e)
         {
            // Any failure, network or server, is rethrown as a client error under this resource
            // key; the raw exception is passed along as the inner cause.
            throw _client.ErrorService.ConvertRawServerException("Client20_VMServiceImpl_GetVMFileInfoListFromServer_VIError", e);
         }

         // The server returns an array, which is handed back as an IList; it may be null when
         // nothing matched.
         return searchResults.File;
      }

      /// <summary>
      /// NOTE: The SnapshotInfo is not immediately updated when a snapshot is changed.
      /// Therefore we need to "poll" for the Snapshot with its updates and start respecting its state only if they are applied.
      /// </summary>
      private SnapshotInterop WaitForSnapshotUpdate(
         SnapshotInterop snapshot,
         string newName,
         string newDescription)
      {
         // The cast gives access to ConnectionId, which is needed to build the snapshot's
         // distinguished name for the lookup below.
         var virtualClient = (VimClient) snapshot.GetClient();
         SnapshotInterop updatedSnapshot = null;

         // i runs 3, 4, 5, so the waits are 3 s, 4 s and 5 s: at most three lookups over about 12
         // seconds before giving up.
         for (int i = 3; i <= 5; i++)
         {
            System.Threading.Thread.Sleep(i*1000);
            // The snapshot is looked up again by its id (connection id, then "Snapshot", then the
            // snapshot id), so each pass reads fresh server state.
            var snapshots = GetSnapshot(snapshot.VMId,
                       new[]
                          {
                             DistinguishedName.AppendRdn(virtualClient.ConnectionId,
                                                         "Snapshot",
                                                         snapshot.Id)
                          });
            // If the snapshot can no longer be found, polling stops at once and null is returned.
            if (snapshots.Count <= 0) break;
            // Both name and description must match the requested values. Matching one without the
            // other keeps polling; after the third try without a match the method returns null, so
            // callers must handle null.
            if (snapshots[0].Name == newName &&
               snapshots[0].Description == newDescription)
            {
               updatedSnapshot = snapshots[0];
               break;
            }
         }

         return updatedSnapshot;
      }

      #endregion

      #region Public methods

      /// <summary>
      /// When a datastore is specified the newly created template will be created in that datastore.
      /// </summary>
      public TaskInterop NewTemplate(
         VirtualMachineInterop vm,
         string name,
         VIContainerInterop location,
         StorageResourceInterop datastore,
         bool isRequestedAsync)
      {
         // For a location that is none of the three types handled below, including null, folderRef
         // stays null and is passed to the clone call as is.
         ManagedObjectReference folderRef = null;

         var cloneSpec = new VirtualMachineCloneSpec();
         // Template = true makes the clone a template instead of a runnable VM; the relocate spec
         // starts empty and is filled per location and datastore.
         cloneSpec.Template = true;
         cloneSpec.Location = new VirtualMachineRelocateSpec();

         if(location is FolderInterop)
         {
            folderRef = InteropHelper.ConvertToMoRef(location.Id);
         }
         else if(location is DatacenterInterop)
         {
            // A datacenter location resolves to that datacenter's VM folder.
            folderRef = ((FolderImpl)((DatacenterInterop)location).GetVmFolder()).MoRef;
         }
         else if(location is VMHostInterop)
         {
            // A host location uses the VM folder of the host's nearest parent datacenter, and also
            // pins the clone to that host through Location.Host.
            folderRef = ((FolderImpl)((VMHostImpl)location).GetNearestParentOfType<DatacenterInterop>(DatacenterImpl.ClassInfo.TypeName).GetVmFolder()).MoRef;
            cloneSpec.Location.Host = ((VMHostImpl)location).MoRef;
         }

         // The provider ignores its argument and always yields NEW_TEMPLATE info carrying the
         // caller's async flag.
         var taskInfoProvider = new CmdletTaskInfoProvider(
            task => new CmdletTaskInfoImpl(CmdletTaskNameListViCore.NEW_TEMPLATE, isRequestedAsync));

         var vmView = new VirtualMachine(
            _client.ConnectivityService.ViNetClient,
            InteropHelper.ConvertToMoRef(vm.Id));

         // A datastore cluster whose Storage DRS automation is Disabled is rejected before any
         // server call, with an InvalidOperation error that names the cluster id.
         if ((datastore is DatastoreCluster) &&
             ((DatastoreCluster)datastore).SdrsAutomationLevel ==
             DrsAutomationLevel.Disabled)
         {
            // This throw sits outside the try below, so it reaches the caller unchanged and is not
            // converted again.
            throw ExceptionHelper.MakeDistributedTerminatingError<VimException>(
               ExceptionHelper.CreateClientSideException(
                  "Client20_VMServiceImpl_NewTemplate_ClusterDRSDisabled",
                  ErrorCategory.InvalidOperation,
                  datastore.Id,
                  null,
                  typeof(VimException),
                  ViCoreResources.ResourceService,
                  _client.ConnectionId));
         }
         try
         {
            ManagedObjectReference taskRef;
            // For a datastore cluster, the datastore comes from a Storage DRS recommendation;
            // applying it returns the task reference, the same as CloneVM_Task does.
            if (datastore is DatastoreCluster)
            {
               taskRef = GenerateAndApplySdrsCloneRecommendation(vm.Id,
                                                                 datastore,
                                                                 MoServiceImpl.EncodeViName(name),
                                                                 cloneSpec,
                                                                 InteropHelper.ConvertToStringId(folderRef),
                                                                 _client.ConnectivityService.ViNetClient);
            }
            else
            {
               // With no datastore, the relocate spec's datastore stays unset and the server
               // decides placement.
               if (datastore != null)
               {
                  cloneSpec.Location.Datastore = InteropHelper.ConvertToMoRef(datastore.Id);
               }
               // The name is encoded with EncodeViName before it goes to the server.
               taskRef = vmView.CloneVM_Task(folderRef,
                                            MoServiceImpl.EncodeViName(name),
                                            cloneSpec);
            }
            // The task reference becomes a "Task" uid, so the result is an ordinary TaskInterop
            // whether it came from SDRS or from a direct clone.
            return _client.TaskService.GetTaskById(
               _client.MoService.MoRefToUid(taskRef, "Task"),
               taskInfoProvider);
         }
         catch (Exception e)
         {
            throw _client.ErrorService.ConvertRawServerException("Client20_VMServiceImpl_NewTemplate_ViError", e);
         }
      }

      /// <summary>
      /// Removes a template either by destroying it (files and inventory) or by unregistering it
      /// (inventory only); both paths return a TaskInterop.
      /// </summary>
      public TaskInterop RemoveTemplate(
         TemplateInterop template,
         bool deleteFromDisk,
         bool isRequestedAsync)
      {
         TaskInterop taskService;
         var vmView = new VirtualMachine(
            _client.ConnectivityService.ViNetClient,
            InteropHelper.ConvertToMoRef(template.Id));

         // Destroy_Task deletes the template's files and returns a server task. The other branch
         // is a synchronous unregister with no server task.
         if (deleteFromDisk)
         {
            var taskInfoProvider = new CmdletTaskInfoProvider(
               task => new CmdletTaskInfoImpl(CmdletTaskNameListViCore.REMOVE_TEMPLATE, isRequestedAsync));

            try
            {
               var destroyedTask = vmView.Destroy_Task();
               taskService = _client.TaskService.GetTaskById(_client.MoService.MoRefToUid(destroyedTask, "Task"),
                  taskInfoProvider);
            }
            catch (Exception e)
            {
               throw _client.ErrorService.ConvertRawServerException("Client20_VMServiceImpl_RemoveTemplate_ViError", e);
            }
         }
         else
         {
            // Unregister the template and return a ClientSideTask object.

            try
            {
               // UnregisterVM removes the template from the inventory and leaves its files on the
               // datastore.
               vmView.UnregisterVM();
            }
            catch (Exception e)
            {
               throw _client.ErrorService.ConvertRawServerException("Client20_VMServiceImpl_RemoveTemplate_ViError", e);
            }

            // If run-as-async was True, we need to return a client-side task
            // to wait for, otherwise we'll just return the completed task
            // object.  In practice this would need to be true always because
            // the task id is irrelevant for unregister.
            taskService = ClientSideTaskImpl.Run(null,
                                           null,
                                           (clientSideTask, taskResult) => null);
         }

         return taskService;
      }

      /// <summary>
      /// Dispatches on toVm: true converts the template to a VM, false renames it. The same name
      /// argument goes to both paths.
      /// </summary>
      public TaskInterop SetTemplate(
         TemplateInterop template,
         string name,
         bool toVm,
         bool isRequestedAsync)
      {
         TaskInterop task;

         if (toVm)
         {
            task = ConvertTemplateToVm(template, name, isRequestedAsync);
         }
         else
         {
            task = RenameTemplate(template, name, isRequestedAsync);
         }

         return task;
      }

      /// <summary>
      /// Moves a template within the inventory, or relocates it in place when no destination is
      /// given.
      /// </summary>
      public TaskInterop MoveTemplate(
         TemplateInterop template,
         VIContainerInterop uiDestination,
         bool isRequestedAsync)
      {
         // The connection is checked first, so the parameter checks and view calls below run on a
         // live session.
         _client.ConnectivityService.TryVerifyIsConnected();
         // The destination is validated before any relocation starts; the helper throws when the
         // destination does not suit a template.
         new VmRelocationHelper(_client).CheckMoveVmParameters(
            destination: uiDestination,
            storageResource: null,
            objectToMove: template);

         TaskInterop task = null;

         // With no destination, RelocateVm runs with every placement argument null, so only the
         // template itself and the task name are given.
         if (uiDestination == null)
         {
            task = new VmRelocationHelper(_client).RelocateVm(
                  objectToMove: template,
                  host: null, storageResource: null, pool: null, diskStorageFormat: null,
                  cmdletTaskName: CmdletTaskNameListViCore.MOVE_TEMPLATE,
                  isRequestedAsync: isRequestedAsync,
                  advancedOptions: null, priority: null, networkAdapters: null, portGroups: null);
         }
         else if (uiDestination is DatacenterInterop ||
                  uiDestination is FolderInterop)
         {
            // A datacenter or folder destination is a pure inventory move with no storage change.
            // For any other destination type that passes the check above, task stays null and null
            // is returned.
            task = new VmRelocationHelper(_client).MoveVmInDatacenterOrFolder(
               objectToMove: template,
               uiDestination: uiDestination,
               destinationStorage: null, diskStorageFormat: null,
               cmdletTaskName: CmdletTaskNameListViCore.MOVE_TEMPLATE,
               isRequestedAsync: isRequestedAsync,
               advancedOptions: null, priority: null);
         }

         return task;
      }

      /// <summary>
      /// Clones a template into a new template on a host, with an optional folder, datastore or
      /// datastore cluster, and disk format.
      /// </summary>
      public TaskInterop CloneTemplate(
         string name, 
         string description,
         VMHostInterop host, 
         VIContainerInterop location,
         StorageResourceInterop datastore, 
         VirtualDiskStorageFormat? diskStorageFormat, 
         bool runAsync, 
         TemplateInterop template)
      {
         if (host == null)
         {
            // Without a host, the template's current host is used, read from the MO cache when it
            // is there.
            host = _client.MoService.GetMoById<VMHostInterop>(template.HostId, retrieveFromCacheIfAvailable: true);
         }

         FolderInterop folder;

         if (location == null)
         {
            // Without a location, the clone goes into the VM folder of the host's datacenter.
            folder =
               ((VMHostImpl) host).GetNearestParentOfType<DatacenterInterop>(DatacenterImpl.ClassInfo.TypeName)
                              .GetVmFolder();
         }
         else
         {
            // The location must be a valid template container in the template's own datacenter;
            // GetAdjustedMoveDestination then maps it to the folder that receives the clone.
            SharedParameterHelper.AssertTemplateParentContainer(location);
            AssertObjectsFromSameDatacenter(template, location);

            folder =
               _client.InventoryService.GetAdjustedMoveDestination(typeof (VirtualMachineImpl),
                                                                   template,
                                                                   location).ConvertToVersion<FolderInterop>();
         }

         if (!String.IsNullOrEmpty(name))
         {
            // The name is checked for uniqueness in the target folder only when one is given.
            _validator.TryValidateUniqieVmName(name, folder);
         }

         var cloneSpec = new VirtualMachineCloneSpec();

         // Location
         cloneSpec.Location = new VirtualMachineRelocateSpec();
         cloneSpec.Location.Host = InteropHelper.ConvertToMoRef(host.Id);

         // The result is null when no datastore is given and the host has no accessible one, or
         // when the datastore is a cluster; in the cluster case SDRS picks the placement below.
         var datastoreReference = GetDestinationDatastoreForCloneVM(host, datastore);
         cloneSpec.Location.Datastore = datastoreReference;

         if (diskStorageFormat != null)
         {
            // With API version 5 or later, each disk gets its own backing with the requested
            // format. Older APIs only support one Transform for the whole VM.
            if (_client.ConnectivityService.IsApiVersionSupported(5))
            {
               var virtualDisks = GetVirtualDisks(template);
               VirtualDeviceServiceImpl.CreateRelocateSpecWithBackingInfo(
                  datastoreReference,
                  diskStorageFormat,
                  cloneSpec.Location,
                  virtualDisks);
            }
            else
            {
               switch (diskStorageFormat.Value)
               {
                  case VirtualDiskStorageFormat.Thin:
                     // Before API version 5: Thin maps to sparse; Thick and EagerZeroedThick both
                     // map to flat, so the eager-zeroed form cannot be asked for on this path.
                     cloneSpec.Location.Transform = VirtualMachineRelocateTransformation.sparse;
                     break;
                  case VirtualDiskStorageFormat.Thick:
                  case VirtualDiskStorageFormat.EagerZeroedThick:
                     cloneSpec.Location.Transform = VirtualMachineRelocateTransformation.flat;
                     break;
                  default:
                     // Any other format value is rejected as an invalid diskStorageFormat
                     // argument.
                     throw ViCoreExceptionHelper.NewInvalidArgument(
                        "Client20_VMServiceImpl_CloneVm_IvalidStorageFormat", "diskStorageFormat");
               }
            }
         }

         // Clones the Vm as a Template
         cloneSpec.Template = true;

         // Config
         cloneSpec.Config = new VirtualMachineConfigSpec();
         // The description becomes the new template's annotation.
         cloneSpec.Config.Annotation = description;

         VirtualMachine vmView;
         TaskInterop task;

         vmView = new VirtualMachine(
            _client.ConnectivityService.ViNetClient,
            InteropHelper.ConvertToMoRef(template.Id));
         try
         {
            ManagedObjectReference virtualMachine;
            // The same choice as in NewTemplate: a cluster goes through an SDRS recommendation,
            // anything else through a direct CloneVM_Task to the resolved folder.
            if (datastore is DatastoreCluster)
            {
               virtualMachine = GenerateAndApplySdrsCloneRecommendation(template.Id,
                                                                        datastore,
                                                                        MoServiceImpl.EncodeViName(name),
                                                                        cloneSpec,
                                                                        folder.Id,
                                                                        _client.ConnectivityService.ViNetClient);
            }
            else
            {
               virtualMachine = vmView.CloneVM_Task(InteropHelper.ConvertToMoRef(folder.Id),
                                                    MoServiceImpl.EncodeViName(name),
                                                    cloneSpec);
            }

            // virtualMachine holds the task reference returned by either path. Its string id,
            // placed under the connection id and "Task", forms the task uid.
            var taskId = DistinguishedName.AppendRdn(_client.ConnectionId, "Task",
                                                     InteropHelper.ConvertToStringId(virtualMachine));
            // The task info is built with runAsync false, not with the runAsync parameter.
            var taskInfoProvider = new CmdletTaskInfoProvider(
               t => new CmdletTaskInfoImpl(CmdletTaskNameListViCore.NEW_TEMPLATE, runAsync: false));
            task = _client.TaskService.GetTaskById(taskId, taskInfoProvider);
         }
         catch (VimException e)
         {
            // Only VimException is caught here; it is converted while keeping its own
            // ErrorCategory. Other exception types reach the caller as they are.
            throw _client.ErrorService.ConvertRawServerException(
               "Client20_VMServiceImpl_CloneTemplate_ViError", e.ErrorCategory, e);
         }

         return task;
      }

      /// <summary>
      /// Gets the destination datastore reference, depending on the storage container.
      /// </summary>
      /// <param name="host">The destination host.</param>
      /// <param name="datastore">The destination storage container.</param>
      /// <returns>The datastore reference. Either the first accessible datastore of the host (no destination datastore is specified)
      /// or the given datastore reference.</returns>
      /// <remarks>
      /// A datastore is considered accessible if it is listed in the ConfigTarget VI object.
      /// The ConfigTarget VI object represents the compilation of the capabilities of the host.
      /// In addition a datastore that is connected to a host but explicitly disabled is not accessible.
      /// 
      /// This filters the datastores by their connection state to the host in lack of vSphere API for enumerating the datastores
      /// that can be accessed by the specified host.
      /// </remarks>
      private ManagedObjectReference GetDestinationDatastoreForCloneVM(
         VMHostInterop host,
         StorageResourceInterop datastore)
      {
         ManagedObjectReference datastoreReference = null;

         // The host's ConfigTarget is read once and used by both branches to decide which
         // datastores the host can reach.
         ConfigTarget hostConfig =
           _client.ComputeResourceService.TryGetViNetHostConfigTarget(host.Id);
         if (datastore == null)
         {
            // No datastore is specified.
            // Get the first datastore of the host, where 'accessible = true'.
            DatastoreSummary datastoreSummary =
               GetAccessibleDatastoreFromConfigTarget(hostConfig);
            // When the host lists no accessible datastore, null is returned and the clone spec
            // carries no datastore.
            if (datastoreSummary != null)
            {
               datastoreReference = datastoreSummary.Datastore;
            }
         }
         else if (datastore is EvteTo.VimAutomation.ViCore.Types.V1.DatastoreManagement.Datastore)
         {
            // A datastore is specified.
            string targetName = GetTargetContainerFriendlyName(host);

            // Throws when the datastore is not in the host's ConfigTarget as accessible;
            // targetName is the host's friendly name used in that error.
            AssertDatastoreIsAccessibleFromConfigTarget(datastore.Id,
                                                       hostConfig,
                                                       targetName,
                                                       _client);

            // A datastore cluster matches neither branch, so null is returned for it.
            datastoreReference = InteropHelper.ConvertToMoRef(datastore.Id);
         }

         return datastoreReference;
      }

      /// <summary>
      /// Reads the template's config.hardware.device property and keeps its virtual disks; the
      /// per-disk backing spec in CloneTemplate needs them.
      /// </summary>
      private List<VirtualDisk> GetVirtualDisks(TemplateInterop template)
      {
         return VirtualDeviceServiceImpl.GetVirtualDisks(
            _client.MoService.GetMoPropertyList(
               InteropHelper.ConvertToMoRef(template.Id),
               VirtualMachineImpl.ClassInfo.TypeName,
               "config.hardware.device"));
      }

      /// <summary>
      /// Asks Storage DRS to place a clone inside a datastore cluster, applies the first
      /// recommendation, and returns the resulting task reference.
      /// </summary>
      private ManagedObjectReference GenerateAndApplySdrsCloneRecommendation(string vmId, StorageResourceInterop storage,
                                                                             string name,
                                                                             VirtualMachineCloneSpec cloneSpec,
                                                                             string folderId,
                                                                             Vim.VimClient client)
      {
         var viewSp = new StoragePod(_client.ConnectivityService.ViNetClient,
                                     InteropHelper.ConvertToMoRef(storage.Id));

         // Loads the pod's properties from the server before the placement request.
         viewSp.UpdateViewData();

         var spec = new StorageDrsPodSelectionSpec();
         spec.StoragePod = InteropHelper.ConvertToMoRef(storage.Id);

         var podStorageSpec = new StoragePlacementSpec();
         // Type "clone" with the source VM, clone name, spec and folder describes the whole clone,
         // so the recommendation already carries the final placement.
         podStorageSpec.Type = "clone";
         podStorageSpec.Vm = InteropHelper.ConvertToMoRef(vmId);
         podStorageSpec.CloneName = name;
         podStorageSpec.CloneSpec = cloneSpec;
         podStorageSpec.Folder = InteropHelper.ConvertToMoRef(folderId);
         podStorageSpec.PodSelectionSpec = spec;

         // The view is bound to the client passed in, while its MoRef comes from the shared
         // connection's service content.
         var storageResourceManager = new StorageResourceManager(
            client,
            _client.ConnectivityService.ViNetClient.ServiceContent.StorageResourceManager);
         try
         {
            var result = storageResourceManager.RecommendDatastores(podStorageSpec);
            // An empty recommendation list is passed to ThrowStorageDrsException with the full
            // result; since this is inside the try, whatever it throws is converted below.
            if (CommonUtil.IsEmpty(result.Recommendations))
            {
               ThrowStorageDrsException(result);
            }
            // Only the first recommendation's key is applied; the others are ignored.
            return storageResourceManager.ApplyStorageDrsRecommendation_Task(
               new[] {result.Recommendations[0].Key});
         }
         catch (Exception e)
         {
            throw _client.ErrorService.ConvertRawServerException("Client20_VmServiceImpl_ApplySdrsRecommendation_ViError",
                                            e);
         }
      }

      /// <summary>
      /// Registers an existing .vmtx file as a template on the given host, in a folder of the
      /// host's datacenter.
      /// </summary>
      public TaskInterop RegisterTemplate(
         string templateFilePath,
         string name,
         VIContainerInterop location,
         VMHostInterop host,
         bool isRequestedAsync)
      {
         FolderInterop destinationFolder;

         // The host's datacenter is the default target and the datacenter that any given location
         // must match.
         DatacenterInterop hostDatacenter = ((VMHostImpl) host).GetNearestParentOfType<DatacenterInterop>(
            DatacenterImpl.ClassInfo.TypeName);

         if (location == null)
         {
            destinationFolder = hostDatacenter.GetVmFolder();
         }
         else
         {
            SharedParameterHelper.AssertTemplateParentContainer(location);

            FolderInterop parentFolder;
            DatacenterInterop templateDatacenter;
            if (location is FolderInterop)
            {
               parentFolder = (FolderInterop) location;
               // For a folder, its datacenter is found by walking up its parents.
               templateDatacenter = ContainerGetter<DatacenterInterop>.GetMoParentByType(parentFolder);
            }
            else if (location is DatacenterInterop)
            {
               parentFolder = ((DatacenterInterop) location).GetVmFolder();
               templateDatacenter = (DatacenterInterop) location;
            }
            else
            {
               parentFolder = null; // unreachable
               templateDatacenter = null;
            }

            // A location in a different datacenter from the host is rejected with a NotImplemented
            // error before any server call.
            if (hostDatacenter.Id != templateDatacenter.Id)
            {
               throw ExceptionHelper.CreateClientSideException(
                  "ViCore_VmServiceImpl_RegisterTemplate_MoveBetweenDatacenters",
                  ErrorCategory.NotImplemented, null, null, typeof(ViError), ViCoreResources.ResourceService,
                  _client.ConnectionId);
            }

            destinationFolder = parentFolder;
         }

         // The name is checked for uniqueness only when given; with no name the server derives
         // one.
         if (!string.IsNullOrEmpty(name))
            _validator.TryValidateUniqieVmName(name, destinationFolder);

         var folderView = new Folder(_client.ConnectivityService.ViNetClient,
                                     ((FolderImpl) destinationFolder).MoRef);

         // The scope makes any error raised while checking the path terminating, of type
         // VimException.
         using (new ErrorCallbackScope(new StandardErrorCallback().
                                          SetTerminatingType(typeof (VimException))))
         {
            string vmName = DatastorePathHelper.GetFilename(templateFilePath);
            // The extension test is an ordinal, case-sensitive compare, so a file ending in
            // ".VMTX" is rejected as an invalid TemplateFileName.
            if (string.IsNullOrEmpty(vmName) ||
                System.IO.Path.GetExtension(vmName) != ".vmtx")
            {
               throw ViCoreExceptionHelper.NewInvalidArgument(
                  "ViCore_VMServiceImpl_RegisterTemplate_InvalidTemplateFilePath", "TemplateFileName",
                  templateFilePath);
            }
         }

         ManagedObjectReference taskRef;
         try
         {
            // The true argument registers the file as a template; no resource pool is given, and
            // the host is set explicitly.
            taskRef = folderView.RegisterVM_Task(
               templateFilePath,
               name,
               true,
               null,
               InteropHelper.ConvertToMoRef(host.Id));
         }
         catch (Exception e)
         {
            throw _client.ErrorService.ConvertRawServerException("ViCore_VmServiceImpl_RegisterTemplate_ViError", e);
         }

         var taskInfoProvider = new CmdletTaskInfoProvider(
            task => new CmdletTaskInfoImpl(CmdletTaskNameListViCore.REGISTER_TEMPLATE, isRequestedAsync));

         // The server task id is built from the connection id, "Task" and the task reference's
         // string id.
         var taskService = _client.TaskService.GetTaskById(
            DistinguishedName.AppendRdn(
               _client.ConnectionId,
               "Task",
               InteropHelper.ConvertToStringId(taskRef)),
            taskInfoProvider);

         // Nothing to do after the register task is complete.
         // The new template is accessible after the task is complete.
         return ClientSideTaskImpl.Run(null,
                                       taskService,
                                       null,
                                       (task, taskResult) =>
                                       {
                                          // The client-side task runs this after the register task
                                          // completes; taskResult is the registered template.
                                          var template = (TemplateImpl) taskResult;
                                       
                                          // Template entries are dropped from the MO cache so
                                          // later reads see the new template.
                                          _client.MoCacheService.InvalidateCacheByType(
                                                new Type[] { typeof(TemplateInterop) });
                                          
                                          // A new TemplateImpl is built from the uid instead of
                                          // returning the task's instance.
                                          return new TemplateImpl(template.Uid);
                                       });
      }

      #endregion
   }
}
