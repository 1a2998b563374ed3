/*
 * Handles host power operations (reboot, shut down, standby and wake from standby) and cluster
 * creation and removal for a connected server, all through the shared `_client`. Each power method
 * checks its arguments and usually refreshes the host and checks its connection state. It then
 * builds a `Vim.HostSystem` proxy from the host id, starts a server task, and turns the returned
 * task reference into a `TaskInterop` via `TaskService`. Raw server exceptions are converted
 * through `ErrorService`. Cluster creation runs from the `NewCluster` overloads into the widest
 * one, which checks API versions and gathers vSAN updates. `CreateCluster` then validates, builds
 * a `ClusterConfigSpecEx`, creates the cluster and optionally sets its EVC mode, picking the
 * post-6.0 or pre-6.0 path.
 */
using System;
using System.Collections.Generic;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Interop.V1.Service;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
using EvteTo.VimAutomation.ViCore.Types.V1.Cluster;
using EvteTo.VimAutomation.ViCore.Types.V1.Host;
using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
using Vsan = EvteTo.VimAutomation.ViCore.Types.V1.Vsan;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.Sdk.Util10.ErrorHandling;
using EvteTo.VimAutomation.ViCore.Util10;
using EvteTo.VimAutomation.ViCore.Util10.Task;
using ManagedObjectReference = EvteTo.Vim.ManagedObjectReference;
using ExceptionHelper = EvteTo.VimAutomation.Sdk.Util10.ErrorHandling.ExceptionHelper;
using EvteTo.VimAutomation.ViCore.Types.V1;
using System.Linq;
using System.ServiceModel;
using EvteTo.VimAutomation.ViCore.Impl.V1.Inventory;

namespace EvteTo.VimAutomation.ViCore.Impl.V1.Service
{
   public partial class ComputeResourceServiceImpl : ComputeResourceService
   {
      #region ComputeResourceService

