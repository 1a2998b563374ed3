/*
 * Lists and answers pending virtual machine questions, clones an existing virtual machine and
 * creates a new one, all against the server connection held in _client. The question methods load
 * only each VM's runtime.question data, wrap the questions found and narrow them with wildcard
 * filters. Answering a question reuses that lookup with escaped patterns. CloneVm and NewVM follow
 * the same early steps: re-fetch the resource container, reject two hosts, resolve the compute
 * resource, target pool and config target, then build a spec and submit a server task. Server
 * failures are turned into client errors through _client.ErrorService.
 */
namespace EvteTo.VimAutomation.ViCore.Impl.V1.Service
{
   using System;
   using System.Collections.Generic;
   using System.Diagnostics;
   using System.Management.Automation;
    using System.Collections;
    using System.Linq;

    using EvteTo.Binding.Wcf;
    using EvteTo.VimAutomation.Common.Util10;
    using EvteTo.VimAutomation.Sdk.Interop.V1;
    using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
    using EvteTo.VimAutomation.Sdk.Util10;
    using EvteTo.VimAutomation.Sdk.Util10.Task;
    using EvteTo.VimAutomation.ViCore.Impl.V1.CryptographicServices;
    using EvteTo.VimAutomation.ViCore.Impl.V1.Host.Advanced;
   using EvteTo.VimAutomation.ViCore.Impl.V1.Host.Networking;
   using EvteTo.VimAutomation.ViCore.Impl.V1.Inventory;
    using EvteTo.VimAutomation.ViCore.Impl.V1.Service.Vm;
   using EvteTo.VimAutomation.ViCore.Impl.V1.Sso;
   using EvteTo.VimAutomation.ViCore.Impl.V1.VM;
   using EvteTo.VimAutomation.ViCore.Impl.Validators;
   using EvteTo.VimAutomation.ViCore.Interop.V1;
   using EvteTo.VimAutomation.ViCore.Interop.V1.DatastoreManagement;
   using EvteTo.VimAutomation.ViCore.Interop.V1.Host.Networking;
   using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
   using EvteTo.VimAutomation.ViCore.Interop.V1.OSCustomization;
   using EvteTo.VimAutomation.ViCore.Interop.V1.Service;
   using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
   using EvteTo.VimAutomation.ViCore.Interop.V1.VM;
   using EvteTo.VimAutomation.ViCore.Types.V1;
   using EvteTo.VimAutomation.ViCore.Types.V1.Cluster;
   using EvteTo.VimAutomation.ViCore.Types.V1.DatastoreManagement;
   using EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling;
   using EvteTo.VimAutomation.ViCore.Types.V1.VirtualDevice;
   using EvteTo.VimAutomation.ViCore.Util10;
   using EvteTo.VimAutomation.ViCore.Util10.Task;
   using ClientSideTaskImpl = EvteTo.VimAutomation.ViCore.Util10.Task.ClientSideTaskImpl;

   using Vim = EvteTo.Vim;
   using NetworkVN = EvteTo.Vim.EvteToDVSPortSetting;
   using SysVarType = System.Collections.Generic.Dictionary<string, object>;

   public partial class VmServiceImpl : VmService
   {
      /// <summary>
      /// Shared connection for every operation here; it supplies the VI client, MoService,
      /// ErrorService, TaskService, ComputeResourceService and the ConnectionId used in error
      /// objects and task ids.
      /// </summary>
      private readonly VimClient _client;
      /// <summary>
      /// Validation and DAS/DRS helpers created in the constructor around the same client.
      /// </summary>
      private VmValidator _validator;
      private VmUpdateHelper _updateHelper;
      private VmDasDrsHelper _dasDrsHelper;

      /// <summary>
      /// The DAS/DRS helper and the validator must be created before the update helper, because it
      /// receives both; reversing the order would hand it null references.
      /// </summary>
      public VmServiceImpl(VimClient client)
      {
         _client = client;
         _dasDrsHelper = new VmDasDrsHelper(client);
         _validator = new VmValidator(client);
         _updateHelper = new VmUpdateHelper(client, _validator, _dasDrsHelper);
      }

