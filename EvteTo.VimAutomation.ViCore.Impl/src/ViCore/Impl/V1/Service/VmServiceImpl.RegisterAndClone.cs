/*
 * Creates virtual machines on the server in three ways: cloning a template (NewVM), cloning an
 * existing VM (CloneVm), or registering an existing .vmx file (RegisterVM). NewVM and RegisterVM
 * share the same opening steps: re-fetch the resource container, reject a second host when the
 * container is already a host, check connectivity, and adjust the target folder. Each then submits
 * one server task and turns any failure into a client-side error. When post-creation work is
 * needed, the server task is wrapped in a ClientSideTaskImpl whose callback runs on the finished
 * VM and returns a new VirtualMachineImpl. Clone requests build a VirtualMachineCloneSpec, and a
 * datastore cluster target goes through Storage DRS placement instead of a direct clone.
 */
using System;
using System.Linq;
using System.Management.Automation;
using EvteTo.Vim;
using EvteTo.VimAutomation.ViCore.Impl.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Impl.V1.Service.Vm;
using EvteTo.VimAutomation.ViCore.Interop;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.DatastoreManagement;
using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Interop.V1.Service;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.Cluster;
using EvteTo.VimAutomation.ViCore.Types.V1.DatastoreManagement;
using EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling;
using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Types.V1.OSCustomization;
using EvteTo.VimAutomation.ViCore.Types.V1.VirtualDevice;
using EvteTo.VimAutomation.ViCore.Types.V1.VM;
using EvteTo.VimAutomation.ViCore.Util10;
using EvteTo.VimAutomation.ViCore.Util10.Task;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Interop.V1.Task;
using EvteTo.VimAutomation.Sdk.Interop.V1.Inventory;
using EvteTo.VimAutomation.Sdk.Interop.V1.SDK;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.Sdk.Util10.Task;
using OSCustomizationSpecInterop = EvteTo.VimAutomation.ViCore.Interop.V1.OSCustomization.OSCustomizationSpecInterop;
using OSCustomizationSpecImpl = EvteTo.VimAutomation.ViCore.Impl.V1.OSCustomization.OSCustomizationSpecImpl;
using StoragePlacementResult = EvteTo.Vim.StoragePlacementResult;
using System.IO;
using TaskInterop = EvteTo.VimAutomation.ViCore.Interop.V1.Task.TaskInterop;
using ClientSideTaskImpl = EvteTo.VimAutomation.ViCore.Util10.Task.ClientSideTaskImpl;
using OSCustomizationSpecType = EvteTo.VimAutomation.ViCore.Types.V1.OSCustomization.OSCustomizationSpecType;
using VMSwapfilePolicy = EvteTo.VimAutomation.ViCore.Types.V1.VMSwapfilePolicy;
using ErrorCallbackScope = EvteTo.VimAutomation.Sdk.Util10.ErrorHandling.ErrorCallbackScope;
using StandardErrorCallback = EvteTo.VimAutomation.Sdk.Util10.ErrorHandling.StandardErrorCallback;
using ErrorCategory = EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory;
using VimExceptionSeverity = EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.VimExceptionSeverity;
using VimException = EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.VimException;
using InvalidArgument = EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling.InvalidArgument;
using VirtualMachine = EvteTo.Vim.VirtualMachine;
using Folder = EvteTo.Vim.Folder;