      /// <summary>
      /// Returns a task for the reboot, or null when the connection goes straight to the host. A
      /// NotResponding host needs `force`, and any state other than Connected or NotResponding is
      /// rejected before the server is contacted.
      /// </summary>
      public TaskInterop RestartVmHost(VMHostInterop host, bool force, bool evacuate)
      {
         if (host == null)
         {
            throw ExceptionHelper
               .CreateClientSideException("Client20_VmHostServiceImpl_RestartVmHost_VMHostNotSpecified",
                                          ResourceHelper.ResourceService, _client.ConnectionId);
         }
         // Passed by ref, so `host` may be replaced by a server-synchronized instance; the
         // connection state checks below rely on that refreshed value.
         SyncVmHostWithServer(ref host);

         // For example, a NotResponding host with force=false throws ForceNotSpecified, and with
         // force=true it falls through to a plain reboot task.
         if (host.ConnectionState == VMHostState.NotResponding)
         {
            if (!force)
            {
               throw ExceptionHelper
                  .CreateClientSideException("Client20_ComputeResourceServiceImpl_RestartVmHost_ForceNotSpecified",
                                             ResourceHelper.ResourceService, _client.ConnectionId);
            }
         }
         else if (host.ConnectionState != VMHostState.Connected)
         {
            throw ExceptionHelper
               .CreateClientSideException("Client20_ComputeResourceServiceImpl_RestartVmHost_InvalidState",
                                          ResourceHelper.ResourceService, _client.ConnectionId, host.ConnectionState);
         }

         var vimNetClient = _client.ConnectivityService.ViNetClient;
         // Every reboot call below goes through this proxy, which is bound to the current
         // connection and built from the host's string id.
         var vmHost = new Vim.HostSystem(vimNetClient, host.Id.ConvertToMoRef());

         // Evacuation takes this path only for a Connected host; for a NotResponding host it is
         // ignored and a plain reboot task is issued.
         if (evacuate && host.ConnectionState == VMHostState.Connected)
         {
            // Runs before the client-side task is created, so any exception it raises reaches the
            // caller directly instead of failing inside the task.
            TryValidateVmHostEvacuateState(host, evacuate);
            // The normal reboot task does not evacuate the host, so evacuation and reboot run
            // inside a client-side task; the returned task tracks this whole sequence rather than
            // a server task.
            return ClientSideTaskImpl.Run(null, null, (result, errorContext) =>
            {
               // With evacuate set, entering maintenance mode is the evacuation step; the null
               // vSAN mode means no data migration mode is passed.
               VmHostEnterMaintenaceMode(host, evacuate, default(Vsan.VsanDataMigrationMode?));

               // The host leaves maintenance mode before the reboot is requested, so the whole
               // sequence is enter, exit, then reboot.
               VmHostExitMaintenanceMode(host);

               try
               {
                  // On a direct host connection the task form is fired without waiting, because no
                  // usable restart task comes back there; the blocking `RebootHost` form is used
                  // otherwise, so the cache work below runs only after it returns.
                  if (_client.ConnectivityService.IsDirectConnectionToHost(host))
                  {
                     // restart task is never returned for esx
                     vmHost.RebootHost_Task(force);
                     // The client-side task finishes with a null result and skips the cache
                     // refresh on a direct host connection.
                     return null;
                  }
                  vmHost.RebootHost(force);
               }
               catch (Exception ex)
               {
                  // Any failure during the reboot request is wrapped with the RestartVmHost error
                  // key, and the client-side task fails with it.
                  throw _client.ErrorService.ConvertRawServerException("Client20_VmHostServiceImpl_RestartVmHost_ViError",
                                                                   ex);
               }
               // after restart concurent sessions are invalidated and their connectivity state is set to 'notResponding'
               // the cache for every object is removed except for the restarted object whom we need to sync up with the server
               _client.MoCacheService.InvalidateCacheByType(typeof (VMHostInterop));
               // Reads the host again by id after every cached VMHostInterop was dropped, and
               // hands the fresh object back as the client-side task's result.
               var restartedHostSystem = _client.MoService.GetMoById<VMHostInterop>(host.Id, true);
               return restartedHostSystem;
            });
         }

         Vim.ManagedObjectReference taskReference;

         try
         {
            // The reboot is requested before the direct-connection check, so a directly connected
            // host is still rebooted; only the task lookup is skipped.
            taskReference = vmHost.RebootHost_Task(force);

            // restart task is never returned for esx
            if (_client.ConnectivityService.IsDirectConnectionToHost(host))
            {
               return null;
            }
         }
         catch (Exception ex)
         {
            throw _client.ErrorService.ConvertRawServerException("Client20_VmHostServiceImpl_RestartVmHost_ViError", ex);
         }

         // The raw task reference becomes a uid typed as Task, and `TaskService` resolves it into
         // the `TaskInterop` handed to the caller.
         return _client.TaskService.GetTaskById(_client.MoService.MoRefToUid(taskReference, typeof (Vim.Task).Name));
      }

      /// <summary>
      /// Uses the same connection state rules as `RestartVmHost`, but has no evacuation path and no
      /// direct-connection special case, so it always returns the server task.
      /// </summary>
      public TaskInterop ShutdownVmHost(VMHostInterop host, bool force)
      {
         if (host == null)
         {
            throw ExceptionHelper
               .CreateClientSideException("Client20_VmHostServiceImpl_ShutdownVmHost_VMHostNotSpecified",
                                          ResourceHelper.ResourceService
                                          , _client.ConnectionId);
         }
         SyncVmHostWithServer(ref host);

         if (host.ConnectionState == VMHostState.NotResponding)
         {
            if (!force)
            {
               // Unlike the restart variant, this error carries an InvalidArgument category and
               // the host as its target object.
               throw ExceptionHelper
                  .CreateClientSideException("Client20_ComputeResourceServiceImpl_ShutdownVmHost_ForceNotSpecified",
                                             ErrorCategory.InvalidArgument, host, null, typeof(ViError),
                                             ResourceHelper.ResourceService, _client.ConnectionId);
            }
         }
         else if (host.ConnectionState != VMHostState.Connected)
         {
            throw ExceptionHelper
               .CreateClientSideException("Client20_ComputeResourceServiceImpl_ShutdownVmHost_InvalidState",
                                          ErrorCategory.InvalidArgument, host, null, typeof(ViError),
                                          ResourceHelper.ResourceService, _client.ConnectionId,
                                          host.ConnectionState);
         }

         var vmHost = new Vim.HostSystem(_client.ConnectivityService.ViNetClient, host.Id.ConvertToMoRef());

         try
         {
            var taskReference = vmHost.ShutdownHost_Task(force);
            return
               _client.TaskService.GetTaskById(_client.MoService.MoRefToUid(taskReference, typeof (Vim.Task).Name));
         }
         catch (Exception ex)
         {
            throw _client.ErrorService.ConvertRawServerException("Client20_VmHostServiceImpl_ShutdownVmHost_ViError",
                                                             ex);
         }
      }

