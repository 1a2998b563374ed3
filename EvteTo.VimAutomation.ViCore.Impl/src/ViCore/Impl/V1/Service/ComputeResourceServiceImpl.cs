/*
 * Adds hosts to a vSphere inventory, moves hosts between containers, updates host settings, and
 * checks a host's product version, all over one client connection. Each public operation first
 * validates its arguments and throws VimException-based errors with fixed error ids. It then
 * resolves the real target: a resource pool becomes its parent cluster, and a datacenter becomes
 * its "host" folder. It makes one ViNet task call and returns either the server task or a
 * client-side task whose completion callback does the follow-up work. Raw server faults are passed
 * through _client.ErrorService, and the license manager references and EVC mode list are read
 * lazily and then kept in fields.
 */
using System;
using System.Collections.Generic;
using ViNet = EvteTo.Vim;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.Host;
using VimErrorCategory = EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory;
using VimExceptionSeverity = EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.VimExceptionSeverity;

namespace EvteTo.VimAutomation.ViCore.Impl.V1.Service
{
    public partial class ComputeResourceServiceImpl : Interop.V1.Service.ComputeResourceService
    {
        #region Data Fields

        /// <summary>
        /// The connection that every member goes through: the ViNet client, the error, task,
        /// managed-object and cache services, and the connection id that goes into every error
        /// raised here.
        /// </summary>
        private readonly VimClient _client;

        /// <summary>
        /// License manager managed object reference.
        /// </summary>
        private ViNet.ManagedObjectReference _licenseManagerMoRef;


        /// <summary>
        /// License assignment manager managed object reference.
        /// </summary>
        private ViNet.ManagedObjectReference _licenseAssignmentManagerMoRef;

        /// <summary>
        /// Array of EVC modes supported by the connected VC Server
        /// </summary>
        private string[] _supportedEvcModes;
        
        /// <summary>
        /// At least two VMs are needed for DRS affinity rules
        /// </summary>
        private const Int32 DRSRULE_MIN_VM_COUNT = 2;
        #endregion

        public ComputeResourceServiceImpl(VimClient client)
        {
            // The client is stored without a null check, so a null client only fails when a member
            // first uses it.
            _client = client;
        }

        #region Utilities

        //  evc modes supported by the connected VC server        
        private string[] SupportedEvcModes
        {
            get
            {
                // Lazy load: the first access calls GetEvcModesSupportedByVc and stores the
                // result. If that call returns null, the next access calls it again.
                if (_supportedEvcModes == null)
                {
                    _supportedEvcModes = GetEvcModesSupportedByVc();
                }

                return _supportedEvcModes;
            }
        }

        /// <summary>
        /// Returns the license manager reference from the connection's ServiceContent and caches it
        /// after the first non-null read.
        /// </summary>
        internal ViNet.ManagedObjectReference LicenseManagerMoRef
        {
            get
            {
                if (_licenseManagerMoRef == null)
                {
                    _licenseManagerMoRef = _client.ConnectivityService.ViNetClient.ServiceContent.LicenseManager;

                    // A server with no license manager raises a capability-unavailable error that
                    // names the ServiceContent property. Nothing is cached, so each later access
                    // retries the read.
                    if (_licenseManagerMoRef == null)
                    {
                        throw VimAutomation.ViCore.Util10.ExceptionHelper.NewServerCapabilityUnavailableException(
                            "ServiceContent.LicenseManager", _client.ConnectionId, _client.ConnectionId);
                    }
                }

                return _licenseManagerMoRef;
            }
        }

