using System;
using System.Collections.Generic;
using System.Linq;
using EvteTo.Vim;
using EvteTo.VimAutomation.Sdk.Interop.V1.Task;
using EvteTo.VimAutomation.Sdk.Types.V1;
using VimException = EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using EvteTo.VimAutomation.Sdk.Types.V1.Tagging;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.Sdk.Util10.ErrorHandling;
using EvteTo.VimAutomation.Sdk.Util10.Task;
using EvteTo.VimAutomation.ViCore.Impl.V1.CommonServices.General;
using EvteTo.VimAutomation.ViCore.Impl.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Impl.V1.OSCustomization;
using EvteTo.VimAutomation.ViCore.Impl.V1.ResourcePools;
// using EvteTo.VimAutomation.ViCore.Impl.V1.Service.Impl; -- no such namespace: one of that name would hide the names the code means by its last part
// using EvteTo.VimAutomation.ViCore.Impl.V1.Service.Common; -- no such namespace: one of that name would hide the names the code means by its last part
// using EvteTo.VimAutomation.ViCore.Impl.V1.Service.VirtualDevice; -- no such namespace: one of that name would hide the type of the same name for the whole Impl.V1 tree
using EvteTo.VimAutomation.ViCore.Impl.V1.Storage.Vm;
// using EvteTo.VimAutomation.ViCore.Impl.V1.Util10Ps.Task; -- no such namespace: one of that name would hide the names the code means by its last part
using EvteTo.VimAutomation.ViCore.Impl.V1.VM;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.Cluster;
using EvteTo.VimAutomation.ViCore.Types.V1.DatastoreManagement;
using EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling;
using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Util10;
using EvteTo.VimAutomation.ViCore.Interop.V1.Host;
using EvteTo.VimAutomation.ViCore.Types.V1.VM.Hardware;
// using EvteTo.VimAutomation.ViCore.Impl.V1.Service.Tag; -- no such namespace: one of that name would hide the type of the same name for the whole Impl.V1 tree
using EvteTo.VimAutomation.ViCore.Types.V1.Host;
using EvteTo.VimAutomation.ViCore.Types.V1.VM;
using EvteTo.VimAutomation.ViCore.Interop.V1.VM.Hardware;
using EvteTo.VimAutomation.ViCore.Impl.V1.Inventory.HostRelated;
using TaskInterop = EvteTo.VimAutomation.ViCore.Interop.V1.Task.TaskInterop;
// using EvteTo.VimAutomation.ViCore.Impl.V1.Service.VirtualDevice.Internal; -- no such namespace: one of that name would hide the type of the same name for the whole Impl.V1 tree
using ClientSideTaskImpl = EvteTo.VimAutomation.ViCore.Util10.Task.ClientSideTaskImpl;
using InvalidArgument = EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling.InvalidArgument;
using VMVersionConverter = EvteTo.VimAutomation.ViCore.Util10.VMVersionConverter;

namespace EvteTo.VimAutomation.ViCore.Impl.V1.Service.Vm
{
   /// <summary>
   /// Applies a reconfiguration request to one VM, then optionally upgrades its hardware or runs
   /// guest customization, sets cluster failover and balancing rules, and converts the VM to a
   /// template.
   /// </summary>
   internal class VmUpdateHelper
   {
      private readonly VimClient _client;
      private readonly VmValidator _validator;
      private readonly VmDasDrsHelper _dasDrsHelper;

      public VmUpdateHelper(VimClient client, VmValidator validator, VmDasDrsHelper dasDrsHelper)
      {
         _client = client;
         _validator = validator;
         _dasDrsHelper = dasDrsHelper;
      }

