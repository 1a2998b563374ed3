/*
 * Applies a set of optional changes to one cluster: its name, HA (DAS), DRS, VM swap placement,
 * EVC mode and vSAN settings, where a null argument leaves that setting as it is. The public
 * overloads fill in defaults and call the full overload, which checks API version support and the
 * failover level, turns the vSAN options into ClusterConfigUpdate callbacks and passes everything
 * to UpdateCluster. UpdateCluster runs ExecuteUpdateClusterOperations through
 * ClientSideTaskImpl.Run. That method refreshes the cluster, builds a spec seeded from the current
 * configuration and applies the HA, DRS and swap changes to it, then renames the cluster, sets the
 * EVC mode and reconfigures it as separate server calls. Failures of those three calls go to
 * ProcessError, and a cluster object is returned only if at least one of them succeeded.
 */
using System;
using System.Collections.Generic;
using Vim = EvteTo.Vim;
using Impl = EvteTo.VimAutomation.ViCore.Impl;
using Interop = EvteTo.VimAutomation.ViCore.Interop;
using Types = EvteTo.VimAutomation.ViCore.Types;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling;
using EvteTo.VimAutomation.ViCore.Types.V1.Vsan;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using EvteTo.VimAutomation.ViCore.Util10;
using ApiVersion = EvteTo.VimAutomation.ViCore.Interop.V1.ApiVersion;
using ClientSideTaskImpl = EvteTo.VimAutomation.ViCore.Util10.Task.ClientSideTaskImpl;

namespace EvteTo.VimAutomation.ViCore.Impl.V1.Service
{
   public partial class ComputeResourceServiceImpl : Interop.V1.Service.ComputeResourceService
   {
      #region Cluster

      /// <summary>
      /// Forwards with vsanEnabled, diskClaimMode and evcMode null and evcModeSpecified false, so
      /// this overload never changes vSAN or EVC.
      /// </summary>
      public Interop.V1.Task.TaskInterop SetCluster(Interop.V1.Inventory.ClusterInterop clusterToUpdate, string name,
         bool? haEnabled, bool? haAdmissionControlEnabled, int? haFailoverLevel,
         Types.V1.Cluster.HARestartPriority? haRestartPriority, Types.V1.Cluster.HAIsolationResponse? haIsolationResponse, Types.V1.VMSwapfilePolicy? vmSwapfilePolicy,
         bool? drsEnabled, Types.V1.Cluster.DrsAutomationLevel? drsAutomationLevel, bool isRequestedAsync)
      {
         return SetCluster(clusterToUpdate, name, haEnabled, haAdmissionControlEnabled, haFailoverLevel,
            haRestartPriority, haIsolationResponse, vmSwapfilePolicy,
            drsEnabled, drsAutomationLevel, null, null, false, null);
      }

      /// <summary>
      /// Forwards the vSAN arguments but passes evcModeSpecified false, so the EVC mode is left
      /// untouched.
      /// </summary>
      public Interop.V1.Task.TaskInterop SetCluster(Interop.V1.Inventory.ClusterInterop clusterToUpdate, string name,
         bool? haEnabled, bool? haAdmissionControlEnabled, int? haFailoverLevel,
         Types.V1.Cluster.HARestartPriority? haRestartPriority, Types.V1.Cluster.HAIsolationResponse? haIsolationResponse, Types.V1.VMSwapfilePolicy? vmSwapfilePolicy,
         bool? drsEnabled, Types.V1.Cluster.DrsAutomationLevel? drsAutomationLevel, bool isRequestedAsync,
         bool? vsanEnabled, Types.V1.Vsan.VsanDiskClaimMode? diskClaimMode)
      {
         return SetCluster(clusterToUpdate, name, haEnabled, haAdmissionControlEnabled, haFailoverLevel,
            haRestartPriority, haIsolationResponse, vmSwapfilePolicy,
            drsEnabled, drsAutomationLevel, vsanEnabled, diskClaimMode, false, null);
      }

