/*
 * Holds the private helpers and public operations of the VM service for registering, updating,
 * customizing, cloning and powering on virtual machines. Storage DRS placement is supported by
 * helpers that turn advanced options into disk or VM anti-affinity rule specs, and device lists
 * into pod disk locators. Results of creation tasks, which arrive as several different types, are
 * normalized to a VM by GetVmTaskResult; NewVmPostCustomize then applies HA and DRS settings and
 * invalidates the VM cache. VmCustomizationCallback chains two server tasks: it waits for the
 * creation task, then calls CustomizeVM on the resulting VM and waits again. Update calls are
 * forwarded to _updateHelper, and StartVM wraps its power-on task with the cmdlet task info.
 */
using InvalidArgument = EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling.InvalidArgument;
using System;
using System.Collections.Generic;

using EvteTo.Vim;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Interop.V1.Task;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.Sdk.Util10.ErrorHandling;
using EvteTo.VimAutomation.Sdk.Util10.Task;
using EvteTo.VimAutomation.ViCore.Impl.Resources;
using EvteTo.VimAutomation.ViCore.Impl.V1.OSCustomization;
using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Interop.V1.OSCustomization;
using EvteTo.VimAutomation.ViCore.Interop.V1.Service;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.Cluster;
using EvteTo.VimAutomation.ViCore.Types.V1.DatastoreManagement;
using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling;
using EvteTo.VimAutomation.ViCore.Types.V1.OSCustomization;
using EvteTo.VimAutomation.ViCore.Util10;
using ExceptionHelper = EvteTo.VimAutomation.Sdk.Util10.ErrorHandling.ExceptionHelper;

using VimException = EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using TaskInterop = EvteTo.VimAutomation.ViCore.Interop.V1.Task.TaskInterop;
using VirtualMachine = EvteTo.Vim.VirtualMachine;
using VirtualDiskStorageFormat = EvteTo.VimAutomation.ViCore.Types.V1.VirtualDevice.VirtualDiskStorageFormat;
using VmImpl = EvteTo.VimAutomation.ViCore.Impl.V1.Inventory.VirtualMachineImpl;

namespace EvteTo.VimAutomation.ViCore.Impl.V1.Service
{
   // Declared inside the namespace: otherwise the namespace Impl.V1.VirtualDevice is found first.
   using VirtualDevice = EvteTo.Vim.VirtualDevice;
   using VMVersionConverter = EvteTo.VimAutomation.ViCore.Util10.VMVersionConverter;
   public partial class VmServiceImpl : VmService
   {
      #region Private methods

      /// <summary>
      /// Builds an enabled, user-created disk anti-affinity rule whose disk ids come from the
      /// option's string identifiers. If newDiskIds is empty, or append mode is on, each identifier
      /// is parsed as a disk key. Otherwise each identifier is a 1-based position into newDiskIds:
      /// identifiers "1","3" with newDiskIds [2000,2001,2002] give [2000,2002], and "4" throws
      /// InvalidArgument. The option must be an SdrsVMDiskAntiAffinityRule or the cast throws.
      /// </summary>
      private static VirtualDiskAntiAffinityRuleSpec GetVirtualDiskAntiAffinityRuleSpec(
         AdvancedOption option, string ruleName, int[] newDiskIds, bool appendNewDisksInAffinityRule)
      {
         var rule = new VirtualDiskAntiAffinityRuleSpec
                       {
                          Name = ruleName,
                          Enabled = true,
                          UserCreated = true,
                          DiskId = Array.ConvertAll(
                             ((SdrsVMDiskAntiAffinityRule)option).DiskIdentifier,
                             id => {
                                   if (CommonUtil.IsEmpty(newDiskIds) || appendNewDisksInAffinityRule)
                                   {
                                      return int.Parse(id);
                                   }
                                   else
                                   {
                                      // Converts the 1-based identifier to a 0-based index; "0"
                                      // becomes -1 and is rejected by the range check below.
                                      var index = int.Parse(id) - 1;
                                      if (index < 0 || index >= newDiskIds.Length)
                                      {
                                         throw new InvalidArgument(
                                            "Client20_VMServiceImpl_ExtractSdrsVmConfigSpecs_InvalidParameter",
                                             VimException.ErrorCategory.ArgumentValidation,
                                             Strings.Client20_VMServiceImpl_ExtractSdrsVmConfigSpecs_InvalidParameter);
                                      }
                                      return newDiskIds[index];
                                   }
                          })
                       };         
         // In append mode the new disk keys follow the parsed ones, so identifiers "1","2" with
         // newDiskIds [2005] give [1,2,2005]; a null newDiskIds leaves the parsed list unchanged.
         if (appendNewDisksInAffinityRule && newDiskIds != null)
         {
            var idsList = new List<int>(rule.DiskId);
            idsList.AddRange(newDiskIds);
            rule.DiskId = idsList.ToArray();
         }
         return rule;
      }