namespace EvteTo.VimAutomation.ViCore.Impl.V1.Service
{
   public partial class VmServiceImpl : VmService
   {
      /// <summary>
      /// Clones the template into a new VM and returns the server's clone task. If any HA or DRS
      /// setting is supplied, the returned task instead runs the cluster configuration after the
      /// clone finishes. The remaining arguments shape the clone spec or the Storage DRS placement.
      /// </summary>
      public TaskInterop NewVM(TemplateInterop template,
                               VMHostInterop vmHost,
                               string name,
                               VIContainerInterop resourceContainer,
                               FolderInterop location,
                               StorageResourceInterop datastore,
                               VirtualDiskStorageFormat? diskStorageFormat,
                               OSCustomizationSpecInterop customization,
                               bool allowNested,
                               bool isRequestedAsync,
                               string description,
                               HARestartPriority? haRestartPriority,
                               HAIsolationResponse? haIsolationResponse,
                               DrsAutomationLevel? drsAutomationLevel,
                               AdvancedOption[] options)
      {
         // The customization is checked first, against the template's own guest OS. A spec that
         // the guest cannot honour therefore fails before the container is resolved or anything is
         // sent to the server.
         TryValidateCustomization(template.Id, customization);

         if (resourceContainer == null)
         {
            throw new ArgumentNullException("resourceContainer");
         }
         // Replaces the caller's object with the one MoService returns for the same id. The type
         // tests below and the InventoryItemImpl cast in AdjustLocation are made on this object.
         resourceContainer = (VIContainerInterop)_client.MoService.GetMoById(resourceContainer.Id);

         // A host passed both as vmHost and as the container is ambiguous, so it is rejected. A
         // host combined with a pool or vApp container is allowed.
         if ((vmHost != null) && (resourceContainer is VMHostInterop))
         {
            throw ExceptionHelper.NewInvalidArgument("ViCore_VmServiceImpl_CloneVm_TwoHostsPassedAsArguments", "vmHost");
         }

         _client.ConnectivityService.TryVerifyIsConnected();

         // Storage DRS advanced options are validated against the target storage before any spec
         // is built, so bad options fail without a server call.
         ValidateStorageDrsParameters(options, datastore);

         ComputeResourceImpl computeResourceImpl = ResolveToComputeResource(resourceContainer);
         string resourcePoolId = GetTargetPoolId(resourceContainer, computeResourceImpl);

         // The effective host is the explicit vmHost if given; otherwise it is the container when
         // that is a host, else null. Example: container is a resource pool and vmHost is null, so
         // host is null and no host is named to the config target or the clone spec.
         VMHostInterop host = vmHost == null ? resourceContainer as VMHostInterop : vmHost;

         // AdjustLocation takes location by ref and may replace it. It must run before location.Id
         // is read for the clone or Storage DRS folder.
         AdjustLocation(ref location, (InventoryItemImpl)resourceContainer);
         // The config target of the compute resource, narrowed to the host when one is set, is
         // used here only to pick the datastore id.
         ConfigTarget configTarget = _client.ComputeResourceService.TryGetConfigTarget(computeResourceImpl,
                                                                                       host);

         string datastoreId = GetDatastoreId(resourceContainer, datastore, configTarget, host);

         // Wraps the template's managed object reference in a view and loads only its Config.
         // GenerateCloneSpec, the device list in the Storage DRS path and the changesid error
         // message's guest name all read that Config.
         var vimVM = new VirtualMachine(_client.ConnectivityService.ViNetClient,
                                        InteropHelper.ConvertToMoRef(template.Id));

         vimVM.UpdateViewData("Config");

         var cloneSpec = GenerateCloneSpec(vimVM,
                                           resourcePoolId,
                                           host,
                                           customization,
                                           datastoreId,
                                           diskStorageFormat,
                                           description,
                                           allowNested);

         TaskInterop taskInterop;
         ManagedObjectReference taskMoRef;

         try
         {
            // A datastore cluster goes through a Storage DRS recommendation that is then applied.
            // Any other storage is cloned directly. Both branches yield the moref of the server
            // task.
            if (datastore is DatastoreCluster)
            {
               taskMoRef = GenerateAndApplySdrsRecommendation(location,
                                                              name,
                                                              cloneSpec,
                                                              datastore,
                                                              template.Id,
                                                              vimVM,
                                                              options,
                                                              diskStorageFormat);
            }
            else
            {
               // The VM name is encoded with MoServiceImpl.EncodeViName before it is sent to the
               // server.
               taskMoRef = vimVM.CloneVM_Task(InteropHelper.ConvertToMoRef(location.Id),
                                              MoServiceImpl.EncodeViName(name),
                                              cloneSpec);
            }
         }
         catch (Exception e)
         {
            // A server error whose message contains changesid, in any letter case, becomes a
            // specific invalid-argument error that names the template's guest OS. Every other
            // failure goes through the generic server-error conversion.
            if (e.Message.ToLower().Contains("changesid"))
            {
               throw EvteTo.VimAutomation.Sdk.Util10.ErrorHandling.ExceptionHelper.CreateClientSideException("Client20_VmHostServiceImpl_CustomizeVM_ChangeSid",
                                                                             ErrorCategory.InvalidArgument,
                                                                             null, null,
                                                                             typeof(VimException),
                                                                             ResourceHelper.ResourceService,
                                                                             _client.ConnectionId,
                                                                             vimVM.Config.GuestFullName);
            }
            throw _client.ErrorService.ConvertRawServerException("Client20_VMServiceImpl_NewVM_ViError", e);
         }

         // The task moref is turned into a "Task" uid so the TaskService can return its
         // TaskInterop.
         taskInterop = _client.TaskService.GetTaskById(_client.MoService.MoRefToUid(taskMoRef, "Task"));

         // The wrapper is added only when at least one HA or DRS value is set. Otherwise the
         // caller gets the plain server task.
         if (haRestartPriority.HasValue || haIsolationResponse.HasValue || drsAutomationLevel.HasValue)
         {
            // The callback runs after the clone task completes and receives the cloned VM as the
            // task result.
            taskInterop = ClientSideTaskImpl.Run(null, taskInterop, null,
                                                 (task, taskResult) =>
                                                 {
                                                    VirtualMachineImpl vmImpl = (VirtualMachineImpl)taskResult;
                                                    try
                                                    {
                                                       _dasDrsHelper.ConfigureVmDasAndDrs(vmImpl.Id,
                                                                                          vmImpl.ParentClusterId,
                                                                                          haRestartPriority,
                                                                                          haIsolationResponse,
                                                                                          drsAutomationLevel,
                                                                                          true);
                                                    }
                                                    catch (VimException e)
                                                    {
                                                       // A VimException from the HA/DRS setup is recorded
                                                       // as a non-terminating error. The task still
                                                       // completes and still returns the new VM.
                                                       task.NonTerminatingErrorList.Add(e);
                                                    }

                                                    return new VirtualMachineImpl(vmImpl.Uid);
                                                 }
                  );
         }
         return taskInterop;
      }