      /// <summary>
      /// Reverts the VM to the given snapshot and returns the server task wrapped as a cmdlet task,
      /// so the caller decides whether to wait on it.
      /// </summary>
      public TaskInterop UpdateVm(SnapshotImpl snapshot, bool isRequestedAsync)
      {
         // Connection is checked before any server object is built, so a dropped session fails
         // here rather than inside the revert call.
         _client.ConnectivityService.TryVerifyIsConnected();

         TaskInterop result;
         try
         {
            // Null host and suppress-power-on arguments leave both choices to the server.
            ManagedObjectReference taskMoRef = new VirtualMachineSnapshot(_client.ConnectivityService.ViNetClient, snapshot.MoRef).RevertToSnapshot_Task(null, null);

            result = _client.TaskService
               .GetTaskById(_client.MoService.MoRefToUid(taskMoRef, MoTypes.Task),
               new CmdletTaskInfoImpl(CmdletTaskNameListViCore.UPDATE_VM, isRequestedAsync));
         }
         catch (EvteTo.Vim.VimException ex)
         {
            // Server faults are turned into the toolkit's own exception type; other exception
            // types pass through unchanged.
            throw _client.ErrorService.ConvertRawServerException(
                         "Client20_VmHostServiceImpl_UpdateVm_Snapshot_ViError",
                         ex);
         }
         return result;
      }

      /// <summary>
      /// Updates the provided VM object's configuration with the parameter values,
      /// and applies the customization settings.
      /// </summary>
      /// <param name="vm">The VM object to update</param>
      /// <param name="name">The new name of the VM</param>
      /// <param name="description">The description to apply to the VM</param>
      /// <param name="memorySize">The new memory size, in MB, 
      /// of this VM</param>
      /// <param name="cpuCount">The new number of CPUs of this VM</param>
      /// <param name="coresPerSocket">The new number of cores per CPU socket of this VM</param>
      /// <param name="guestId">The new guest OS of this VM</param>
      /// <param name="alternateGuestName">The new name of the 
      /// alternate guest OS of this VM</param>
      /// <param name="customization">The new OS customization settings of 
      /// this VM</param>
      /// <param name="allowNested">Whether to allow this VM to run other VMs
      /// nested within it</param>
      /// <param name="isRequestedAsync">Whether to wait 
      /// for completion or return immediately with
      /// a Task object</param>
      [Obsolete("Use the overload that accepts hardwareVersion.")]
      public InventoryItemInterop UpdateVm(
         VirtualMachineInterop vm,
         string name,
         string description,
         long? memorySize,
         int? cpuCount,
         int? coresPerSocket,
         string guestId,
         string alternateGuestName,
         OSCustomizationSpecImpl customization,
         bool allowNested,
         bool isRequestedAsync,
         HARestartPriority? haRestartPriority,
         HAIsolationResponse? haIsolationResponse,
         DrsAutomationLevel? drsAutomationLevel,
         bool toTemplate,
         VMSwapfilePolicy? vmSwapfilePolicy,
         VMVersion? version)
      {
         // A null version stays null, which means no hardware upgrade is requested.
         return UpdateVm(
            vm,
            name,
            description,
            memorySize,
            cpuCount,
            coresPerSocket,
            guestId,
            alternateGuestName,
            customization,
            allowNested,
            isRequestedAsync,
            haRestartPriority,
            haIsolationResponse,
            drsAutomationLevel,
            toTemplate,
            vmSwapfilePolicy,
            !version.HasValue ? null : VMVersionConverter.ConvertToString(version.Value)
         );
      }

