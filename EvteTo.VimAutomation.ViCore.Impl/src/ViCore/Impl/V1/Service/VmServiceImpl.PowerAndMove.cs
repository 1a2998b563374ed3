/*
 * Starts, stops, suspends, kills, removes and moves virtual machines, and reads a VM's CPU, memory
 * and disk resource settings. Restart, stop and suspend call the matching server task method on a
 * VM proxy, turn the returned task reference into a task object through TaskService.GetTaskById,
 * and tag it with a CmdletTaskInfoProvider naming the cmdlet task and its async flag. KillVM and
 * unregistering do their work inside ClientSideTaskImpl.Run instead. Raw server errors are
 * rethrown through ErrorService.ConvertRawServerException with an operation-specific error id.
 * MoveVM refreshes the VM and then hands off to a VmRelocationHelper method chosen by destination
 * type.
 */
namespace EvteTo.VimAutomation.ViCore.Impl.V1.Service
{
   using System;
   using System.Collections;
   using System.Collections.Generic;
   using System.Threading;
   using Vim = global::EvteTo.Vim;
   using TaskInterop = global::EvteTo.VimAutomation.ViCore.Interop.V1.Task.TaskInterop;
   using EvteTo.VimAutomation.Sdk.Interop.V1;
   using EvteTo.VimAutomation.Sdk.Interop.V1.ErrorHandling;
   using EvteTo.VimAutomation.Sdk.Interop.V1.Task;
   using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;
   using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
   using EvteTo.VimAutomation.Sdk.Util10;
   using EvteTo.VimAutomation.Sdk.Util10.ErrorHandling;
   using EvteTo.VimAutomation.Sdk.Util10.Task;
   using EvteTo.VimAutomation.ViCore.Impl.Resources;
   using EvteTo.VimAutomation.ViCore.Impl.V1.Data;
   using EvteTo.VimAutomation.ViCore.Impl.V1.EsxCli;
   using EvteTo.VimAutomation.ViCore.Impl.V1.Host;
   using EvteTo.VimAutomation.ViCore.Impl.V1.Inventory;
   using EvteTo.VimAutomation.ViCore.Impl.V1.Service.Vm;
   using EvteTo.VimAutomation.ViCore.Impl.V1.VirtualDevice;
   using EvteTo.VimAutomation.ViCore.Impl.V1.VM;
   using EvteTo.VimAutomation.ViCore.Interop.V1;
   using EvteTo.VimAutomation.ViCore.Interop.V1.DatastoreManagement;
   using EvteTo.VimAutomation.ViCore.Interop.V1.Host.Networking;
   using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
   using EvteTo.VimAutomation.ViCore.Interop.V1.Service;
   using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
   using EvteTo.VimAutomation.ViCore.Interop.V1.VM;
   using EvteTo.VimAutomation.ViCore.Interop.V1.VirtualDevice;
   using EvteTo.VimAutomation.ViCore.Types.V1;
   using EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling;
   using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
   using EvteTo.VimAutomation.ViCore.Types.V1.VirtualDevice;
   using EvteTo.VimAutomation.ViCore.Types.V1.VM;
   using EvteTo.VimAutomation.ViCore.Util10.Task;
   using ClientSideTaskImpl = EvteTo.VimAutomation.ViCore.Util10.Task.ClientSideTaskImpl;