      /// <summary>
      /// Puts the host into standby. `timeoutSeconds` must be at least 1 (0 or negative is rejected
      /// before any server call), and unlike restart and shutdown there is no connection state
      /// check here.
      /// </summary>
      public TaskInterop SuspendVmHost(VMHostInterop host, int timeoutSeconds, bool evacuate)
      {
         if (host == null)
         {
            throw ExceptionHelper
               .CreateClientSideException("Client20_VmHostServiceImpl_ShutdownVmHost_VMHostNotSpecified",
                                          ResourceHelper.ResourceService, _client.ConnectionId);
         }
         if (timeoutSeconds < 1)
         {
            throw ExceptionHelper
               .CreateClientSideException("Client20_VmHostServiceImpl_ShutdownVmHost_InvalidTimeoutValue",
                                          ResourceHelper.ResourceService, _client.ConnectionId);
         }

         SyncVmHostWithServer(ref host);
         // Evacuation is validated against the synchronized host, after the refresh above.
         TryValidateVmHostEvacuateState(host, evacuate);

         var vmHost = new Vim.HostSystem(_client.ConnectivityService.ViNetClient, host.Id.ConvertToMoRef());

         try
         {
            // Evacuation is not done client-side here; the flag is passed to the server, which
            // performs it as part of the standby task.
            var taskReference = vmHost.PowerDownHostToStandBy_Task(timeoutSeconds, evacuate);
            return
               _client.TaskService.GetTaskById(_client.MoService.MoRefToUid(taskReference, typeof (Vim.Task).Name));
         }
         catch (Exception ex)
         {
            throw _client.ErrorService.ConvertRawServerException("Client20_VmHostServiceImpl_ShutdownVmHost_ViError",
                                                             ex);
         }
      }

      /// <summary>
      /// Wakes a host from standby. Unlike the other power methods it neither syncs the host nor
      /// checks its connection state; it only checks the API version and that timeoutSeconds is at
      /// least 1.
      /// </summary>
      public TaskInterop StartVmHost(VMHostInterop host, int timeoutSeconds)
      {
         // The version check comes first, so an older server is rejected even when `host` is null.
         _client.ConnectivityService.TryValidateApiVersionSupported(2, 5);

         #region Check parameters

         if (host == null)
         {
            throw ExceptionHelper
               .CreateClientSideException("Client20_VmHostServiceImpl_StartVmHost_VMHostNotSpecified",
                                          ResourceHelper.ResourceService, _client.ConnectionId);
         }
         if (timeoutSeconds < 1)
         {
            throw ExceptionHelper
               .CreateClientSideException("Client20_VmHostServiceImpl_StartVmHost_InvalidTimeoutValue",
                                          ResourceHelper.ResourceService, _client.ConnectionId);
         }

         #endregion

         var vmHost = new Vim.HostSystem(_client.ConnectivityService.ViNetClient, host.Id.ConvertToMoRef());

         try
         {
            var taskReference = vmHost.PowerUpHostFromStandBy_Task(timeoutSeconds);
   
            return
               _client.TaskService.GetTaskById(_client.MoService.MoRefToUid(taskReference, typeof (Vim.Task).Name));
         }
         catch (Exception ex)
         {
            throw _client.ErrorService.ConvertRawServerException("Client20_VmHostServiceImpl_StartVmHost_ViError",
                                                             ex);
         }
      }

      public bool ClusterContainsVmHosts(ClusterInterop cluster)
      {
         // Only the cluster's "host" property is fetched, as an array of host references, rather
         // than loading the whole cluster.
         var hosts = _client.MoService.GetMoSingleProperty(cluster.Id, "host") as ManagedObjectReference[];
         // True when the array holds at least one host reference.
         return !hosts.IsEmpty();
      }