      /// <summary>
      /// Updates the provided VM object's configuration with the parameter values,
      /// and applies the customization settings.
      /// </summary>
      /// <param name="vm">The VM object to update</param>
      /// <param name="name">The new name of the VM</param>
      /// <param name="description">The description to apply to the VM</param>
      /// <param name="memorySize">The new memory size, in MB, 
      /// of this VM</param>
      /// <param name="cpuCount">The new number of CPUs of this VM</param>
      /// <param name="coresPerSocket">The new number of cores per CPU socket of this VM</param>
      /// <param name="guestId">The new guest OS of this VM</param>
      /// <param name="alternateGuestName">The new name of the 
      /// alternate guest OS of this VM</param>
      /// <param name="customization">The new OS customization settings of 
      /// this VM</param>
      /// <param name="allowNested">Whether to allow this VM to run other VMs
      /// nested within it</param>
      /// <param name="isRequestedAsync">Whether to wait 
      /// for completion or return immediately with
      /// a Task object</param>
      [Obsolete("Use the overload that accpets hardwareVersion.")]
      public TaskInterop UpdateVmAsync(
         VirtualMachineInterop vm,
         string name,
         string description,
         long? memorySize,
         int? cpuCount,
         int? coresPerSocket,
         string guestId,
         string alternateGuestName,
         OSCustomizationSpecImpl customization,
         bool allowNested,
         bool isRequestedAsync,
         HARestartPriority? haRestartPriority,
         HAIsolationResponse? haIsolationResponse,
         DrsAutomationLevel? drsAutomationLevel,
         bool toTemplate,
         VMSwapfilePolicy? vmSwapfilePolicy,
         VMVersion? version)
      {
         // The work runs inside a client-side task, so the caller gets a task handle instead of
         // blocking on the reconfiguration.
         return
            ClientSideTaskImpl.Run("UpgradeVM_Task",
                                  null,
                                  (task, result) =>
                                  UpdateVm(
                                     vm,
                                     name,
                                     description,
                                     memorySize,
                                     cpuCount,
                                     coresPerSocket,
                                     guestId,
                                     alternateGuestName,
                                     customization,
                                     allowNested,
                                     isRequestedAsync,
                                     haRestartPriority,
                                     haIsolationResponse,
                                     drsAutomationLevel,
                                     toTemplate,
                                     vmSwapfilePolicy,
                                     !version.HasValue ? null : VMVersionConverter.ConvertToString(version.Value)));
      }

      /// <summary>
      /// Client-side task wrapper around the synchronous overload that takes the hardware version
      /// as a string; a null string skips the upgrade.
      /// </summary>
      public TaskInterop UpdateVmAsync(
         VirtualMachineInterop vm,
         string name,
         string description,
         long? memorySize,
         int? cpuCount,
         int? coresPerSocket,
         string guestId,
         string alternateGuestName,
         OSCustomizationSpecImpl customization,
         bool allowNested,
         bool isRequestedAsync,
         HARestartPriority? haRestartPriority,
         HAIsolationResponse? haIsolationResponse,
         DrsAutomationLevel? drsAutomationLevel,
         bool toTemplate,
         VMSwapfilePolicy? vmSwapfilePolicy,
         string hardwareVersion)
      {
         return
            ClientSideTaskImpl.Run("UpgradeVM_Task",
                                  null,
                                  (task, result) =>
                                  UpdateVm(
                                     vm,
                                     name,
                                     description,
                                     memorySize,
                                     cpuCount,
                                     coresPerSocket,
                                     guestId,
                                     alternateGuestName,
                                     customization,
                                     allowNested,
                                     isRequestedAsync,
                                     haRestartPriority,
                                     haIsolationResponse,
                                     drsAutomationLevel,
                                     toTemplate,
                                     vmSwapfilePolicy,
                                     hardwareVersion));
      }

