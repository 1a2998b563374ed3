/*
 * Holds the template operations of VmServiceImpl and the checks and value conversions used around
 * them. ConvertTemplateToVm checks that a requested name is unique, marks the template as a VM in
 * the root resource pool of its host, clears cached templates, and, when a name is given, renames
 * the result through UpdateVM. RenameTemplate re-reads the template and renames it through a
 * server reconfigure task, or returns a finished client-side task when the name is unchanged. In
 * both, a server error is converted by ErrorService and then rethrown as a non-terminating ViError
 * targeting the template. The static helpers map HA and DRS VM settings, CPU affinity sets, export
 * leases and view refreshes.
 */
using EvteTo.Vim;
using System;
using System.Globalization;
using System.Linq;
using System.Collections.Generic;
using System.Management.Automation;
using System.Runtime.InteropServices;
using EvteTo.VimAutomation.Common.Interop.V1;
using EvteTo.VimAutomation.Cis.Core.Interop.V1;
using EvteTo.VimAutomation.Common.Util10;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Interop.V1.ErrorHandling;
using EvteTo.VimAutomation.Sdk.Interop.V1.Task;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.Sdk.Util10.ErrorHandling;
using EvteTo.VimAutomation.Sdk.Util10.Task;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using VimException = EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.VimException;
using EvteTo.VimAutomation.Sdk.Util10Ps;
using EvteTo.VimAutomation.ViCore.Impl.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.Cluster;
using EvteTo.VimAutomation.ViCore.Types.V1.Datastore;
using EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling;
using EvteTo.VimAutomation.ViCore.Types.V1.Host;
using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Types.V1.VM;
using EvteTo.VimAutomation.ViCore.Util10;
using EvteTo.VimAutomation.ViCore.Util10.Task;
using CommonUtil = EvteTo.VimAutomation.Sdk.Util10.CommonUtil;
using ClientSideTaskImpl = EvteTo.VimAutomation.ViCore.Util10.Task.ClientSideTaskImpl;
using ErrorCategory = EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory;
using ExceptionHelper = EvteTo.VimAutomation.Sdk.Util10.ErrorHandling.ExceptionHelper;
using HostImpl = EvteTo.VimAutomation.ViCore.Impl.V1.Inventory.VMHostImpl;
using EvteToVim = EvteTo.Vim;
using VirtualMachineImpl = EvteTo.VimAutomation.ViCore.Impl.V1.Inventory.VirtualMachineImpl;