      public TaskInterop RemoveCluster(ClusterInterop clusterToRemove, bool isRequestedAsync)
      {
         // A null cluster is rejected here, before any task provider is built.
         SharedParameterHelper.AssertNotNull(clusterToRemove, nameof(clusterToRemove));

         // The provider labels the removal task as REMOVE_CLUSTER and carries the caller's async
         // flag, which `MoService.Remove` uses when it creates the task.
         var taskProvider = new Sdk.Util10.Task.CmdletTaskInfoProvider(a =>
            new Sdk.Util10.Task.CmdletTaskInfoImpl(CmdletTaskNameListViCore.REMOVE_CLUSTER, isRequestedAsync));

         return _client.MoService.Remove(clusterToRemove, taskProvider);
      }

      public ClusterInterop NewCluster(string name, VIContainerInterop location, bool? haEnabled, bool? haAdmissionControlEnabled, int? haFailoverLevel, bool? drsEnabled, DrsAutomationLevel? drsAutomationLevel, HARestartPriority? haRestartPriority, HAIsolationResponse? haIsolationResponse, VMSwapfilePolicy? vmSwapfilePolicy)
      {
         // Leaves vSAN, disk claim mode and EVC mode unset by passing null for each.
         return NewCluster(name, location, haEnabled, haAdmissionControlEnabled, haFailoverLevel, drsEnabled, drsAutomationLevel, haRestartPriority, haIsolationResponse, vmSwapfilePolicy, null, null, null);
      }

      public ClusterInterop NewCluster(string name, VIContainerInterop location, bool? haEnabled, bool? haAdmissionControlEnabled, int? haFailoverLevel, bool? drsEnabled, DrsAutomationLevel? drsAutomationLevel, HARestartPriority? haRestartPriority, HAIsolationResponse? haIsolationResponse, VMSwapfilePolicy? vmSwapfilePolicy, bool? vsanEnabled, Vsan.VsanDiskClaimMode? diskClaimMode)
      {
         // Adds the vSAN options; EVC mode is passed as null.
         return NewCluster(name, location, haEnabled, haAdmissionControlEnabled, haFailoverLevel, drsEnabled, drsAutomationLevel, haRestartPriority, haIsolationResponse, vmSwapfilePolicy, vsanEnabled, diskClaimMode, null);
      }
      public ClusterInterop NewCluster(string name, VIContainerInterop location, bool? haEnabled, bool? haAdmissionControlEnabled, int? haFailoverLevel, bool? drsEnabled, DrsAutomationLevel? drsAutomationLevel, HARestartPriority? haRestartPriority, HAIsolationResponse? haIsolationResponse, VMSwapfilePolicy? vmSwapfilePolicy, bool? vsanEnabled, Vsan.VsanDiskClaimMode? diskClaimMode, string evcMode)
      {
         #region Pre-Flight validation checks


         // Any one of these three options requires API 2.5; when all are null, no version check is
         // made.
         if (haRestartPriority != null || haIsolationResponse != null || vmSwapfilePolicy != null)
         {
            // The third argument names the options the error message will point to.
            _client.ConnectivityService.TryValidateApiVersionSupported(2, 5, "HARestartPriority, HAIsolationResponse, VMSwapfilePolicy");
         }

         // VSAN
         if (vsanEnabled != null)
         {
            // Checked only when the caller gave a value, so omitting it works on any server
            // version.
            _client.ConnectivityService.TryValidateApiVersionSupported(5, 5, "VsanEnabled");
         }

         // Disk claim
         if (diskClaimMode != null)
         {
            _client.ConnectivityService.TryValidateApiVersionSupported(5, 5, "DiskClaimMode");
         }

         // Swap file on host
         if (vmSwapfilePolicy == null)
            vmSwapfilePolicy = VMSwapfilePolicy.InHostDatastore;

         #endregion

         // The collected delegates are applied to the config spec inside `CreateCluster`. Since
         // `vmSwapfilePolicy` was defaulted to InHostDatastore above, swap placement is always set
         // there.
         var configUpdates = new List<ClusterConfigUpdate>();

         // Check the VSAN features
         CheckClusterVsanFeatures(ref vsanEnabled, diskClaimMode);
         // `CheckClusterVsanFeatures` takes `vsanEnabled` by ref and may change it, so this test
         // sees the value after that call.
         if (vsanEnabled != null)
         {
            configUpdates.Add(UpdateVsanEnabledConfiguration((bool)vsanEnabled));
         }
         if (diskClaimMode != null)
         {
            configUpdates.Add(UpdateVsanDiskClaimModeConfiguration((Vsan.VsanDiskClaimMode) diskClaimMode));
         }

         return CreateCluster(name, location, haEnabled, haAdmissionControlEnabled, haFailoverLevel, drsEnabled,
            drsAutomationLevel, haRestartPriority, haIsolationResponse,
            vmSwapfilePolicy, evcMode, configUpdates.ToArray());
      }

