/*
 * Applies per-VM HA (DAS) and DRS override settings on a cluster. ConfigureVmDasAndDrs is the
 * entry point: it rejects override values when the VM has no cluster, or when the cluster does not
 * have the matching feature enabled. It then picks the 2.5 or the 2.0 API path from the
 * connection's supported version. Each path builds one cluster reconfiguration spec holding at
 * most one DAS entry and one DRS entry for the VM. When isAdd is false, it first asks
 * CheckVmDasAndDrsConfiguration whether each entry should be an add or an edit. It then starts the
 * reconfigure task and blocks inside a terminating error scope until the task ends.
 */
using System;
using EvteTo.Vim;
using EvteTo.VimAutomation.ViCore.Impl.V1.ErrorHandling;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.Sdk.Util10.Task;
using EvteTo.VimAutomation.ViCore.Impl.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Util10;
using EvteTo.VimAutomation.Sdk.Interop.V1.Task;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
using EvteTo.VimAutomation.ViCore.Types.V1.Cluster;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;
using EvteTo.VimAutomation.ViCore.Impl.V1.Service.Vm;
using EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling;
using EvteTo.VimAutomation.Sdk.Util10.ErrorHandling;
using TaskInterop = EvteTo.VimAutomation.ViCore.Interop.V1.Task.TaskInterop;
using ErrorCategory = EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory;
using SdkExceptionHelper = EvteTo.VimAutomation.Sdk.Util10.ErrorHandling.ExceptionHelper;
using ViCoreExceptionHelper = EvteTo.VimAutomation.ViCore.Util10.ExceptionHelper;

namespace EvteTo.VimAutomation.ViCore.Impl.V1.Service.Vm {
   internal class VmDasDrsHelper {
      /// <summary>
      /// Connection whose compute resource, connectivity, task, managed object and error services
      /// every method uses; set once by the constructor.
      /// </summary>
      private readonly VimClient _client;

      public VmDasDrsHelper(VimClient client) {
         _client = client;
      }

      /// <summary>
      /// When isAdd is true, no existing per-VM entries are looked up, so every entry is sent with
      /// the add operation. With a non-empty clusterId but no override values, the cluster's HA/DRS
      /// state is still read before the chosen path returns without sending a request.
      /// </summary>
      public void ConfigureVmDasAndDrs(string vmId, string clusterId,
            HARestartPriority? haRestartPriority,
            HAIsolationResponse? haIsolationResponse,
            DrsAutomationLevel? drsAutomationLevel,
            bool isAdd) {
         // Any override requested with a null or empty clusterId fails here; with no overrides and
         // no cluster, the method does nothing at all.
         if ((haRestartPriority.HasValue || haIsolationResponse.HasValue ||
                  drsAutomationLevel.HasValue) &&
               string.IsNullOrEmpty(clusterId)) {
            throw SdkExceptionHelper.CreateClientSideException(
               "Client20_VMServiceImpl_ConfigureVmDasAndDrs_VmNotInCluster",
               ErrorCategory.InvalidOperation, null, null, typeof(NotInClusterException),
               ResourceHelper.ResourceService, _client.ConnectionId);
         }
         else if (!string.IsNullOrEmpty(clusterId)) {
            bool drsEnabled, dasEnabled;
            _client.ComputeResourceService.GetClusterHAandDRSInfo(
               InteropHelper.ConvertToMoRef(clusterId),
               out dasEnabled, out drsEnabled);
            // The checks run before any spec is built, so a DRS level on a DRS-disabled cluster,
            // or HA settings on a DAS-disabled cluster, fail without contacting the cluster again.
            if (!drsEnabled && drsAutomationLevel.HasValue) {
               throw SdkExceptionHelper.CreateClientSideException(
                  "Client20_VMServiceImpl_ConfigureVmDasAndDrs_ClusterDrsNotEnabled",
                  ErrorCategory.InvalidOperation, null, null, typeof(NotInClusterException),
                  ResourceHelper.ResourceService, _client.ConnectionId);
            }
            if (!dasEnabled) {
               if (haRestartPriority.HasValue || haIsolationResponse.HasValue) {
                  throw SdkExceptionHelper.CreateClientSideException(
                     "Client20_VMServiceImpl_ConfigureVmDasAndDrs_ClusterDasNotEnabled",
                     ErrorCategory.InvalidOperation, null, null, typeof(NotInClusterException),
                     ResourceHelper.ResourceService, _client.ConnectionId);
               }
            }
            // Servers supporting API 2.5 get the ClusterConfigSpecEx route with DasSettings; other
            // servers get the ClusterConfigSpec route.
            if (_client.ConnectivityService.IsApiVersionSupported(2, 5)) {
               ConfigureVmDasAndDrs25(vmId, clusterId, haRestartPriority, haIsolationResponse, drsAutomationLevel, isAdd);
            } else {
               ConfigureVmDasAndDrs20(vmId, clusterId, haRestartPriority, haIsolationResponse, drsAutomationLevel, isAdd);
            }
         }
      }