namespace EvteTo.VimAutomation.ViCore.Impl.V1.Service
{
   public partial class VmServiceImpl : EvteTo.VimAutomation.ViCore.Interop.V1.Service.VmService
   {
      private Interop.V1.Task.TaskInterop ConvertTemplateToVm(EvteTo.VimAutomation.ViCore.Interop.V1.Inventory.TemplateInterop template, string name, bool isRequestedAsync)
      {
         // The duplicate-name check runs before the server call, so a clash fails while the object
         // is still a template.
         if (!string.IsNullOrEmpty(name))
         {
            this.TryValidateNameIsUnique(name, template);
         }
         // The host object is built from template.HostId so that the root resource pool of the
         // template's host can be looked up.
         var host = new HostImpl(template.HostId, string.Empty, VMHostState.Disconnected, false, VMHostPowerState.PoweredOn, this._client, null, null, null, null, null, null, null, null, null, 0, 0, 0, 0L, decimal.Zero, null, false, null, null, null, null, null, null);
         EvteTo.Vim.VirtualMachine virtualMachine;
         // The inner catch turns any server exception into a ViError; the outer catch rewraps it
         // as non-terminating, with the template as the target object.
         try
         {
            virtualMachine = new EvteTo.Vim.VirtualMachine(this._client.ConnectivityService.ViNetClient, ((TemplateImpl)template).MoRef);
            try
            {
               // The template is converted in place into the host's root resource pool; the host
               // argument is left null.
               virtualMachine.MarkAsVirtualMachine(InteropHelper.ConvertToMoRef(GetHostRootResourcePoolId(host)), null);
            }
            catch (global::System.Exception ex)
            {
               throw this._client.ErrorService.ConvertRawServerException("Client20_VMServiceImpl_ConvertTemplateToVm_ViError", ex);
            }
         }
         catch (EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.ViError viError)
         {
            throw new EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.ViError(viError.ErrorId, viError.ErrorCategory, viError.Message, VimExceptionSeverity.NonTerminating, template, viError, null, viError.ConnectionId);
         }
         // Template entries are evicted from the cache because the object is no longer a template.
         this._client.MoCacheService.InvalidateCacheByType(new Type[]
         { typeof (EvteTo.VimAutomation.ViCore.Interop.V1.Inventory.TemplateInterop) });
         // The VM reuses the template's Uid because the same server object is marked as a VM.
         EvteTo.VimAutomation.ViCore.Interop.V1.Inventory.VirtualMachineInterop vm = new VirtualMachineImpl(template.Uid);
         if (!string.IsNullOrEmpty(name))
         {
            // The VM cache is cleared before the rename so that UpdateVM works on the freshly
            // converted machine.
            this._client.MoCacheService.InvalidateCacheByType(new Type[]
            { typeof (EvteTo.VimAutomation.ViCore.Interop.V1.Inventory.VirtualMachineInterop) });
            // Inside this scope, any Exception raised during the rename is made terminating.
            using (new ErrorCallbackScope(new StandardErrorCallback(null).SetTerminatingType(new Type[]{typeof(global::System.Exception)})))
            {
               return this.UpdateVM(vm, name, null, null, null, null, null, null, false, isRequestedAsync, null, null, null, false, null, (string)null, null);
            }
         }
         // Without a name, a client-side task that yields the converted VM is returned instead of
         // a server task.
         return ClientSideTaskImpl.Run(null, null, (_1, _2) => vm);
      }

      private void TryValidateNameIsUnique(string name, EvteTo.VimAutomation.ViCore.Interop.V1.Inventory.TemplateInterop template)
      {
         // The search covers only the template's parent folder, with the final argument set to
         // true.
         EvteTo.VimAutomation.ViCore.Interop.V1.Inventory.FolderInterop moParentByType = ContainerGetter<EvteTo.VimAutomation.ViCore.Interop.V1.Inventory.FolderInterop>.GetMoParentByType(template);
         List<EvteTo.VimAutomation.ViCore.Interop.V1.Inventory.VIContainerInterop> containers = new List<EvteTo.VimAutomation.ViCore.Interop.V1.Inventory.VIContainerInterop>();
         containers.Add(moParentByType);
         EvteTo.VimAutomation.ViCore.Interop.V1.VIObjectInterop[] inventory = EvteTo.VimAutomation.Sdk.Util10.CommonUtil.CollectStreamToArray<EvteTo.VimAutomation.ViCore.Interop.V1.VIObjectInterop>(this._client.InventoryService.GetInventory(null, new string[]{name}, containers, true));
         // Any object already using the name throws, with the error built from the template's
         // name.
         if (inventory != null && inventory.Length != 0)
         {
            throw ExceptionHelper.CreateClientSideException("Client20_VmServiceImpl_TryValidateNameIsUnique_DuplicateObjectName", ErrorCategory.ObjectNotFound, null, null, typeof (VimException), ResourceHelper.ResourceService, this._client.ConnectionId, template.Name);
         }
      }