   public partial class VmServiceImpl : VmService
   {
      /// <summary>
      /// Polls the task every 500 ms while it is Running or Queued, and fails with
      /// VmBlockedByQuestionException, carrying the first question's id, as soon as the VM has a
      /// pending question. Once the task leaves those two states it waits for it to finish, then
      /// returns a new VirtualMachineImpl built from the VM's Uid. There is no timeout: a task that
      /// stays Running with no question keeps the loop going.
      /// </summary>
      internal VirtualMachineImpl WatchForVmQuestions(TaskInterop vmTask, VirtualMachineInterop vm, CmdletTaskInfo cmdletTaskInfo)
      {
         // Server tasks are fetched again by a distinguished name made from the connection id, the
         // "Task" type and the task id, so the loop starts from current state. Client-side tasks
         // keep the object that was passed in.
         if (!(vmTask is ClientSideTask))
         {
            vmTask = _client.TaskService.GetTaskById(Sdk.Types.V1.DistinguishedName.AppendRdn(_client.ConnectionId, "Task", vmTask.Id), cmdletTaskInfo);
         }

         while ((vmTask.State == Sdk.Types.V1.TaskState.Running) || (vmTask.State == Sdk.Types.V1.TaskState.Queued))
         {
            // Queries the VM's pending questions with no extra filters; any question at all counts
            // as blocking.
            VMQuestionInterop[] vmQuestions = GetVMQuestion(vm, null, null);
            if (vmQuestions.Length > 0)
            {
               throw new VmBlockedByQuestionException(
                  "Client20_VmServiceImpl_WrapInVMQuestionWatchingTask_HasQuestions",
                  ErrorCategory.InvalidOperation,
                  Strings.Client20_VmServiceImpl_WrapInVMQuestionWatchingTask_HasQuestions,
                  VimExceptionSeverity.Terminating,
                  null,
                  null,
                  null,
                  _client.ConnectionId,
                  vm.Id,
                  vmQuestions[0].QuestionId,
                  null,
                  null);
            }

            Thread.Sleep(500);

            // Re-fetch after the sleep so the next loop check reads a fresh Running/Queued state
            // for server tasks.
            if (!(vmTask is ClientSideTask))
            {
               vmTask = _client.TaskService.GetTaskById(Sdk.Types.V1.DistinguishedName.AppendRdn(_client.ConnectionId, "Task", vmTask.Id), cmdletTaskInfo);
            }
         }

         // Inside this scope the error callback treats any Exception as terminating; the scope is
         // disposed right after the wait, so the setting does not leak to callers.
         using (var scope = new ErrorCallbackScope(
            new StandardErrorCallback().SetTerminatingType(typeof(Exception))))
         {
            _client.TaskService.WaitForTask(vmTask, delegate (Sdk.Interop.V1.Task.TaskInterop delegateTask, object result, bool writeResultToScreen)
            {
               // Only VimException results that are flagged for screen output are passed to the
               // shared error service; other results are ignored here.
               if (writeResultToScreen && result is VimException vimException)
               {
                  CoreServiceFactory.CoreService.ErrorService.ProcessError(vimException);
               }
            });
         }

         return new VirtualMachineImpl(vm.Uid);
      }

      /// <summary>
      /// Runs WatchForVmQuestions as the body of a client-side task, so the returned task's result
      /// is the VirtualMachineImpl that the watcher produces, or the exception it throws.
      /// </summary>
      private TaskInterop WrapInVMQuestionWatchingTask(
         TaskInterop vmTask,
         CmdletTaskInfo cmdletTaskInfo,
         VirtualMachineInterop vm)
      {
         return ClientSideTaskImpl.Run(null, null, (clientSideTask, taskResult) => WatchForVmQuestions(vmTask, vm, cmdletTaskInfo));
      }

      /// <summary>
      /// Resets the VM on the server and returns the server task without waiting for it; the caller
      /// decides whether to wait, based on the async flag kept in the task info.
      /// </summary>
      public TaskInterop RestartVM(VirtualMachineInterop vm, bool isRequestedAsync)
      {
         _client.ConnectivityService.TryVerifyIsConnected();

         // The provider ignores its argument and always reports RESTART_VM with the caller's async
         // flag captured by the lambda.
         var cmdletTaskInfo = new CmdletTaskInfoProvider(
            (x) => new CmdletTaskInfoImpl(CmdletTaskNameListViCore.RESTART_VM, isRequestedAsync));

         // Builds a server-side proxy for the VM from the connection's client and the managed
         // object reference converted from vm.Id.
         var vimVm = new Vim.VirtualMachine(_client.ConnectivityService.ViNetClient, InteropHelper.ConvertToMoRef(vm.Id));
         TaskInterop task;
         try
         {
            var viTaskRef = vimVm.ResetVM_Task();
            // The task reference is converted to a uid of type "Task" before the lookup, because
            // GetTaskById works on uids, not raw references.
            task = _client.TaskService.GetTaskById(_client.MoService.MoRefToUid(viTaskRef, "Task"), cmdletTaskInfo);
         }
         catch (Exception ex)
         {
            // Covers both the reset call and the task lookup, so a failure in either one surfaces
            // under this error id.
            throw _client.ErrorService.ConvertRawServerException("Client20_VMService_RestartVM_ViError", ex);
         }

         return task;
      }