      /// <summary>
      /// All checks here run before UpdateCluster creates the task, so bad input or an unsupported
      /// API version fails at call time and nothing is sent to the server.
      /// </summary>
      public Interop.V1.Task.TaskInterop SetCluster(Interop.V1.Inventory.ClusterInterop clusterToUpdate, string name,
         bool? haEnabled, bool? haAdmissionControlEnabled, int? haFailoverLevel,
         Types.V1.Cluster.HARestartPriority? haRestartPriority, Types.V1.Cluster.HAIsolationResponse? haIsolationResponse, Types.V1.VMSwapfilePolicy? vmSwapfilePolicy,
         bool? drsEnabled, Types.V1.Cluster.DrsAutomationLevel? drsAutomationLevel,
         bool? vsanEnabled, Types.V1.Vsan.VsanDiskClaimMode? diskClaimMode, bool evcModeSpecified, string evcMode)
      {
         if (haFailoverLevel != null)
         {
            // The failover level is validated only when one is supplied; a null level skips the
            // check.
            TryValidateHaFailoverLevel(haFailoverLevel.Value);
         }

         if (vsanEnabled != null)
         {
            // vSAN options are gated on the connected server's API version, with the parameter
            // name given for the check.
            _client.ConnectivityService.TryValidateApiVersionSupported(
               ApiVersion.Nimbus, ApiVersion.Update01_ApiVersion55, "VsanEnabled");
         }

         if (diskClaimMode != null)
         {
            _client.ConnectivityService.TryValidateApiVersionSupported(
               ApiVersion.Nimbus, ApiVersion.Update01_ApiVersion55, "DiskClaimMode");
         }

         if (haRestartPriority != null || haIsolationResponse != null || vmSwapfilePolicy != null)
         {
            // The three per-VM and swap settings share a single version check, named together in
            // one string.
            _client.ConnectivityService.TryValidateApiVersionSupported(ApiVersion.Update01, ApiVersion.Nimbus,
               "HARestartPriority, HAIsolationResponse, VMSwapfilePolicy");
         }

         // The vSAN options become callbacks because they need the spec and the refreshed cluster,
         // which exist only inside ExecuteUpdateClusterOperations. The enabled callback is added
         // first so that the disk claim callback finds Enabled already set and keeps it. Example:
         // vsanEnabled false with diskClaimMode Automatic gives Enabled false and AutoClaimStorage
         // true.
         List<ClusterConfigUpdate> configUpdates = new List<ClusterConfigUpdate>();
         if (vsanEnabled != null)
         {
            configUpdates.Add(UpdateVsanEnabledConfiguration(vsanEnabled.Value));
         }

         if (diskClaimMode != null)
         {
            configUpdates.Add(UpdateVsanDiskClaimModeConfiguration(diskClaimMode.Value));
         }

         return UpdateCluster(clusterToUpdate, name, haEnabled, haAdmissionControlEnabled, haFailoverLevel, haRestartPriority, haIsolationResponse, vmSwapfilePolicy, drsEnabled, drsAutomationLevel, evcModeSpecified, evcMode, configUpdates.ToArray());
      }