      /// <summary>
      /// Checks if the guest OS supports SysPrep and bails out invalid customizations.
      /// </summary>
      private void TryValidateCustomization(string vmId, OSCustomizationSpec osCustomizationSpec)
      {
         // Without a customization spec there is nothing to validate.
         if (osCustomizationSpec == null)
         {
            return;
         }

         // Square brackets in the spec id are escaped with a backtick so they are matched
         // literally and not as wildcards; for example a[1] becomes a`[1`]. The first result is
         // used, so at least one spec must match.
         OSCustomizationSpecInterop specInterop = ViCoreServiceFactory.ViCoreService.GetOSCustomizationSpec(new[] { osCustomizationSpec.Id.Replace("[", "`[").Replace("]", "`]") },
                                                                                                            null, null,
                                                                                                            _client)[0];
         VirtualMachine vm = new VirtualMachine(_client.ConnectivityService.ViNetClient,
                                   InteropHelper.ConvertToMoRef(vmId));
         // Only the two guest properties needed below are fetched from the server.
         vm.UpdateViewData(new[] { "Config.GuestId", "Config.GuestFullName" });


         string osType = vm.Config.GuestId;
         string osName = vm.Config.GuestFullName;
         // A guest id that is null, or that starts with winNet or winXP, skips the check. Only
         // other guest ids reach the ChangeSid rule.
         if ((osType != null && !osType.StartsWith("winNet")) && (!osType.StartsWith("winXP")))
         {
            // Only an explicit ChangeSid of false is rejected. A null or true value passes.
            if (specInterop.ChangeSid.HasValue &&
                !specInterop.ChangeSid.Value)
            {
               throw ExceptionHelper.NewInvalidArgument("ViCore_VmServiceImpl_TryValidateCustomization",
                                                        "OSCustomizationSpec",
                                                        osName);
            }
         }
      }