      /// <summary>
      /// Builds an enabled, user-created VM anti-affinity rule by converting the Id of each VM in
      /// the option to a managed object reference; the option must be an SdrsVMAntiAffinityRule.
      /// </summary>
      private static ClusterAntiAffinityRuleSpec GetClusterAntiAffinityRuleSpec(AdvancedOption option, string ruleName)
      {
         return new ClusterAntiAffinityRuleSpec
                   {
                      Name = ruleName,
                      Enabled = true,
                      UserCreated = true,
                      Vm = Array.ConvertAll(
                         ((SdrsVMAntiAffinityRule)option).VM,
                         machine => InteropHelper.ConvertToMoRef(machine.Id))
                   };
      }

      /// <summary>
      /// Produces one locator per VirtualDisk, keyed by the device key; devices of any other type
      /// are skipped. With no storage format the disk's current backing is reused as is. With a
      /// format, a fresh flat ver2 backing is built whose scrub, thin and split flags come from
      /// SelectBackingInfoStorage. The file name is copied from the old backing, which therefore
      /// has to be a file backing.
      /// </summary>
      private static PodDiskLocator[] GetPodDiskLocators(VirtualDevice[] devices, VirtualDiskStorageFormat? diskStorageFormat)
      {
         var locators = new List<PodDiskLocator>();
         if (!CommonUtil.IsEmpty(devices))
         {
            foreach (var device in devices)
            {
               if (device is VirtualDisk)
               {
                  var locator = new PodDiskLocator();
                  locator.DiskId = device.Key;
                  if (diskStorageFormat == null)
                  {
                     locator.DiskBackingInfo = device.Backing;
                  }
                  else
                  {
                     locator.DiskBackingInfo = new VirtualDiskFlatVer2BackingInfo();
                     bool eagerlyScrub;
                     bool thinProvisioned;
                     bool split;
                     VirtualDeviceServiceImpl.SelectBackingInfoStorage(diskStorageFormat.Value, out eagerlyScrub,
                        out thinProvisioned, out split);

                     ((VirtualDiskFlatVer2BackingInfo) locator.DiskBackingInfo).EagerlyScrub = eagerlyScrub;
                     ((VirtualDiskFlatVer2BackingInfo) locator.DiskBackingInfo).ThinProvisioned = thinProvisioned;
                     ((VirtualDiskFlatVer2BackingInfo) locator.DiskBackingInfo).Split = split;
                     ((VirtualDeviceFileBackingInfo)((VirtualDiskFlatVer2BackingInfo) locator.DiskBackingInfo)).FileName = ((VirtualDeviceFileBackingInfo)((VirtualDisk)device).Backing).FileName;
                     // Disk mode can only be copied when the old backing is also flat ver2; for
                     // any other backing it is set to an empty string.
                     if (device.Backing is VirtualDiskFlatVer2BackingInfo)
                     {
                        ((VirtualDiskFlatVer2BackingInfo) locator.DiskBackingInfo).DiskMode = ((VirtualDiskFlatVer2BackingInfo) ((VirtualDisk) device).Backing).DiskMode;
                     }
                     else
                     {
                        ((VirtualDiskFlatVer2BackingInfo) locator.DiskBackingInfo).DiskMode = String.Empty;
                     }
                  }
                  locators.Add(locator);
               }
            }
         }
         // Returns null rather than an empty array when there are no devices or none of them is a
         // disk.
         return locators.Count > 0 ? locators.ToArray() : null;
      }

