/*
 * Turns a finished server-side task into the object a cmdlet should return for it. Convert first
 * decides which task state counts. On success it uses the cmdlet's own
 * ResultConvertingCmdletTaskInfo when that opts in, and otherwise falls back to ConvertOnSuccess,
 * which switches on the task's DescriptionId string. Most cases build an id from the client's
 * ConnectionId plus either taskInfo.Entity or the managed object reference in taskInfo.Result, and
 * the private helpers resolve snapshots, virtual devices, hosts and storage recommendation
 * results. The returned bool reports whether a conversion was made; convertedResult can still be
 * null when it is true, as for destroy tasks.
 */
namespace EvteTo.VimAutomation.ViCore.Impl.V1
{
   using System.Collections.Generic;
   using Sdk.Interop.V1;
   using Sdk.Interop.V1.Task;
   using Sdk.Types.V1;
   using Sdk.Types.V1.ErrorHandling.VimException;
   using Sdk.Util10;
   using Sdk.Util10.ErrorHandling;
   using Sdk.Util10.Task;
   using Service;
   using Inventory;
   using Interop.V1;
   using Interop.V1.DatastoreManagement;
   using Interop.V1.Inventory;
   using Interop.V1.Task;
   using Interop.V1.VirtualDevice;
   using Task;
   using Types.V1.Inventory;
   using Types.V1.VirtualDevice;
   using Types.V1.VM;
   using EvteTo.Vim;
   using TaskInfo = EvteTo.VimAutomation.Sdk.Interop.V1.Task.TaskInfo;
   using TaskInterop = EvteTo.VimAutomation.ViCore.Interop.V1.Task.TaskInterop;
   using VimException = EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.VimException;

   public class ResultConverter
   {
      /// <summary>
      /// Returns false with a null convertedResult whenever the effective state is anything but
      /// Success, so failed or unfinished tasks never reach any conversion code.
      /// </summary>
      internal static bool Convert(TaskInterop task, TaskInfo taskInfo, out object convertedResult)
      {
         var result = false;

         // Special treatment for Update-Tools which is not protected by internal alarms and have different behaviour depending on Tools statuses
         var effectiveTaskState = task.State;
         // The locally tracked state wins only once it is final (Error or Success); otherwise the
         // server's taskInfo.State decides. For example, a task still Running locally whose
         // taskInfo reports Success goes on to conversion.
         if (effectiveTaskState != TaskState.Error && effectiveTaskState != TaskState.Success) {
            effectiveTaskState = taskInfo.State;
         }

         if (effectiveTaskState == TaskState.Success) {
            var resultConvertingCmdletTaskInfo = task.CmdletTaskInfo as ResultConvertingCmdletTaskInfo;

            // A cmdlet-specific converter takes precedence only when it sets ConvertsOnSuccess,
            // and its output is always reported as converted, even if it is null.
            if (resultConvertingCmdletTaskInfo != null && resultConvertingCmdletTaskInfo.ConvertsOnSuccess) {
               convertedResult = resultConvertingCmdletTaskInfo.ConvertResultOnSuccess(task, taskInfo);
               result = true;
            } else {
               result = ConvertOnSuccess(task, taskInfo, out convertedResult);
            }
         } else {
            result = false;
            convertedResult = null;
         }
         return result;
      }