        /// <summary>
        /// Depends on LicenseManagerMoRef, so a missing license manager surfaces as that property's
        /// error before this one is checked.
        /// </summary>
        internal ViNet.ManagedObjectReference LicenseAssignmentManagerMoRef
        {
            get
            {
                if (_licenseAssignmentManagerMoRef == null)
                {
                    ViNet.LicenseManager licenseManager

                        = new ViNet.LicenseManager(_client.ConnectivityService.ViNetClient, LicenseManagerMoRef);

                    // Only the LicenseAssignmentManager property is loaded into the view. Other
                    // properties of the view stay unset.
                    licenseManager.UpdateViewData("LicenseAssignmentManager");

                    if (licenseManager.LicenseAssignmentManager == null)
                    {
                        // Nothing is stored when the property is null, so every later access
                        // re-reads the license manager view and throws again.
                        throw VimAutomation.ViCore.Util10.ExceptionHelper.NewServerCapabilityUnavailableException(
                            "ServiceContent.LicenseManager.LicenseAssignmentManager", _client.ConnectionId, _client.ConnectionId);
                    }

                    _licenseAssignmentManagerMoRef = licenseManager.LicenseAssignmentManager;
                }

                return _licenseAssignmentManagerMoRef;
            }
        }
        public string GetVMHostVersion(string hostId)
        {            
            // The host id is turned into a moref, and a view is built on it with no properties
            // loaded yet.
            var hostSystem = new ViNet.HostSystem(_client.ConnectivityService.ViNetClient, InteropHelper.ConvertToMoRef(hostId));
            try
            {
                // Loads only config.product, which is all that is read below.
                hostSystem.UpdateViewData("config.product");
            }
            catch (Exception e)
            {
                // Any failure of the fetch is rethrown as a converted server error with this error
                // id, so callers never see the raw ViNet exception.
                throw _client.ErrorService.ConvertRawServerException("Client20_ComputeResourceServiceImpl_GetVMHostVersion_VIError", e);
            }

            // Config.Product is populated by the fetch above. The version string is returned
            // unparsed.
            return hostSystem.Config.Product.Version;
        }

        public bool IsVMHostVersionSupported(string hostId, int major, int? minor)
        {
            var hostVersion = this.GetVMHostVersion(hostId);
            // The comparison is delegated to ConnectivityServiceImpl.IsApiVersionSupported with
            // null as its third argument. Each call costs one server round trip, because the host
            // version is not cached.
            return ConnectivityServiceImpl.IsApiVersionSupported(major, minor, null, hostVersion);
        }

        public void TryValidateVMHostVersionSupported(string hostId, int major, int? minor)
        {
            // A false result becomes an InvalidOperation client-side error targeting the host id.
            // A null minor is passed to the message as 0, so requiring major 7 with no minor
            // reports the values 7 and 0.
            if (!this.IsVMHostVersionSupported(hostId, major, minor))
            {
                throw EvteTo.VimAutomation.Sdk.Util10.ErrorHandling.ExceptionHelper.CreateClientSideException(
                    errorId: "Client20_ComputeResourceServiceImpl_TryValidateVMHostVersionSupported_OldVersion",
                    errorCategory: VimErrorCategory.InvalidOperation,
                    targetObject: hostId,
                    innerException: null,
                    errorType: typeof(Sdk.Types.V1.ErrorHandling.VimException.VimException),
                    resourceService: ResourceHelper.ResourceService,
                    connectionId: _client == null ? "" : _client.ConnectionId,
                    new object[] { major, minor ?? 0 });
            }
        }

        #endregion

        #region IComputeResourceService members