      /// <summary>
      /// Manual maps to AutoClaimStorage false and Automatic maps to true. Any other value throws,
      /// but only when the callback runs inside the task, not when the callback is built.
      /// </summary>
      private static ClusterConfigUpdate UpdateVsanDiskClaimModeConfiguration(
         VsanDiskClaimMode diskClaimMode)
      {
         return new ClusterConfigUpdate((spec, initialState) =>
         {
            bool? autoClaimStorage;
            switch (diskClaimMode)
            {
               case VsanDiskClaimMode.Manual:
                  autoClaimStorage = false;
                  break;
               case VsanDiskClaimMode.Automatic:
                  autoClaimStorage = true;
                  break;
               default:
                  throw new VimException("Client20_ComputeResourceServiceImpl_SetCluster_UnknowDiskClaimMode",
                     ErrorCategory.InvalidArgument,
                     String.Format(Impl.Resources.Strings.Client20_ComputeResourceServiceImpl_SetCluster_UnknowDiskClaimMode, 
                     diskClaimMode.ToString()));
            }

            // Nested objects are created only when missing, so values that an earlier callback
            // placed in the spec survive.
            spec.VsanConfig = spec.VsanConfig ?? new Vim.VsanClusterConfigInfo();
            spec.VsanConfig.DefaultConfig = spec.VsanConfig.DefaultConfig ??
                                            new Vim.VsanClusterConfigInfoHostDefaultInfo();
            spec.VsanConfig.DefaultConfig.AutoClaimStorage = autoClaimStorage;

            // Keep the same vsan enabled value if user does not specify any other value

            bool? vsanEnabled = null;
            // The cluster's current vSAN enabled flag is read only when ConfigurationEx is a
            // ClusterConfigInfoEx that carries a VsanConfigInfo; otherwise vsanEnabled stays null.
            Vim.VsanClusterConfigInfo originalVsanConfig;
            if (initialState != null &&
                initialState.ConfigurationEx != null &&
                (initialState.ConfigurationEx) is Vim.ClusterConfigInfoEx)
            {
               originalVsanConfig = ((initialState.ConfigurationEx) as Vim.ClusterConfigInfoEx).VsanConfigInfo;
               if (originalVsanConfig != null)
               {
                  vsanEnabled = originalVsanConfig.Enabled;
               }
            }

            // Precedence runs from the value already in the spec (set by the enabled callback), to
            // the server's current value, to false. Example: with no vsanEnabled argument and the
            // server reporting true, Enabled stays true; if neither source has a value, Enabled is
            // sent as false.
            spec.VsanConfig.Enabled = spec.VsanConfig.Enabled ?? vsanEnabled ?? false;
         });
      }

      /// <summary>
      /// Sets Enabled unconditionally, creating VsanConfig when the spec has none; it ignores the
      /// cluster's initial state.
      /// </summary>
      private static ClusterConfigUpdate UpdateVsanEnabledConfiguration(bool vsanEnabled)
      {
         return new ClusterConfigUpdate((spec, initialState) =>
         {
            spec.VsanConfig = spec.VsanConfig ?? new Vim.VsanClusterConfigInfo();
            spec.VsanConfig.Enabled = vsanEnabled;
         });
      }

      private Interop.V1.Task.TaskInterop UpdateCluster(Interop.V1.Inventory.ClusterInterop clusterToUpdate,
         string name,
         bool? haEnabled, bool? haAdmissionControlEnabled, int? haFailoverLevel, Types.V1.Cluster.HARestartPriority? haRestartPriority,
                 Types.V1.Cluster.HAIsolationResponse? haIsolationResponse, Types.V1.VMSwapfilePolicy? vmSwapfilePolicy,
         bool? drsEnabled, Types.V1.Cluster.DrsAutomationLevel? drsAutomationLevel, bool evcModeSpecified, string evcMode, params ClusterConfigUpdate[] configUpdates)
      {
         // Computed before the task starts. It is true when any HA, DRS or swap argument is given
         // or any vSAN callback exists. Name and EVC are left out because they use their own
         // server calls, not ReconfigureComputeResource.
         var reconfigureClusterParametersPassed = haEnabled != null || haAdmissionControlEnabled != null || haFailoverLevel != null ||
                  haRestartPriority != null || haIsolationResponse != null || vmSwapfilePolicy != null ||
                  drsEnabled != null || drsAutomationLevel != null || configUpdates.HasValue();

         // The task body ignores its task and state arguments; all inputs are captured in the
         // closure.
         return ClientSideTaskImpl.Run(Impl.Resources.Strings.ViCore_ComputeResourceServiceImpl_SetCluster_TaskName, null,
            (task, state) =>
               this.ExecuteUpdateClusterOperations(
                     clusterToUpdate, name, evcModeSpecified, evcMode, configUpdates, reconfigureClusterParametersPassed, 
                     haEnabled, haAdmissionControlEnabled, haFailoverLevel, haRestartPriority, haIsolationResponse, 
                     vmSwapfilePolicy, drsEnabled, drsAutomationLevel)
         );
      }