      /// <summary>
      /// Dispatches on taskInfo.DescriptionId. The result starts as true and is set to false only
      /// by the default case when Result is not a managed object reference, or by the storage
      /// recommendation case, so every other case reports success.
      /// </summary>
      private static bool ConvertOnSuccess(TaskInterop task, TaskInfo taskInfo, out object convertedResult)
      {
         bool result = true;

         switch (taskInfo.DescriptionId) {
            case "VirtualMachine.createSnapshot": {
                  convertedResult = ConvertToSnapshot(task, taskInfo);
                  break;
               }
            // A revert yields the virtual machine named by taskInfo.Entity rather than the
            // snapshot that was reverted to.
            case "vm.Snapshot.revert": {
                  convertedResult = new VirtualMachineImpl(
                     DistinguishedName.AppendRdn(task.GetClient().ConnectionId, "VirtualMachine", taskInfo.Entity));
                  break;
               }
            case "Folder.createVm":
            case "Folder.registerVm": {
                  // A null Result is reported through ErrorService as a not-found error, and the
                  // method still returns true with a null object. Any exception raised by the
                  // lookup is also reported there instead of being rethrown.
                  try{
                     if (taskInfo.Result != null)
                     {
                         convertedResult = task.GetClient().MoService.GetMoById(
                             InteropHelper.ConvertToStringId((ManagedObjectReference)taskInfo.Result));
                     }
                     else
                     {
                         convertedResult = null;
                         CoreServiceFactory.CoreService.ErrorService.ProcessError
                         (
                             ExceptionHelper.CreateClientSideException
                                 (
                                     "Core_ResultConverter_NewVm_ResultIsNull",
                                     Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory.ObjectNotFound,
                                     task,
                                     null,
                                     typeof(Types.V1.ErrorHandling.NotFound),
                                     ResourceHelper.ResourceService,
                                     task.GetClient().ConnectionId,
                                     new object[] { ((VIObjectCore)task).Uid, ((VIObject)task).Name }
                                 )
                         );
                     }
                  } catch (System.Exception e) {
                     var vimException = e as VimException;
                     // Exceptions that are not already VimException are wrapped as a terminating,
                     // general-category VimException tied to the task's connection, keeping the
                     // original as the inner exception.
                     if (vimException == null) {
                        vimException = new VimException(
                            "ViCore_ResultConverter_ConvertOnSuccess_VM_Failed",
                            (Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory.General),
                            e.Message,
                            Sdk.Types.V1.ErrorHandling.VimException.VimExceptionSeverity.Terminating,
                            null,
                            e,
                            null,
                            DistinguishedName.GetConnectionDn(task.Uid));
                     }
                     CoreServiceFactory.CoreService.ErrorService.ProcessError(vimException);
                     convertedResult = null;
                  }

                  break;
               }
            case "Folder.rename": {
                  convertedResult = new FolderImpl(
                     DistinguishedName.AppendRdn(task.GetClient().ConnectionId, "Folder", taskInfo.Entity));
                  break;
               }
            case "VirtualMachine.reconfigure": {
                  // Device-related reconfigures return the created or changed device, or null when
                  // a device was removed. Other reconfigures return a TemplateImpl if the entity
                  // is a template, else the virtual machine object.
                  if (IsVirtualDeviceRelatedTask(task)) {
                     if (!IsVirtualDeviceRemoval(task)) {
                        convertedResult = ConvertToVirtualDevice(task, taskInfo);
                     }
                     else {
                        convertedResult = null;
                     }
                  }
                  else if (VirtualMachineImpl.IsTemplate(
                        DistinguishedName.AppendRdn(
                            task.GetClient().ConnectionId, "VirtualMachine", taskInfo.Entity)))
                  {
                      convertedResult = new TemplateImpl(
                        DistinguishedName.AppendRdn(
                            task.GetClient().ConnectionId, "VirtualMachine", taskInfo.Entity));
                  } else {
                     convertedResult = GetMoByTaskInfoEntity<VirtualMachineInterop>(task, taskInfo);
                  }

                  break;
               }
            case "VirtualMachine.customize": {
                  convertedResult = GetMoByTaskInfoEntity<VirtualMachineInterop>(task, taskInfo);
                  break;
               }
            case "VirtualMachine.clone": {
                  // Unlike most cases, a clone uses the new machine's reference in
                  // taskInfo.Result, not the source in Entity. The template check on that new id
                  // decides between TemplateImpl and VirtualMachineImpl.
                  if (VirtualMachineImpl.IsTemplate(
                      DistinguishedName.AppendRdn(task.GetClient().ConnectionId, "VirtualMachine", InteropHelper.ConvertToStringId((ManagedObjectReference)taskInfo.Result))))
                  {
                      convertedResult = new TemplateImpl(
                        DistinguishedName.AppendRdn(task.GetClient().ConnectionId, "VirtualMachine", InteropHelper.ConvertToStringId((ManagedObjectReference)taskInfo.Result)));
                  } else {
                      convertedResult = new VirtualMachineImpl(
                        DistinguishedName.AppendRdn(task.GetClient().ConnectionId, "VirtualMachine", InteropHelper.ConvertToStringId((ManagedObjectReference)taskInfo.Result)));
                  }
                  
                  break;
               }
            // Destroy and snapshot-removal tasks have nothing to return, yet still report true so
            // the caller treats them as converted.
            case "VirtualMachine.destroy": {
                  convertedResult = null;
                  break;
               }
            case "ComputeResource.destroy": {
                  convertedResult = null;
                  break;
               }
            case "ClusterComputeResource.destroy": {
                  convertedResult = null;
                  break;
               }
            case "Datacenter.destroy": {
                  convertedResult = null;
                  break;
               }
            case "Folder.destroy": {
                  convertedResult = null;
                  break;
               }
            case "ResourcePool.destroy": {
                  convertedResult = null;
                  break;
               }
            case "vm.Snapshot.remove": {
                  convertedResult = null;
                  break;
               }
            // All these cluster tasks return the cluster named by the task entity, using the
            // "Cluster" RDN.
            case "ClusterComputeResource.reconfigureEx":
            case "ClusterComputeResource.reconfigure":
            case "ClusterComputeResource.rename":
            case "cluster.TransitionalEVCManager.configureEVC": {
                  convertedResult = new ClusterImpl(
                     DistinguishedName.AppendRdn(task.GetClient().ConnectionId, "Cluster", taskInfo.Entity));
                  break;
               }
            case "VirtualMachine.powerOff":
            case "VirtualMachine.powerOn":
            case "VirtualMachine.suspend":
            case "VirtualMachine.reboot":
            case "VirtualMachine.reset": {
                  convertedResult = new VirtualMachineImpl(
                     DistinguishedName.AppendRdn(task.GetClient().ConnectionId, "VirtualMachine", taskInfo.Entity));
                  break;
               }
            case "Datacenter.rename": {
                  convertedResult = new DatacenterImpl(
                     DistinguishedName.AppendRdn(task.GetClient().ConnectionId, "Datacenter", taskInfo.Entity));
                  break;
               }
            // Host state-change tasks all return the host named by the task entity, fetched
            // through the MoService.
            case "HostSystem.disconnect": {
                  convertedResult = task.GetClient().MoService.GetMoById<VMHostInterop>(taskInfo.Entity, true);
                  break;
               }
            case "HostSystem.reconnect": {
                  convertedResult = task.GetClient().MoService.GetMoById<VMHostInterop>(taskInfo.Entity, true);
                  break;
               }
            case "HostSystem.enterMaintenanceMode": {
                  convertedResult = task.GetClient().MoService.GetMoById<VMHostInterop>(taskInfo.Entity, true);
                  break;
               }
            case "HostSystem.exitMaintenanceMode": {
                  convertedResult = task.GetClient().MoService.GetMoById<VMHostInterop>(taskInfo.Entity, true);
                  break;
               }
            case "HostSystem.reboot":
            case "HostSystem.enterStandbyMode":
            case "HostSystem.exitStandbyMode":
            case "HostSystem.shutdown": {
                  convertedResult = task.GetClient().MoService.GetMoById<VMHostInterop>(taskInfo.Entity, true);
                  break;
               }
            case "Folder.addStandaloneHost": {
                  // The Result of adding a standalone host is a compute resource, not the host
                  // itself, so the host is looked up through it.
                  convertedResult = ConvertComputeResourceToHost(task, taskInfo);
                  break;
               }
            case "ClusterComputeResource.addHost": {
                  // Here the task Result already references the added host, so it is resolved
                  // directly.
                  convertedResult = task.GetClient().MoService.GetMoById<VMHostInterop>(
                     InteropHelper.ConvertToStringId((ManagedObjectReference)taskInfo.Result),
                     true);
                  break;
               }
            case "VirtualApp.clone": {
                  var moRef = (ManagedObjectReference)taskInfo.Result;
                  // The reference type is overwritten with "VirtualApp" before the id is built, so
                  // the id is always formed as a vApp id whatever type the server reported. This
                  // also changes the object held in taskInfo.Result.
                  moRef.Type = "VirtualApp";
                  convertedResult = new VAppImpl(
                     DistinguishedName.AppendRdn(task.GetClient().ConnectionId, "VApp", InteropHelper.ConvertToStringId(moRef)));
                  break;
               }
            case "VirtualApp.powerOn":
            case "VirtualApp.powerOff": {
                  var moRef = InteropHelper.ConvertToMoRef(taskInfo.Entity);
                  moRef.Type = "VirtualApp";
                  // GetVApp returns an array; only the first element, for the single requested id,
                  // is returned.
                  convertedResult = task.GetClient().InventoryService.GetVApp(
                      new[] { InteropHelper.ConvertToStringId(moRef) },
                      null, null, true)[0];
                  break;
               }
            case "StorageResourceManager.applyRecommendation": {
                  result = ConvertApplyRecommendationResult(taskInfo, task, out convertedResult);
                  break;
               }
            default: {
                  // Check specific info for return object type
                  if (taskInfo.Result is ManagedObjectReference)
                  {
                      var objectId = InteropHelper.ConvertToStringId((ManagedObjectReference) taskInfo.Result);
                      convertedResult = DistinguishedName.AppendRdn(task.GetClient().ConnectionId, "PartialObject", objectId);
                  }
                  else
                  {
                      result = false;
                      convertedResult = null;
                  }

                  break;
               }
         }

         return result;
      }