      /// <summary>
      /// A Datacenter is replaced by its "host" folder, so the cluster is created inside that
      /// folder; any other container is returned unchanged.
      /// </summary>
      private VIContainerInterop AdjustLocation(VIContainerInterop location)
      {
         // for Datacenter instances use host folder
         if (location is Datacenter)
         {

            // The class info map limits the lookup to folder objects, so only a folder can come
            // back from the "host" property.
            var classInfoMap = new Dictionary<Type, ManagedClassInfo>();
            classInfoMap.Add(FolderImpl.ClassInfo.Type, FolderImpl.ClassInfo);

            // `First()` takes the single host folder found for the datacenter and throws if the
            // lookup yields nothing.
            location =
               new ContainerGetter<FolderInterop>().Get(_client, new List<VIObjectInterop> {location}, false, null,
                                                        new[] {"host"}, classInfoMap)
                                                   .CollectStreamToList()
                                                   .First();
         }
         return location;
      }

      /// <summary>
      /// Validates all inputs, builds the full spec, creates the cluster in one server call, and
      /// then sets EVC mode as a separate follow-up step.
      /// </summary>
      private ClusterInterop CreateCluster(string name, VIContainerInterop location, bool? haEnabled,
      bool? haAdmissionControlEnabled, int? haFailoverLevel, bool? drsEnabled, DrsAutomationLevel? drsAutomationLevel, 
      HARestartPriority? haRestartPriority, HAIsolationResponse? haIsolationResponse, 
      VMSwapfilePolicy? vmSwapfilePolicy, string evcMode, params ClusterConfigUpdate[] configUpdates)
      {

         SharedParameterHelper.AssertNotNullOrEmpty(name, nameof(name));
         SharedParameterHelper.AssertNotNull(location, nameof(location));
         // Checks that the container can hold a cluster, before a Datacenter is switched to its
         // host folder below.
         SharedParameterHelper.AssertValidClusterContainer(location);

         // HA and DRS enabled flags are passed by ref, so the values used in the spec below may
         // differ from what the caller passed.
         CheckClusterFeatures(ref haEnabled, ref haAdmissionControlEnabled, haFailoverLevel, haRestartPriority, 
            haIsolationResponse, ref drsEnabled, drsAutomationLevel, _client);

         if (haFailoverLevel != null)
         {
            TryValidateHaFailoverLevel((int)haFailoverLevel);
         }

         if (evcMode != null)
         {
            TryValidateEvcMode(evcMode);
         }

         // Done after all validation, so an invalid request never triggers the folder lookup.
         location = AdjustLocation(location);

         // Create the cluster
         var configSpec = new Vim.ClusterConfigSpecEx();
         // A null admission control flag is sent as false.
         UpdateClusterDasConfigInfo(ref configSpec, haEnabled, haAdmissionControlEnabled ?? false, haFailoverLevel, haRestartPriority, haIsolationResponse);
         // When no failover level is given, one is defaulted to 1. On API 4 or later this is done
         // only if no admission control policy was already set. For example, haFailoverLevel=null
         // on such a server with no policy yields a failover-level policy of 1.
         if (_client.ConnectivityService.IsApiVersionSupported(4))
         {
            if (haFailoverLevel == null && configSpec.DasConfig.AdmissionControlPolicy == null)
            {
               configSpec.DasConfig.AdmissionControlPolicy = new Vim.ClusterFailoverLevelAdmissionControlPolicy { FailoverLevel = 1 };
            }
         }
         else
         {
            if (haFailoverLevel == null)
            {
               // Older servers take the failover level as a plain field on the HA config.
               configSpec.DasConfig.FailoverLevel = 1;
            }
         }
         UpdateClusterDrsConfigInfo(ref configSpec, drsEnabled, drsAutomationLevel);
         if (vmSwapfilePolicy.HasValue)
         {
            // Only runs when a swap policy is present, which is always the case when called from
            // `NewCluster`.
            configSpec.VmSwapPlacement = VMSwapfilePolicyToApiType(vmSwapfilePolicy.Value);
         }

         // The proxy targets the adjusted location, so for a Datacenter it is the host folder.
         var folder = new Vim.Folder(_client.ConnectivityService.ViNetClient, location.Id.ConvertToMoRef());

         foreach (var update in configUpdates)
         {
            // Each update receives the spec and a null second argument. They run after the HA, DRS
            // and swap settings, so an update writing the same field wins.
            update(configSpec, null);
         }

         ManagedObjectReference clusterMoRef;
         try
         {
            // The name is encoded with `EncodeViName` before it is sent to the server.
            clusterMoRef = folder.CreateClusterEx(MoServiceImpl.EncodeViName(name), configSpec);
         }
         catch (Vim.VimException ex)
         {
            // Only `Vim.VimException` is converted; other exceptions reach the caller unchanged.
            throw _client.ErrorService.ConvertRawServerException("Client20_ComputeResourceServiceImpl", ex);
         }

         // EVC mode needs the new cluster's reference, so it can only be applied after creation.
         if (evcMode != null)
         {
            try
            {
               // On failure the error is reported through `ProcessError`, and the created cluster
               // is still returned.
               SetClusterEvcMode(evcMode, clusterMoRef);
            }
            catch (Sdk.Types.V1.ErrorHandling.VimException.VimException ex)
            {
               // simply report warning, because VC itself will not fail due to ill outcomes of post-creation configuration (user may try to configure it later)
               CoreServiceFactory.CoreService.ErrorService.ProcessError(ex);
            }
         }

         // The cluster's id is the connection id with a Cluster rdn appended, built from the new
         // reference's string id.
         return new ClusterImpl(_client.ConnectionId.AppendRdn("Cluster", clusterMoRef.ConvertToStringId()));
      }