      /// <summary>
      /// Updates the provided VM object's configuration with the parameter values.
      /// </summary>
      /// <param name="vm">The VM object to update</param>
      /// <param name="name">The new name of the VM</param>
      /// <param name="description">The description to apply to the VM</param>
      /// <param name="memorySize">The new memory size, in MB, 
      /// of this VM</param>
      /// <param name="cpuCount">The new number of CPUs of this VM</param>
      /// <param name="coresPerSocket">The new number of cores per CPU socket of this VM</param>
      /// <param name="guestId">The new guest OS of this VM</param>
      /// <param name="alternateGuestName">The new name of the 
      /// alternate guest OS of this VM</param>
      /// <param name="customization">The new OS customization settings of 
      /// this VM</param>
      /// <param name="allowNested">Whether to allow this VM to run other VMs
      /// nested within it</param>
      /// <exception cref="EvteTo.Vim.VimException"></exception>
      public InventoryItemInterop UpdateVm(
         VirtualMachineInterop vm,
         string name,
         string description,
         long? memorySize,
         int? cpuCount,
         int? coresPerSocket,
         string guestId,
         string alternateGuestName,
         OSCustomizationSpecImpl customization,
         bool allowNested,
         bool isRequestedAsync,
         HARestartPriority? haRestartPriority,
         HAIsolationResponse? haIsolationResponse,
         DrsAutomationLevel? drsAutomationLevel,
         bool toTemplate,
         VMSwapfilePolicy? vmSwapfilePolicy,
         string hardwareVersion)
      {
         // Validation runs before the config spec is built, so an invalid memory size throws
         // before anything is sent to the server.
         _client.ConnectivityService.TryVerifyIsConnected();

         if (memorySize.HasValue) _validator.TryValidateVmMemorySize(memorySize.Value);
         
         if (cpuCount.HasValue)
         {
            try
            {
               // The CPU limit comes from the VM's current host, so the same count can pass on one
               // host and fail on another.
               var configTarget = _client.ComputeResourceService.TryGetViNetHostConfigTarget(vm.VMHostId);
               SharedParameterHelper.TryValidateVmCpuCount(cpuCount.Value, configTarget.NumCpus);
            }
            catch { }
         }
        
         // Properties left unset in the spec are left unchanged by the server, so only the
         // supplied values are applied.
         var configSpec = new VirtualMachineConfigSpec();

         // A null or empty name keeps the current name. The name is encoded so that characters
         // with special meaning in inventory names survive the round trip.
         if (!string.IsNullOrEmpty(name))
            configSpec.Name = MoServiceImpl.EncodeViName(name);

         // This is assigned even when it is null; a null annotation leaves the notes unchanged.
         configSpec.Annotation = description;
         
         // Zero and negative values are skipped here, after the range check above. Values that
         // reach this point are therefore 4 MB or more.
         if (memorySize != null && memorySize > 0)
            configSpec.MemoryMB = memorySize;

         if (cpuCount != null && cpuCount > 0)
            configSpec.NumCPUs = cpuCount;
         

         if (coresPerSocket != null && coresPerSocket > 0)
            configSpec.NumCoresPerSocket = coresPerSocket;

         // Either value alone triggers validation against the guest list of the host. Both values
         // are then copied into the spec, even when one of them is null.
         if (!string.IsNullOrEmpty(guestId) || !string.IsNullOrEmpty(alternateGuestName))
         {
            var hostGuestOsDescriptorList = _client.ComputeResourceService.TryGetHostConfigOption(vm.VMHostId);
            _validator.TryValidateGuestId(guestId, alternateGuestName, hostGuestOsDescriptorList.GuestOSDescriptor);

            configSpec.GuestId = guestId;
            configSpec.AlternateGuestName = alternateGuestName;
         }

         // When false, no extra config is sent, so an existing nested setting is not turned off.
         if (allowNested)
         {
            configSpec.ExtraConfig = new[] { new OptionValue() };
            configSpec.ExtraConfig[0].Key = "vmx.allowNested";
            configSpec.ExtraConfig[0].Value = "true";
         }

         
         // The toolkit's swap policy enum is mapped to the API's placement type.
         if (vmSwapfilePolicy.HasValue)
         {
            configSpec.SwapPlacement =
               ComputeResourceServiceImpl.VMSwapfilePolicyToApiType((VMSwapfilePolicy)vmSwapfilePolicy);
         }
         
         var vmView = new EvteTo.Vim.VirtualMachine(_client.ConnectivityService.ViNetClient, vm.Id.ConvertToViNetMoRef());

         // Fails early if the VM is invalid, inaccessible, orphaned or disconnected, before a
         // reconfigure task is started.
         _validator.TryValidateVmConnectionState(vmView);

         ManagedObjectReference taskMoRef;
         try
         {
            taskMoRef = vmView.ReconfigVM_Task(configSpec);
         }
         catch (Exception ex)
         {
            throw _client.ErrorService.ConvertRawServerException(
                "Client20_VmServiceImpl_NewVM_ViError",
                ex);
         }

         // The same task info is reused for the upgrade task, so both tasks appear under the same
         // cmdlet name.
         var updateVmTaskInfo = new CmdletTaskInfoImpl(
            CmdletTaskNameListViCore.UPDATE_VM, isRequestedAsync);
         string taskId = DistinguishedName.AppendRdn(_client.ConnectionId, MoTypes.Task,
            InteropHelper.ConvertToStringId(taskMoRef));
         var reconfigTask = _client.TaskService
                              .GetTaskById(taskId, updateVmTaskInfo);
         
         // Question watching has to be attached to the reconfigure task, because the VM can block
         // on a question while the task runs.
         _client.VmService.WatchForVmQuestions(reconfigTask, vm, updateVmTaskInfo);

         // Failover and balancing rules are cluster settings, not part of the VM spec. They are
         // sent only when at least one of them was given.
         if (haRestartPriority != null || haIsolationResponse != null ||
             drsAutomationLevel != null)
         {
            string clusterMoRefId = InteropHelper.ConvertToStringId(GetVmParentClusterMoRef(vm));
            _dasDrsHelper.ConfigureVmDasAndDrs(vm.Id, clusterMoRefId, haRestartPriority,
                                               haIsolationResponse, drsAutomationLevel, false);
         }

         // A hardware upgrade and customization are mutually exclusive in one call; when
         // customization is given, the upgrade is skipped.
         if (customization == null)
         {
            if (hardwareVersion != null)
            {
               try
               {
                  //we need this callback for questions
                  var upgradeVmTask = vmView.UpgradeVM_Task(hardwareVersion);
                  string taskId2 = DistinguishedName.AppendRdn(_client.ConnectionId, MoTypes.Task,
                     InteropHelper.ConvertToStringId(upgradeVmTask));
                  var upgradeTask = _client.TaskService
                                           .GetTaskById(taskId2, updateVmTaskInfo);
                  
                  _client.VmService.WatchForVmQuestions(upgradeTask, vm, updateVmTaskInfo);
               }
               catch (Exception ex)
               {
                  throw _client.ErrorService.ConvertRawServerException(
                     "Client20_VMServiceImpl_UpdateVM_UpgradeVM_ViError",
                     ex);
               }

               // The upgrade changes the VM's version, so cached VM objects are invalidated.
               _client.MoCacheService.InvalidateCacheByType(typeof(EvteTo.VimAutomation.ViCore.Types.V1.Inventory.VirtualMachine));
            }
         }
         else
         {
            // The customization spec must map exactly one entry to each network adapter. For
            // example, 2 adapters with 3 mappings throws before customization starts.
            var nicCount = _client.VirtualDeviceService.GetVirtualNetworkAdapter(
               new[] { vm.Uid }, null, null, null).ToArray().Length;
            if (nicCount != customization.NicMapping.Length)
            {
               throw new InvalidArgument(
                  "Client20_VmHostServiceImpl_CustomizeVM_NetworkAdapterCountMismatch",
                  VimException.ErrorCategory.InvalidArgument,
                  Resources.Strings.Client20_VmHostServiceImpl_CustomizeVM_NetworkAdapterCountMismatch,
                  VimException.VimExceptionSeverity.Error,
                  vm,
                  null,
                  null,
                  _client.ConnectionId,
                  null,
                  null,
                  null);
            }
            // Customization is chained to the reconfigure task, so it runs after the new
            // configuration is applied.
            _client.VmService.VmCustomizationCallback(reconfigTask, customization, isRequestedAsync);
         }
         InventoryItemInterop resultVM;
         // After conversion the object is a template, so the whole object cache is cleared and a
         // template object is returned for the same uid.
         if (toTemplate)
         {
            vmView.MarkAsTemplate();
            _client.MoCacheService.ClearCache();
            resultVM = new TemplateImpl(vm.Uid);
         }
         else{
            resultVM = new VirtualMachineImpl(vm.Uid);
         }
         return resultVM;
      }

      /// <summary>
      /// Returns null if the VM has no parent, or if its first parent is not a
      /// ClusterComputeResource, such as a standalone host.
      /// </summary>
      private ManagedObjectReference GetVmParentClusterMoRef(VirtualMachineInterop vm)
      {
         ManagedObjectReference clusterMoRef = null;
         var clusterObjs = _client.InventoryService.GetClusterByVm(vm);
         if (clusterObjs.Length > 0 && clusterObjs[0].PropSet.Length > 0)
         {
            var clusterCandidate = (ManagedObjectReference)clusterObjs[0].PropSet[0].Val;
            if (clusterCandidate.Type == "ClusterComputeResource")
            {
               clusterMoRef = clusterCandidate;
            }
         }

         return clusterMoRef;
      }
   }
}