      /// <summary>
      /// Handles Storage DRS applyRecommendation results on one of two paths. If the result names a
      /// VM and the cmdlet did not create a device, a lazy VM or template object is returned. If
      /// the cmdlet created a device, the new hard disk is returned. Any other case returns false
      /// with a null object.
      /// </summary>
      private static bool ConvertApplyRecommendationResult(
         TaskInfo taskInfo,
         TaskInterop task,
         out object convertedResult)
      {
         convertedResult = null;
         var result = false;

         string vmId = null;

         // The Result may be some other type; then vmId stays null and only the device-creator
         // path can produce output.
         var applyResult = taskInfo.Result as Vim.ApplyStorageRecommendationResult;
         if (applyResult != null)
         {
            vmId = InteropHelper.ConvertToStringId(applyResult.Vm);
         }

         if (!string.IsNullOrEmpty(vmId)
             && !(task.CmdletTaskInfo is VirtualDeviceCreatorTaskInfoImpl))
         {
            // The reason to use only this task type as a determining condition is that thanks to
            // it the ApplyRecommendation is used only for database changes. The VirtualDeviceService
            // is not applicable here because its methods are used also when creating a new hard disk.
            // In the latter scenario, the ApplyRecommendation won't work because it won't the
            // specified virtual machine as Storage DRS won't recognize it as a valid target for
            // optimization.
            var vmObjectId = DistinguishedName.AppendRdn(task.GetClient().ConnectionId, "VirtualMachine", vmId);

            // Only Config.Template is fetched from the server, which is just enough to pick
            // between a template and a virtual machine object.
            var vm = new Vim.VirtualMachine(task.GetClient().ConnectivityService.ViNetClient, applyResult.Vm);
            vm.UpdateViewData("Config.Template");

            if (vm.Config.Template)
            {
               convertedResult = MoServiceImpl.CreateSmartLazyMo<TemplateInterop>(vmObjectId);
            }
            else
            {
               convertedResult = MoServiceImpl.CreateSmartLazyMo<VirtualMachineInterop>(vmObjectId);
            }

            result = true;
         }
         else
         {
            // Reached when no VM id came back or when a device creator was used. Without a creator
            // task info nothing is converted and false is returned.
            var converter = task.CmdletTaskInfo as VirtualDeviceCreatorTaskInfoImpl;
            if (converter != null)
            {
               var hdds = CommonUtil.CollectStreamToList(
                  task.GetClient().VirtualDeviceService.GetVirtualHardDisk(
                     new[] { converter.VMUid }));

               // A single disk on the VM must be the new one. Otherwise the first disk whose id is
               // absent from ExistingDeviceIds is taken: with existing ids d1 and d2 and disks d1,
               // d2, d3, the result is d3. When no disk qualifies, or ExistingDeviceIds is null
               // with several disks, the result stays null but true is still returned.
               if (hdds.Count == 1)
               {
                  convertedResult = hdds[0];
               }
               else if (converter.ExistingDeviceIds != null)
               {
                  convertedResult = hdds.Find(
                     interop => !converter.ExistingDeviceIds.Exists(
                        existingHddId => existingHddId == interop.Id));
               }

               result = true;
            }
         }

         return result;
      }