      private Interop.V1.Task.TaskInterop RenameTemplate(EvteTo.VimAutomation.ViCore.Interop.V1.Inventory.TemplateInterop template, string name, bool isRequestedAsync)
      {
         // The template is re-read by id so the name comparison uses current server data; no match
         // throws ObjectNotFound.
         List<EvteTo.VimAutomation.ViCore.Interop.V1.Inventory.TemplateInterop> templates = this._client.InventoryService.GetTemplate(new string[]{template.Id}, null, null, true);
         if (templates.Count <= 0)
         {
            throw ExceptionHelper.CreateClientSideException("Client20_VmServiceImpl_RenameTemplate_TemplateDoesNotExist", ErrorCategory.ObjectNotFound, null, null, typeof (VimException), ResourceHelper.ResourceService, this._client.ConnectionId, template.Name);
         }
         template = templates[0];
         Interop.V1.Task.TaskInterop task;
         // An unchanged name skips the server call and returns an already-completed client-side
         // task that yields the template.
         if (template.Name != name)
         {
            try
            {
               VirtualMachineConfigSpec virtualMachineConfigSpec = new VirtualMachineConfigSpec();
               // The new name is encoded by EncodeViName before it goes into the reconfigure spec.
               virtualMachineConfigSpec.Name = MoServiceImpl.EncodeViName(name);
               // The provider labels the returned task as SET_TEMPLATE and records whether it was
               // requested asynchronously.
               CmdletTaskInfoProvider taskInfoProvider = new CmdletTaskInfoProvider(_ => new CmdletTaskInfoImpl(EvteTo.VimAutomation.ViCore.Interop.V1.Task.CmdletTaskNameListViCore.SET_TEMPLATE, isRequestedAsync));
               EvteTo.Vim.VirtualMachine virtualMachine = new EvteTo.Vim.VirtualMachine(this._client.ConnectivityService.ViNetClient, InteropHelper.ConvertToMoRef(template.Id));
               try
               {
                  ManagedObjectReference taskMoRef = virtualMachine.ReconfigVM_Task(virtualMachineConfigSpec);
                  // The server task reference is turned into a Uid so the task service can wrap it
                  // as a TaskInterop.
                  task = this._client.TaskService.GetTaskById(this._client.MoService.MoRefToUid(taskMoRef, "Task"), taskInfoProvider);
               }
               catch (global::System.Exception ex)
               {
                  throw this._client.ErrorService.ConvertRawServerException("Client20_VMServiceImpl_RenameTemplate_ViError", ex);
               }
            }
            catch (EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.ViError viError)
            {
               throw new EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.ViError(viError.ErrorId, viError.ErrorCategory, viError.Message, VimExceptionSeverity.NonTerminating, template, viError, null, viError.ConnectionId);
            }
         }
         else
         {
            task = ClientSideTaskImpl.Run(null, null, (_1, _2) => template);
         }
         return task;
      }

      private static string GetHostRootResourcePoolId(EvteTo.VimAutomation.ViCore.Interop.V1.Inventory.VMHostInterop host)
      {
         return ComputeResourceServiceImpl.GetHostComputeResource(host).ResourcePoolId;
      }

      private void AssertObjectsFromSameDatacenter(EvteTo.VimAutomation.ViCore.Interop.V1.VIObjectInterop source, EvteTo.VimAutomation.ViCore.Interop.V1.VIObjectInterop target)
      {
         EvteTo.VimAutomation.ViCore.Interop.V1.Inventory.DatacenterInterop moParentByType = ContainerGetter<EvteTo.VimAutomation.ViCore.Interop.V1.Inventory.DatacenterInterop>.GetMoParentByType(target);
         EvteTo.VimAutomation.ViCore.Interop.V1.Inventory.DatacenterInterop moParentByType2 = ContainerGetter<EvteTo.VimAutomation.ViCore.Interop.V1.Inventory.DatacenterInterop>.GetMoParentByType(source);
         // Objects throw only when both datacenters are found and their ids differ; if either
         // lookup returns null, the check passes.
         if (moParentByType != null && moParentByType2 != null && moParentByType.Id != moParentByType2.Id)
         {
            throw ExceptionHelper.CreateClientSideException("Client20_VmHostServiceImpl_AssertSameDatacenter_InvalidDatacenter", ErrorCategory.InvalidArgument, target, null, typeof (VimException), ResourceHelper.ResourceService, this._client.ConnectionId, new object[0]);
         }
      }