      #endregion

      #region Private Methods

      /// <summary>
      /// Loads only the `capability.supportedEvcMode` property and returns the `Key` of each
      /// element description.
      /// </summary>
      private string[] GetEvcModesSupportedByVc()
      {
         // Uses the fixed reference whose type and value are both "ServiceInstance" to reach the
         // root object without a lookup.
         var serviceInstanceMoRef = new Vim.ManagedObjectReference
         {
            Type = "ServiceInstance",
            Value = "ServiceInstance",
         };

         var serviceInstance = new Vim.ServiceInstance(_client.ConnectivityService.ViNetClient, serviceInstanceMoRef);
         serviceInstance.UpdateViewData(new[] { "capability.supportedEvcMode" });
         var supportedEvcModes = Array.ConvertAll(serviceInstance.Capability.SupportedEVCMode, 
            capability => (capability as EvteTo.Vim.ElementDescription).Key);

         return supportedEvcModes;
      }

      private void TryValidateEvcMode(string evcMode)
      {
         // `Array.IndexOf` uses default string equality, so the match is exact and case-sensitive;
         // the error lists every supported mode joined with ", ".
         if (Array.IndexOf(SupportedEvcModes, evcMode) == -1)
         {
            throw ExceptionHelper
               .CreateClientSideException(
                  "ViCore_ComputeResourceServiceImpl_InvalidEVCMode",
                  ErrorCategory.InvalidArgument,
                  null,
                  null,
                  typeof(EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling.InvalidArgument),
                  ResourceHelper.ResourceService,
                  _client.ConnectionId,
                  string.Join(", ", SupportedEvcModes));
         }   
      }