      /// <summary>
      /// Returns a ClusterImpl for the cluster if the rename, EVC change or reconfigure succeeded;
      /// otherwise throws UpdateFailed.
      /// </summary>
      private object ExecuteUpdateClusterOperations(Interop.V1.Inventory.ClusterInterop clusterToUpdate, string name, bool evcModeSpecified, string evcMode, ClusterConfigUpdate[] configUpdates, bool reconfigureClusterParametersPassed, 
                  bool? haEnabled, bool? haAdmissionControlEnabled, int? haFailoverLevel, Types.V1.Cluster.HARestartPriority? haRestartPriority, Types.V1.Cluster.HAIsolationResponse? haIsolationResponse, Types.V1.VMSwapfilePolicy? vmSwapfilePolicy,
                  bool? drsEnabled, Types.V1.Cluster.DrsAutomationLevel? drsAutomationLevel)
      {
         // Becomes true as soon as any one of the three server operations succeeds; later failures
         // do not reset it.
         var boolActionResult = false;

         // Proxy for the cluster, built from its id. It supplies the current configuration for the
         // spec and receives the final reconfigure call.
         var vimClusterToUpdate = new Vim.ClusterComputeResource(_client.ConnectivityService.ViNetClient, clusterToUpdate.Id.ConvertToMoRef());

         // A null evcMode with evcModeSpecified skips validation but still reaches
         // SetClusterEvcMode below.
         if (evcModeSpecified && (evcMode != null))
         {
            // EVC Mode is set as a separate operation.
            // Perform client side validation reagrdding the acceptable EVC Mode values
            TryValidateEvcMode(evcMode);
         }

         // May turn haEnabled, haAdmissionControlEnabled or drsEnabled on implicitly, and throws
         // on contradictory arguments. It runs before any server call, so a contradiction aborts
         // with nothing changed.
         CheckClusterFeatures(ref haEnabled, ref haAdmissionControlEnabled, haFailoverLevel, haRestartPriority, haIsolationResponse, ref drsEnabled, drsAutomationLevel, _client);

         try {
            // Refreshes the view data so that InitClusterConfigSpec and the vSAN disk claim
            // callback read the current configuration. A failure here is converted and thrown,
            // ending the task before any change is made.
            vimClusterToUpdate.UpdateViewData();
         }
         catch (Vim.VimException vimException) {
            throw _client.ErrorService.ConvertRawServerException("Client20_ComputeResourceServiceImpl_UpdateCluster_RefreshInfo_ViError", vimException);
         }
         // The spec starts from the cluster's present settings, so settings the caller omitted are
         // sent back as they currently stand.
         var spec = InitClusterConfigSpec(vimClusterToUpdate);

         // HA Info
         UpdateClusterDasConfigInfo(ref spec, haEnabled, haAdmissionControlEnabled, haFailoverLevel, haRestartPriority, haIsolationResponse);

         // DRS Info
         UpdateClusterDrsConfigInfo(ref spec, drsEnabled, drsAutomationLevel);

         // VMSwap File Placement
         if (vmSwapfilePolicy != null)
         {
            // Replaces the swap placement copied from the current configuration.
            spec.VmSwapPlacement = VMSwapfilePolicyToApiType(vmSwapfilePolicy.Value);
         }

        // Set the new cluster name
         if (!string.IsNullOrEmpty(name))
         {
            // A failed rename is reported but does not stop the EVC change or the reconfigure.
            try
            {
               RenameCluster(clusterToUpdate, name);
               boolActionResult = true;
            }
            catch (VimException vimException)
            {
               CoreServiceFactory.CoreService.ErrorService.ProcessError(vimException);
            }
         }

         if (evcModeSpecified) {
            try
            {
               // Uses its own server call, independent of the spec, and runs even when no other
               // setting changes.
               SetClusterEvcMode(evcMode, clusterToUpdate.Id.ConvertToMoRef());
               boolActionResult = true;
            }
            catch (VimException vimException)
            {
               // Turns a vendor-illegal EVC failure into EVCAdmissionFailedCPUModelForMode, which
               // carries the cluster name and the requested mode. Any other failure is passed on
               // unchanged.
               if (vimException.InnerException is System.InvalidOperationException && vimException.InnerException.InnerException.Message.Contains(
                      "EVCModeIllegalByVendor"))
               {
                  vimException = new Types.V1.ErrorHandling.EVCAdmissionFailedCPUModelForMode(
                     "Client20_ComputeResourceServiceImpl_ExecuteUpdateClusterOperations_EVCModeNotSupported",
                     ErrorCategory.InvalidOperation,
                     String.Format(
                        Impl.Resources.Strings
                           .Client20_ComputeResourceServiceImpl_ExecuteUpdateClusterOperations_EVCModeNotSupported,
                        clusterToUpdate.Name),
                     VimExceptionSeverity.Recoverable,
                     null, null, null, _client.ConnectionId, null, null, null, null, null,
                     evcMode);
               }

               CoreServiceFactory.CoreService.ErrorService.ProcessError(vimException);
            }
         }


         // Execute all specified configuration updates
         if (reconfigureClusterParametersPassed)
         {
            // Callbacks run in the order they were added and after the HA, DRS and swap edits.
            // They mutate the shared spec and receive the refreshed cluster as the initial state.
            foreach (var configUpdate in configUpdates)
            {
               configUpdate(spec, vimClusterToUpdate);
            }
         
            try
            {
               // Skipped entirely when no reconfigure arguments were given, so a rename-only or
               // EVC-only call never touches the cluster configuration.
               vimClusterToUpdate.ReconfigureComputeResource(spec, true);
               boolActionResult = true;
            }
            catch (Exception exception)
            {
               // Any exception type is caught here, converted to a server error and reported, so
               // reconfigure failures never escape directly.
               CoreServiceFactory.CoreService.ErrorService.ProcessError(
                  _client.ErrorService.ConvertRawServerException(
                     "Client20_ComputeResourceServiceImpl_UpdateCluster_ViError", exception));
            }
         }

         // Example: the rename succeeds and the reconfigure fails, so the cluster is returned and
         // the reconfigure error has already been reported. If no name, EVC or reconfigure
         // argument was given, nothing succeeds and UpdateFailed is thrown.
         if (boolActionResult)
         {
            // Built from the cluster's Uid.
            var clusterImpl = new Impl.V1.Inventory.ClusterImpl(clusterToUpdate.Uid);
            return clusterImpl;
         }
         throw new VimException("Client20_ComputeResourceServiceImpl_UpdateCluster_UpdateFailed",
            ErrorCategory.OperationStopped,
            String.Format(Impl.Resources.Strings.Client20_ComputeResourceServiceImpl_UpdateCluster_UpdateFailed,
                  clusterToUpdate.Name));
      }