      /// <summary>
      /// Same flow as RestartVM, but calls the server's power-off method and reports the STOP_VM
      /// task name.
      /// </summary>
      public TaskInterop StopVM(VirtualMachineInterop vm, bool isRequestedAsync)
      {
         _client.ConnectivityService.TryVerifyIsConnected();

         var cmdletTaskInfo = new CmdletTaskInfoProvider(
            (x) => new CmdletTaskInfoImpl(CmdletTaskNameListViCore.STOP_VM, isRequestedAsync));

         var vimVm = new Vim.VirtualMachine(_client.ConnectivityService.ViNetClient, InteropHelper.ConvertToMoRef(vm.Id));

         TaskInterop task;
         try
         {
            var viTaskRef = vimVm.PowerOffVM_Task();
            task = _client.TaskService.GetTaskById(_client.MoService.MoRefToUid(viTaskRef, "Task"), cmdletTaskInfo);
         }
         catch (Exception ex)
         {
            throw _client.ErrorService.ConvertRawServerException("Client20_VMServiceImpl_StopVM_ViError", ex);
         }

         return task;
      }

      /// <summary>
      /// Forcibly ends the VM's process on its host through a CLI handler object, then waits until
      /// the VM no longer reports PoweredOn. Requires API version 4.0 or later, and below 5.0 also
      /// requires a direct host connection. The work runs inside a client-side task whose result is
      /// the refreshed VM.
      /// </summary>
      public TaskInterop KillVM(VirtualMachineInterop vm,
                                bool runasynch)
      {
         if (vm == null)
         {
            throw new ArgumentNullException(nameof(vm));
         }

         ConnectivityServiceImpl.TryValidateApiVersionSupported(
            4,
            0,
            null,
            _client.ConnectivityService.ViNetClient.ServiceContent.About.Version);
         // Servers older than 5.0 are accepted only over a direct host connection; from 5.0 on,
         // the handler is reached through the VM's host.
         if (!_client.ConnectivityService.IsApiVersionSupported(5, 0))
         {
            _client.ConnectivityService.TryValidateEsxConnection();
         }

         return ClientSideTaskImpl.Run(null, null, delegate
         {
            try
            {
               // Normalizes the UUID by removing spaces and dashes and lowercasing it. For
               // example, "564d 12AB-34cd" becomes "564d12AB-34cd", then "564d12AB34cd", then
               // "564d12ab34cd". List entries are normalized the same way so the two sides compare
               // equal.
               var normalizedVmUuid = _client.MoService.GetViNetView<Vim.VirtualMachine>(vm.Id, new[]
               {
                  "config.uuid"
               }).Config.Uuid.Replace(" ", String.Empty).Replace("-", String.Empty).ToLower();

               string cliHandlerId;
               // API 5.0 and later uses "ha-cli-handler-vm-process"; any earlier version uses
               // "ha-cli-handler-vms-vm".
               if (_client.ConnectivityService.IsApiVersionSupported(5, 0))
               {
                  cliHandlerId = "ha-cli-handler-vm-process";
               }
               else if (_client.ConnectivityService.IsApiVersionSupported(4, 1))
               {
                  cliHandlerId = "ha-cli-handler-vms-vm";
               }
               else
               {
                  cliHandlerId = "ha-cli-handler-vms-vm";
               }

               // On 5.0 and later the type-manager id is looked up for the VM's host; otherwise it
               // is looked up with a null host id.
               var vmProcessManager = new DynamicManagedObjectImpl(
                  cliHandlerId,
                  _client.ConnectionId,
                  _client.ConnectivityService.IsApiVersionSupported(5, 0) ? DtmCacheImpl.GetDtmId(vm.VMHost.Uid) : DtmCacheImpl.GetDtmId(null));

               // The "list" operation is expected to return an object array of dictionaries, each
               // with "UUID" and "WorldID" keys.
               var listArguments = (object[])vmProcessManager.InvokeOperation("list", (IDictionary)null);

               long? vmWorldId = null;
               // There is no break, so if several entries match, the last matching entry's WorldID
               // is used. A non-numeric WorldID makes Int64.Parse throw, and the catch below
               // converts that error.
               if (!CommonUtil.IsEmpty((IEnumerable)listArguments))
               {
                  foreach (Dictionary<string, object> entry in listArguments)
                  {
                     if (((string) entry["UUID"]).Replace(" ", String.Empty).Replace("-", String.Empty).ToLower() == normalizedVmUuid)
                     {
                        vmWorldId = Int64.Parse(entry["WorldID"].ToString());
                     }
                  }
               }

               // An empty list, or no matching UUID, ends here. This throw is inside the try
               // block, so the catch below passes it through ConvertRawServerException as well.
               if (!vmWorldId.HasValue)
               {
                  throw new VimException(
                     "Client20_VmServiceImpl_KillVM_VmNotFound",
                     ErrorCategory.ObjectNotFound,
                     string.Format(Strings.Client20_VmServiceImpl_KillVM_VmNotFound, vm.Name),
                     VimExceptionSeverity.Terminating,
                     null,
                     null,
                     null,
                     _client.ConnectionId);
               }

               // Arguments for the handler's "kill" operation: the world id found above and a
               // "hard" kill type.
               IDictionary stopArgs = new Hashtable();
               stopArgs.Add("worldid", vmWorldId);
               stopArgs.Add("type", "hard");

               vmProcessManager.InvokeOperation("kill", stopArgs);

               // Re-reads the VM every 500 ms until its power state is anything other than
               // PoweredOn. There is no timeout, and the reloaded VM replaces the local variable
               // and becomes the task result.
               do
               {
                  Thread.Sleep(500);
                  vm = _client.InventoryService.GetVmById(vm.Id);
               }
               while (vm.PowerState == PowerState.PoweredOn);

               return vm;
            }
            catch (Exception e)
            {
               throw _client.ErrorService.ConvertRawServerException("Client20_VmServiceImpl_KillVM_ViError", e);
            }
         });
      }