      /// <summary>
      /// Adds already existing virtual machine to the inventory.
      /// </summary>
      /// <param name="vmFilePath">The path to the .vmx file associated with the virtual machine.</param>
      /// <param name="name">Optional new name for the virtual machine.</param>
      /// <param name="description">Optional new description for virtual machine.</param>
      /// <param name="location">Target <see cref="FolderInterop"/> where the virtual machine will be placed.</param>
      /// <param name="resourceContainer">Target <see cref="VMHostInterop"/> or <see cref="ResourcePoolInterop"/> to run the virtual machine.</param>
      /// <param name="vmHost">Target <see cref="VMHostInterop"/> to run the virtual machine.</param>
      /// <param name="haRestartPriority">Optional High Availability restart priority for the virtual machine.</param>
      /// <param name="haIsolationResponse">Optional High Availability isolation response for the virtual machine.</param>
      /// <param name="drsAutomationLevel">Optional Distributed Resource Scheduler automation level for the virtual machine.</param>
      /// <param name="isRequestedAsync">Wait or not to finish the task.</param>
      /// <returns>The task in progress.</returns>
      public TaskInterop RegisterVM(string vmFilePath,
                                    string name,
                                    string description,
                                    FolderInterop location,
                                    VIContainerInterop resourceContainer,
                                    VMHostInterop vmHost,
                                    HARestartPriority? haRestartPriority,
                                    HAIsolationResponse? haIsolationResponse,
                                    DrsAutomationLevel? drsAutomationLevel,
                                    bool isRequestedAsync)
      {
         if (resourceContainer == null)
         {
            throw new ArgumentNullException("resourceContainer");
         }
         // As in NewVM, the container is re-fetched by id so the type tests and the
         // InventoryItemImpl cast work on the object MoService returns.
         resourceContainer = (VIContainerInterop)_client.MoService.GetMoById(resourceContainer.Id);

         if ((vmHost != null) && (resourceContainer is VMHostInterop))
         {
            throw ExceptionHelper.NewInvalidArgument("ViCore_VmServiceImpl_CloneVm_TwoHostsPassedAsArguments", "vmHost");
         }

         _client.ConnectivityService.TryVerifyIsConnected();

         // The folder is adjusted before the name check, so uniqueness is tested in the folder the
         // VM will actually be registered into.
         AdjustLocation(ref location, (InventoryItemImpl)resourceContainer);
         // A null or empty name skips the uniqueness check.
         if (!string.IsNullOrEmpty(name))
         {
            _validator.TryValidateUniqieVmName(name, location);
         }

         ComputeResourceImpl computeResourceImpl = ResolveToComputeResource(resourceContainer);

         // A resource pool container is used directly. Any other container, such as a host, falls
         // back to the root resource pool of its compute resource.
         ResourcePoolInterop resourcePoolInterop = resourceContainer as ResourcePoolInterop ??
                                                   _client.ComputeResourceService.GetRootResourcePool(
                                                                                                      computeResourceImpl);
         // Same host choice as in NewVM: the explicit vmHost wins, else the container if it is a
         // host, else null.
         VMHostInterop host = vmHost == null ? resourceContainer as VMHostInterop : vmHost;

         var folder = new Folder(_client.ConnectivityService.ViNetClient,
                                 InteropHelper.ConvertToMoRef(location.Id));

         ManagedObjectReference taskMoRef;
         ManagedObjectReference resourcePoolMoRef = InteropHelper.ConvertToMoRef(resourcePoolInterop.Id);
         // Inside this scope, errors reported by the path check are treated as terminating
         // VimExceptions.
         using (new ErrorCallbackScope(new StandardErrorCallback().SetTerminatingType(typeof(VimException))))
         {
            // The extension of the file name taken from the datastore path must equal .vmx
            // exactly, and the comparison is case-sensitive. Example: for "[ds1] vm/vm.vmx" the
            // name vm.vmx passes, while vm.VMX or an empty name is rejected.
            string filename = DatastorePathHelper.GetFilename(vmFilePath);
            if (string.IsNullOrEmpty(filename) || System.IO.Path.GetExtension(filename) != ".vmx")
            {
               throw ExceptionHelper.NewInvalidArgument("Client20_VMServiceImpl_RegisterVM_InvalidVmFilePath", 
                                                        "VMFilePath", vmFilePath);
            }
         }

         try
         {
            // The false argument registers the file as a virtual machine rather than a template.
            // No host moref is passed when no host was chosen.
            taskMoRef = folder.RegisterVM_Task(vmFilePath, name, false, resourcePoolMoRef, host == null ? 
               null : InteropHelper.ConvertToMoRef(host.Id));
         }
         catch (Exception e)
         {
            throw _client.ErrorService.ConvertRawServerException("Client20_VmServiceImpl_RegisterVM_ViError", e);
         }

         // The task is labelled as a REGISTER_VM cmdlet task and carries the caller's async flag.
         var taskNameProvider =
            new CmdletTaskInfoProvider(_ =>
               new CmdletTaskInfoImpl(CmdletTaskNameListViCore.REGISTER_VM, isRequestedAsync));

         // The task id is the connection id with a Task RDN holding the moref's string id
         // appended.
         var taskId = DistinguishedName.AppendRdn(_client.ConnectionId,
                                                  "Task",
                                                  InteropHelper.ConvertToStringId(taskMoRef));
         var taskInterop = _client.TaskService.GetTaskById(taskId, taskNameProvider);

         // Subscribe to the task to perform post registration steps
         taskInterop = ClientSideTaskImpl.Run(null, taskInterop, null,
                                              (task, taskResult) =>
                                              {
                                                 // The callback receives the registered VM once the
                                                 // server task has succeeded.
                                                 VirtualMachineImpl vmImpl = (VirtualMachineImpl)taskResult;
                                                 TaskInterop vmUpdateTask;
                                                 // While the update is being started, any Exception
                                                 // reported through the error callback is treated as
                                                 // terminating.
                                                 using (new ErrorCallbackScope(new StandardErrorCallback().
                                                                                SetTerminatingType(typeof(Exception))))
                                                 {
                                                    // Perform post registration updates
                                                    vmUpdateTask = _updateHelper.UpdateVmAsync(vmImpl,
                                                       null,
                                                       description,
                                                       null,
                                                       null,
                                                       null,
                                                       null,
                                                       null,
                                                       null,
                                                       false,
                                                       isRequestedAsync,
                                                       null,
                                                       null,
                                                       null,
                                                       false,
                                                       null,
                                                       (string)null);
                                                 }

                                                 // The callback waits for the update task under a
                                                 // terminating scope. An update failure therefore
                                                 // ends the callback before the HA/DRS step.
                                                 using (ErrorCallbackScope.CreateTerminatingScope())
                                                 {
                                                    _client.TaskService.WaitForTask(vmUpdateTask,
                                                                                    ExceptionHelper.ErrorReportingProgressCallback);
                                                 }

                                                 // This runs even when all three HA/DRS values are
                                                 // null. Unlike in NewVM, its exceptions are not
                                                 // caught here.
                                                 _dasDrsHelper.ConfigureVmDasAndDrs(vmImpl.Id,
                                                                                    vmImpl.ParentClusterId,
                                                                                    haRestartPriority,
                                                                                    haIsolationResponse,
                                                                                    drsAutomationLevel,
                                                                                    true);

                                                 // Invalidate the cached server information
                                                 _client.MoCacheService.InvalidateCacheByType(
                                                    new[] { typeof(VirtualMachineInterop) });

                                                 // The result is a new VirtualMachineImpl built from
                                                 // the registered VM's uid, created after the
                                                 // VirtualMachineInterop cache entries were
                                                 // invalidated.
                                                 return new VirtualMachineImpl(vmImpl.Uid);
                                              });
         return taskInterop;
      }