        /// <summary>
        /// Validates the request, then adds the host either to a cluster through AddHost_Task or to
        /// a host folder through AddStandaloneHost_Task. It returns the server task, looked up by
        /// id through TaskService. The checks run in a fixed order: location null, location type,
        /// resource pool outside a cluster, host name, then user name. The first check that fails
        /// is the one reported.
        /// </summary>
        public Interop.V1.Task.TaskInterop AddVmHost(
            Interop.V1.Inventory.VIContainerInterop location,
            string hostName,
            int? port,
            string userName,
            string password,
            bool force,
            bool isRequestedAsync)
        {
            // Check if location is null.            
            if (location == null)
            {
                throw new Sdk.Types.V1.ErrorHandling.VimException.VimException(
                    errorId: "Client20_VmHostServiceImpl_AddVmHost_LocationRequired",
                    errorCategory: VimErrorCategory.InvalidArgument,
                    message: Resources.Strings.Client20_VmHostServiceImpl_MoveVmHost_LocationRequired,
                    severity: VimExceptionSeverity.NotificationResolvableError, innerException: null, 
                    connectionId: _client.ConnectionId);
            }

            // Only the container inventory items supported by the vSphere API can be used as a destination
            // for adding/attaching an entity. In this case - Datacenter, Folder, Cluster, ResourcePool.
            if (!(location is Interop.V1.Inventory.DatacenterInterop ||
                  location is Interop.V1.Inventory.FolderInterop ||
                  location is Interop.V1.Inventory.ClusterInterop ||
                  location is Interop.V1.Inventory.ResourcePoolInterop))
            {
                // Any other VIContainerInterop is rejected here, before any server call is made.
                throw new Sdk.Types.V1.ErrorHandling.VimException.VimException(
                    errorId: "Client20_VmHostServiceImpl_AddVmHost_InvalidDestination",
                    errorCategory: VimErrorCategory.InvalidArgument,
                    message: Resources.Strings.Client20_VmHostServiceImpl_MoveVmHost_InvalidDestination,
                    severity: VimExceptionSeverity.NotificationResolvableError, innerException: null,
                    connectionId: _client.ConnectionId);
            }

            // If the destination is a resource pool, make sure it's part of a cluster.
            if (location is Interop.V1.Inventory.ResourcePoolInterop
                && ((Impl.V1.Inventory.InventoryItemImpl)location).GetNearestParentOfType<Interop.V1.Inventory.ClusterInterop>(
                       inventoryTypeName: Impl.V1.Inventory.ClusterImpl.ClassInfo.TypeName) == null)
            {
                // This check raises InvalidArgument rather than the SDK VimException used by the
                // other checks. A pool is only usable below as the target pool of its cluster's
                // AddHost_Task.
                throw new Types.V1.ErrorHandling.InvalidArgument(
                    errorId: "Client20_VmHostServiceImpl_MoveVmHost_RPNotPartOfCluster",
                    errorCategory: VimErrorCategory.InvalidArgument,
                    message: Resources.Strings.Client20_VmHostServiceImpl_MoveVmHost_RPNotPartOfCluster,
                    severity: VimExceptionSeverity.NotificationResolvableError,
                    innerException: null, connectionId: _client.ConnectionId);
            }

            // The password is not checked, so a null password is passed on into the spec.
            if (hostName == null)
            {
                throw new Sdk.Types.V1.ErrorHandling.VimException.VimException(
                    errorId: "Client20_VmHostServiceImpl_AddVmHost_HostnameRequired",
                    errorCategory: VimErrorCategory.InvalidArgument,
                    message: Resources.Strings.Client20_VmHostServiceImpl_AddVmHost_HostnameRequired, severity: VimExceptionSeverity.NotificationResolvableError, innerException: null
                    , connectionId: _client.ConnectionId);
            }

            if (userName == null)
            {
                throw new Sdk.Types.V1.ErrorHandling.VimException.VimException(
                    errorId: "Client20_VmHostServiceImpl_AddVmHost_UsernameRequired",
                    errorCategory: VimErrorCategory.InvalidArgument,
                    message: Resources.Strings.Client20_VmHostServiceImpl_AddVmHost_UsernameRequired,
                    severity: VimExceptionSeverity.NotificationResolvableError, innerException: null, 
                    connectionId: _client.ConnectionId);
            }

            // The datacenter is either the location itself or its nearest datacenter ancestor. It
            // is only used to scope the connection validation call.
            Types.V1.Inventory.Datacenter destinationDatacenter = null;
            if (location is Types.V1.Inventory.Datacenter)
            {
                destinationDatacenter = (Types.V1.Inventory.Datacenter)location;
            }
            else
            {
                destinationDatacenter =
                    ((Impl.V1.Inventory.InventoryItemImpl)location).GetNearestParentOfType<Interop.V1.Inventory.DatacenterInterop>(
                        inventoryTypeName: Impl.V1.Inventory.DatacenterImpl.ClassInfo.TypeName);
            }

            ViNet.VimClient viClient = _client.ConnectivityService.ViNetClient;
            ViNet.Datacenter dataCenterMoRef = new ViNet.Datacenter(viClient, InteropHelper.ConvertToMoRef(destinationDatacenter.Id));
            // A port value of -1 implies that we should use the default value for the port.
            int portValue = (port == null) ? -1 : port.Value;
            // Validation runs before any add task is started, so if it throws, this method starts
            // no task. The thumbprint it returns is placed into the connect spec.
            string thumbprint = TryValidateVMHostConnectionInfo(hostName, userName, password, force, dataCenterMoRef, portValue);

            // Prepare the HostConnectSpec.
            var hostConnectSpec = new ViNet.HostConnectSpec();
            // The spec's Force is always true. The force argument only reaches the validation call
            // above.
            hostConnectSpec.Force = true;
            hostConnectSpec.HostName = hostName;
            hostConnectSpec.SslThumbprint = thumbprint;

            // Port stays unset when no port was given. The -1 value above is used only for the
            // validation call.
            if (port != null)
            {
                hostConnectSpec.Port = port;
            }

            hostConnectSpec.UserName = userName;
            hostConnectSpec.Password = password;

            Sdk.Util10.Task.CmdletTaskInfoProvider taskInfoProvider;
            ViNet.ManagedObjectReference taskMoRef;

            // If destination is a resource pool.
            Interop.V1.Inventory.ResourcePoolInterop resourcePoolLocationForClustered = null;
            // The pool is remembered, and location is replaced by the pool's nearest cluster. The
            // cluster branch then handles it and passes the pool as the target resource pool.
            if (location is Interop.V1.Inventory.ResourcePoolInterop)
            {
                resourcePoolLocationForClustered = (Interop.V1.Inventory.ResourcePoolInterop)location;
                // For now, we're only concerned about adding the host to the parent cluster.
                location = ((Impl.V1.Inventory.InventoryItemImpl)location).GetNearestParentOfType<Interop.V1.Inventory.ClusterInterop>(
                        inventoryTypeName: Impl.V1.Inventory.ClusterImpl.ClassInfo.TypeName);
            }

            if (location is Interop.V1.Inventory.ClusterInterop)
            {
                // The provider only names the task kind and async flag. It ignores its taskInfo
                // argument.
                taskInfoProvider = taskInfo => new Sdk.Util10.Task.CmdletTaskInfoImpl(
                    Interop.V1.Task.CmdletTaskNameListViCore.ADD_VM_HOST_TO_CLUSTER, isRequestedAsync);

                ViNet.ClusterComputeResource clusterMoRef = 
                    new ViNet.ClusterComputeResource(viClient, InteropHelper.ConvertToMoRef(location.Id));

                try
                {
                    // The host is added as connected, with no license key. The resource pool is
                    // null unless the caller passed a pool.
                    taskMoRef = clusterMoRef.AddHost_Task(
                        spec: hostConnectSpec,
                        asConnected: true,
                        resourcePool: resourcePoolLocationForClustered == null ? null : InteropHelper.ConvertToMoRef(resourcePoolLocationForClustered.Id), license: null);
                }
                catch (Exception exception)
                {
                    // A fault from the cluster call is converted with an error id that is distinct
                    // from the standalone path's id.
                    throw _client.ErrorService.ConvertRawServerException("Client20_VmHostServiceImpl_AddHost_Task_ViError", exception);
                }
            }
            else
            {
                // If the destination is a datacenter, then call ContainerGetter to get the "host" folder.
                // The host object corresponding to this host-folder will be the parent of the non-clustered host.
                if (location is Types.V1.Inventory.Datacenter)
                {
                    // The type mapping makes ContainerGetter treat matches as folders.
                    var hostFolderPropertySpec = new Dictionary<Type, ManagedClassInfo>
                        {{Impl.V1.Inventory.FolderImpl.ClassInfo.Type, Impl.V1.Inventory.FolderImpl.ClassInfo}};

                    // This is a non-recursive lookup of the child named "host" under the
                    // datacenter, and the first match becomes the parent folder. For example,
                    // adding to datacenter DC1 targets DC1's host folder, never a folder deeper
                    // down.
                    location = Sdk.Util10.CommonUtil.CollectStreamToList(
                        new ContainerGetter<Interop.V1.Inventory.FolderInterop>().Get(
                            client: _client,
                            containers: new List<Interop.V1.VIObjectInterop>
                                                {location}, recurse: false, idList: null,
                            nameList: new[] {"host"}, 
                            typeMapping: hostFolderPropertySpec))[0];
                }

                // At this point location is either a folder the caller passed in or the
                // datacenter's host folder.
                ViNet.Folder hostFolderMoRef = new ViNet.Folder(viClient, InteropHelper.ConvertToMoRef(location.Id));
                try
                {
                    taskMoRef = hostFolderMoRef.AddStandaloneHost_Task(
                        spec: hostConnectSpec, compResSpec: null, addConnected: true, license: null);
                }
                catch (Exception exception)
                {
                    throw _client.ErrorService.ConvertRawServerException("Client20_VmHostServiceImpl_AddStandaloneHost_Task_ViError", exception);
                }

                // This is assigned after the server call, unlike the cluster branch. Both branches
                // set it before the shared return.
                taskInfoProvider = taskInfo => new Sdk.Util10.Task.CmdletTaskInfoImpl(
                    Interop.V1.Task.CmdletTaskNameListViCore.ADD_VM_HOST_STANDALONE, isRequestedAsync);
            }

            // The task id is a distinguished name: the connection id with a Task RDN holding the
            // moref's string id.
            return _client.TaskService.GetTaskById(
                Sdk.Types.V1.DistinguishedName.AppendRdn(_client.ConnectionId, "Task", InteropHelper.ConvertToStringId(taskMoRef)), taskInfoProvider);
        }