      /// <summary>
      /// Builds a fresh helper on each access, so no relocation state carries over between calls.
      /// </summary>
      private VmRelocationHelper VmRelocationHelper
      {
         [DebuggerStepThrough]
         get { return new VmRelocationHelper(_client); }
      }

      /// <summary>
      /// A null machine becomes a null uid, which makes the uid overload search every VM.
      /// </summary>
      public VMQuestionInterop[] GetVMQuestion(VirtualMachineInterop machine, string questionText,
         string questionId)
      {
         return GetVMQuestion(
            machine == null ? null : machine.Uid,
            questionText,
            questionId);
      }

      /// <summary>
      /// Collects the pending question of one VM or of all VMs, then filters by text and by id. A
      /// null filter is skipped, and a question must pass both filters to be returned.
      /// </summary>
      public VMQuestionInterop[] GetVMQuestion(string vmUid, string questionText, string questionId)
      {
         Vim.VimClient viClient = _client.ConnectivityService.ViNetClient;

         List<Vim.VirtualMachine> allVms = new List<Vim.VirtualMachine>();

         try
         {
            // Null or empty uid means every VM; only the runtime.question property is requested,
            // which keeps the retrieved data small.
            if (string.IsNullOrEmpty(vmUid))
            {

               // Retrieves all VMs in the system.
               allVms = Sdk.Util10.CommonUtil.DowncastList<Vim.EntityViewBase, Vim.VirtualMachine>(viClient.FindEntityViews(
                  typeof (Vim.VirtualMachine), 
                  null, 
                  null, 
                  new string[] { 
                     "runtime.question" }));
            }
            else
            {
               // A single VM is built from its moref and gets only runtime.question loaded; it is
               // added even if it has no question, and the loop below drops it.
               Vim.VirtualMachine vm = new Vim.VirtualMachine(viClient, InteropHelper.ConvertUidToMoRef(vmUid));
               vm.UpdateViewData("runtime.question");
               allVms.Add(vm);
            }
         }
         catch (Exception e)
         {
            // Only failures while reading from the server are converted here; the filtering below
            // runs outside this try.
            throw _client.ErrorService.ConvertRawServerException(
               "Client20_VMServiceImpl_GetVMQuestion_ViError",
               e);
         }

         List<VMQuestionInterop> allVMQuestions = new List<VMQuestionInterop>();
         foreach (Vim.VirtualMachine vm in allVms)
         {
            // VMs with no runtime data or no pending question are skipped, so the result can be an
            // empty array but is never null.
            if (vm.Runtime != null && vm.Runtime.Question != null)
            {
               allVMQuestions.Add(new VMQuestionImpl(_client, InteropHelper.ConvertToStringId(vm.MoRef), vm.Runtime.Question));
            }
         }
   
         // Filter by question text
         if (questionText != null)
         {
            // The match ignores case, so a pattern such as "*disk*" matches the text "The Disk is
            // full".
            WildcardPattern questionTextPattern = new WildcardPattern(questionText, WildcardOptions.Compiled | WildcardOptions.IgnoreCase);
            // The loop runs backwards so RemoveAt does not shift items that have not been checked
            // yet; a forward loop would skip the item after each removal.
            for (int i = allVMQuestions.Count - 1; i >= 0; i--)
            {
               if (!questionTextPattern.IsMatch(allVMQuestions[i].Text))
               {
                  allVMQuestions.RemoveAt(i);
               }
            }
         }

         // Filter by question id
         if (questionId != null)
         {
            // The id filter runs on what the text filter left, so a question must match both
            // patterns to stay.
            WildcardPattern questionIdPattern = new WildcardPattern(questionId, WildcardOptions.Compiled | WildcardOptions.IgnoreCase);
            for (int i = allVMQuestions.Count - 1; i >= 0; i--)
            {
               if (!questionIdPattern.IsMatch(allVMQuestions[i].QuestionId))
               {
                  allVMQuestions.RemoveAt(i);
               }
            }
         }

         return allVMQuestions.ToArray();
      }

