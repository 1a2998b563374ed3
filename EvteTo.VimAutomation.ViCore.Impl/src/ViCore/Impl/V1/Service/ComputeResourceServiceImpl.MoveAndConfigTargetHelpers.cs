/*
 * Checks and carries out moves of resource pools and vApps between containers of one compute
 * resource. It also holds helpers that look up host networks, portgroups, environment browsers,
 * config targets and config options for a host or compute resource. MoveResourcePool checks the
 * request on the client side and turns a host or cluster destination into its root pool named
 * "Resources". It then rejects self and descendant targets and runs MoveIntoResourcePool inside a
 * client-side task that returns the re-read source. Most Try* lookups turn a missing server result
 * into a client-side exception, while TryGetDVPortgroupInfo and TryGetHostConfigOption can return
 * null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EvteTo.Vim;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.Sdk.Util10.ErrorHandling;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using VimException = EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.VimException;
using EvteTo.VimAutomation.ViCore.Impl.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
using EvteTo.VimAutomation.Sdk.Util10.Task;
using EvteTo.VimAutomation.ViCore.Interop.V1.Service;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
using EvteTo.VimAutomation.ViCore.Util10;
using EvteTo.VimAutomation.ViCore.Util10.Task;
using ClientSideTaskImpl = EvteTo.VimAutomation.ViCore.Util10.Task.ClientSideTaskImpl;
using ExceptionHelper = EvteTo.VimAutomation.Sdk.Util10.ErrorHandling.ExceptionHelper;
using VApp = EvteTo.VimAutomation.ViCore.Types.V1.Inventory.VApp;

namespace EvteTo.VimAutomation.ViCore.Impl.V1.Service
{
   // Declared inside the namespace: at file level the namespace Impl.V1.Cluster would be found first.
   using Cluster = EvteTo.VimAutomation.ViCore.Types.V1.Inventory.Cluster;
   public partial class ComputeResourceServiceImpl : ComputeResourceService
   {
      /// <summary>
      /// Moves a resource pool or vApp (source) under destination, which may be a host, cluster,
      /// resource pool or vApp belonging to the same compute resource as the source. All validation
      /// runs synchronously and throws before any task is created. Only the server move and the
      /// re-read of the source run inside the returned client-side task.
      /// </summary>
      internal TaskInterop MoveResourcePool(VIContainerInterop source,
         VIContainerInterop destination, bool isRequestedAsync)
      {
         _client.ConnectivityService.TryVerifyIsConnected();
         // Chooses between the vApp and resource pool message keys for the errors below, and
         // decides whether the result is re-read with GetVApp or GetResourcePool.
         bool isVApp = (source is VAppInterop);

         // Perform client side validation as a proactive exception handling measure against not finding
         // entity, which does not provide descriptive message for the reason we cannot create MoRef from 
         // its Uid as it has all the necessary information to create one (id and type).
         if (!source.GetClient().Equals(destination.GetClient()))
         {
            throw ExceptionHelper.CreateClientSideException(
               "Client20_VmHostServiceImpl_MoveResourcePool_AttemptToMoveOnDifferentServer",
               ErrorCategory.InvalidArgument, source, null,
               typeof(ViError), ResourceHelper.ResourceService, _client.ConnectionId);
         }

         // Get the compute resource of source.
         var sourceHost = ContainerGetter<VMHostInterop>.GetMoParentByType(source);
         var sourceCumputeResource = ContainerGetter<ClusterInterop>.GetMoParentByType(source);
         // The source's compute resource is its host parent when one is found, otherwise its
         // cluster parent. Each destination branch below compares its own compute resource against
         // this object's Id and throws the same between-compute-resources error on a mismatch.
         var sourceHostCluster = sourceHost ?? (VIContainerInterop) sourceCumputeResource;

         // Get the compute resource of destination.
         VIContainerInterop destHostCluster;
         if (destination is VMHostInterop)
         {
            // A host inside a cluster is represented by that cluster; a host with no cluster
            // parent stands for itself.
            var clusterOfHost = ContainerGetter<ClusterInterop>.GetMoParentByType(destination);
            destHostCluster = clusterOfHost ?? destination;

            if (destHostCluster.Id != sourceHostCluster.Id)
            {
               throw ExceptionHelper.CreateClientSideException(
                  isVApp
                     ? "Client20_VmHostServiceImpl_MoveVApp_MoveBetweenComputeResources"
                     : "Client20_VmHostServiceImpl_MoveResourcePool_MoveBetweenComputeResources",
                  ErrorCategory.InvalidArgument, null, null,
                  typeof(ViError), ResourceHelper.ResourceService, _client.ConnectionId);
            }

            // Replacing the host with its cluster here means the block below resolves the
            // cluster's root pool rather than the host's.
            destination = destHostCluster;
         }
         else if (destination is Cluster)
         {
            if (destination.Id != sourceHostCluster.Id)
            {
               throw ExceptionHelper.CreateClientSideException(
                  isVApp
                     ? "Client20_VmHostServiceImpl_MoveVApp_MoveBetweenComputeResources"
                     : "Client20_VmHostServiceImpl_MoveResourcePool_MoveBetweenComputeResources",
                  ErrorCategory.InvalidArgument, null, null,
                  typeof(ViError), ResourceHelper.ResourceService, _client.ConnectionId);
            }
         }
         else if (destination is ResourcePoolInterop || destination is VAppInterop)
         {
            // For a pool or vApp destination the cluster parent is preferred over the host parent,
            // the reverse of the order used for the source.
            var otherClusterOfHost = ContainerGetter<ClusterInterop>.GetMoParentByType(destination);
            var otherHost = ContainerGetter<VMHostInterop>.GetMoParentByType(destination);

            var destinationHostCluster = otherClusterOfHost ?? (VIContainerInterop) otherHost;
            if (destinationHostCluster.Id != sourceHostCluster.Id)
            {
               throw ExceptionHelper.CreateClientSideException(
                  isVApp
                     ? "Client20_VmHostServiceImpl_MoveVApp_MoveBetweenComputeResources"
                     : "Client20_VmHostServiceImpl_MoveResourcePool_MoveBetweenComputeResources",
                  ErrorCategory.InvalidArgument, null, null,
                  typeof(ViError), ResourceHelper.ResourceService, _client.ConnectionId);
            }
         }

         // Destination is a VMHost or a Cluster
         if ((destination is VMHostInterop) || (destination is Cluster))
         {
            // A cluster with no hosts is rejected before its root pool is looked up.
            if (destination is Cluster)
            {
               var options = new Dictionary<string, ApiVersion> {{"host", ApiVersion.NotAvailable}};
               // Reads the cluster's "host" property; the first property of the first returned
               // object is taken as the array of host references.
               var retrieveProperties = _client.QueryService.RetrieveContent(
                  "ClusterComputeResource", options, new List<VIObjectInterop> {destination});

               var cluster = CommonUtil.CollectStreamToArray(retrieveProperties)[0].PropSet[0];
               if (((ManagedObjectReference[]) cluster.Val).Length == 0)
               {
                  throw ExceptionHelper.CreateClientSideException(
                     "Client20_VmHostServiceImpl_MoveResourcePool_NoHostInTheCluster",
                     ErrorCategory.InvalidArgument,
                     null, null, typeof(ViError), ResourceHelper.ResourceService, _client.ConnectionId);
               }
            }

            using (var errorCallbackScope =
               new ErrorCallbackScope(new StandardErrorCallback().SetTerminatingType(typeof(Exception))))
            {
               // Looks up the pool named "Resources" directly under the host or cluster (recursive
               // flag false) and takes the first match as the new destination, so later checks
               // compare pools with pools.
               var resultDestinationPool = _client.InventoryService.GetResourcePool(
                  null,
                  new[] {"Resources"},
                  new List<VIContainerInterop> {destination},
                  false,
                  null);

               destination = resultDestinationPool[0];
            }
         }

         // Check if source and destination are the same
         using (var errorCallbackScope =
            new ErrorCallbackScope(new StandardErrorCallback().SetTerminatingType(typeof(Exception))))
         {
            // This runs after a host or cluster destination has been replaced by its root pool, so
            // naming the source's own root pool through its host or cluster is caught here as
            // well.
            if (source.Id == destination.Id)
            {
               throw ExceptionHelper.CreateClientSideException(
                  isVApp
                     ? "Client20_VmHostServiceImpl_MoveVApp_CannotMoveIntoItself"
                     : "Client20_VmHostServiceImpl_MoveResourcePool_CannotMoveIntoItself",
                  ErrorCategory.InvalidArgument, null, null,
                  typeof(ViError), ResourceHelper.ResourceService, null);
            }

            // Check if destination is a child of source.
            var resultChildren = _client.InventoryService.GetResourcePool(
               new[] {destination.Id},
               null,
               new List<VIContainerInterop> {source},
               true,
               null);

            // The child search above covers the source's descendants recursively by the
            // destination's Id. vApps are searched only when the server supports API 4.0;
            // otherwise this list stays null and the check below skips it.
            List<VAppInterop> resultVAppChildren = null;
            if (_client.ConnectivityService.IsApiVersionSupported(4, 0))
            {
               resultVAppChildren = _client.InventoryService.GetVApp(
                  new[] {destination.Id},
                  null,
                  new List<VIContainerInterop> {source},
                  true);
            }

            // Any match in either list means the destination lies inside the source, which would
            // make the source its own ancestor.
            if ((resultChildren != null && resultChildren.Count > 0) ||
                (resultVAppChildren != null && resultVAppChildren.Count > 0))
            {
               throw ExceptionHelper.CreateClientSideException(
                  isVApp
                     ? "Client20_VmHostServiceImpl_MoveVApp_CannotMoveIntoChild"
                     : "Client20_VmHostServiceImpl_MoveResourcePool_CannotMoveIntoChild",
                  ErrorCategory.InvalidArgument, null, null,
                  typeof(ViError), ResourceHelper.ResourceService, null);
            }
         }

         // The task delegate ignores its task and parameter arguments. Its return value, the
         // source re-read after the move, becomes the task result.
         return ClientSideTaskImpl.Run(
            null, null, (task, param) =>
            {
               // Exceptions from the move may arrive wrapped in TargetInvocationException; a
               // wrapped VimException is converted using the vApp or pool message key.
               try
               {
                  MoveIntoResourcePool(source, destination);
               }
               catch (System.Reflection.TargetInvocationException ex)
               {
                  var vimException = ex.InnerException as VimException;
                  if (vimException != null)
                  {
                     throw _client.ErrorService.ConvertRawServerException(
                        isVApp
                           ? "Client20_VmHostServiceImpl_MoveVApp_ViError"
                           : "Client20_VmHostServiceImpl_MoveResourcePool_ViError", vimException);
                  }
                  // Any other wrapped exception is rethrown unchanged with its original stack
                  // trace.
                  throw;
               }

               // After the task is completed we should use GetVApp if it is a vApp.
               return isVApp
                  ? (VIObjectInterop) _client.InventoryService.GetVApp(new[] {source.Id}, null, null, true)[0]
                  : _client.InventoryService.GetResourcePool(new[] {source.Id}, null, null, true, null)[0];
            });
      }

      /// <summary>
      /// Issues the server MoveIntoResourcePool call on the destination pool for one resource pool,
      /// vApp or virtual machine, after checking the arguments on the client side.
      /// </summary>
      private void MoveIntoResourcePool(VIObjectInterop managedEntity,
         VIContainerInterop destination)
      {
         if (managedEntity == null)
            throw new ArgumentNullException("managedEntity");
         if (destination == null)
            throw new ArgumentNullException("destination");

         // Perform client side validation as a proactive exception handling measure against receiving
         // a ServerFaultException upon calling MoveIntoResourcePool_Task when moving non ResourcePool entity.
         if (!(managedEntity is ResourcePoolInterop)
            && !(managedEntity is VAppInterop)
            && !(managedEntity is VirtualMachineInterop))
         {
            // The entity's runtime type name is passed as a message argument so the error names
            // the rejected kind.
            throw ExceptionHelper.CreateClientSideException("Client20_VmHostServiceImpl_MoveIntoResourcePool_InvalidResourcePoolEntity",
                  ErrorCategory.InvalidArgument, null, null, typeof(ViError), ResourceHelper.ResourceService,
                  _client.ConnectionId, managedEntity.GetType().Name);
         }

         var destinationMoRef = InteropHelper.ConvertToMoRef(destination.Id);

         // A vApp destination keeps its Id, but its reference type is rewritten to the resource
         // pool type name so the ResourcePool proxy below can address it.
         if (destination is VApp)
         {
            destinationMoRef.Type = ResourcePoolImpl.ClassInfo.TypeName;
         }

         var resourcePool = new ResourcePool(_client.ConnectivityService.ViNetClient, destinationMoRef);

         try
         {
            // The entity is sent as a one-element array. Any exception from the call, not only
            // VimException, is converted into a client error with the same key.
            resourcePool.MoveIntoResourcePool(new[] { InteropHelper.ConvertToMoRef(managedEntity.Id) });
         }
         catch (Exception ex)
         {
            throw _client.ErrorService.ConvertRawServerException("Client20_ComputeResourceServiceImpl_MoveIntoResourcePool_ViError", ex);
         }
      }

      /// <summary>
      /// Builds the root pool's distinguished name by appending an RDN made of the resource pool
      /// key and the compute resource's ResourcePoolId to the connection id. It wraps that id in a
      /// ResourcePoolImpl.
      /// </summary>
      internal ResourcePoolInterop GetRootResourcePool(ComputeResourceImpl computeResource)
      {
         // Create a local object link to the pool
         var resourcePoolId = DistinguishedName.AppendRdn(_client.ConnectionId,
            ResourcePoolImpl.ClassInfo.DistinguishedNameKey, computeResource.ResourcePoolId);
         return new ResourcePoolImpl(resourcePoolId);
      }
      #region Public methods

      /// <summary>
      /// Reads the compute resource's "host" property and resolves each reference to a
      /// VMHostInterop, keeping the server's order; a compute resource with no hosts yields an
      /// empty array.
      /// </summary>
      public static VMHostInterop[] GetComputeResourceHostList(ComputeResourceImpl computeResource)
      {
         var retrieveResult = ((MoServiceImpl)computeResource.GetClient().MoService).GetMoPropertyList(
            computeResource.MoRef, ComputeResourceImpl.ClassInfo.TypeName, "host");

         // The first property of the first result is taken as the host reference array.
         var hostMoRefs = (ManagedObjectReference[])retrieveResult[0].PropSet[0].Val;

         var resultList = new VMHostInterop[hostMoRefs.Length];

         for (var i = 0; i < resultList.Length; i++)
         {
            resultList[i] =
               computeResource.GetClient().MoService.GetMoById<VMHostInterop>(
                  InteropHelper.ConvertToStringId(hostMoRefs[i]), true);
         }

         return resultList;
      }

      #endregion

      /// <summary>
      /// Throws InvalidArgument when the nearest datacenter parents of the two objects have
      /// different Ids.
      /// </summary>
      private void AssertItemsAreInTheSameDatacenter(VIObjectInterop viObject1, VIObjectInterop viObject2)
      {
         var managedEntityDataCenter =
            ContainerGetter<DatacenterInterop>.GetMoParentByType(viObject1);
         var viObjectDataCenter =
            ContainerGetter<DatacenterInterop>.GetMoParentByType(viObject2);

         if (managedEntityDataCenter.Id != viObjectDataCenter.Id)
         {
            throw new EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling.InvalidArgument(
               "Client20_VmHostServiceImpl_AssertSameDatacenter_DifferentDatacenters", ErrorCategory.InvalidArgument,
               Resources.Strings.Client20_VmHostServiceImpl_AssertSameDatacenter_DifferentDatacenters,
               VimExceptionSeverity.Error, null, null, null, _client.ConnectionId, null, null, null);
         }
      }

      /// <summary>
      /// The valid range is 1 to 31 when the server supports API 5.0, and 1 to 4 otherwise; for
      /// example 5 passes on a 5.0 server but fails on an older one. The computed maximum is passed
      /// into the error message.
      /// </summary>
      private void TryValidateHaFailoverLevel(int haFailoverLevel)
      {
         int maximumHaFailoverLevel = _client.ConnectivityService.IsApiVersionSupported(5, 0)
            ? 31
            : 4;

         if (haFailoverLevel < 1 || haFailoverLevel > maximumHaFailoverLevel)
         {
            throw EvteTo.VimAutomation.ViCore.Util10.ExceptionHelper.NewInvalidArgument(
               "Client20_ComputeResourceServiceImpl_SetCluster_InvalidArgument_HAFailoverLevel",
               "HAFailoverLevel",
               haFailoverLevel.ToString(),
               _client.ConnectivityService.ApiVersion,
               maximumHaFailoverLevel.ToString());
         }
      }

      /// <summary>
      /// Starts a server-side MoveIntoFolder task for one object and returns it as a task object
      /// looked up by its uid. The move itself is not awaited here.
      /// </summary>
      internal TaskInterop MoveIntoFolder(VIObjectInterop objectToMove,
         VIContainerInterop destination, CmdletTaskInfoProvider cmdletTaskInfoProvider)
      {
         var targets = new[]
         {
            InteropHelper.ConvertToMoRef(objectToMove.Id)
         };
         var folder = new Folder(_client.ConnectivityService.ViNetClient,
            InteropHelper.ConvertToMoRef(destination.Id));

         try
         {
            var task = folder.MoveIntoFolder_Task(targets);
            var taskId = _client.MoService.MoRefToUid(task, "Task");
            return _client.TaskService.GetTaskById(taskId, cmdletTaskInfoProvider);
         }
         catch (VimException ex)
         {
            // Only VimException is converted; other exceptions propagate unchanged.
            throw _client.ErrorService.ConvertRawServerException("Client20_VmHostServiceImpl_MoveIntoFolder_ApiError", ex);
         }
      }

      /// <summary>
      /// Returns the network summary of the first entry whose name equals networkName exactly.
      /// </summary>
      internal static NetworkSummary TryGetHostNetworkSummaryByName(string networkName,
         VirtualMachineNetworkInfo[] hostNetworkList)
      {
         NetworkSummary network = null;
         bool hostHasNetForAdding = false;
         foreach (VirtualMachineNetworkInfo current in hostNetworkList)
         {
            // The first entry with that name decides the outcome: if it is accessible its network
            // is returned, otherwise the method throws. Later entries with the same name are never
            // examined.
            if (current.Name == networkName)
            {
               hostHasNetForAdding = true;
               if (current.Network.Accessible)
               {
                  network = current.Network;
                  break;
               }
               throw ExceptionHelper.CreateClientSideException(
                  "Client20_VmHostServiceImpl_TryGetHostNetworkByName_NetworkNotAccessible",
                  ErrorCategory.ResourceUnavailable, networkName, null,
                  typeof(ViError), ResourceHelper.ResourceService, null, networkName);
            }
         }
         // If no entry has the name, a nonexistent-network error is thrown, so this method never
         // returns null.
         if (!hostHasNetForAdding)
         {
            throw ExceptionHelper.CreateClientSideException(
               "Client20_VmHostServiceImpl_TryGetHostNetworkByName_NonexistentNetwork",
               ErrorCategory.ResourceUnavailable, networkName, null,
               typeof(ViError), ResourceHelper.ResourceService, null, networkName);
         }
         return network;
      }

      /// <summary>
      /// Finds the portgroup whose decoded name matches portgroupName. A null array or no match
      /// returns null rather than throwing, so callers must check the result.
      /// </summary>
      internal static DistributedVirtualPortgroupInfo TryGetDVPortgroupInfo(
         DistributedVirtualPortgroupInfo[] hostDistributedVirtualPortgroupInfo, string portgroupName)
      {
         DistributedVirtualPortgroupInfo requiredDVPortgroupInfo = null;

         if (hostDistributedVirtualPortgroupInfo != null)
         {
            foreach (var dvPortgroupInfo in hostDistributedVirtualPortgroupInfo)
            {
               // Names from the server are decoded with DecodeViName before comparison, so
               // portgroupName is matched in decoded form; the first match wins.
               if (MoServiceImpl.DecodeViName(dvPortgroupInfo.PortgroupName) == portgroupName)
               {
                  requiredDVPortgroupInfo = dvPortgroupInfo;
                  break;
               }
            }
         }
         return requiredDVPortgroupInfo;
      }

      /// <summary>
      /// Walks up from the host to the nearest parent whose type is either the compute resource or
      /// the cluster type name, and returns it as a ComputeResourceImpl.
      /// </summary>
      internal static ComputeResourceImpl GetHostComputeResource(VMHostInterop host)
      {
         return ((VMHostImpl) host).GetNearestParentOfType<ComputeResourceImpl>(
            ComputeResourceImpl.ClassInfo.TypeName, ClusterImpl.ClassInfo.TypeName);
      }

      /// <summary>
      /// Wraps the host's environment browser reference in a proxy; a null reference throws
      /// instead, so the result is never null.
      /// </summary>
      private EnvironmentBrowser TryGetHostEnvironmentBrowser(string hostId)
      {
         EnvironmentBrowser environmentBrowser = null;
         ManagedObjectReference hostEnvBrowser = _client.QueryService.GetHostEnvironmentBrowser(InteropHelper.ConvertToMoRef(hostId));
         if (hostEnvBrowser != null)
         {
            environmentBrowser = new EnvironmentBrowser(_client.ConnectivityService.ViNetClient, hostEnvBrowser);
         }
         else
         {
            throw ExceptionHelper.CreateClientSideException(
               "Client20_VmHostServiceImpl_TryGetHostEnvironmentBrowser_EnvironmentBrowserNotFound",
               ErrorCategory.ResourceUnavailable,
               hostId,
               null,
               typeof(ViError),
               ResourceHelper.ResourceService,
               _client.ConnectionId,
               hostId);
         }
         return environmentBrowser;
      }

      /// <summary>
      /// Queries the config target through the host's own environment browser; both a missing
      /// browser and a null target throw.
      /// </summary>
      internal ConfigTarget TryGetViNetHostConfigTarget(string hostId)
      {
         EnvironmentBrowser environmentBrowser = TryGetHostEnvironmentBrowser(hostId);
         ConfigTarget configTarget = environmentBrowser.QueryConfigTarget(InteropHelper.ConvertToMoRef(hostId));
         if (configTarget == null)
         {
            throw ExceptionHelper.CreateClientSideException(
               "Client20_VmHostServiceImpl_GetHostConfigTarget_HostConfigTargetUnavailable",
               ErrorCategory.ResourceUnavailable,
               hostId,
               null,
               typeof(ViError),
               ResourceHelper.ResourceService,
               _client.ConnectionId);
         }
         return configTarget;
      }

      /// <summary>
      /// Uses the compute resource's environment browser and throws first if it has none. A null
      /// targetVMHost passes a null host reference to the query.
      /// </summary>
      internal ConfigTarget TryGetConfigTarget(ComputeResourceImpl targetComputeResource, VMHostInterop targetVMHost)
      {
         if (targetComputeResource.EnvironmentBrowserMoRef == null)
         {
            throw ExceptionHelper.CreateClientSideException(
               "Client20_ComputeResourceServiceImpl_TryGetConfigTarget_EnvironmentBrowserNotFound",
               ErrorCategory.ResourceUnavailable,
               targetComputeResource,
               null,
               typeof(ViError),
               ResourceHelper.ResourceService,
               _client.ConnectionId,
               targetComputeResource.Name);
         }

         EnvironmentBrowser environmentBrowser = new EnvironmentBrowser(
            _client.ConnectivityService.ViNetClient,
            targetComputeResource.EnvironmentBrowserMoRef);
         // The host reference is built from the host's Uid here, while
         // TryGetVirtualMachineConfigOption builds it from the host's Id.
         ConfigTarget configTarget = environmentBrowser.QueryConfigTarget(
            targetVMHost != null ? InteropHelper.ConvertUidToMoRef(targetVMHost.Uid) : null);
         if (configTarget == null)
         {
            throw ExceptionHelper.CreateClientSideException(
               "ViCore_VmServiceImpl_GetConfigTarget_ConfigTargetUnavailable",
               ErrorCategory.ResourceUnavailable,
               targetComputeResource.Id,
               null,
               typeof(ViError),
               ResourceHelper.ResourceService,
               _client.ConnectionId,
               targetComputeResource.Name);
         }
         return configTarget;
      }

      /// <summary>
      /// Queries the config option from the compute resource's environment browser, optionally for
      /// one host. The first query argument is passed as null, and a null result throws.
      /// </summary>
      internal VirtualMachineConfigOption TryGetVirtualMachineConfigOption(ComputeResourceImpl targetComputeResource,
         VMHostInterop targetVMHost)
      {
         EnvironmentBrowser environmentBrowser = new EnvironmentBrowser(
            _client.ConnectivityService.ViNetClient,
            targetComputeResource.EnvironmentBrowserMoRef);

         VirtualMachineConfigOption configOption = environmentBrowser.QueryConfigOption(
                              null,
                              targetVMHost != null ? InteropHelper.ConvertToMoRef(targetVMHost.Id) : null);

         if (configOption == null)
         {
            throw ExceptionHelper.CreateClientSideException(
               "ViCore_VmServiceImpl_TryGetVirtualMachineConfigOption_VirtualMachineConfigOptionUnavailable",
               ErrorCategory.ResourceUnavailable,
               targetComputeResource.Id,
               null,
               typeof(ViError),
               ResourceHelper.ResourceService,
               _client.ConnectionId,
               targetComputeResource.Name);
         }

         return configOption;
      }

      /// <summary>
      /// Unlike TryGetViNetHostConfigTarget, the config option is returned without a null check. A
      /// missing environment browser still throws inside TryGetHostEnvironmentBrowser.
      /// </summary>
      internal VirtualMachineConfigOption TryGetHostConfigOption(string hostId)
      {
         EnvironmentBrowser environmentBrowser = TryGetHostEnvironmentBrowser(hostId);
         return environmentBrowser.QueryConfigOption(null, InteropHelper.ConvertToMoRef(hostId));
      }

      /// <summary>
      /// Maps the cluster HA isolation response value to its API string, for example PowerOff to
      /// "powerOff"; any value not listed leaves the result null.
      /// </summary>
      internal static string HAIsolationResponseToApiType(Types.V1.Cluster.HAIsolationResponse response)
      {
         string haIsolationResponse = null;

         switch (response)
         {
            case Types.V1.Cluster.HAIsolationResponse.AsSpecifiedByCluster:
               haIsolationResponse = "clusterIsolationResponse";
               break;
            case Types.V1.Cluster.HAIsolationResponse.DoNothing:
               haIsolationResponse = "none";
               break;
            case Types.V1.Cluster.HAIsolationResponse.PowerOff:
               haIsolationResponse = "powerOff";
               break;
            case Types.V1.Cluster.HAIsolationResponse.Shutdown:
               haIsolationResponse = "shutdown";
               break;
         }

         return haIsolationResponse;
      }
   }
}