        /// <summary>
        /// Moves a host into a cluster through MoveHostInto_Task, or into a folder through
        /// MoveIntoFolder_Task, wrapping the server task in a client-side task. The wrapper's
        /// callback reloads the moved host, so the completed task yields the host object. It
        /// returns null without starting anything when the host is already in the target cluster.
        /// </summary>
        public Interop.V1.Task.TaskInterop MoveVMHost(
            Interop.V1.Inventory.VIContainerInterop destination,
            Interop.V1.Inventory.VMHostInterop hostToMove, bool isRequestedAsync)
        {
            if (destination == null)
            {
                throw new Sdk.Types.V1.ErrorHandling.VimException.VimException(
                    errorId: "Client20_VmHostServiceImpl_MoveVmHost_DestinationRequired",
                    errorCategory: VimErrorCategory.InvalidArgument,
                    message: Resources.Strings.Client20_VmHostServiceImpl_MoveVmHost_DestinationRequired,
                    severity: VimExceptionSeverity.NotificationResolvableError, 
                    innerException: null, connectionId: _client.ConnectionId);
            }

            // Both the source and destination objects should be part of the same server
            if (!destination.GetClient().Equals(hostToMove.GetClient()))
            {
                // The destination and the host must come from the same connection, compared with
                // GetClient().Equals. A server cannot move objects into another server's
                // inventory.
                throw EvteTo.VimAutomation.Sdk.Util10.ErrorHandling.ExceptionHelper.CreateClientSideException(
                    errorId: "Client20_VmHostServiceImpl_MoveVmHost_SameServerRequired",
                    errorCategory: VimErrorCategory.InvalidArgument,
                    targetObject: null,
                    innerException: null,
                    errorType: typeof(Sdk.Types.V1.ErrorHandling.VimException.VimException),
                    resourceService: ResourceHelper.ResourceService,
                    connectionId: _client.ConnectionId);
            }

            // Only the container inventory items supported by the vSphere API can be used as a destination
            // for moving an entity. In this case - Datacenter, Folder, Cluster, ResourcePool.
            if (!(destination is Interop.V1.Inventory.DatacenterInterop ||
                  destination is Interop.V1.Inventory.FolderInterop ||
                  destination is Interop.V1.Inventory.ClusterInterop ||
                  destination is Interop.V1.Inventory.ResourcePoolInterop))
            {
                // This uses the same four accepted container kinds as AddVmHost. Anything else
                // fails before any lookup or server call.
                throw new Sdk.Types.V1.ErrorHandling.VimException.VimException(
                    errorId: "Client20_VmHostServiceImpl_MoveVmHost_InvalidDestination",
                    errorCategory: VimErrorCategory.InvalidArgument,
                    message: Resources.Strings.Client20_VmHostServiceImpl_MoveVmHost_InvalidDestination,
                    severity: VimExceptionSeverity.NotificationResolvableError, 
                    innerException: null, connectionId: _client.ConnectionId);
            }

            // If the destination is a resource pool, make sure it's part of a cluster.
            if (destination is Interop.V1.Inventory.ResourcePoolInterop 
                && ((Impl.V1.Inventory.InventoryItemImpl)destination).GetNearestParentOfType<Interop.V1.Inventory.ClusterInterop>(
                    inventoryTypeName: Impl.V1.Inventory.ClusterImpl.ClassInfo.TypeName) == null)
            {
                // A pool with no cluster ancestor is rejected, because below a pool is only used
                // as the target pool of its cluster.
                throw new Types.V1.ErrorHandling.InvalidArgument(
                    errorId: "Client20_VmHostServiceImpl_MoveVmHost_RPNotPartOfCluster",
                    errorCategory: VimErrorCategory.InvalidArgument,
                    message: Resources.Strings.Client20_VmHostServiceImpl_MoveVmHost_RPNotPartOfCluster,
                    severity: VimExceptionSeverity.NotificationResolvableError,
                    innerException: null, connectionId: _client.ConnectionId);
            }

            EvteTo.VimAutomation.ViCore.Interop.V1.Task.TaskInterop task;

            Interop.V1.Inventory.ResourcePoolInterop resourcePoolLocationForClustered = null;

            // If destination is a resource pool, we're only concerned about moving the host to the parent cluster.
            if (destination is Interop.V1.Inventory.ResourcePoolInterop)
            {
                resourcePoolLocationForClustered = (Interop.V1.Inventory.ResourcePoolInterop)destination;
                // The pool is kept for the move call, and the destination becomes its nearest
                // cluster.
                destination = ((Impl.V1.Inventory.InventoryItemImpl)destination).GetNearestParentOfType<Interop.V1.Inventory.ClusterInterop>(
                    inventoryTypeName: Impl.V1.Inventory.ClusterImpl.ClassInfo.TypeName);
            }

            // Only a cluster, directly or through a pool, takes this branch. A folder or
            // datacenter takes the folder path.
            if (destination is Types.V1.Inventory.Cluster)
            {
                // If the destination is a cluster and the host is in the same cluster, then mimic PowerShell by
                // returning null.
                var parentCluster = ((Impl.V1.Inventory.InventoryItemImpl)hostToMove).GetNearestParentOfType<Interop.V1.Inventory.ClusterInterop>(
                    inventoryTypeName: "ClusterComputeResource");
                // For example, a host already in cluster C1 moved to C1, or to a pool inside C1,
                // returns null with no task. Moving it to C2 continues.
                if (parentCluster != null && destination.Id == parentCluster.Id)
                    return null;

                // Define the TaskInfoProvider.
                Sdk.Util10.Task.CmdletTaskInfoProvider taskInfoProvider = taskInfo => new Sdk.Util10.Task.CmdletTaskInfoImpl(
                    Interop.V1.Task.CmdletTaskNameListViCore.MOVE_VM_HOST_TO_CLUSTER, isRequestedAsync);

                // Create the client side task.
                ViNet.VimClient viClient = _client.ConnectivityService.ViNetClient;
                // The cluster managed object is built from the destination id for the
                // MoveHostInto_Task call.
                var clusterMoRef = new ViNet.ClusterComputeResource(
                    client: viClient,
                    moref: InteropHelper.ConvertToMoRef(destination.Id));

                Interop.V1.Task.TaskInterop clientSideTask;

                try
                {
                    // The resource pool is null unless the caller's destination was a pool.
                    ViNet.ManagedObjectReference taskMoRef = clusterMoRef.MoveHostInto_Task(
                        host: InteropHelper.ConvertToMoRef(hostToMove.Id),
                        resourcePool: resourcePoolLocationForClustered == null
                            ? null : InteropHelper.ConvertToMoRef(resourcePoolLocationForClustered.Id));

                    // MoRefToUid turns the task moref into the uid that TaskService looks tasks up
                    // by.
                    clientSideTask = _client.TaskService.GetTaskById(
                        _client.MoService.MoRefToUid(taskMoRef, "Task"), taskInfoProvider);
                }
                catch (Exception exception)
                {
                    // A failure of either the move call or the task lookup is converted with the
                    // same error id.
                    throw _client.ErrorService.ConvertRawServerException("Client20_ComputeResourceServiceImpl_MoveVMHost_ViError", exception);
                }

                // When the task completes the host has been added to the cluster and the ClusterID  got invalidated.
                // We need to get updated object to return the new ClusterId.
                task = VimAutomation.ViCore.Util10.Task.ClientSideTaskImpl.Run(
                    operationDescription: null, 
                    task: clientSideTask,
                    pollInterval: null,
                    taskCompletedCallback: (_, __) =>
                        _client.MoService.GetMoById<Interop.V1.Inventory.VMHostInterop>(hostToMove.Id, true));
            }
            else
            {
                // If the destination is a datacenter, then call ContainerGetter to get the "host" folder.
                // The host object corresponding to this host-folder will be the parent of the non-clustered host.
                if (destination is Types.V1.Inventory.Datacenter)
                {
                    var hostFolderPropertySpec = new Dictionary<Type, ManagedClassInfo>
                        {{Impl.V1.Inventory.FolderImpl.ClassInfo.Type, Impl.V1.Inventory.FolderImpl.ClassInfo}};

                    destination = Sdk.Util10.CommonUtil.CollectStreamToList(
                            new ContainerGetter<Interop.V1.Inventory.FolderInterop>().Get(
                                client: _client,
                                containers: new List<Interop.V1.VIObjectInterop> { destination },
                                recurse: false, idList: null,
                                nameList: new[] { "host" },
                                typeMapping: hostFolderPropertySpec))[0];
                }

                // Get the actual ESX moref to call MoveIntoFolder_Task
                ViNet.ManagedObjectReference computeResourceMoref = InteropHelper.ConvertToMoRef(hostToMove.Id);
                // If the host sits under a ComputeResource, that parent's moref replaces the
                // host's moref in the move list. Otherwise the host moref itself is moved.
                var computeResource = ((Impl.V1.Inventory.InventoryItemImpl)hostToMove).GetNearestParentOfType<Impl.V1.Inventory.ComputeResourceImpl>(
                    "ComputeResource");
                // If the host belongs to a compute resource, we use the compute resource moref to move it.
                if (computeResource != null)
                    computeResourceMoref = InteropHelper.ConvertToMoRef(computeResource.Id);

                // Scaffolding for the task.
                Sdk.Util10.Task.CmdletTaskInfoProvider taskInfoProvider = taskInfo => new Sdk.Util10.Task.CmdletTaskInfoImpl(
                    Interop.V1.Task.CmdletTaskNameListViCore.MOVE_VM_HOST_STANDALONE, isRequestedAsync);

                // Construct the ViNet network stuff for the MoveIntoFolder_Task call.
                ViNet.VimClient viClient = _client.ConnectivityService.ViNetClient;
                // The destination is now a folder: either the caller's folder or the datacenter's
                // host folder found above.
                ViNet.Folder folderMoRef = new ViNet.Folder(viClient, InteropHelper.ConvertToMoRef(destination.Id));

                Interop.V1.Task.TaskInterop taskObject;
                try
                {
                    // Make the call.
                    var taskMoRef = folderMoRef.MoveIntoFolder_Task(list: new[] { computeResourceMoref });
                    // The task is looked up by uid the same way as in the cluster branch.
                    taskObject = _client.TaskService.GetTaskById(
                        _client.MoService.MoRefToUid(taskMoRef, "Task"), taskInfoProvider);
                }
                catch (Exception exception)
                {
                    throw _client.ErrorService.ConvertRawServerException("Client20_ComputeResourceServiceImpl_MoveVMHost_ViError", exception);
                }

                // Unlike the cluster branch, the callback clears every cached VMHostInterop before
                // reloading the host by id.
                task = VimAutomation.ViCore.Util10.Task.ClientSideTaskImpl.Run(
                    operationDescription: null,
                    task: taskObject,
                    pollInterval: null,
                    taskCompletedCallback: (_, __) =>
                        {
                            // If we moved a host one location, it is likely 
                            // datacenter id has changed. We need to refresh the cache.
                            _client.MoCacheService.InvalidateCacheByType(
                                new[] {typeof (Interop.V1.Inventory.VMHostInterop)});
                            return _client.MoService.GetMoById<Interop.V1.Inventory.VMHostInterop>(hostToMove.Id, true);
                        });
            }

            // The task is set in both branches. The only null return is the same-cluster case
            // above.
            return task;
        }