      /// <summary>
      /// Resolves the VM from taskInfo.Entity and builds the snapshot id from the reference in
      /// Result. The snapshot is then fetched through VmService, taking the single entry returned.
      /// </summary>
      private static Snapshot ConvertToSnapshot(TaskInterop task, TaskInfo taskInfo)
      {
         var vm = task.GetClient().MoService.GetMoById<VirtualMachineInterop>(taskInfo.Entity, true);
         var snapshotId = DistinguishedName.AppendRdn(
            task.GetClient().ConnectionId,
            "Snapshot",
            InteropHelper.ConvertToStringId((ManagedObjectReference)taskInfo.Result));
         return task.GetClient().VmService.GetSnapshot(vm, new[] { snapshotId })[0];
      }

      /// <summary>
      /// Returns the device a reconfigure created or modified. The lookup depends on the kind of
      /// cmdlet task info, and any other kind returns null.
      /// </summary>
      private static VirtualDeviceInterop ConvertToVirtualDevice(TaskInterop task, TaskInfo taskInfo)
      {
         VirtualDeviceInterop result = null;
         var cmdletTaskInfo = task.CmdletTaskInfo;
         var vm = GetMoByTaskInfoEntity<VirtualMachineInterop>(task, taskInfo);
         var vmList = new List<VirtualMachineInterop>();
         vmList.Add(vm);

         // For creators, returns the first device of the requested type whose id was not recorded
         // in ExistingDeviceIds before the task ran, or null if every device was already there.
         if (cmdletTaskInfo is VirtualDeviceCreatorTaskInfoImpl) {
            var taskInfoImpl = (VirtualDeviceCreatorTaskInfoImpl)cmdletTaskInfo;
            var vDevices = ((VirtualDeviceServiceImpl)task.GetClient().VirtualDeviceService).GetVirtualDeviceOfType(taskInfoImpl.VirtualDeviceType, new[] { vm.Uid }, null, null);
            foreach (VirtualDeviceInterop device in vDevices) {
               if (!taskInfoImpl.ExistingDeviceIds.Contains(device.Id)) {
                  result = device;
                  break;
               }
            }
         }
         else if (cmdletTaskInfo is VirtualDeviceSetterTaskInfoImpl) {
            var taskInfoImpl = (VirtualDeviceSetterTaskInfoImpl)cmdletTaskInfo;
            // For setters, the device is looked up by its known AssociatedDeviceId, and the first
            // match is returned.
            result = ((VirtualDeviceServiceImpl)task.GetClient().VirtualDeviceService).GetVirtualDeviceOfType(
               taskInfoImpl.VirtualDeviceType,
               new[] { vm.Uid },
               null,
               new[] { taskInfoImpl.AssociatedDeviceId })[0];
         }

         return result;
      }