      private object NewVmPostCustomize(object taskResult, HARestartPriority? haRestartPriority, HAIsolationResponse? haIsolationResponse,
         DrsAutomationLevel? drsAutomationLevel, ClientSideTask task)
      {
         // Resolves the VM before the error check, so a VimException result is already handed to
         // the error service here.
         var vmImpl = GetVmTaskResult(taskResult);
         object result = null;

         // Do not perfom the post customization activities if the vm customization
         // is not successfull - its possible the user to retry 
         if (!(taskResult is VimException.VimException))
         {
            try
            {
               // A failure in HA or DRS configuration is only recorded as a non-terminating error
               // on the task, so the VM is still returned.
               _dasDrsHelper.ConfigureVmDasAndDrs(
                  vmImpl.Id, vmImpl.ParentClusterId, haRestartPriority, haIsolationResponse, drsAutomationLevel, true);
            }
            catch (VimException.VimException vimException)
            {
               task.NonTerminatingErrorList.Add(vimException);
            }
            // Drops cached VM objects, since the VM's cluster settings have just changed on the
            // server.
            _client.MoCacheService.InvalidateCacheByType(typeof(VirtualMachineInterop));

            // Returns a new VmImpl built from the Uid alone rather than the resolved instance.
            result = new VmImpl(vmImpl.Uid);
         }
         return result;
      }

      /// <summary>
      /// Maps each task result type to a VM. A VM object is cast directly. A string is read as a
      /// distinguished name whose RDN value is the VM id. A storage recommendation result carries
      /// the VM as a managed object reference. A VimException goes to the error service, and null
      /// is returned if that call returns. Any other type throws ApplicationException.
      /// </summary>
      private VmImpl GetVmTaskResult(object taskResult)
      {
         VmImpl vmImpl = null;
         if (taskResult is Types.V1.Inventory.VirtualMachine)
         {
            // The cast assumes that every VM object returned by the task is the VmImpl
            // implementation.
            vmImpl = (VmImpl)taskResult;
         }
         else if (taskResult is string)
         {
            vmImpl = (VmImpl)_client.InventoryService.
                         GetVmById(DistinguishedName.GetRdnValue((string)taskResult));
         }
         // SDRS configuration
         else if (taskResult is ApplyStorageRecommendationResult)
         {
            vmImpl = (VmImpl)_client.InventoryService.
                         GetVmById(InteropHelper.ConvertToStringId(((ApplyStorageRecommendationResult)taskResult).Vm));
         }
         else if (taskResult is VimException.VimException)
         {
            CoreServiceFactory.CoreService.ErrorService.ProcessError(( VimException.VimException ) taskResult);
         }
         else
         {
            throw new ApplicationException("Unexpected task result type: " + taskResult.GetType());
         }
         return vmImpl;
      }

      /// <summary>
      /// Builds a clone spec that always produces a regular VM (Template is false) in the given
      /// resource pool. A customization of type NonPersistent is initialized from the object
      /// itself, while any other type is looked up on the server by its name. An empty datastore id
      /// or a missing host leaves that part of the location null. A description always becomes the
      /// annotation.
      /// </summary>
      private VirtualMachineCloneSpec GenerateCloneSpec(VirtualMachine sourceVM, string resourcePoolId,
         VMHostInterop host, OSCustomizationSpecInterop  customization, string datastoreId,
         VirtualDiskStorageFormat? diskStorageFormat, String description, bool allowNested)
      {
         var cloneSpec = new VirtualMachineCloneSpec();       
         if (customization != null)
         {
            cloneSpec.Customization =
               customization.Type != OSCustomizationSpecType.NonPersistent
                  ? _client.VmGuestService.GetCustomizationSpecItem(customization.Name).Spec
                  : _client.VmGuestService.InitCustomizationSpecItem(customization).Spec;
         }
         var rpMoRef = InteropHelper.ConvertToMoRef(resourcePoolId); // Hacky
         cloneSpec.Template = false;
         cloneSpec.Location = new VirtualMachineRelocateSpec();
         cloneSpec.Location.Datastore = !String.IsNullOrEmpty(datastoreId) ? InteropHelper.ConvertToMoRef(datastoreId) : null;
         cloneSpec.Location.Host = host == null ? null : InteropHelper.ConvertToMoRef(host.Id);
         cloneSpec.Location.Pool = rpMoRef;
         if (diskStorageFormat != null)
         {
            // Must run after Location.Datastore is assigned, because the chosen datastore is
            // passed in.
            InitDiskStorageFormat(sourceVM, diskStorageFormat.Value, cloneSpec.Location.Datastore, cloneSpec);
         }
         cloneSpec.Config = new VirtualMachineConfigSpec();
         cloneSpec.Config.Annotation = description;
         // Nested virtualization is requested through a single extra config entry; when it is not
         // allowed, ExtraConfig stays unset.
         if (allowNested)
         {
            cloneSpec.Config.ExtraConfig = new OptionValue[1];
            cloneSpec.Config.ExtraConfig[0] = new OptionValue();
            cloneSpec.Config.ExtraConfig[0].Key = "vmx.allowNested";
            cloneSpec.Config.ExtraConfig[0].Value = "true";
         }
         return cloneSpec;
      }