      private void ConfigureVmDasAndDrs25(string vmId, string clusterId, HARestartPriority? haRestartPriority,
            HAIsolationResponse? haIsolationResponse, DrsAutomationLevel? drsAutomationLevel, bool isAdd) {
         // Returning early skips both the property lookup and the reconfigure task.
         if (!haRestartPriority.HasValue && !haIsolationResponse.HasValue &&
               !drsAutomationLevel.HasValue) {
            return;
         }
         var spec = new ClusterConfigSpecEx();
         // Stays false when the only request is Disabled for a VM that has no existing DRS entry,
         // and in that case no task is started.
         var reconfigCluster = false;
         bool isDasConfigured = false, isDrsConfigured = false;
         // With isAdd true both flags stay false, so the DAS and DRS entries below use add.
         if (!isAdd) {
            CheckVmDasAndDrsConfiguration(vmId, clusterId, out isDasConfigured, out isDrsConfigured);
         }
         if (haRestartPriority.HasValue || haIsolationResponse.HasValue) {
            var cfg = new ClusterDasVmConfigSpec();
            cfg.Info = new ClusterDasVmConfigInfo();
            cfg.Info.Key = InteropHelper.ConvertToMoRef(vmId);
            cfg.Info.DasSettings = new ClusterDasVmSettings();
            if (haRestartPriority.HasValue) {
               var priority = haRestartPriority.Value.ToString();
               // Lower-cases only the first letter of the enum name, so a name such as AbcDef is
               // sent as abcDef.
               cfg.Info.DasSettings.RestartPriority = priority[0].ToString().ToLower() + priority.Substring(1);
            }
            if (haIsolationResponse.HasValue) {
               cfg.Info.DasSettings.IsolationResponse =
                  ComputeResourceServiceImpl.HAIsolationResponseToApiType(haIsolationResponse.Value);
            }
            // Uses edit when the cluster already has a DAS entry for this VM, otherwise add.
            cfg.Operation = isDasConfigured ? ArrayUpdateOperation.edit : ArrayUpdateOperation.add;
            spec.DasVmConfigSpec =  new ClusterDasVmConfigSpec[] { cfg };
            reconfigCluster = true;
         }
         if (drsAutomationLevel.HasValue) {
            var drsCfg = new ClusterDrsVmConfigSpec();
            // On this path Disabled removes the VM's DRS entry, keyed by its MoRef, or sends no
            // DRS entry at all if none exists.
            if (drsAutomationLevel.Value == DrsAutomationLevel.Disabled) {
               if (isDrsConfigured) {
                  drsCfg.Operation = ArrayUpdateOperation.remove;
                  drsCfg.RemoveKey = InteropHelper.ConvertToMoRef(vmId);
                  reconfigCluster = true;
                  spec.DrsVmConfigSpec = new ClusterDrsVmConfigSpec[] { drsCfg };
               }
            } else {
               drsCfg.Info = new ClusterDrsVmConfigInfo();
               drsCfg.Info.Key = InteropHelper.ConvertToMoRef(vmId);
               // Disabled turns the per-VM DRS override off instead of mapping to a behavior value.
               // Every other level is converted by its lower-cased name into DrsBehavior, so the
               // two enums must keep matching names.
               if (drsAutomationLevel.Value == DrsAutomationLevel.Disabled) {
                  drsCfg.Info.Enabled = false;
               } else {
                  drsCfg.Info.Enabled = true;
                  drsCfg.Info.Behavior =
                     CommonUtil.ConvertEnumNameBased<DrsBehavior>(drsAutomationLevel.ToString().ToLower());
               }
               // Uses edit when a DRS entry for the VM already exists, otherwise add.
               drsCfg.Operation = isDrsConfigured ? ArrayUpdateOperation.edit : ArrayUpdateOperation.add;
               reconfigCluster = true;
               spec.DrsVmConfigSpec = new ClusterDrsVmConfigSpec[] { drsCfg };
            }
         }
         if (reconfigCluster) {
            ManagedObjectReference reconfigTask;
            // The cluster object is bound to the cluster MoRef only when there is something to
            // send.
            var computeResource = new ClusterComputeResource(_client.ConnectivityService.ViNetClient, InteropHelper.ConvertToMoRef(clusterId));
            try {
               reconfigTask = computeResource.ReconfigureComputeResource_Task(spec, true);
            }
            catch (VimException ex) {
               throw _client.ErrorService.ConvertRawServerException("Client20_VMServiceImpl_ConfigureVmDasAndDrs25_ViError", ex);
            }
            // The returned task MoRef is turned into a uid so the task service can look up the
            // task and wait on it.
            var vimTask = _client.TaskService.GetTaskById(_client.MoService.MoRefToUid(reconfigTask, "Task"));
            // Waits inside a terminating error callback scope, and progress errors are reported
            // through the ViCore progress callback.
            using (ErrorCallbackScope.CreateTerminatingScope()) {
               _client.TaskService.WaitForTask(vimTask,
                     ViCoreExceptionHelper.ErrorReportingProgressCallback);
            }
         }
      }