        /// <summary>
        /// Syncs the host with the server, then returns a client-side task that has no server task.
        /// All changes run in its completion callback, and the callback returns a fresh VMHostImpl
        /// built from the host's Uid. Two orders exist. A disconnected or not-responding host asked
        /// to become Connected changes state second, right after the license. Every other request
        /// changes state last.
        /// </summary>
        public Interop.V1.Task.TaskInterop UpdateVmHost(
            Interop.V1.Inventory.VMHostInterop host,
            VMHostState? state,
            bool isRequestedAsync, VMSwapfilePolicy? vmSwapfilePolicy, string vmSwapfileDatastoreId,
            Interop.V1.Host.Profile.VMHostProfileInterop profile, bool profileSpecified,
            bool evacuate, Interop.V1.Host.VMHostTimeZoneInterop timeZone, string licenseKey, Types.V1.Vsan.VsanDataMigrationMode? vsanDataMigrationMode = null)
        {
            Interop.V1.Task.TaskInterop task = null;

            // sync the host with server to get the latest host state
            SyncVmHostWithServer(ref host);

            // The reconnect path is chosen only when the host is Disconnected or NotResponding
            // after the sync and the requested state is Connected. A null state never takes it.
            if ((host.ConnectionState == VMHostState.Disconnected ||
                host.ConnectionState == VMHostState.NotResponding) &&
                state.HasValue && state == VMHostState.Connected)
            {
                // The work order here is license, state change, swapfile, profile, time zone, then
                // cache invalidation.
                task = EvteTo.VimAutomation.ViCore.Util10.Task.ClientSideTaskImpl.Run(
                    operationDescription: null, task: null,
                    taskCompletedCallback: (_, __) =>
                        {
                            UpdateHostLicenseNonTerminating(host, licenseKey);
                            // In this path ChangeHostState gets no vSAN data migration mode.
                            ChangeHostState(host, state, isRequestedAsync, evacuate);
                            UpdateVmHostSwapfileConfiguration(host, vmSwapfilePolicy, vmSwapfileDatastoreId);

                            // The profile is only applied when profileSpecified is true, so a null
                            // profile with the flag set is still passed on.
                            if (profileSpecified)
                            {
                                _client.SystemManagementService.AssociateVMHostProfile(host, profile);
                            }

                            // If TimeZone parameter was specified by the user, set the time zone on the host.
                            if (timeZone != null)
                            {
                                _client.SystemManagementService.SetVMHostTimeZone(host, timeZone.Key);
                            }

                            // Invalidate the host to get new values (vmswapfile datastore url)                            
                            _client.MoCacheService.InvalidateCacheByType(
                                    new[] {typeof (Interop.V1.Inventory.VMHostInterop)});
                            return new Impl.V1.Inventory.VMHostImpl(host.Uid);
                        });

                // The reconnect path returns here, so the general task below is never built for
                // it.
                return task;
            }
            // ESX Evacute Mode should not be allowed. But in the case Host was in manual maintenance mode, we should allow
            // evacuate mode to allow changing it to automatic. Actually host is evacuated already is during Enter Manual MaintenanceMode operation
            else if (evacuate && 
                state.HasValue && state == VMHostState.Maintenance)
            {
                // The host's evacuate state is only checked when evacuate and Maintenance are both
                // requested. This check may throw before any task starts.
                TryValidateVmHostEvacuateState(host, evacuate);
            }

            // In the general path, the state change comes after license, swapfile, profile and
            // time zone, and it gets vsanDataMigrationMode.
            task = EvteTo.VimAutomation.ViCore.Util10.Task.ClientSideTaskImpl.Run(
                operationDescription: null, task: null,
                taskCompletedCallback: (_, __) =>
                    {
                        UpdateHostLicenseNonTerminating(host, licenseKey);
                        UpdateVmHostSwapfileConfiguration(host, vmSwapfilePolicy, vmSwapfileDatastoreId);

                        if (profileSpecified)
                        {
                            _client.SystemManagementService.AssociateVMHostProfile(host, profile);
                        }

                        // If TimeZone parameter was specified by the user, set the time zone on the host.
                        if (timeZone != null)
                        {
                            _client.SystemManagementService.SetVMHostTimeZone(host, timeZone.Key);
                        }

                        // When state is null, ChangeHostState still runs, with a null state.
                        ChangeHostState(host, state, isRequestedAsync, evacuate, vsanDataMigrationMode);
                        _client.MoCacheService.InvalidateCacheByType(
                                    new[] {typeof (Interop.V1.Inventory.VMHostInterop)});
                        // The cache is cleared first, so the new VMHostImpl built from the Uid
                        // does not pick up stale cached host values such as the swapfile
                        // datastore.
                        return new Impl.V1.Inventory.VMHostImpl(host.Uid);
                    });

            return task;
        }
        #endregion
    }
}