      /// <summary>
      /// Copies the DAS, DRS, DPM, default hardware version key, SPBM and swap placement settings
      /// from the refreshed configuration. The casts require ConfigurationEx to be a
      /// ClusterConfigInfoEx.
      /// </summary>
      private static Vim.ClusterConfigSpecEx InitClusterConfigSpec(Vim.ClusterComputeResource computeResource)
      {
         var spec = new Vim.ClusterConfigSpecEx
         {
            DasConfig = ((Vim.ClusterConfigInfoEx)computeResource.ConfigurationEx).DasConfig,
            DrsConfig = ((Vim.ClusterConfigInfoEx)computeResource.ConfigurationEx).DrsConfig,
            DefaultHardwareVersionKey = computeResource.ConfigurationEx.DefaultHardwareVersionKey,
            DpmConfig = ((Vim.ClusterConfigInfoEx)computeResource.ConfigurationEx).DpmConfigInfo,
            SpbmEnabled = computeResource.ConfigurationEx.SpbmEnabled,
            VmSwapPlacement = computeResource.ConfigurationEx.VmSwapPlacement
         };
         return spec;
      }

      private void RenameCluster(Interop.V1.Inventory.ClusterInterop clusterToUpdate, string newName)
      {
         // Creates a fresh proxy from the cluster id. Any failure is converted and thrown, so the
         // caller's catch decides whether the remaining steps continue.
         var vimClusterToUpdate = new Vim.ClusterComputeResource(_client.ConnectivityService.ViNetClient, clusterToUpdate.Id.ConvertToMoRef());
         try
         {
            vimClusterToUpdate.Rename(newName);
         }
         catch (Exception exception)
         {
            throw _client.ErrorService.ConvertRawServerException("Client20_ComputeResourceServiceImpl_UpdateCluster_ViError", exception);
         }
      }