      private void ConfigureVmDasAndDrs20(string vmId, string clusterId, HARestartPriority? haRestartPriority,
            HAIsolationResponse? haIsolationResponse, DrsAutomationLevel? drsAutomationLevel, bool isAdd)
      {
         if (!haRestartPriority.HasValue && !haIsolationResponse.HasValue &&
               !drsAutomationLevel.HasValue) {
            return;
         }
         var spec = new ClusterConfigSpec();
         bool isDasConfigured = false, isDrsConfigured = false;
         if (!isAdd) {
            CheckVmDasAndDrsConfiguration(vmId, clusterId, out isDasConfigured, out isDrsConfigured);
         }
         if (haRestartPriority.HasValue || haIsolationResponse.HasValue) {
            var cfg = new ClusterDasVmConfigSpec();
            cfg.Info = new ClusterDasVmConfigInfo();
            cfg.Info.Key = InteropHelper.ConvertToMoRef(vmId);
            if (haRestartPriority.HasValue) {
               // On 2.0 the restart priority goes straight into the info, converted by enum name
               // into DasVmPriority.
               cfg.Info.RestartPriority =
                  CommonUtil.ConvertEnumNameBased<DasVmPriority>(haRestartPriority);
            }
            if (haIsolationResponse.HasValue) {
               // The isolation response maps to a nullable power-off flag; when the conversion
               // yields null, PowerOffOnIsolation is left unset.
               var powerOff = ComputeResourceServiceImpl.HAIsolationResponseToApiType20(haIsolationResponse.Value);
               if (powerOff != null) {
                  cfg.Info.PowerOffOnIsolation = powerOff.Value;
               }
            }
            // Uses edit when a DAS entry for the VM already exists, otherwise add.
            cfg.Operation = isDasConfigured ? ArrayUpdateOperation.edit : ArrayUpdateOperation.add;
            spec.DasVmConfigSpec = new ClusterDasVmConfigSpec[] { cfg };
         }
         // The 2.0 path has no remove branch. Disabled turns the per-VM DRS override off, and the
         // other levels are converted through DrsBehavior by name.
         if (drsAutomationLevel.HasValue) {
            var drsCfg = new ClusterDrsVmConfigSpec();
            drsCfg.Info = new ClusterDrsVmConfigInfo();
            drsCfg.Info.Key = InteropHelper.ConvertToMoRef(vmId);
            if (drsAutomationLevel.Value == DrsAutomationLevel.Disabled) {
               drsCfg.Info.Enabled = false;
            } else {
               drsCfg.Info.Enabled = true;
               drsCfg.Info.Behavior =
                  CommonUtil.ConvertEnumNameBased<DrsBehavior>(drsAutomationLevel.ToString().ToLower());
            }
            // Because there is no remove branch, Disabled for a VM with an existing entry is sent
            // as an edit with Enabled false.
            drsCfg.Operation = isDrsConfigured ? ArrayUpdateOperation.edit : ArrayUpdateOperation.add;
            spec.DrsVmConfigSpec = new ClusterDrsVmConfigSpec[] { drsCfg };
         }
         // The provider returns the same task info, named UPDATE_VM_DRS_AND_DAS_CONFIG, whatever
         // task it is given; it is attached when the task is looked up.
         var getTaskInfoProvider =
               new CmdletTaskInfoProvider(
                     (task) =>
                           new CmdletTaskInfoImpl(
                                 CmdletTaskNameListViCore.UPDATE_VM_DRS_AND_DAS_CONFIG, false));
         var computeResource = new ClusterComputeResource(_client.ConnectivityService.ViNetClient, InteropHelper.ConvertToMoRef(clusterId));
         TaskInterop vimTask;
         try {
            // Past the early return, this path always starts a task. Both the reconfigure call and
            // the task lookup sit inside the try, and any exception from them is converted, not
            // only VimException.
            var reconfigTask = computeResource.ReconfigureCluster_Task(spec, true);
            vimTask = _client.TaskService.GetTaskById(_client.MoService.MoRefToUid(reconfigTask, "Task"), getTaskInfoProvider);
         }
         catch (Exception ex) {
            throw _client.ErrorService.ConvertRawServerException("Client20_VMServiceImpl_ConfigureVmDasAndDrs20_ViError", ex);
         }
         using (ErrorCallbackScope.CreateTerminatingScope()) {
            _client.TaskService.WaitForTask(vimTask, ViCoreExceptionHelper.ErrorReportingProgressCallback);
         }
      }