      private static void AssertDatastoreIsAccessibleFromConfigTarget(string datastoreId, EvteTo.Vim.ConfigTarget configTarget, string configTargetFriendlyName, VIAutomation client)
      {
         bool flag = false;
         // A datastore qualifies when it is accessible, its mode is empty or "readwrite" in any
         // case, and its id matches; for example, mode "readOnly" is rejected.
         foreach (EvteTo.Vim.VirtualMachineDatastoreInfo vmdsInfo in configTarget.Datastore)
         {
            if (vmdsInfo.Datastore.Accessible && (string.IsNullOrEmpty(vmdsInfo.Mode) || vmdsInfo.Mode.ToLower() == "readwrite") && InteropHelper.ConvertToStringId(vmdsInfo.Datastore.Datastore) == datastoreId)
            {
               flag = true;
               break;
            }
         }
         // If no entry qualifies, DatastoreNotWritableOnHost is thrown with the datastore id and
         // the target's friendly name.
         if (!flag)
         {
            throw ExceptionHelper.CreateClientSideException("ViCore_VmServiceImpl_AssertDatastoreIsAccessibleFromConfigTarget_Failed", ErrorCategory.InvalidArgument, null, null, typeof (DatastoreNotWritableOnHost), ResourceHelper.ResourceService, client.ConnectionId, datastoreId, configTargetFriendlyName);
         }
      }

      /// <summary>
      /// Builds a label such as "Cluster 'C1'"; any container that is not a host, cluster or vApp
      /// is labelled ResourcePool.
      /// </summary>
      private string GetTargetContainerFriendlyName(EvteTo.VimAutomation.ViCore.Interop.V1.Inventory.VIContainerInterop resourceContainer)
      {
         string arg;
         if (resourceContainer is EvteTo.VimAutomation.ViCore.Interop.V1.Inventory.VMHostInterop)
         {
            arg = typeof (EvteTo.VimAutomation.ViCore.Types.V1.Inventory.VMHost).Name;
         }
         else if (resourceContainer is EvteTo.VimAutomation.ViCore.Interop.V1.Inventory.ClusterInterop)
         {
            arg = typeof (EvteTo.VimAutomation.ViCore.Types.V1.Inventory.Cluster).Name;
         }
         else if (resourceContainer is EvteTo.VimAutomation.ViCore.Interop.V1.Inventory.VAppInterop)
         {
            arg = typeof (EvteTo.VimAutomation.ViCore.Types.V1.Inventory.VApp).Name;
         }
         else
         {
            arg = typeof (EvteTo.VimAutomation.ViCore.Types.V1.Inventory.ResourcePool).Name;
         }
         return string.Format(CultureInfo.InvariantCulture, "{0} '{1}'", arg, resourceContainer.Name);
      }

      private static bool IsDatastorePermissionError(EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling.NoPermission permissionException)
      {
         // Returns true when the object named in the permission error has the datastore
         // managed-object type.
         return InteropHelper.ConvertToMoRef(permissionException.ObjectInternal).Type == EvteTo.VimAutomation.ViCore.Impl.V1.DatastoreManagement.DatastoreImpl.ClassInfo.TypeName;
      }