      /// <summary>
      /// Folds the separate host, resource pool and vApp arguments into one container plus an
      /// optional host, then calls the longer CloneVm overload.
      /// </summary>
      public TaskInterop CloneVm(string name, string description, VMHostInterop host, ResourcePoolInterop resourcePool, VAppInterop vApp, FolderInterop location, StorageResourceInterop storage, VirtualDiskStorageFormat? diskStorageFormat, OSCustomizationSpecInterop spec, bool runAsync, VirtualMachineInterop vm, AdvancedOption[] options)
      {
         // If both the resourcePool and vApp are not null, throw an exception
         if (resourcePool != null && vApp != null)
         {
            throw new InvalidArgument("Client20_VMServiceImpl_RegisterVM_BothRPAndVAppSpecified",
                                      ErrorCategory.InvalidArgument,
                                      Resources.Strings.Client20_VMServiceImpl_NewVM_BothRPAndVAppSpecified,
                                      VimExceptionSeverity.Error,
                                      null, null, null,
                                      _client.ConnectionId,
                                      null, null, null);
         }

         // Precedence is resource pool, then vApp, then host. Example: host H with pool P gives
         // container P and vmHost H. Host H alone gives container H and vmHost null, so the
         // two-host check never sees the same host twice.
         VIContainerInterop resourceContainer = null;
         if (resourcePool != null)
         {
            resourceContainer = resourcePool;
         }
         else if (vApp != null)
         {
            resourceContainer = vApp;
         }
         VMHostInterop vmHost;
         if (resourceContainer != null)
         {
            vmHost = host;
         }
         else
         {
            resourceContainer = host;
            vmHost = null;
         }
         return CloneVm(name, description, vmHost, resourceContainer, location, storage, diskStorageFormat, spec, runAsync, vm, options, false, null);
      }