      /// <summary>
      /// Same flow as RestartVM, but calls the server's suspend method and reports SUSPEND_VM. The
      /// anonymous delegate takes no parameter list, so whatever argument it is given is ignored.
      /// </summary>
      public TaskInterop SuspendVM(VirtualMachineInterop vm,
                                   bool isRequestedAsync)
      {
         _client.ConnectivityService.TryVerifyIsConnected();

         CmdletTaskInfoProvider resultTransformer = delegate
         {
            return new CmdletTaskInfoImpl(CmdletTaskNameListViCore.SUSPEND_VM, isRequestedAsync);
         };

         var viVm = new Vim.VirtualMachine(_client.ConnectivityService.ViNetClient, InteropHelper.ConvertToMoRef(vm.Id));

         TaskInterop task;
         try
         {
            var viTask = viVm.SuspendVM_Task();
            task = _client.TaskService.GetTaskById(_client.MoService.MoRefToUid(viTask, "Task"), resultTransformer);
         }
         catch (Exception ex)
         {
            throw _client.ErrorService.ConvertRawServerException("Client20_VMServiceImpl_SuspendVM_ViError", ex);
         }

         return task;
      }

      public TaskInterop RemoveVM(VirtualMachineInterop vm,
                                  bool deleteFromDisk,
                                  bool isRequestedAsync)
      {
         _client.ConnectivityService.TryVerifyIsConnected();

         CmdletTaskInfoProvider resultTransformer = delegate
         {
            return new CmdletTaskInfoImpl(CmdletTaskNameListViCore.REMOVE_VM, isRequestedAsync);
         };

         TaskInterop task;
         // Deleting from disk is delegated to MoService.Remove with the task info. Otherwise the
         // VM is only unregistered from inventory inside a client-side task whose result is null.
         if (deleteFromDisk)
         {
            task = _client.MoService.Remove(vm, resultTransformer);
         }
         else
         {
            try
            {
               task = ClientSideTaskImpl.Run(null, null, delegate
               {
                  var vmVimObject = new Vim.VirtualMachine(_client.ConnectivityService.ViNetClient, InteropHelper.ConvertToMoRef(vm.Id));
                  vmVimObject.UnregisterVM();
                  return null;
               });
            }
            catch (System.Reflection.TargetInvocationException tiEx)
            {
               if (tiEx.InnerException != null)
               {
                  throw _client.ErrorService.ConvertRawServerException("Client20_VmHostServiceImpl_UnregisterVm_ViError", tiEx.InnerException);
               }
               else
               {
                  throw;
               }
            }
         }

         return task;
      }