      /// <summary>
      /// Throws unless the datastore cluster has storage DRS enabled.
      /// </summary>
      private void AssertStorageDrsEnabled(DatastoreCluster storage)
      {
         var storageResource = new StoragePod(_client.ConnectivityService.ViNetClient,
            InteropHelper.ConvertToMoRef(storage.Id));

         try
         {
            // Only the single enabled-flag property path is fetched, which is all the check below
            // reads; any failure is converted with this method's resource key.
            storageResource.UpdateViewData("podStorageDrsEntry.storageDrsConfig.podConfig.enabled");
         }
         catch (Exception ex)
         {
            throw _client.ErrorService.ConvertRawServerException(
               "Client20_VmServiceImpl_AssertStorageDrsEnabled_ViError", ex);
         }

         var storageDrsIsEnabled =
            storageResource.PodStorageDrsEntry.StorageDrsConfig.PodConfig.Enabled;
         if (!storageDrsIsEnabled)
         {
            // The message is formatted with the cluster's name so the user can see which cluster
            // failed the check.
            throw new InvalidArgument("Client20_VMServiceImpl_AssertStorageDrsEnabled_StorageDrsIsDisabled",
               VimException.ErrorCategory.ArgumentValidation, string.Format(
               Strings.Client20_VMServiceImpl_AssertStorageDrsEnabled_StorageDrsIsDisabled, storage.Name),
               connectionId: _client.ConnectionId);
         }
      }

      #endregion

      /// <summary>
      /// Chooses the container for the registered VM. A resource pool comes first, then a vApp, and
      /// otherwise the host is used as the container. For example, with only a host given,
      /// container is the host and vmHost is null; with a pool and a host, the pool is the
      /// container and the host is passed on separately. Supplying both a pool and a vApp is
      /// rejected before any choice is made.
      /// </summary>
      public TaskInterop RegisterVM(string vmFilePath, string name, string description, FolderInterop location, ResourcePoolInterop resourcePool,VAppInterop vApp, VMHostInterop host, HARestartPriority? haRestartPriority, HAIsolationResponse? haIsolationResponse, DrsAutomationLevel? drsAutomationLevel, bool isRequestedAsync)
      {
         if (resourcePool != null && vApp != null)
         {
            // Raised with NonTerminating severity, and it reuses the NewVM message text under a
            // RegisterVM key.
            throw new InvalidArgument("Client20_VMServiceImpl_RegisterVM_BothRPAndVAppSpecified",
               VimException.ErrorCategory.ArgumentValidation, Strings.Client20_VMServiceImpl_NewVM_BothRPAndVAppSpecified,
               VimException.VimExceptionSeverity.NonTerminating, connectionId: _client.ConnectionId);
         }

         VIContainerInterop container = null;
         VMHostInterop vmHost;

         if (resourcePool != null)
         {
            container = resourcePool;
         }
         else if (vApp != null)
         {
            container = vApp;
         }

         if (container == null)
         {
            container = host;
            vmHost = null;
         }
         else
         {
            vmHost = host;
         }

         return RegisterVM(vmFilePath, name, description, location, container, vmHost, haRestartPriority, haIsolationResponse, drsAutomationLevel, isRequestedAsync);
      }

      /// <summary>
      /// Returns the first guest OS descriptor from the host's configuration options whose id
      /// matches guestId, compared ignoring case, or null when none matches. An empty or null
      /// guestId falls back to the otherGuest identifier, so a descriptor is still searched for.
      /// </summary>
      internal GuestOsDescriptor GetVmGuestOsDescriptor(VirtualMachineInterop vm, string guestId)
      {
         GuestOsDescriptor guestDescriptor = null;
         var host = _client.ComputeResourceService.TryGetHostConfigOption(vm.VMHostId);
         if (string.IsNullOrEmpty(guestId)) {
            guestId = VirtualMachineGuestOsIdentifier.otherGuest.ToString();
         }
         foreach (var vmGuest in host.GuestOSDescriptor)
         {
            if (vmGuest.Id.Equals(guestId, StringComparison.OrdinalIgnoreCase))
            {
               guestDescriptor = vmGuest;
               break;
            }
         }
         return guestDescriptor;
      }