      /// <summary>
      /// Builds the task id the same way RegisterVM does, labels the task as a synchronous NEW_VM
      /// cmdlet task, and fetches it from the TaskService.
      /// </summary>
      private TaskInterop GetCloneVmResult(ManagedObjectReference taskMoRef)
      {
         string taskId = DistinguishedName.AppendRdn(_client.ConnectionId,
                                                     "Task",
                                                     InteropHelper.ConvertToStringId(taskMoRef));

         var taskNameProvider = new CmdletTaskInfoProvider(_ =>
                                                           new CmdletTaskInfoImpl(
                                                              CmdletTaskNameListViCore.NEW_VM,
                                                              false));
         var taskInterop = _client.TaskService.GetTaskById(taskId, taskNameProvider);
         return taskInterop;
      }

      /// <summary>
      /// Builds a clone spec from the given placement, customization, storage and disk format. It
      /// adds a linked-clone snapshot only when linkedClone is set.
      /// </summary>
      private VirtualMachineCloneSpec GetCloneSpec(VirtualMachine sourceVM,
                                                   VMHostInterop host,
                                                   string resourcePoolId,
                                                   CustomizationSpecItem specItem,
                                                   VirtualDiskStorageFormat? diskStorageFormat,
                                                   StorageResourceInterop storage,
                                                   ConfigTarget configTarget,
                                                   string description,
                                                   bool linkedClone,
                                                   Snapshot referenceSnapshot)
      {
         var cloneSpec = new VirtualMachineCloneSpec();

         // Customization is attached only when a spec item is supplied. Otherwise the clone keeps
         // the source's guest settings.
         if (specItem != null)
         {
            cloneSpec.Customization = specItem.Spec;
         }

         // The relocate spec is always created and the pool is always set. The host is set only
         // when one is given.
         cloneSpec.Location = new VirtualMachineRelocateSpec();
         if (host != null)
         {
            cloneSpec.Location.Host = InteropHelper.ConvertToMoRef(host.Id);
         }
         cloneSpec.Location.Pool = InteropHelper.ConvertToMoRef(resourcePoolId);

         // With no storage, the datastore comes from the config target. If none is found,
         // Location.Datastore stays null. Storage that is neither null nor a Datastore, such as a
         // datastore cluster, also leaves it unset.
         if (storage == null)
         {
            // Find the best fit datastore available on the ConfigTarget.
            DatastoreSummary datastoreSummary = GetAccessibleDatastoreFromConfigTarget(configTarget);
            // Pass it to the clone spec
            if (datastoreSummary != null)
            {
               cloneSpec.Location.Datastore = datastoreSummary.Datastore;
            }
         }
         else if (storage is EvteTo.VimAutomation.ViCore.Types.V1.DatastoreManagement.Datastore)
         {
            cloneSpec.Location.Datastore = InteropHelper.ConvertToMoRef(storage.Id);
         }

         // The disk format is applied after the datastore is chosen, because the per-disk locators
         // are built against that datastore reference.
         if (diskStorageFormat.HasValue)
         {
            InitDiskStorageFormat(sourceVM, diskStorageFormat.Value, cloneSpec.Location.Datastore, cloneSpec);
         }

         // Handle NewVM -LinkedClone case
         if (linkedClone)
         {
            // Linked clones need a non-null referenceSnapshot. The new disks are created as child
            // backings of that snapshot instead of full copies.
            cloneSpec.Snapshot = InteropHelper.ConvertToMoRef(referenceSnapshot.Id);
            cloneSpec.Location.DiskMoveType = VirtualMachineRelocateDiskMoveOptions.createNewChildDiskBacking.ToString();
         }

         // Config is always created, so the description, even a null one, is set as the
         // annotation.
         cloneSpec.Config = new VirtualMachineConfigSpec();
         cloneSpec.Config.Annotation = description;
         return cloneSpec;
      }