      public TaskInterop MoveVM(VirtualMachineInterop vmToMove,
                                VIContainerInterop uiDestination,
                                StorageResourceInterop destinationDatastore,
                                VirtualDiskStorageFormat? diskStorageFormat,
                                AdvancedOption[] advancedOption,
                                bool isRequestedAsync,
                                VMotionPriority? vMotionPriority,
                                List<NetworkAdapterInterop> networkAdapter = null,
                                List<VirtualPortGroupBaseInterop> portGroup = null,
                                FolderContainerInterop inventoryLocation = null)
      {
         // Advanced options are validated first, before the connection check, with a flag that
         // says whether the target datastore is a datastore cluster.
         VmRelocationHelper.ValidateMoveVmAdvancedOptions(
            vmToMove,
            advancedOption,
            destinationDatastore is DatastoreClusterInterop);

         _client.ConnectivityService.TryVerifyIsConnected();

         // Check if MoveVM cmdlet can be used
         new VmRelocationHelper(_client).CheckMoveVmParameters(uiDestination, destinationDatastore, vmToMove, networkAdapter, portGroup, inventoryLocation);

         TaskInterop task = null;
         // Replaces the caller's VM object with a freshly loaded one, so the relocation helpers
         // work from current server data.
         vmToMove = RegetVM(vmToMove);

         // With no container destination, a datastore means a storage relocation, and
         // inventoryLocation goes along with it. Without a datastore, inventoryLocation itself
         // becomes the datacenter or folder target.
         if (uiDestination == null)
         {
            if (destinationDatastore != null)
            {
               task = new VmRelocationHelper(_client).RelocateVm(vmToMove, null, destinationDatastore, null, diskStorageFormat, CmdletTaskNameListViCore.MOVE_VM, isRequestedAsync, CommonUtil.ConvertToList(advancedOption), vMotionPriority, networkAdapter, portGroup, inventoryLocation);
            }
            else
            {
               task = new VmRelocationHelper(_client).MoveVmInDatacenterOrFolder(vmToMove, inventoryLocation, destinationDatastore, diskStorageFormat, CmdletTaskNameListViCore.MOVE_VM, isRequestedAsync, CommonUtil.ConvertToList(advancedOption), vMotionPriority);
            }
         }
         else if (uiDestination is DatacenterInterop || uiDestination is FolderInterop)
         {
            task = new VmRelocationHelper(_client).MoveVmInDatacenterOrFolder(vmToMove, uiDestination, destinationDatastore, diskStorageFormat, CmdletTaskNameListViCore.MOVE_VM, isRequestedAsync, CommonUtil.ConvertToList(advancedOption), vMotionPriority);
         }
         else if (uiDestination is VMHostInterop)
         {
            task = new VmRelocationHelper(_client).MoveVmInHost(vmToMove, uiDestination, destinationDatastore, diskStorageFormat, CmdletTaskNameListViCore.MOVE_VM, isRequestedAsync, CommonUtil.ConvertToList(advancedOption), vMotionPriority, networkAdapter, portGroup, inventoryLocation);
         }
         else if (uiDestination is ResourcePoolInterop || uiDestination is VAppInterop)
         {
            task = new VmRelocationHelper(_client).MoveVmInResourcePool(vmToMove, uiDestination, destinationDatastore, diskStorageFormat, CmdletTaskNameListViCore.MOVE_VM, isRequestedAsync, CommonUtil.ConvertToList(advancedOption), vMotionPriority, networkAdapter, portGroup, inventoryLocation);
         }
         else if (uiDestination is Cluster)
         {
            task = new VmRelocationHelper(_client).MoveVmInCluster(vmToMove, (ClusterInterop) uiDestination, destinationDatastore, diskStorageFormat, CmdletTaskNameListViCore.MOVE_VM, isRequestedAsync, CommonUtil.ConvertToList(advancedOption), vMotionPriority, networkAdapter, portGroup, inventoryLocation);
         }

         return task;
      }