      /// <summary>
      /// Runs the HA checks and then the DRS checks. Either may set its ref flags to true or throw
      /// InvalidArgument.
      /// </summary>
      private static void CheckClusterFeatures(ref bool? haEnabled, ref bool? haAdmissionControlEnabled, int? haFailoverLevell, Types.V1.Cluster.HARestartPriority? haRestartPriority, Types.V1.Cluster.HAIsolationResponse? haIsolationResponse,ref bool? drsEnabled, Types.V1.Cluster.DrsAutomationLevel? drsAutomationLevel, EvteTo.VimAutomation.ViCore.Interop.V1.VIAutomation client)
      {
         CheckClusterHaFeatures(ref haEnabled, ref haAdmissionControlEnabled, haFailoverLevell, haRestartPriority, haIsolationResponse, client);
         CheckClusterDrsFeatures(ref drsEnabled, drsAutomationLevel, client);
      }

      private static void CheckClusterHaFeatures(ref bool? haEnabled, ref bool? haAdmissionControlEnabled, int? haFailoverLevel, Types.V1.Cluster.HARestartPriority? haRestartPriority, Types.V1.Cluster.HAIsolationResponse? haIsolationResponse, EvteTo.VimAutomation.ViCore.Interop.V1.VIAutomation client)
      {
         // Any HA sub-setting implies HA. Example: haFailoverLevel 2 with haEnabled null sets
         // haEnabled to true, while haEnabled false throws InvalidHaState.
         if ((haAdmissionControlEnabled != null) || (haFailoverLevel != null) || (haRestartPriority != null) || (haIsolationResponse != null))
         {
            if ((haEnabled != null) && haEnabled.Value == false)
            {
               throw new InvalidArgument("Client20_VmHostServiceImpl_CheckClusterHaFeatures_InvalidHaState",
                  ErrorCategory.InvalidArgument, null, VimExceptionSeverity.Recoverable, null, null, null, client.ConnectionId);
            }
            haEnabled = true;
         }
         // A failover level implies admission control, so an explicit haAdmissionControlEnabled
         // false together with a level is rejected.
         if (haFailoverLevel != null)
         {
            if ((haAdmissionControlEnabled != null) && (haAdmissionControlEnabled.Value == false))
            {
               throw new InvalidArgument("Client20_VmHostServiceImpl_CheckClusterHaFeatures_InvalidHaACState",
                   ErrorCategory.InvalidArgument, null, VimExceptionSeverity.Recoverable, null, null, null, client.ConnectionId);
            }
            haAdmissionControlEnabled = true;
         }
      }

      private static void CheckClusterDrsFeatures(ref bool? drsEnabled, Types.V1.Cluster.DrsAutomationLevel? drsAutomationLevel, EvteTo.VimAutomation.ViCore.Interop.V1.VIAutomation client)
      {
         // An automation level implies DRS is on; if drsEnabled is explicitly false,
         // InvalidDrsState is thrown instead.
         if (drsAutomationLevel != null)
         {
            if ((drsEnabled != null) && (drsEnabled.Value == false))
            {
               throw new InvalidArgument("Client20_VmHostServiceImpl_CheckClusterDrsFeatures_InvalidDrsState",
                  ErrorCategory.InvalidArgument, Impl.Resources.Strings.Client20_VmHostServiceImpl_CheckClusterDrsFeatures_InvalidDrsState, VimExceptionSeverity.Recoverable, null, null, null, client.ConnectionId);
            }
            drsEnabled = true;
         }
      }

      private static void CheckClusterVsanFeatures(ref bool? vsanEnabled, VsanDiskClaimMode? diskClaimMode)
      {
         if (diskClaimMode != null)
         {
            if ((vsanEnabled != null) && (vsanEnabled.Value == false))
            {
               throw new InvalidArgument("Client20_VmHostServiceImpl_CheckClusterDrsFeatures_InvalidVsanState",
                  ErrorCategory.InvalidArgument, Impl.Resources.Strings.Client20_VmHostServiceImpl_CheckClusterDrsFeatures_InvalidVsanState, VimExceptionSeverity.Recoverable);
            }

            vsanEnabled = true;
         }
      }