      /// <summary>
      /// Resolves taskInfo.Entity through the client's MoService as the requested interop type.
      /// </summary>
      private static T GetMoByTaskInfoEntity<T>(TaskInterop task, TaskInfo taskInfo) where T : class, VIObjectInterop
      {
         return task.GetClient().MoService.GetMoById<T>(taskInfo.Entity, true);
      }

      /// <summary>
      /// Reads the "host" property of the compute resource in taskInfo.Result and returns the first
      /// host in that array. A standalone compute resource created by addStandaloneHost is expected
      /// to hold its added host there.
      /// </summary>
      private static VMHost ConvertComputeResourceToHost(TaskInterop task, TaskInfo taskInfo)
      {
         var moRefArray = (ManagedObjectReference[])((MoServiceImpl)task.GetClient().MoService)
            .GetMoPropertyList((ManagedObjectReference)taskInfo.Result, "ComputeResource", new [] { "host" })[0]
            .PropSet[0].Val;
         return task.GetClient().MoService.GetMoById<VMHostInterop>(InteropHelper.ConvertToStringId(moRefArray[0]), true);
      }

      /// <summary>
      /// True for any of the three device task-info kinds (create, set, destroy), which routes a
      /// reconfigure to the device branch.
      /// </summary>
      private static bool IsVirtualDeviceRelatedTask(Sdk.Types.V1.Task task)
      {
         var cmdletTaskInfo = ((TaskInterop) task).CmdletTaskInfo;
         return cmdletTaskInfo is VirtualDeviceCreatorTaskInfoImpl ||
                cmdletTaskInfo is VirtualDeviceSetterTaskInfoImpl ||
                cmdletTaskInfo is VirtualDeviceDestroyerTaskInfoImpl;
      }

      /// <summary>
      /// Separates removals from creations and changes, since a removed device has no object left
      /// to return.
      /// </summary>
      private static bool IsVirtualDeviceRemoval(Sdk.Types.V1.Task task)
      {
         return ((TaskInterop) task).CmdletTaskInfo is VirtualDeviceDestroyerTaskInfoImpl;
      }
   }
}