      /// <summary>
      /// Reports whether the cluster already holds a per-VM DAS entry and a per-VM DRS entry for
      /// the VM. It does this by requesting indexed properties; for example, a VM MoRef value vm-1
      /// gives configuration.dasVmConfig["vm-1"].
      /// </summary>
      private void CheckVmDasAndDrsConfiguration(string vmId, string clusterId,
            out bool isDasConfigured, out bool isDrsConfigured) {
         // Both outputs start false, so every early exit below reports that nothing is configured.
         isDasConfigured = isDrsConfigured = false;
         var cfgMoRef = InteropHelper.ConvertToMoRef(vmId);
         var dasConfigString = string.Format("{0}[\"{1}\"]", "configuration.dasVmConfig", cfgMoRef.Value);
         var drsConfigString = string.Format("{0}[\"{1}\"]", "configuration.drsVmConfig", cfgMoRef.Value);
         var type = ClusterImpl.ClassInfo.TypeName;
         var properties = new string[] { dasConfigString, drsConfigString};
         // A VimException from the lookup is swallowed with both flags still false, so callers
         // then send add operations.
         try {
            var properytListRaw = _client.MoService.GetMoPropertyList(InteropHelper.ConvertToMoRef(clusterId), type, properties);
            // A flag is set only when the first returned object's PropSet holds a property with
            // exactly that indexed name; a null or empty result leaves both flags false.
            if (properytListRaw != null && properytListRaw.Length > 0 && properytListRaw[0].PropSet != null) {
               foreach (var propSet in properytListRaw[0].PropSet) {
                  if (propSet.Name == dasConfigString) {
                     isDasConfigured = true;
                  } else if (propSet.Name == drsConfigString) {
                     isDrsConfigured = true;
                  }
               }
            }
         }
         catch (EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.VimException) {
         }
      }
   }
}