      /// <summary>
      /// The spec is passed by ref because a null spec is replaced with a new one. Missing
      /// DasConfig and DefaultVmSettings are created so the assignments below cannot hit null.
      /// </summary>
      private void UpdateClusterDasConfigInfo(ref Vim.ClusterConfigSpecEx spec, bool? haEnabled, bool? haAdmissionControlEnabled, int? haFailoverLevel, Types.V1.Cluster.HARestartPriority? haRestartPriority, Types.V1.Cluster.HAIsolationResponse? haIsolationResponse)
      {
         // Initialize if needed
         if (spec == null)
            spec = new Vim.ClusterConfigSpecEx();
         if (spec.DasConfig == null)
            spec.DasConfig = new Vim.ClusterDasConfigInfo();
         if (spec.DasConfig.DefaultVmSettings == null)
            spec.DasConfig.DefaultVmSettings = new Vim.ClusterDasVmSettings();

         if (haEnabled != null)
         {
            spec.DasConfig.Enabled = haEnabled.Value;
         }
         if (haAdmissionControlEnabled != null)
         {
            spec.DasConfig.AdmissionControlEnabled = haAdmissionControlEnabled.Value;
         }
         if (haFailoverLevel != null)
         {
            // Use the AdmissionControlPolicy where possible. (from API V4/vSphere4)
            if (_client.ConnectivityService.IsApiVersionSupported(ApiVersion.Beta5))
            {
               Vim.ClusterFailoverLevelAdmissionControlPolicy clusterFailoverLevelAdmissionControlPolicy = null;
               if (spec.DasConfig.AdmissionControlPolicy != null)
                  clusterFailoverLevelAdmissionControlPolicy = spec.DasConfig.AdmissionControlPolicy as Vim.ClusterFailoverLevelAdmissionControlPolicy;
               clusterFailoverLevelAdmissionControlPolicy = clusterFailoverLevelAdmissionControlPolicy ?? new Vim.ClusterFailoverLevelAdmissionControlPolicy();
               clusterFailoverLevelAdmissionControlPolicy.FailoverLevel = haFailoverLevel.Value;
               spec.DasConfig.AdmissionControlPolicy = clusterFailoverLevelAdmissionControlPolicy;
               // Old failover level should not be set from now on
               spec.DasConfig.FailoverLevel = null;
            }
            else
            {
               // In previous API versions use the FailoverLevel attribute (before API V4/vSphere4)
               spec.DasConfig.FailoverLevel = haFailoverLevel.Value;
            }
         }
         if (haRestartPriority != null)
         {
            string restartPriorityStr = haRestartPriority.Value.ToString();
            // The enum name is sent with its first letter lowercased; for example, a name "Xyz" is
            // sent as "xyz".
            spec.DasConfig.DefaultVmSettings.RestartPriority = restartPriorityStr[0].ToString().ToLower() + restartPriorityStr.Substring(1);
         }
         if (haIsolationResponse != null)
         {
            spec.DasConfig.DefaultVmSettings.IsolationResponse = HAIsolationResponseToApiType(haIsolationResponse.Value);
         }
      }

      /// <summary>
      /// Ensures the spec and its DrsConfig exist, then overwrites only the DRS fields that were
      /// supplied; null arguments keep the values copied from the current configuration.
      /// </summary>
      private static void UpdateClusterDrsConfigInfo(ref Vim.ClusterConfigSpecEx spec, bool? drsEnabled, Types.V1.Cluster.DrsAutomationLevel? drsAutomationLevel)
      {
         // Initialize if needed
         if (spec == null)
            spec = new Vim.ClusterConfigSpecEx();
         if (spec.DrsConfig == null)
            spec.DrsConfig = new Vim.ClusterDrsConfigInfo();

         if (drsEnabled != null)
         {
            spec.DrsConfig.Enabled = drsEnabled.Value;
         }
         if (drsAutomationLevel != null)
         {
            spec.DrsConfig.DefaultVmBehavior = CommonUtil.ConvertEnumNameBased<Vim.DrsBehavior>(drsAutomationLevel.Value);
         }
      }

      #endregion
   }
}