      /// <summary>
      /// All outputs start null. HA values are read from DasSettings when present and otherwise
      /// from the older RestartPriority and PowerOffOnIsolation fields. A null DRS entry leaves the
      /// level null, while a missing or false Enabled gives Disabled.
      /// </summary>
      internal static void GetDasAndDrsConfig(Dictionary<string, object> propertyList, out HARestartPriority? haRestartPriority, out HAIsolationResponse? haIsolationResponse, out DrsAutomationLevel? drsAutomationLevel, out string parentClusterId)
      {
         haRestartPriority = null;
         haIsolationResponse = null;
         drsAutomationLevel = null;
         parentClusterId = null;
         object obj1;
         if (propertyList.TryGetValue("configuration.dasVmConfig", out obj1))
         {
            ClusterDasVmConfigInfo dasVmConfigInfo = (ClusterDasVmConfigInfo) obj1;
            if (dasVmConfigInfo.DasSettings != null)
            {
               haRestartPriority = new HARestartPriority?(CommonUtil.ConvertEnumNameBased<HARestartPriority>(dasVmConfigInfo.DasSettings.RestartPriority));
               haIsolationResponse = new HAIsolationResponse?(ComputeResourceServiceImpl.HAIsolationResponseFromApiType(dasVmConfigInfo.DasSettings.IsolationResponse));
            }
            else
            {
               haRestartPriority = new HARestartPriority?(CommonUtil.ConvertEnumNameBased<HARestartPriority>(dasVmConfigInfo.RestartPriority));
               haIsolationResponse = new HAIsolationResponse?(ComputeResourceServiceImpl.HAIsolationResponseFromApiType20(dasVmConfigInfo.PowerOffOnIsolation));
            }
         }
         object obj2;
         if (propertyList.TryGetValue("configuration.drsVmConfig", out obj2))
         {
            ClusterDrsVmConfigInfo drsVmConfigInfo = (ClusterDrsVmConfigInfo) obj2;
            drsAutomationLevel = drsVmConfigInfo != null ? (drsVmConfigInfo.Enabled.HasValue ? (drsVmConfigInfo.Enabled.Value ? new DrsAutomationLevel?(CommonUtil.ConvertEnumNameBased<DrsAutomationLevel>(drsVmConfigInfo.Behavior)) : new DrsAutomationLevel?(DrsAutomationLevel.Disabled)) : new DrsAutomationLevel?(DrsAutomationLevel.Disabled)) : new DrsAutomationLevel?();
         }
         object obj3;
         // Without parentClusterId the method returns here, so any setting not found stays null.
         if (!propertyList.TryGetValue("parentClusterId", out obj3))
            return;
         parentClusterId = (string) obj3;
         // For a clustered VM, each setting still missing defaults to the value that defers to the
         // cluster.
         if (!haRestartPriority.HasValue)
            haRestartPriority = new HARestartPriority?(HARestartPriority.ClusterRestartPriority);
         if (!haIsolationResponse.HasValue)
            haIsolationResponse = new HAIsolationResponse?(HAIsolationResponse.AsSpecifiedByCluster);
         if (drsAutomationLevel.HasValue)
            return;
         drsAutomationLevel = new DrsAutomationLevel?(DrsAutomationLevel.AsSpecifiedByCluster);
      }

      private static CpuAffinity CpuAffinityFromApiType(EvteToVim.VirtualMachineAffinityInfo cpuAffinity)
      {
         // Builds a 64-bit mask with one bit per CPU; for example, an affinity set of {0, 2} gives
         // 1 | 4 = 5.
         CpuAffinity cpuAffinity1 = (CpuAffinity) 0L;
         foreach (int affinity in cpuAffinity.AffinitySet)
         {
            if (affinity < 64)
            {
               cpuAffinity1 |= (CpuAffinity) (1L << affinity);
            }
            else
            {
               // A CPU index of 64 or more cannot fit in the mask, so the result is reset to 0 and
               // the loop stops.
               cpuAffinity1 = (CpuAffinity) 0L;
               break;
            }
         }
         return cpuAffinity1;
      }

      internal static EvteToVim.ManagedObjectReference ObtainExportLease(string id, VimClient client)
      {
         EvteToVim.ManagedObjectReference moRef = InteropHelper.ConvertToMoRef(id);
         // Starts a server-side export of the VM and returns the lease's managed object reference.
         return new EvteToVim.VirtualMachine(client.ConnectivityService.ViNetClient, moRef).ExportVm();
      }

      internal static object UpdateExtensionData(EvteToVim.ManagedObjectReference moRef, VimClient vimClient)
      {
         EvteTo.Vim.VirtualMachine view = new EvteTo.Vim.VirtualMachine(vimClient.ConnectivityService.ViNetClient, moRef);
         try
         {
            // Refreshes the view's properties from the server; a failure is converted by
            // ErrorService and rethrown.
            view.UpdateViewData();
         }
         catch (global::System.Exception ex)
         {
            throw vimClient.ErrorService.ConvertRawServerException("Client20_VMServiceImpl_UpdateExtensionData_ViError", ex);
         }
         return view;
      }
   }
}