      /// <summary>
      /// Converts the enum version to its string form and forwards it to the string overload; a
      /// missing version stays null.
      /// </summary>
      [Obsolete("Use the overload that accepts hardwareVersion.")]
      public TaskInterop UpdateVM(VirtualMachineInterop vm, string name, string description, long? memorySize, int? cpuCount,
            string guestId, string alternateGuestName, OSCustomizationSpecInterop customization, bool allowNested, bool isRequestedAsync, HARestartPriority? haRestartPriority,
            HAIsolationResponse? haIsolationResponse, DrsAutomationLevel? drsAutomationLevel, bool toTemplate, VMSwapfilePolicy? vmSwapfilePolicy, Types.V1.VM.VMVersion? version, int? coresPerSocket = null)
      {
         return UpdateVM(vm, name, description, memorySize, cpuCount, guestId, alternateGuestName, customization,
            allowNested, isRequestedAsync, haRestartPriority, haIsolationResponse, drsAutomationLevel, toTemplate, vmSwapfilePolicy,
            version.HasValue ? VMVersionConverter.ConvertToString(version.Value) : null, coresPerSocket);
      }

      /// <summary>
      /// Forwards everything to the update helper, with coresPerSocket moved to follow cpuCount.
      /// The customization argument has to be an OSCustomizationSpecImpl instance, or the cast
      /// throws.
      /// </summary>
      public TaskInterop UpdateVM(VirtualMachineInterop vm, string name, string description, long? memorySize, int? cpuCount,
            string guestId, string alternateGuestName, OSCustomizationSpecInterop customization, bool allowNested, bool isRequestedAsync, HARestartPriority? haRestartPriority,
            HAIsolationResponse? haIsolationResponse, DrsAutomationLevel? drsAutomationLevel, bool toTemplate, VMSwapfilePolicy? vmSwapfilePolicy, string hardwareVersion, int? coresPerSocket = null)
      {
         return _updateHelper.UpdateVmAsync(vm, name, description,
            memorySize, cpuCount, coresPerSocket, guestId, alternateGuestName, (OSCustomizationSpecImpl)customization, allowNested, isRequestedAsync, haRestartPriority,
               haIsolationResponse, drsAutomationLevel, toTemplate, vmSwapfilePolicy, hardwareVersion);
      }

      public TaskInterop UpdateVM(Interop.V1.VM.SnapshotInterop snapshot, bool isRequestedAsync)
      {
         // The snapshot has to be a SnapshotImpl for the cast to succeed.
         return _updateHelper.UpdateVm((Impl.V1.VM.SnapshotImpl)snapshot, isRequestedAsync);
      }

      /// <summary>
      /// Only a Persistent customization is fetched by name from the server; every other type is
      /// built from the object passed in. The spec is validated by the server with
      /// CheckCustomizationSpec before the customization task is started. The returned task is
      /// looked up through its Uid.
      /// </summary>
      public TaskInterop CustomizeVM(VirtualMachineInterop vm, OSCustomizationSpecInterop customization, bool isRequestedAsync)
      {
         _client.ConnectivityService.TryVerifyIsConnected();
         CustomizationSpec spec =
            customization.Type == OSCustomizationSpecType.Persistent
               ? _client.VmGuestService.GetCustomizationSpecItem(customization.Name).Spec
               : _client.VmGuestService.InitCustomizationSpecItem(customization).Spec;

         foreach (var entry in spec.NicSettingMap)
         {
            // A NIC whose IP generator is CustomizationUnknownIpGenerator is rejected before any
            // server call, using the UnsupportedPromptForUser resource key.
            if (entry.Adapter.Ip is CustomizationUnknownIpGenerator)
            {
               throw ExceptionHelper.CreateClientSideException("Client20_VmHostServiceImpl_CustomizeVM_UnsupportedPromptForUser",
                     VimException.ErrorCategory.ArgumentValidation, null, null, typeof (VimException.VimException),
                     ResourceHelper.ResourceService, _client.ConnectionId, customization.Name);
            }
         }

         var vmInstance = InteropHelper.ConvertToMoRef(vm.Id);

         TaskInterop taskInterop;
         try
         {
            var virtualMach = new VirtualMachine(_client.ConnectivityService.ViNetClient, vmInstance);
            virtualMach.CheckCustomizationSpec(spec);
            var taskMoRef = virtualMach.CustomizeVM_Task(spec);
            taskInterop = _client.TaskService.GetTaskById(_client.MoService.MoRefToUid(taskMoRef, "Task"));
         }
         catch (Vim.VimException virtualMachineCustomizationFault)
         {
            // Raise a specific exception for this error.
            if (virtualMachineCustomizationFault.Message.ToLower().Contains("changesid"))
            {
               // A server fault whose message contains "changesid", in any letter case, gets its
               // own exception that names the guest OS full name; all other faults are converted
               // generically.
               throw ExceptionHelper.CreateClientSideException("Client20_VmHostServiceImpl_CustomizeVM_ChangeSid",
                     VimException.ErrorCategory.ArgumentValidation, null, null, typeof (VimException.VimException),
                     ResourceHelper.ResourceService, _client.ConnectionId, vm.Guest.OSFullName);
            }
            throw _client.ErrorService.ConvertRawServerException(
               "Client20_VmHostServiceImpl_CustomizeVM_ViError", virtualMachineCustomizationFault);
         }
         return taskInterop;
      }