      private static void InitDiskStorageFormat(VirtualMachine sourceVM, VirtualDiskStorageFormat diskStorageFormat, ManagedObjectReference datastoreRef, VirtualMachineCloneSpec cloneSpec)
      {
         // The per-disk relocate locators come from the source VM's disks, the target datastore
         // and the requested format.
         VirtualMachineRelocateSpecDiskLocator[] diskSpecs = VirtualDeviceServiceImpl.GetDiskRelocateSpec(sourceVM, datastoreRef, diskStorageFormat);
         cloneSpec.Location.Disk = diskSpecs;

         // Thin and Thin2GB map to the sparse transformation, and all three thick variants map to
         // flat. Any other format leaves Transform unset and relies only on the disk locators.
         switch (diskStorageFormat)
         {
            case VirtualDiskStorageFormat.Thin:
            case VirtualDiskStorageFormat.Thin2GB:
               cloneSpec.Location.Transform = VirtualMachineRelocateTransformation.sparse;
               break;
            case VirtualDiskStorageFormat.Thick:
            case VirtualDiskStorageFormat.EagerZeroedThick:
            case VirtualDiskStorageFormat.Thick2GB:
               cloneSpec.Location.Transform = VirtualMachineRelocateTransformation.flat;
               break;
         }
      }