      /// <summary>
      /// Validates the arguments, re-resolves the question's VM, confirms that the question is
      /// still pending on it, then sends the answer to the server.
      /// </summary>
      public void SetVMQuestion(VMQuestionInterop question, VMQuestionOptionInterop option)
      {
         if (question == null)
         {
            throw new ArgumentNullException("question");
         }
         if (option == null)
         {
            throw new ArgumentNullException("option");
         }

         // A VM that can no longer be resolved is reported as ManagedObjectNotFound carrying the
         // question's VM id.
         VirtualMachineInterop vm = _client.MoService.GetMoById<VirtualMachineInterop>(question.VMId, true);

         if (vm == null)
         {
            throw new ManagedObjectNotFound(
               "Client20_VmServiceImpl_SetVMQuestion_Vm_Not_Found",
               Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory.ObjectNotFound,
               Resources.Strings.Client20_VmServiceImpl_SetVMQuestion_Vm_Not_Found,
               VimExceptionSeverity.Severe,
               targetObject: null,
               innerException: null,
               recommendedAction: null,
               connectionId: _client.ConnectionId,
               faultCause: null,
               faultMessage: null,
               obj: question.VMId);
         }

         // Check if the question exists for this VM.
         try
         {
            // Escaping makes wildcard characters literal, so a question text "Continue?" matches
            // only that exact text and not "Continue!"; a null text or id disables that filter.
            VMQuestionInterop[] existingQuestions = GetVMQuestion(
               vm,
               question.Text == null ? null : WildcardPattern.Escape(question.Text),
               question.QuestionId == null ? null : WildcardPattern.Escape(question.QuestionId));

            // This throw sits inside the try, so the not-found error also passes through
            // ConvertRawServerException below.
            if (existingQuestions.Length < 1)
            {
               throw new ManagedObjectNotFound(
                  "Client20_VmServiceImpl_SetVMQuestion_Question_Not_Found",
                  Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory.ObjectNotFound,
                  Resources.Strings.Client20_VmServiceImpl_SetVMQuestion_Question_Not_Found,
                  VimExceptionSeverity.Severe,
                  targetObject: null,
                  innerException: null,
                  recommendedAction: null,
                  connectionId: _client.ConnectionId,
                  faultCause: null,
                  faultMessage: null,
                  obj: question.QuestionId);
            }

            // Answer the VM question in the VI API.
            Vim.VirtualMachine viVm = new Vim.VirtualMachine(_client.ConnectivityService.ViNetClient, InteropHelper.ConvertToMoRef(vm.Id));
            // The answer is keyed by the question id and the chosen option id.
            viVm.AnswerVM(question.QuestionId, option.OptionId);
         }
         catch (Exception e)
         {
            // Every failure in the lookup or the answer, including the not-found case above, is
            // converted under one error key.
            throw _client.ErrorService.ConvertRawServerException(
               "Client20_VmServiceImpl_SetVMQuestion_AnswerVM_Error",
               e);
         }
      }
      