      /// <summary>
      /// Reloads the VM by id through the VM's own client, with ManagedObjectNotFound marked as
      /// terminating inside the scope. The reloaded VM is used only when exactly one result comes
      /// back; a null list, an empty one, or several results return the original object unchanged.
      /// </summary>
      private VirtualMachineInterop RegetVM(VirtualMachineInterop vmToReget)
      {
         List<VirtualMachineInterop> reloadedVmList = null;
         using (var ecb = new ErrorCallbackScope(
            new StandardErrorCallback().SetTerminatingType(typeof(ManagedObjectNotFound))))
         {
            reloadedVmList = vmToReget.GetClient().InventoryService.GetVM(
            new[] { vmToReget.Id }, null, null, null, true, null, null);
         }

         if (reloadedVmList != null && reloadedVmList.Count == 1)
         {
            vmToReget = reloadedVmList[0];
         }

         return vmToReget;
      }

      /// <summary>
      /// Convenience overload that forwards the VM's Id and Uid.
      /// </summary>
      public VMResourceConfigurationInterop GetVMResourceConfiguration(VirtualMachineInterop vm)
      {
         return GetVMResourceConfiguration(vm.Id, vm.Uid);
      }

      public VMResourceConfigurationInterop GetVMResourceConfiguration(string vmId, string vmUid)
      {
         // Fetches every needed property in a single call; objectContent[0] assumes the server
         // returned content for the VM.
         var objectContent = _client.MoService.GetMoPropertyList(
            InteropHelper.ConvertToMoRef(vmId), VirtualMachineImpl.ClassInfo.TypeName,
            new[]
            {
               "config.cpuAffinity",
               "config.cpuAllocation.reservation",
               "config.cpuAllocation.limit",
               "config.cpuAllocation.shares.level",
               "config.cpuAllocation.shares.shares",
               "config.memoryAllocation.reservation",
               "config.memoryAllocation.limit",
               "config.memoryAllocation.shares.level",
               "config.memoryAllocation.shares.shares",
               "config.flags.htSharing",
               "config.hardware.device"
            }
         );

         // Flattens the property set into a dictionary keyed by property path. The device list is
         // also located separately by name, so the disk settings can be built from the raw
         // property.
         var vmProperties = MoGetterHelper.ExtractProperties(objectContent[0].PropSet);

         var deviceListProperty = Array.Find(objectContent[0].PropSet, dynamicProperty => dynamicProperty.Name == "config.hardware.device");

         // Array.Find returns null when "config.hardware.device" is absent, and that null is what
         // the disk helper receives.
         VMDiskResourceConfiguration[] diskResourceConfiguration = GetVmDiskResourceConfiguration(deviceListProperty);

         // Shares are cast to int, reservations to long and limits to nullable long. Share levels
         // and hyperthread sharing are mapped to enums by name. CPU affinity is optional: without
         // the key the result is NoAffinity with a null affinity set; with it, the converted mode
         // and the raw AffinitySet are both passed.
         return new VMResourceConfigurationImpl(vmId, vmUid, _client,
            (int)vmProperties["config.cpuAllocation.shares.shares"],
            (long)vmProperties["config.cpuAllocation.reservation"],
            (long?)vmProperties["config.cpuAllocation.limit"],
            (CommonUtil.ConvertEnumNameBased<SharesLevel>(vmProperties["config.cpuAllocation.shares.level"])),
            (int)vmProperties["config.memoryAllocation.shares.shares"],
            (long)vmProperties["config.memoryAllocation.reservation"],
            (long?)vmProperties["config.memoryAllocation.limit"],
            (CommonUtil.ConvertEnumNameBased<SharesLevel>(vmProperties["config.memoryAllocation.shares.level"])),
            diskResourceConfiguration,
            (CommonUtil.ConvertEnumNameBased<HTCoreSharing>(vmProperties["config.flags.htSharing"])),
            (vmProperties.ContainsKey("config.cpuAffinity") ? (CpuAffinity)CpuAffinityFromApiType((global::EvteTo.Vim.VirtualMachineAffinityInfo)vmProperties["config.cpuAffinity"]) : CpuAffinity.NoAffinity),
            (vmProperties.ContainsKey("config.cpuAffinity") ? ((global::EvteTo.Vim.VirtualMachineAffinityInfo)vmProperties["config.cpuAffinity"]).AffinitySet : null)
            );
      }

   }
}