      /// <summary>
      /// Asks the StorageResourceManager for clone placements in the storage pod and applies the
      /// first recommendation. It returns the moref of the apply task, not of a clone task.
      /// </summary>
      private ManagedObjectReference GenerateAndApplySdrsRecommendation(
         FolderInterop location,
         string name,
         VirtualMachineCloneSpec cloneSpec,
         StorageResourceInterop storage,
         string vmId,
         VirtualMachine vimVM,
         AdvancedOption[] options,
         VirtualDiskStorageFormat? diskStorageFormat)
      {
         ManagedObjectReference result;
         var vimPod = new StoragePod(_client.ConnectivityService.ViNetClient, InteropHelper.ConvertToMoRef(storage.Id));
         // The pod's view data is loaded so its Storage DRS config can supply the default intra-VM
         // affinity below.
         vimPod.UpdateViewData();

         // When the pod sets no default intra-VM affinity, true is used, which keeps the VM's
         // disks together.
         StorageDrsPodSelectionSpec storageDrsPodSelectionSpec = new StorageDrsPodSelectionSpec
         {
            StoragePod = InteropHelper.ConvertToMoRef(storage.Id),
            InitialVmConfig =  ExtractVmPodConfigForPlacement(InteropHelper.ConvertToMoRef(storage.Id),
                                                               EvteTo.VimAutomation.Sdk.Util10.CommonUtil.ConvertToList(options),
                                                               name,
                                                               GetDevices(vimVM.Config),
                                                               null,
                                                               false,
                                                               vimPod.PodStorageDrsEntry.StorageDrsConfig.PodConfig.DefaultIntraVmAffinity ?? true,
                                                               diskStorageFormat)
         };

         // Host, pool and config are copied from the clone spec, so the clone spec must be built
         // before this method is called.
         StoragePlacementSpec placementSpec = new StoragePlacementSpec
         {
            PodSelectionSpec = storageDrsPodSelectionSpec,
            Type = StoragePlacementSpecPlacementType.clone.ToString(),
            Vm = InteropHelper.ConvertToMoRef(vmId),
            CloneName = name,
            CloneSpec = cloneSpec,
            ConfigSpec = cloneSpec.Config,
            Folder = InteropHelper.ConvertToMoRef(location.Id),
            Host = cloneSpec.Location.Host,
            ResourcePool = cloneSpec.Location.Pool
         };

         var storageResourceManager =
            new StorageResourceManager(_client.ConnectivityService.ViNetClient, _client.ConnectivityService.ViNetClient.ServiceContent.StorageResourceManager);
         try
         {
            StoragePlacementResult spr = storageResourceManager.RecommendDatastores(placementSpec);
            // An empty recommendation list is reported through ThrowStorageDrsException. Otherwise
            // only the first recommendation is applied.
            if (CommonUtil.IsEmpty(spr.Recommendations))
            {
               ThrowStorageDrsException(spr);
            }
            result = storageResourceManager.ApplyStorageDrsRecommendation_Task(new[] { spr.Recommendations[0].Key });
         }
         catch (Exception e)
         {
            // Every exception in the try block is converted here, including the one raised for an
            // empty recommendation list.
            throw _client.ErrorService.ConvertRawServerException("Client20_VmServiceImpl_ApplySdrsRecommendation_ViError", e);
         }
         return result;
      }

      /// <summary>
      /// Returns null when no spec is given, so callers can pass the result straight to
      /// GetCloneSpec.
      /// </summary>
      private CustomizationSpecItem GetSpecItem(OSCustomizationSpecInterop spec)
      {
         CustomizationSpecItem specItem = null;
         if (spec != null)
         {
            // Named or not, persistent or not, the item is built from the spec fetched by its
            // escaped id.
            specItem = _client.VmGuestService.InitCustomizationSpecItem(
                           ViCoreServiceFactory.ViCoreService.GetOSCustomizationSpec(
                              new[] { spec.Id.Replace("[", "`[").Replace("]", "`]") },
                              null, null, _client)[0]);
         }

         return specItem;
      }

   }
}