      #region CloneVm Helpers
      /// <summary>
      /// Clones vm into location. A datastore cluster goes through the SDRS recommendation path;
      /// any other storage goes through a direct CloneVM_Task. The returned task is built from the
      /// server task's moref.
      /// </summary>
      public TaskInterop CloneVm(
         string name,
         string description,
         VMHostInterop vmHost,
         VIContainerInterop resourceContainer,
         FolderInterop location,
         StorageResourceInterop storage,
         VirtualDiskStorageFormat? diskStorageFormat,
         OSCustomizationSpecInterop spec,
         bool runAsync,
         VirtualMachineInterop vm,
         AdvancedOption[] options,
         bool linkedClone,
         Types.V1.VM.Snapshot referenceSnapshot)
      {
         // The customization spec is checked against the source VM before any inventory work.
         TryValidateCustomization(vm.Id, spec);

         // The container is required because the compute resource and target pool are derived from
         // it.
         if (resourceContainer == null) throw new ArgumentNullException("resourceContainer");

         // Ensure that some other cmdlet hasn't deleted the Entity passed in.
         resourceContainer = (VIContainerInterop) _client.MoService.GetMoById(resourceContainer.Id);

         if (vmHost != null && resourceContainer is VMHostInterop)
         {
            // The underlying logic (CreateVmWizardServiceImpl.initPowerOn(...)) prefers the host specified by the resource container 
            // to the one specified by the VMHost parameter.
            // Therefore, if both are passed - we'll throw an exception.
            throw ExceptionHelper.NewInvalidArgument(
               "ViCore_VmServiceImpl_CloneVm_TwoHostsPassedAsArguments",
               "vmHost");
         }
         // The destination host is the explicit vmHost, otherwise the container when that
         // container is a host, otherwise null.
         VMHostInterop destinationHost = vmHost ?? resourceContainer as VMHostInterop;

         // The location is passed by ref and may be replaced, so it must be settled before the
         // name check and the clone call use it.
         AdjustLocation(ref location, (InventoryItemImpl)resourceContainer);

         // Name uniqueness is checked only for a non-empty name, against the adjusted location.
         if (!string.IsNullOrEmpty(name))
         {
            _validator.TryValidateUniqieVmName(name, location);
         }

         ComputeResourceImpl computeResource = ResolveToComputeResource(resourceContainer);

         // The target pool id is derived from both the container and its resolved compute
         // resource.
         string targetComputeResourceId = GetTargetPoolId(resourceContainer, computeResource);

         // The config target describes what the compute resource, or the destination host when
         // given, can see; it is used for the datastore check and the clone spec.
         Vim.ConfigTarget configTarget = _client.ComputeResourceService.TryGetConfigTarget(computeResource, destinationHost);

         Vim.CustomizationSpecItem specItem = GetSpecItem(spec);

         Vim.ManagedObjectReference taskMoRef;

         // Only a single Datastore is checked for accessibility here; the error names the
         // destination host, or the resource container when no host is set.
         if (storage is Datastore)
         {
            VIContainerInterop targetContainer = destinationHost;
            string targetContainerName = GetTargetContainerFriendlyName(targetContainer ?? resourceContainer);
            AssertDatastoreIsAccessibleFromConfigTarget(storage.Id, configTarget, targetContainerName, _client);
         }

         Vim.VirtualMachine viVm = new Vim.VirtualMachine(_client.ConnectivityService.ViNetClient, InteropHelper.ConvertToMoRef(vm.Id));
         // The Config data is loaded before the clone spec is built from this view.
         viVm.UpdateViewData("Config");
         Vim.VirtualMachineCloneSpec cloneSpec = GetCloneSpec(viVm,
            destinationHost,
            targetComputeResourceId,
            specItem,
            diskStorageFormat,
            storage,
            configTarget,
            description,
            linkedClone,
            referenceSnapshot);

         try
         {
            // A datastore cluster must have Storage DRS enabled; the recommendation call then
            // produces the task moref.
            if (storage is DatastoreCluster)
            {
               // SDRS recommendation is applied in 'GenerateAndApplySdrsRecommendation'.
               AssertStorageDrsEnabled(storage as DatastoreCluster);
               taskMoRef = GenerateAndApplySdrsRecommendation(location, name, cloneSpec, storage, vm.Id, viVm, options, diskStorageFormat);
            }
            else
            {
               // Other storage uses a direct clone into the location folder.
               taskMoRef = viVm.CloneVM_Task(InteropHelper.ConvertToMoRef(location.Id), name, cloneSpec);
            }
         }
         catch (Vim.VimException e)
         {
            // Only Vim.VimException is caught here. A message containing "changesid" in any case
            // becomes a client-side error that names the guest's full OS name; any other message
            // is converted normally.
            if (e.Message.ToLower().Contains("changesid"))
            {
               string osName = vm.Guest.OSFullName;

               throw Sdk.Util10.ErrorHandling.ExceptionHelper.CreateClientSideException(
                  "Client20_VmHostServiceImpl_CustomizeVM_ChangeSid",
                  Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory.InvalidArgument,
                  targetObject: null,
                  innerException: null,
                  errorType: typeof(Sdk.Types.V1.ErrorHandling.VimException.VimException),
                  resourceService: ResourceHelper.ResourceService,
                  connectionId: _client.ConnectionId,
                  osName);
            }

            throw _client.ErrorService.ConvertRawServerException(
               "Client20_VmServiceImpl_CloneVm_ViError",
               e);
         }

         // The result task is built from the server task's moref.
         return GetCloneVmResult(taskMoRef);

      }