      /// <summary>
      /// Waits for the VM-producing task and captures its result through the completion callback.
      /// When that result is a VM it is customized, and the customization task is awaited as well.
      /// An exception result from the first task is rethrown as is. Any other result is returned
      /// unchanged.
      /// </summary>
      internal object VmCustomizationCallback(TaskInterop vmTask, OSCustomizationSpecInterop customization, bool isRequestedAsync)
      {
         object result = null;
         _client.TaskService.WaitForTask(vmTask, (t, r, s) => result = r);

         if (result is VirtualMachineInterop)
         {
            try
            {
               vmTask = CustomizeVM((VirtualMachineInterop) result, customization, isRequestedAsync);
               _client.TaskService.WaitForTask(vmTask,
                                               (t, r, s) =>
                                                  {
                                                     // Only a successful customization task replaces the
                                                     // result; on failure the VM from the first task is
                                                     // still returned, after a VimException has been sent
                                                     // to the error service.
                                                     if (t.State == TaskState.Success)
                                                        result = r;
                                                     else if (t.State == TaskState.Error &&
                                                              r is VimException.VimException)
                                                     {
                                                        CoreServiceFactory.CoreService.ErrorService.ProcessError(r as VimException.VimException);
                                                     }
                                                  });
            }
            catch (VimException.VimException ex)
            {
               // Exceptions raised while starting the customization are reported as
               // non-terminating, so the VM from the first task is still returned.
               CoreServiceFactory.CoreService.ErrorService.ProcessErrorEnsureNonTerminating(ex);
            }
         }
         else if (result is Exception)
         {
            throw (Exception)result;
         }

         return result;
      }

      public TaskInterop StartVM(VirtualMachineInterop vm, bool isRequestedAsync)
      {
         _client.ConnectivityService.TryVerifyIsConnected();
         // The same task info object is attached to the looked-up task and passed to the wrapper
         // below, so both refer to one START_VM cmdlet entry.
         var cmdletInfo = new CmdletTaskInfoImpl(CmdletTaskNameListViCore.START_VM, isRequestedAsync);

         var vmInstance = new VirtualMachine(_client.ConnectivityService.ViNetClient,
                                                InteropHelper.ConvertToMoRef(vm.Id));

         TaskInterop result;
         try
         {
            // Powers on the VM without naming a host. Any failure here or in the task lookup is
            // converted with the StartVM resource key.
            var taskMoRef = vmInstance.PowerOnVM_Task(null);
            result = _client.TaskService.GetTaskById(_client.MoService.MoRefToUid(taskMoRef, "Task"), cmdletInfo);
         }
         catch (Exception ex)
         {
            throw _client.ErrorService.ConvertRawServerException("Client20_VMServiceImpl_StartVM_ViError", ex);
         }

         // The power-on task is passed through WrapInVMQuestionWatchingTask together with the same
         // cmdlet info and the VM.
         return WrapInVMQuestionWatchingTask(result, cmdletInfo, vm);
      }
   }
}
