/*
 * Reads and applies cluster DRS recommendations and creates, removes and updates resource pools
 * for the service's connection. The recommendation methods build a cluster view from the cluster's
 * reference. They either read its recommendation list and filter it into wrappers, or apply one
 * recommendation by key inside a client-side task. Resource pool creation first turns the
 * destination into a parent pool: a host becomes the cluster that lists it, a host or cluster
 * becomes its "Resources" pool, and a vApp reference is retyped. It then sends a config spec built
 * from defaults. Update reads the pool's current config, overlays the given values and sends it
 * back, while the private helpers check a DRS rule's VMs and their count. The members take their
 * services and connection from the shared _client field and report errors through the error
 * service, either as thrown or as non-terminating errors.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EvteTo.Vim;
using EvteTo.VimAutomation.Sdk.Interop.V1.ErrorHandling;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.Sdk.Util10.ErrorHandling;
using EvteTo.VimAutomation.ViCore.Interop.V1.Cluster;
using EvteTo.VimAutomation.ViCore.Interop.V1.ErrorHandling;
using EvteTo.VimAutomation.ViCore.Interop.V1.Host;
using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Util10.Task;
using DrsRecommendation = EvteTo.VimAutomation.ViCore.Impl.V1.Cluster.DrsRecommendationImpl;
using EvteTo.VimAutomation.Sdk.Interop.V1.Task;
using EvteTo.VimAutomation.ViCore.Impl.V1.Inventory;
using TaskInfoProvider = EvteTo.VimAutomation.Sdk.Util10.Task.CmdletTaskInfoProvider;
using EvteTo.VimAutomation.ViCore.Impl.Resources;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
using EvteTo.VimAutomation.ViCore.Impl.V1.Cluster;
using ApiVersion = EvteTo.VimAutomation.ViCore.Interop.V1.ApiVersion;
using CoreServiceFactory = EvteTo.VimAutomation.Sdk.Interop.V1.CoreServiceFactory;
using SharesLevel = EvteTo.VimAutomation.ViCore.Types.V1.SharesLevel;
using VApp = EvteTo.VimAutomation.ViCore.Types.V1.Inventory.VApp;
using SystemError = EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling.SystemError;
using VimException = EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.VimException;

namespace EvteTo.VimAutomation.ViCore.Impl.V1.Service
{
   // Declared inside the namespace: at file level the namespace Impl.V1.Task would be found first.
   using Task = EvteTo.VimAutomation.ViCore.Interop.V1.Task.TaskInterop;
   using ComputeResourceService = EvteTo.VimAutomation.ViCore.Interop.V1.Service.ComputeResourceService;
   public partial class ComputeResourceServiceImpl
      : ComputeResourceService
   {
      #region Private methods

      /// <summary>
      /// Helper method to convert the input VmInterop array 
      /// objects into a managed object reference list for VM objects
      /// </summary>
      private List<ManagedObjectReference> TryGetDrsRuleVMMoRefListByRule(DrsRuleInterop rule, IEnumerable<VirtualMachineInterop> vmList)
      {
         List<ManagedObjectReference> result = new List<ManagedObjectReference>();
         // Looks the rule's cluster up by id; when nothing comes back the method throws a
         // cluster-not-found error rather than returning an empty list.
         var cluster = _client.InventoryService.GetCluster(
             new[] { rule.Cluster.Id }, null, null, true, null, null);

         if (cluster.Count > 0)
            foreach (var vm in vmList)
            {
               // A VM from a different connection than the rule is reported as a non-terminating
               // error and left out, so the result can hold fewer entries than vmList.
               if (vm.GetClient().Equals(rule.GetClient()))
               {
                  // Errors raised while filtering are collected instead of reported, so a failed
                  // filter call only leaves vmClusters empty; the collected count decides below
                  // whether the not-in-cluster message is added.
                  var callback = new StandardErrorCallback().SetCollectedType(typeof(Exception)).SetPassThroughType(typeof(Exception));
                  List<ClusterInterop> vmClusters;
                  using (var scope = new ErrorCallbackScope(callback))
                  {
                     // The filter keeps the clusters that contain this VM, so a non-empty list
                     // means the VM sits in the rule's cluster.
                     vmClusters = CommonUtil.CollectStreamToList(_client.InventoryService.ApplyVmFilter(cluster, new[] { vm }));
                  }

                  if (vmClusters.Count > 0)
                  {
                     result.Add(vm.Id.ConvertToMoRef());
                  }
                  else
                  {
                     // The not-in-cluster message is reported only when the filter raised nothing;
                     // if the filter failed, no further message is added for this VM.
                     if(callback.CollectedErrors.Count == 0)
                        CoreServiceFactory.CoreService.ErrorService.ProcessError(
                        ExceptionHelper.CreateClientSideException(
                           "Client20_ComputeResourceServiceImpl_TryGetDrsRuleVMMoRefListByRule_InvalidVMCluster",
                           ErrorCategory.InvalidArgument,
                           null,
                           null,
                           typeof(VimException),
                           ResourceHelper.ResourceService,
                           _client.ConnectionId,
                           new object[] { vm.Name, rule.Name }));

                  }
               }
               else
                  CoreServiceFactory.CoreService.ErrorService.ProcessError(
                     ExceptionHelper.CreateClientSideException(
                        "Client20_ComputeResourceServiceImpl_TryGetDrsRuleVMMoRefListByRule_InvalidClient",
                        ErrorCategory.InvalidArgument,
                        null,
                        null,
                        typeof(VimException),
                        ResourceHelper.ResourceService,
                        null,
                        new object[] { vm.Name, rule.Name }));
            }
         else
            throw ExceptionHelper.CreateClientSideException(
                     "Client20_ComputeResourceServiceImpl_TryValidateCluster_ClusterNotFound",
                     ErrorCategory.InvalidArgument,
                     null,
                     null,
                     typeof(VimException),
                     ResourceHelper.ResourceService,
                     _client.ConnectionId,
                     new object[] { rule.Cluster.Id });

         // Holds one reference for each VM that passed both checks, in the order of vmList.
         return result;
      }

      /// <summary>
      /// Throws when the VM count does not suit the rule kind. Keep-together rules need at least
      /// two VMs. Separation rules need exactly two on servers without API 4.1 support and at least
      /// two otherwise. For example, three VMs in a separation rule fail on a server without 4.1
      /// support with the anti-affinity message, and the same three pass on a 4.1 server.
      /// </summary>
      private void TryValidateDrsRuleVMCount(List<ManagedObjectReference> vmList, bool keepTogether)
      {
         bool isInvalidVmCount = false;
         // The general message stays unless the pre-4.1 separation branch swaps in its own.
         string messageId = "Client20_ComputeResourceServiceImpl_TryValidateDrsRuleVMCount_InvalidVmCount";

         if (keepTogether)
            isInvalidVmCount = (vmList.Count < 2);
         else
         {
            if (!_client.ConnectivityService.IsApiVersionSupported(4, 1))
            {
               isInvalidVmCount = !(vmList.Count == 2);
               messageId = "Client20_ComputeResourceServiceImpl_TryValidateDrsRuleVMCount_AntiAffinityRule_InvalidVmCount";
            }
            else
               isInvalidVmCount = (vmList.Count < 2);
         }

         if (isInvalidVmCount)
            throw ExceptionHelper.CreateClientSideException(
               messageId,
               ErrorCategory.InvalidArgument,
               null,
               null,
               typeof(VimException),
               ResourceHelper.ResourceService,
               null,
               new object[0]);

      }
      #endregion

      /// <summary>
      /// Needs API 2.5 and reads only the "recommendation" property of the cluster view. A null
      /// priorityList keeps every recommendation, while an empty list keeps none. Otherwise a
      /// recommendation is kept when its rating, converted to a priority, is in the list.
      /// </summary>
      public List<DrsRecommendationInterop> GetDrsRecommendation(ClusterInterop cluster,
                                                                 IList<int> priorityList,
                                                                 bool refresh)
      {
         var result = new List<DrsRecommendationInterop>();
         _client.ConnectivityService.TryValidateApiVersionSupported(2, 5);

         var clusterCmpRes = new ClusterComputeResource(_client.ConnectivityService.ViNetClient, cluster.Id.ConvertToMoRef());

         ClusterRecommendation[] recommendations;
         try
         {
            // The refresh runs before the property read, so the list fetched next reflects the
            // recomputed recommendations.
            if (refresh)
            {
               clusterCmpRes.RefreshRecommendation();
            }

            // retrieve the recommendations.
            clusterCmpRes.UpdateViewData(new string[]{
                    "recommendation"});
         }
         catch (Exception ex)
         {
            // A failure in either the refresh or the read is converted to the client's error type
            // and thrown.
            throw _client.ErrorService.ConvertRawServerException(
                "Client20_ComputeResourceServiceImpl_GetDrsRecommendation_ViNetException",
                ex);
         }

         recommendations = clusterCmpRes.Recommendation;
         // A cluster with no recommendations yields a null array here, which gives an empty
         // result.
         if (recommendations != null)
         {
            foreach (var rec in recommendations)
            {
               // convert rating into priority
               int priority = DrsRecommendation.ConvertRatingToPriority(rec.Rating);

               // apply priorityList filter
               if (priorityList == null || priorityList.Contains(priority))
               {
                  // Each wrapper carries the cluster's Uid and the client, so it can be traced
                  // back to its cluster.
                  result.Add(new DrsRecommendation(rec, cluster.Uid, _client));
               }
            }
         }

         return result;
      }

      public Task ApplyDrsRecommendation(DrsRecommendationInterop recommendation, bool isRequestedAsync)
      {
         // The version check and the cluster view run before the task starts, so their failures
         // are thrown to the caller rather than reported from the task.
         _client.ConnectivityService.TryValidateApiVersionSupported(2, 5);
         var viNetClient = _client.ConnectivityService.ViNetClient;
         var clusterCmpRes = new ClusterComputeResource(viNetClient, recommendation.ClusterId.ConvertToMoRef());

         // The task body returns null and routes every failure through the error service, so no
         // exception escapes the body.
         Task drsTask = ClientSideTaskImpl.Run(
            Strings.Client20_ComputeResourceServiceImpl_ApplyDrsRecommendation_TaskName,
            null,
            (ClientSideTask task, object args) =>
            {
               try
               {
                  // Applies the recommendation by its key on the cluster it came from.
                  clusterCmpRes.ApplyRecommendation(recommendation.Key);
               }
               catch (Vim.VimException vimEx)
               {
                  // InvalidArgument is reported as a non-terminating error and tied to the
                  // recommendation. Other VIM faults are converted, marked as Failure and processed
                  // in the same way as in the general catch below.
                  if (vimEx.MethodFault is Vim.InvalidArgument)
                     CoreServiceFactory.CoreService.ErrorService.ProcessError(
                        ExceptionHelper.CreateClientSideException(
                           "Client20_ComputeResourceServiceImpl_ApplyDrsRecommendation_InvalidArgument",
                           ErrorCategory.InvalidArgument,
                           recommendation,
                           null,
                           typeof(ViError),
                           ResourceHelper.ResourceService,
                           _client.ConnectionId,
                           new object[] { recommendation.Recommendation }));
                  else
                  {
                     ViError viError = _client.ErrorService.ConvertRawServerException(
                         "Client20_ComputeResourceServiceImpl_ApplyDrsRecommendation_ViNetException",
                         vimEx);
                     viError.Severity = VimExceptionSeverity.Failure;
                     CoreServiceFactory.CoreService.ErrorService.ProcessError(viError);
                  }
               }
               catch (Exception ex)
               {
                  // Any other exception is converted under the same message id and marked as
                  // Failure, like the non-InvalidArgument VIM faults above.
                  ViError vimEx = _client.ErrorService.ConvertRawServerException(
                      "Client20_ComputeResourceServiceImpl_ApplyDrsRecommendation_ViNetException",
                      ex);
                  vimEx.Severity = VimExceptionSeverity.Failure;
                  CoreServiceFactory.CoreService.ErrorService.ProcessError(vimEx);
               }
               return null;
            }
         );

         return drsTask;

      }

      /// <summary>
      /// Checks the connection, the destination and the name, and throws on a null destination or a
      /// null or empty name. It then resolves the destination to a parent pool, builds a spec from
      /// the defaults overlaid with the given values and creates the child pool. It returns a new
      /// wrapper whose id is the connection id with a ResourcePool part for the created reference.
      /// </summary>
      public ResourcePoolInterop NewResourcePool(VIContainerInterop destination,
                                                 string name,
                                                 int? numCpuShares,
                                                 long? cpuReservationMhz,
                                                 bool? cpuExpandableReservation,
                                                 long? cpuLimitMhz,
                                                 SharesLevel? cpuSharesLevel,
                                                 int? numMemShares,
                                                 long? memReservationMB,
                                                 bool? memExpandableReservation,
                                                 long? memLimitMB,
                                                 SharesLevel? memSharesLevel)
      {
         _client.ConnectivityService.TryVerifyIsConnected();

         if (destination == null)
         {
            throw ExceptionHelper.CreateClientSideException(
                "Client20_VmHostServiceImpl_NewResourcePool_InvalidDestination",
                ErrorCategory.InvalidArgument,
                null,
                null,
                typeof(ViError),
                ResourceHelper.ResourceService,
                _client.ConnectionId,
                new object[0]);
         }

         if (string.IsNullOrEmpty(name))
         {
            throw ExceptionHelper.CreateClientSideException(
                "Client20_VmHostServiceImpl_NewResourcePool_InvalidName",
                ErrorCategory.InvalidArgument,
                null,
                null,
                typeof(ViError),
                ResourceHelper.ResourceService,
                _client.ConnectionId,
                new object[0]);
         }

         if (destination is VMHostInterop)
         {
            // In PowerCLI the destination is a VMHost. 
            // But VMHost can't be used as a parent of a resource pool in vSphere.
            // We need to get the cluster containing the target host or null for standalone host in case the target host is specified as a destination.
            bool isStandAloneHost = false;

            // Only the "host" property of each cluster is fetched, which is enough to find the
            // cluster that lists the destination host.
            Dictionary<string, ApiVersion> propertiesNeeded = new Dictionary<string, ApiVersion>();
            propertiesNeeded.Add("host", ApiVersion.VI_EMPTY);

            // Get the cluster with its hosts.
            var containers = _client.QueryService.RetrieveContent(
                "ClusterComputeResource",
                propertiesNeeded, null);

            ObjectContent targetContainer = null;

            if (containers != null)
            {
               foreach (var c in containers)
               {
                  // Picks the "host" entry from the cluster's property set and casts its value to
                  // a reference array.
                  ManagedObjectReference[] hosts = (ManagedObjectReference[])Array.Find<DynamicProperty>(c.PropSet,
                              delegate (DynamicProperty obj)
                              {
                                 return obj.Name == "host";
                              }
                              ).Val;

                  foreach (var h in hosts)
                  {
                     // Ids are compared as strings; a match records this cluster as the target and
                     // sets the flag, which here means the host was found in a cluster.
                     if (h.ConvertToStringId() == ((VMHostInterop)destination).Id)
                     {
                        isStandAloneHost = true;
                        targetContainer = c;
                     }
                  }
                  // Stops at the first cluster that lists the host.
                  if (isStandAloneHost)
                  {
                     break;
                  }
               }
            }

            // When no cluster lists the host, destination stays the host and the next step
            // resolves the host's own "Resources" pool.
            if (isStandAloneHost)
            {
               // Get the cluster as destination actually.
               using (var disableStopScope = new ErrorCallbackScope(new StandardErrorCallback().SetTerminatingType(typeof(Exception))))
               {
                  destination = _client.InventoryService.GetCluster(new string[] { targetContainer.Obj.ConvertToStringId() }, null, null, true, null, null)[0];
               }
            }
         }

         if ((destination is VMHostInterop) ||
             (destination is EvteTo.VimAutomation.ViCore.Types.V1.Inventory.Cluster))
         {
            // Cluster default resource pool is not returned in the Resources collection and thus we need to specify them to be returned.
            using (var disableStopScope = new ErrorCallbackScope(new StandardErrorCallback().SetTerminatingType(typeof(Exception))))
            {
               // Takes the first pool named "Resources" found under the host or cluster, which
               // becomes the parent of the new pool.
               destination = _client.InventoryService.GetResourcePool(null, new string[] { "Resources" },
                  new List<VIContainerInterop>(new VIContainerInterop[] { destination }), false, null)[0];
            }
         }

         // adjust share levels
         Vim.SharesLevel? cpuShares = null;
         // Maps the enum by name, ignoring case, so High maps to the server's High; a name with no
         // counterpart makes Enum.Parse throw ArgumentException.
         if (cpuSharesLevel.HasValue)
         {
            cpuShares = (Vim.SharesLevel?)Enum.Parse(typeof(Vim.SharesLevel), cpuSharesLevel.ToString(), true);
         }

         Vim.SharesLevel? memShares = null;
         if (memSharesLevel.HasValue)
         {
            memShares = (Vim.SharesLevel?)Enum.Parse(typeof(Vim.SharesLevel), memSharesLevel.ToString(), true);
         }

         // Parameters left null keep the default spec values, so only the given limits,
         // reservations and shares change.
         ResourceConfigSpec spec = UpdateResourceConfigSpec(GetDefaultResourceConfigSpec(),
                 numCpuShares, cpuReservationMhz, cpuExpandableReservation, cpuLimitMhz, cpuShares,
                 numMemShares, memReservationMB, memExpandableReservation, memLimitMB, memShares);

         var moref = ((VIObject)destination).Id.ConvertToMoRef();

         // If the destination is vApp we need to change the type of the moref.
         if (destination is VApp)
         {
            // A vApp is a kind of resource pool on the server, so its reference is retyped to the
            // resource pool type name before it is used as the parent.
            moref.Type = ResourcePoolImpl.ClassInfo.TypeName;
         }

         var pool = new Vim.ResourcePool(_client.ConnectivityService.ViNetClient, moref);

         Vim.ManagedObjectReference objref;
         try
         {
            // The name is encoded before sending; any server failure is converted and thrown.
            objref = pool.CreateResourcePool(
                                MoServiceImpl.EncodeViName(name),
                                 spec);
         }
         catch (Exception ex)
         {
            throw _client.ErrorService.ConvertRawServerException(
                "Client20_ComputeResourceServiceImpl_NewResourcePool_ViError",
                ex);
         }

         return new ResourcePoolImpl(DistinguishedName.AppendRdn(
             _client.ConnectionId, "ResourcePool",
             objref.ConvertToStringId()));
      }

      public Task RemoveResourcePool(ResourcePoolInterop resourcePool, bool isRequestedAsync)
      {

         // The provider builds task info for the server's remove task from the
         // remove-resource-pool name and the async flag.
         TaskInfoProvider taskInfoProvider = new TaskInfoProvider(
             _ => new EvteTo.VimAutomation.Sdk.Util10.Task.CmdletTaskInfoImpl(CmdletTaskNameListViCore.REMOVE_RESOURCE_POOL, isRequestedAsync));

         // Starts the removal on the server; the call below waits for it here.
         Task vcTask = _client.MoService.Remove(resourcePool, taskInfoProvider);

         // Waiting under a terminating scope makes any failure of the removal throw from this
         // method, so the task returned afterwards only exists once the pool is gone.
         using (ErrorCallbackScope.CreateTerminatingScope())
         {
            _client.TaskService.WaitForTask(vcTask, EvteTo.VimAutomation.ViCore.Util10.ExceptionHelper.ErrorReportingProgressCallback);
         }

         // This client-side task has no work and returns null; the removal has already finished
         // when it is created.
         Task drsTask = ClientSideTaskImpl.Run(null, null, (ClientSideTask task, object args) => null);
         return drsTask;
      }

      /// <summary>
      /// Throws when target is null. Otherwise it reads the pool's current config, overlays the
      /// non-null values and sends the result with an optional new name. An empty or null name is
      /// sent as null.
      /// </summary>
      public ResourcePoolInterop UpdateResourcePool(
         ResourcePoolInterop target,
         string name,
         int? numCpuShares,
         long? cpuReservationMhz,
         bool? cpuExpandableReservation,
         long? cpuLimitMhz,
         SharesLevel? cpuSharesLevel,
         int? numMemShares,
         long? memReservationMB,
         bool? memExpandableReservation,
         long? memLimitMB,
         SharesLevel? memSharesLevel)
      {
         _client.ConnectivityService.TryVerifyIsConnected();

         if (target == null)
         {
            throw ExceptionHelper.CreateClientSideException(
                 "Client20_VmHostServiceImpl_UpdateResourcePool_ResourcePoolNotSpecified",
                 ErrorCategory.InvalidArgument,
                 null,
                 null,
                 typeof(ViError),
                 ResourceHelper.ResourceService,
                 _client.ConnectionId,
                 new object[0]);
         }

         // Shares levels:
         Vim.SharesLevel? cpuShares = null;
         if (cpuSharesLevel.HasValue)
         {
            cpuShares = (Vim.SharesLevel?)Enum.Parse(typeof(Vim.SharesLevel), cpuSharesLevel.ToString(), true);
         }

         Vim.SharesLevel? memShares = null;
         if (memSharesLevel.HasValue)
         {
            memShares = (Vim.SharesLevel?)Enum.Parse(typeof(Vim.SharesLevel), memSharesLevel.ToString(), true);
         }

         Dictionary<string, ApiVersion> propertiesNeeded = new Dictionary<string, ApiVersion>();
         propertiesNeeded.Add("config", ApiVersion.VI_EMPTY);

         // Fetches the config of every resource pool and finds the target by comparing reference
         // values, so the work grows with the number of pools.
         var resourcePools = _client.QueryService.RetrieveContent(
             "ResourcePool",
             propertiesNeeded, null);

         ResourceConfigSpec currentSpecs = null;
         string targetMoRefAsString = ((VIObject)target).Id.ConvertToMoRef().Value;
         foreach (ObjectContent p1 in resourcePools)
         {
            if (p1.Obj.Value == targetMoRefAsString)
            {
               // There should be only one "Config" object content.
               currentSpecs = (Vim.ResourceConfigSpec)p1.PropSet[0].Val;
               break;
            }
         }

         // A target that is not among the fetched pools ends here as a configuration retrieval
         // failure.
         if (currentSpecs == null)
         {
            throw ExceptionHelper.CreateClientSideException(
                  "Client20_VmHostServiceImpl_UpdateResourcePool_RetrieveConfigurationFailed",
                  ErrorCategory.InvalidArgument,
                  null,
                  null,
                  typeof(ViError),
                  ResourceHelper.ResourceService,
                  _client.ConnectionId,
                  new object[0]);
         }

         // The current config is the base, so settings not passed keep their present values on the
         // server.
         var newSpec = UpdateResourceConfigSpec(currentSpecs,
                 numCpuShares, cpuReservationMhz, cpuExpandableReservation, cpuLimitMhz, cpuShares,
                 numMemShares, memReservationMB, memExpandableReservation, memLimitMB, memShares);

         var pool = new Vim.ResourcePool(_client.ConnectivityService.ViNetClient, ((VIObject)target).Id.ConvertToMoRef());

         try
         {
            pool.UpdateConfig(string.IsNullOrEmpty(name) ? null : name, newSpec);
         }
         catch (Exception ex)
         {
            var e = _client.ErrorService.ConvertRawServerException(
                  "Client20_VmHostServiceImpl_UpdateResourcePool_UpdateConfigurationFailed",
                  ex);

            // A converted SystemError is wrapped as InvalidOperation with the pool's name in the
            // message; any other converted error is thrown as it is.
            if (e is SystemError)
            {
               throw ExceptionHelper.CreateServerWrapperException(
                     "Client20_VmHostServiceImpl_UpdateResourcePool_UpdateConfigurationFailed",
                     ErrorCategory.InvalidOperation,
                     null,
                     e,
                     typeof(ViError),
                     ResourceHelper.ResourceService,
                     _client.ConnectionId,
                     new object[] { target.Name });
            }
            else
               throw e;
         }

         // A new wrapper is returned from the same Uid; it reads the pool as the change left it.
         return new ResourcePoolImpl(target.Uid);
      }

   }
}