      /// <summary>
      /// Maps a container to the compute resource that owns it. Resource pools, vApps and hosts
      /// walk up to their nearest ComputeResource or Cluster parent, a cluster is used as is, and
      /// any other type raises an invalid argument error.
      /// </summary>
      private ComputeResourceImpl ResolveToComputeResource(VIContainerInterop container)
      {
         ComputeResourceImpl vmResourceObj;

         if (container is ResourcePoolInterop
            || container is VAppInterop
            || container is VMHostInterop)
         {
            vmResourceObj = ((InventoryItemImpl)container).GetNearestParentOfType<ComputeResourceImpl>(ComputeResourceImpl.ClassInfo.TypeName, ClusterImpl.ClassInfo.TypeName);
         }
         else if (container is ClusterImpl)
         {
            vmResourceObj = container as ClusterImpl;
         }
         else
         {
            throw ExceptionHelper.NewInvalidArgument("VICore_VmServiceImpl_ResolveToComputeResource", "container");
         }

         return vmResourceObj;
      }
      #endregion

      /// <summary>
      /// Creates a new VM. It validates the inputs, builds the device list and the config spec,
      /// then creates the VM through a datastore cluster recommendation, a vApp child creation or a
      /// folder CreateVM_Task. The result is wrapped in client-side tasks that add customization
      /// and post-creation settings.
      /// </summary>
      internal TaskInterop NewVM(VMHostInterop vmHost, 
         string name,
         VIContainerInterop resourceContainer, 
         FolderInterop location,
         StorageResourceInterop datastore, 
         long[] diskSizes, 
         string[] diskPaths, 
         VirtualDiskStorageFormat? diskStorageFormat,
         long memorySize,
         int cpuCount, 
         int coresPerSocket, 
         bool hasFloppy, 
         bool hasCD, 
         string guestId,
         string alternateGuestName, 
         string[] networks,
         OSCustomizationSpecInterop customization, 
         bool allowNested, 
         bool isRequestedAsync,
         string description, 
         HARestartPriority? haRestartPriority,
         HAIsolationResponse? haIsolationResponse,
         DrsAutomationLevel? drsAutomationLevel,
         VMSwapfilePolicy? vmSwapfilePolicy,
         string hardwareVersion,
         AdvancedOption[] options,
         IList<VirtualPortGroupBaseInterop> portgroups)
      {
         // Same container handling as CloneVm: required, re-fetched, and refused together with an
         // explicit host when it is itself a host.
         if (resourceContainer == null) throw new ArgumentNullException("resourceContainer");

         // Ensure that some other cmdlet hasn't deleted the Entity passed in.
         resourceContainer = (VIContainerInterop)_client.MoService.GetMoById(resourceContainer.Id); 

         if (vmHost != null && resourceContainer is VMHostInterop)
         {
            // The underlying logic (CreateVmWizardServiceImpl.initPowerOn(...)) prefers the host specified by the resource container 
            // to the one specified by the VMHost parameter.
            // Therefore, if both are passed - we'll throw an exception.
            throw ExceptionHelper.NewInvalidArgument(
               "ViCore_VmServiceImpl_CloneVm_TwoHostsPassedAsArguments",
               "vmHost");
         }

         // The connection is checked before any validation that reads server data.
         _client.ConnectivityService.TryVerifyIsConnected();

         // Memory is validated before any config target or device spec work.
         _validator.TryValidateVmMemorySize(memorySize);

         ComputeResourceImpl computeResource = ResolveToComputeResource(resourceContainer);

         // Get the MoRef of the target pool (either ResourcePool or ComputeResource).
         string targetComputeResourceId = GetTargetPoolId(resourceContainer, computeResource);

         VMHostInterop destinationHost = vmHost ?? resourceContainer as VMHostInterop;

         //Validaton for SDRS disk parameters.
         ValidateStorageDrsParameters(options, datastore);
         
         // The location is adjusted before the name uniqueness check so the check uses the final
         // folder.
         AdjustLocation(ref location, (InventoryItemImpl)resourceContainer);

         if (!string.IsNullOrEmpty(name))
         {
            _validator.TryValidateUniqieVmName(name, location);
         }

         Vim.ConfigTarget configTarget = _client.ComputeResourceService.TryGetConfigTarget(computeResource, destinationHost);

         // The CPU count is checked against the number of CPUs reported by the config target.
         SharedParameterHelper.TryValidateVmCpuCount(cpuCount, configTarget.NumCpus);

         // The volume name comes from the config target and the given datastore and is used both
         // for device backing and the VM file path.
         string volumeName = GetDatastoreVolumeName(configTarget, datastore);

         // Get controller required default devices
         Vim.VirtualMachineConfigOption vmConfigOption = _client.ComputeResourceService.TryGetVirtualMachineConfigOption(computeResource, destinationHost);
        
         Vim.VirtualDevice ideController = null;
         Vim.VirtualSCSIControllerOption scsiController = null;
         if (vmConfigOption != null)
         {
             // Picks the first default IDE controller that has no attached devices or fewer than
             // two, so a CD or floppy can be attached to it.
             ideController = vmConfigOption.DefaultDevice.FirstOrDefault(device => device is Vim.VirtualIDEController && (((Vim.VirtualIDEController)device).Device == null || ((Vim.VirtualIDEController)device).Device.Length < 2));
             // The first SCSI controller option found supplies the unit number reserved for the
             // controller, passed on to device spec generation.
             scsiController =
                 vmConfigOption.HardwareOptions.VirtualDeviceOption.FirstOrDefault(
                     configOption => configOption is Vim.VirtualSCSIControllerOption) as Vim.VirtualSCSIControllerOption;
         }

         Vim.GuestOsDescriptor targetSupportedGuestIdDescriptor = null;
         _validator.TryValidateGuestId(guestId, alternateGuestName, vmConfigOption.GuestOSDescriptor);
         // An empty or null guest id falls back to otherGuest after validation.
         guestId = string.IsNullOrEmpty(guestId) ?
             Vim.VirtualMachineGuestOsIdentifier.otherGuest.ToString() : guestId;

         // The descriptor lookup ignores case and stops at the first match; with no match the
         // descriptor stays null for device generation.
         foreach (Vim.GuestOsDescriptor guestDescriptor in vmConfigOption.GuestOSDescriptor)
         {
             if (guestDescriptor.Id.Equals(guestId, StringComparison.OrdinalIgnoreCase))
             {
                 targetSupportedGuestIdDescriptor = guestDescriptor;
                 break;
             }
         }
         
         // Device unit numbering starts at 1.
         int unitNumber = 1;
         string datastoreRootPath = TryGetDatastoreBrowser(computeResource);

         // Builds the device changes for disks, floppy, CD and network adapters; the host id is
         // passed only when a destination host is known.
         List<Vim.VirtualDeviceConfigSpec> deviceConfigSpecList = GenerateDeviceConfigSpecs(
             destinationHost != null ? destinationHost.Id : null, 
             configTarget,
             datastoreRootPath,
             volumeName, 
             targetSupportedGuestIdDescriptor,
             unitNumber, 
             hasFloppy, 
             hasCD,
             ideController,
             diskSizes, 
             diskStorageFormat, 
             diskPaths, 
             networks,
             portgroups,
             scsiController != null ? (int?)scsiController.ScsiCtlrUnitNumber : null);

         // The VM file path is set to the datastore volume name obtained above.
         Vim.VirtualMachineFileInfo files = new Vim.VirtualMachineFileInfo()
         {
             VmPathName = volumeName,
         };

         // The VM name is encoded with MoServiceImpl.EncodeViName before it is sent to the server.
         Vim.VirtualMachineConfigSpec configSpec = new Vim.VirtualMachineConfigSpec
         {
             Name = MoServiceImpl.EncodeViName(name),
             Annotation = description,
             MemoryMB = memorySize,
             NumCPUs = cpuCount,
             NumCoresPerSocket = coresPerSocket,
             GuestId = guestId,
             AlternateGuestName = alternateGuestName,
             Files = files,
             DeviceChange = deviceConfigSpecList.ToArray()
         };

         // The hardware version is set only when given; otherwise the field stays unset in the
         // spec.
         if (hardwareVersion != null)
             configSpec.Version = hardwareVersion;

         if (allowNested)
         {
             // Nested virtualization is enabled through a single extra config entry set to "true".
             configSpec.ExtraConfig = new Vim.OptionValue[1];
             configSpec.ExtraConfig[0] = new Vim.OptionValue
             {
                 Key = "vmx.allowNested",
                 Value = "true"
             };
         }

         if (vmSwapfilePolicy.HasValue)
         {
             // The swapfile policy is converted to its API value only when provided.
             configSpec.SwapPlacement = ComputeResourceServiceImpl.VMSwapfilePolicyToApiType(vmSwapfilePolicy.Value);
         }

         // From the options, only the first StoragePolicy and the first ReplicationGroup are used;
         // a replication group is applied only when a storage policy is also present.
         if (Sdk.Util10.CommonUtil.HasValue(options))
         {
            var profile = options.FirstOrDefault(p => p is Types.V1.Storage.StoragePolicy) as Types.V1.Storage.StoragePolicy;
            var replicationGroupInfo = options.FirstOrDefault(p => p is Types.V1.Storage.ReplicationGroup) as Types.V1.Storage.ReplicationGroup;
            if (profile != null)
            {
               var vmConfigSpec = new Vim.VirtualMachineDefinedProfileSpec
               {
                  ProfileData = null,
                  ProfileId = profile.Id
               };

               if (replicationGroupInfo != null)
               {
                  //Construct Replication Group and Domain
                  var lastIdx = replicationGroupInfo.Id.LastIndexOf('/');
                  var fd = replicationGroupInfo.Id.Substring(0, lastIdx);
                  var dg = replicationGroupInfo.Id.Substring(lastIdx+1);
                  vmConfigSpec.ReplicationSpec = new Vim.ReplicationSpec()
                  {
                     ReplicationGroupId = new Vim.ReplicationGroupId()
                     {
                        DeviceGroupId = new Vim.DeviceGroupId() { Id = dg },
                        FaultDomainId = new Vim.FaultDomainId() { Id = fd }
                     }
                  };
               }

               var profileSpecList = new Vim.VirtualMachineProfileSpec[] { vmConfigSpec };
               configSpec.VmProfile = profileSpecList;
               // The same profile array is attached to the VM and to every virtual disk spec;
               // other devices get no profile.
               foreach (var deviceSpec in deviceConfigSpecList)
               {
                  // Apply the profile only on HardDiskDevice
                  if (deviceSpec.Device is Vim.VirtualDisk)
                  {
                     deviceSpec.Profile = profileSpecList;
                  }
               }
            }
         }

        Vim.VimClient viClient = _client.ConnectivityService.ViNetClient;
         // No folder is built for a vApp container, because that path creates the VM through the
         // vApp instead.
         Vim.Folder rootFolder = (resourceContainer is VAppInterop) ? null : new Vim.Folder(viClient, InteropHelper.ConvertToMoRef(location.Id));

         Vim.ManagedObjectReference destinationHostMoRef = destinationHost != null ? InteropHelper.ConvertToMoRef(destinationHost.Id) : null;
         Vim.ManagedObjectReference taskMoRef;
         try
         {
            // Filter the Datastores DRS recommendations.
            // Create the result Task accordingly and return it
            if (datastore is DatastoreCluster)
            {
               // The datastore cluster check comes first, so it takes precedence over the vApp and
               // folder paths.
               taskMoRef = GenerateAndApplySdrsRecommendation(options, datastore, destinationHost, name, 
                        configSpec, viClient, rootFolder, targetComputeResourceId, diskStorageFormat);
            }
            else if (resourceContainer is VAppInterop)
            {
                VAppInterop vAppInterop = resourceContainer as VAppInterop;
                Vim.VirtualApp vAppviObj = new Vim.VirtualApp(viClient, InteropHelper.ConvertToMoRef(vAppInterop.Id));
                taskMoRef = vAppviObj.CreateChildVM_Task(configSpec, destinationHostMoRef);
            }
            else
            {
               taskMoRef = rootFolder.CreateVM_Task(configSpec, InteropHelper.ConvertToMoRef(targetComputeResourceId), destinationHostMoRef);
            }
         }
         catch (Exception exc)
         {
            // Any creation failure is converted first; the converted error is then inspected.
            Sdk.Types.V1.ErrorHandling.VimException.ViError error =
               _client.ErrorService.ConvertRawServerException(
               "Client20_VmServiceImpl_NewVM_ViError",
               exc);

            // A datastore permission error is replaced by an explicit-datastore-required error
            // only when no datastore, or a datastore cluster, was given; the original error is
            // kept as its inner error.
            if (error is NoPermission && IsDatastorePermissionError((NoPermission)error))
            {
               // If the NO_PERMISSION relates to "Datastore.AllocateSpace" and a datastore was not explicitly specified - we should throw an exception
               // that indicates that a datastore must be explicitly set.
               if (datastore == null || datastore is DatastoreCluster)
               {
                  error = ExceptionHelper.NewInvalidArgument(
                     "ViCore_VmServiceImpl_NewVM_ExplicitDatastoreRequired",
                     "Datastore",
                     error);
               }
            }

            throw error;
         }
         
         // The task id is built by appending a Task RDN with the moref's string id to the
         // connection id.
         string taskId = Sdk.Types.V1.DistinguishedName.AppendRdn(_client.ConnectionId, "Task", InteropHelper.ConvertToStringId(taskMoRef));
         TaskInterop resultTask;

         // Without customization, the server task itself is the result; with customization, a
         // client-side task runs the customization callback on that server task.
         if (customization == null)
         {
            CmdletTaskInfoProvider taskInfoProvider = new CmdletTaskInfoProvider(task => new CmdletTaskInfoImpl(CmdletTaskNameListViCore.NEW_VM, isRequestedAsync));

            resultTask = _client.TaskService.GetTaskById(taskId, taskInfoProvider);
         }
         else
         {
            CmdletTaskInfoProvider taskInfoProvider = new CmdletTaskInfoProvider(task => new CmdletTaskInfoImpl(CmdletTaskNameListViCore.NEW_VM_CUSTOMIZATION, isRequestedAsync));

            TaskInterop vmTask = _client.TaskService.GetTaskById(taskId, taskInfoProvider);

            resultTask = ClientSideTaskImpl.Run((string)null, (string)null,
               (taskArgs, userData) => VmCustomizationCallback(vmTask, customization, isRequestedAsync));
         }

         // An outer client-side task wraps whichever task was chosen and passes the HA restart
         // priority, isolation response, DRS level and the finished task result to
         // NewVmPostCustomize when it completes.
         resultTask = ClientSideTaskImpl.Run(name: null, resultTask: resultTask, timeout: null, taskCompleted:
            (task, taskResult) => NewVmPostCustomize(taskResult, haRestartPriority, haIsolationResponse,
               drsAutomationLevel, task));

         return resultTask;
      }
   }
}