      /// <summary>
      /// Starts the EVC task on the path matching the API version, then waits for it to end.
      /// Progress is reported through the error-reporting callback, and `Vim.VimException` is
      /// converted with the SetClusterEvcMode key.
      /// </summary>
      private void SetClusterEvcMode(string evcMode, ManagedObjectReference clusterMoRef)
      {
         var taskProvider = new Sdk.Util10.Task.CmdletTaskInfoProvider(a => new Sdk.Util10.Task.CmdletTaskInfoImpl(CmdletTaskNameListViCore.SET_CLUSTER_EVCMODE, false));

         try
         {
            // API 6 or later uses the public EVC manager; older servers use the internal 5.0
            // service.
            var taskMoRef = _client.ConnectivityService.IsApiVersionSupported(6)
               ? SetClusterEvcModePost60(evcMode, clusterMoRef)
               : SetClusterEvcModePre60(evcMode, clusterMoRef);

            // The task provider labels the wait as SET_CLUSTER_EVCMODE and marks it as not
            // asynchronous.
            var task = _client.TaskService.GetTaskById(_client.MoService.MoRefToUid(taskMoRef, typeof(Vim.Task).Name), taskProvider);

            _client.TaskService.WaitForTaskTerminating(task,
               Util10.ExceptionHelper.ErrorReportingProgressCallback);
         }
         catch (Vim.VimException ex)
         {
            throw _client.ErrorService.ConvertRawServerException("Client20_ComputeResourceServiceImpl_SetClusterEvcMode_ViError", ex);
         }
      }

      private ManagedObjectReference SetClusterEvcModePost60(string evcMode, ManagedObjectReference clusterMoRef)
      {
         var clusterView = new Vim.ClusterComputeResource(_client.ConnectivityService.ViNetClient, clusterMoRef);
         // Gets the cluster's EVC manager reference, which the proxy on the next line wraps.
         var clusterService = clusterView.EvcManager();
         var evcClusterService = new Vim.ClusterEVCManager(_client.ConnectivityService.ViNetClient, clusterService);

         // A null `evcMode` disables EVC instead of configuring it; `CreateCluster` never passes
         // null here.
         return evcMode != null
            ? evcClusterService.ConfigureEvcMode_Task(evcMode)
            : evcClusterService.DisableEvcMode_Task();
      }

      
      private ManagedObjectReference SetClusterEvcModePre60(string evcMode, ManagedObjectReference clusterMoRef)
      {
         InternalVimApi_50.InternalvimPortTypeClient internalApiClient;
         InternalVimApi_50.InternalServiceInstanceContent serviceInstanceContent;
         // Fills the internal 5.0 client and service content through out parameters.
         _client.ConnectivityService.GetInternalVimService50(out internalApiClient, out serviceInstanceContent);

         var clusterMoRefStringId = clusterMoRef.ConvertToStringId();
         // The string id bridges the two reference types, because the internal SOAP client has its
         // own ManagedObjectReference type.
         var clusterMoRefForSoap = clusterMoRefStringId.ConvertToMoRef50();

         InternalVimApi_50.ManagedObjectReference taskMoRef;
         try
         {
            // The null-conditional chain yields a null manager reference if the response or its
            // content is missing.
            var evcMgrMoRef = internalApiClient.TransitionalEVCManager(new InternalVimApi_50.TransitionalEVCManagerRequest
            {
               TransitionalEVCManager = new InternalVimApi_50.TransitionalEVCManagerRequestType { _this = clusterMoRefForSoap }
            })?.TransitionalEVCManagerResponse?.returnval;

            // As in the post-6.0 path, a non-null mode configures EVC and null disables it.
            taskMoRef = evcMode != null
               ? internalApiClient.ConfigureEVC_Task(new InternalVimApi_50.ConfigureEVC_TaskRequest
               {
                  ConfigureEVC_Task = new InternalVimApi_50.ConfigureEVCRequestType
                  {
                     _this = evcMgrMoRef,
                     evcModeKey = evcMode
                  }
               })?.ConfigureEVC_TaskResponse?.returnval
               : internalApiClient.DisableEVC_Task(new InternalVimApi_50.DisableEVC_TaskRequest
               {
                  DisableEVC_Task = new InternalVimApi_50.DisableEVCRequestType { _this = evcMgrMoRef }
               })?.DisableEVC_TaskResponse?.returnval;
         }
         catch (FaultException ex)
         {
            // SOAP faults from the internal service are converted with the pre-6.0 general fault
            // key.
            throw _client.ErrorService.HandleInternalVim50FaultException(ex, "ViCore_ComputeResourceServiceImpl_SetClusterEvcModePre60_GeneralFault");
         }

         // Converts the internal task reference back into the common reference type that
         // `SetClusterEvcMode` resolves.
         return taskMoRef.ConvertToMoRef();
      }

      #endregion
   }



}
