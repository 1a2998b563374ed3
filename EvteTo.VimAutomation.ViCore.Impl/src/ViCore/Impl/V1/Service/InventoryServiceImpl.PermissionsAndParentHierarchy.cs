using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;

using EvteTo.Vim;

using ViInterop = EvteTo.VimAutomation.ViCore.Interop.V1;
using ViImpl = EvteTo.VimAutomation.ViCore.Impl.V1;
using ViObjects = EvteTo.VimAutomation.ViCore.Types.V1;

namespace EvteTo.VimAutomation.ViCore.Impl.V1.Service
{
   using System.Text.RegularExpressions;
   using EvteTo.VimAutomation.Common.Interop.V1.Collections;
	using EvteTo.VimAutomation.ViCore.Impl.V1.PermissionManagement;
	using EvteTo.VimAutomation.ViCore.Interop.V1;
	using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
	using EvteTo.VimAutomation.ViCore.Interop.V1.PermissionManagement;
	using EvteTo.VimAutomation.ViCore.Types.V1.Host;
	using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
	using EvteTo.VimAutomation.Sdk.Util10;
	using EvteTo.VimAutomation.Sdk.Util10.ErrorHandling;
	using EvteTo.VimAutomation.Sdk.Types.V1;
	using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;

	public partial class InventoryServiceImpl : ViInterop.Service.InventoryService
    {
        #region Permission management

        /// <summary>
        /// With a null `entityIdList` it retrieves every permission on the server; otherwise it
        /// retrieves them entity by entity, honouring `includeInherited`. Each failed server call
        /// is converted and handed to the core error service, and the permissions already collected
        /// are kept.
        /// </summary>
        private List<PermissionInterop> GetPermission(
           AuthorizationManager authorizationManager,
           IEnumerable<string> entityIdList,
           bool includeInherited)
        {
		   List<Permission> apiPerms = new List<Permission>();

            if (entityIdList != null)
            {
                foreach (var entityId in entityIdList)
                {
                    try
                    {
                       apiPerms.AddRange(authorizationManager.RetrieveEntityPermissions(InteropHelper.ConvertToMoRef(entityId), includeInherited));
                    }
                    catch (Exception exception)
                    {
                        EvteTo.VimAutomation.Sdk.Interop.V1.CoreServiceFactory.CoreService.ErrorService.ProcessError(_client.ErrorService.ConvertRawServerException("Client20_InventoryServiceImpl_GetPermission_VIError", exception));
                    }
                }
            }
            else
            {
                try
                {
                   apiPerms.AddRange(authorizationManager.RetrieveAllPermissions());
                }
                catch (Exception exception)
                {
                    EvteTo.VimAutomation.Sdk.Interop.V1.CoreServiceFactory.CoreService.ErrorService.ProcessError(_client.ErrorService.ConvertRawServerException("Client20_InventoryServiceImpl_GetPermission_VIError", exception));
                }
            }

            // An empty raw list returns an empty result without fetching roles or compute resource
            // views.
            List<PermissionInterop> polPerms = new List<PermissionInterop>();
            if (apiPerms.Count > 0)
            {
                     // Role ids map to role names. `Dictionary.Add` throws if two roles share an
                     // id, and the lookup when building each permission throws
                     // `KeyNotFoundException` if a permission's `RoleId` is not among the roles
                     // returned.
                     RoleInterop[] allRoles = GetRole(null, null);
                Dictionary<int, string> tmpRoleListDict =
                new Dictionary<int, string>();
                foreach (var currRole in allRoles)
                {
                    tmpRoleListDict.Add(currRole.Id, currRole.Name);
                }

                #region Get Host MoRefs for each permission on a compute resource

                // Get the host MoRefs
                // Only get the hosts on compute resources, permission on standalone hosts come down as a Host type
                List<ManagedObjectReference> computeResourceMoRefList = new List<ManagedObjectReference>();
                foreach (Permission tmpPerm in apiPerms)
                {
                    // Only permissions whose entity type string equals the compute resource type
                    // name are collected; cluster or host entities do not match here.
                    if (tmpPerm.Entity.Type.Equals(ViImpl.Inventory.ComputeResourceImpl.ClassInfo.TypeName))
                    {
                        // compute resource
                        computeResourceMoRefList.Add(tmpPerm.Entity);
                    }
                }


                List<ViewBase> computeResourceViewList = new List<ViewBase>();

                // Every compute resource view is fetched in one batched call that reads only the
                // "host" property, and the call is skipped when there are none.
                if (computeResourceMoRefList.Count > 0)
                {
                    try
                    {
                        computeResourceViewList = authorizationManager.Client.GetViews(computeResourceMoRefList.ToArray(),
                                                                                       new[] { "host" });
                    }
                    catch (Exception exception)
                    {
                        EvteTo.VimAutomation.Sdk.Interop.V1.CoreServiceFactory.CoreService.ErrorService.ProcessError(_client.ErrorService.ConvertRawServerException("Client20_InventoryServiceImpl_GetPermission_VIError", exception));
                    }
                }

                #endregion

                foreach (Permission tmpApiPerm in apiPerms)
                {
                    // Host MoRef
                    ManagedObjectReference hostMoRef = tmpApiPerm.Entity;
                    // A permission on a compute resource with exactly one host is reported against
                    // that host. With zero or several hosts, or no matching view, it stays on the
                    // compute resource. The loop stops at the first view whose MoRef value
                    // matches.
                    if (hostMoRef.Type.Equals(ViImpl.Inventory.ComputeResourceImpl.ClassInfo.TypeName))
                    {
                        // compute resource
                        foreach (ComputeResource computeResourceView in computeResourceViewList)
                        {
                            // compare moref values
                            if (computeResourceView.MoRef.Value.Equals(hostMoRef.Value))
                            {
                                // moref values match, get the host MoRef from the view
                                if (computeResourceView.Host != null && computeResourceView.Host.Length == 1)
                                {
                                    hostMoRef = computeResourceView.Host[0];
                                }
                                break;
                            }
                        }
                    }

                    // Get ID of entity
                    string entityName;
                    try
                    {
                        // `GetUid` is tried first; if it throws, `MoRefToUid` builds the uid with
                        // the "VIObject" prefix instead.
                        entityName = _client.MoService.GetUid(hostMoRef);
                    }
                    catch (Exception)
                    {
                        // There are cases when GetUid cannot find the object in the cache.
                        // Resolve manually
                        entityName = _client.MoService.MoRefToUid(hostMoRef, "VIObject");
                    }

                    // The entity id and name come from the possibly substituted host MoRef, while
                    // role, principal, propagate and group come from the raw permission, which is
                    // also passed along.
                    polPerms.Add(new PermissionImpl(InteropHelper.ConvertToStringId(hostMoRef),
                                                    entityName,
                                                    tmpRoleListDict[tmpApiPerm.RoleId],
                                                    tmpApiPerm.RoleId, // RoleId
                                                    tmpApiPerm.Principal,
                                                    tmpApiPerm.Propagate,
                                                    tmpApiPerm.Group,
                                                    _client, tmpApiPerm));
                }
            }


            return polPerms;
         }

        #region Filter functions

        /// <summary>
        /// Keeps permissions whose principal matches any of the given accounts, in `permissionList`
        /// order. A permission that matches two accounts is added twice, and an empty account list
        /// yields an empty result.
        /// </summary>
        private static List<PermissionInterop> ApplyPrincipalFilter(
           IEnumerable<PermissionInterop> permissionList,
           IEnumerable<VIAccountInterop> principal)
        {
            List<PermissionInterop> filteredPermissionList = new List<PermissionInterop>();
            foreach (var permission in permissionList)
            {
                foreach (var account in principal)
                {
                    if (CheckPermissionPrincipal(permission, account))
                    {
                        filteredPermissionList.Add(permission);
                    }
                }
            }

            return filteredPermissionList;
        }

        #endregion

        /// <summary>
        /// Read the current state of the permission object
        /// </summary>
        /// <returns>The current permission, or null if it is not found.</returns>
        private PermissionInterop RefreshPermission(
           AuthorizationManager authorizationManager,
           PermissionInterop permission)
        {
            PermissionInterop res = null;

            // Re-reads only the direct, non-inherited permissions on the same entity id.
            IEnumerable<PermissionInterop> permissionList = GetPermission(authorizationManager, new[] { permission.EntityId }, false);

            foreach (PermissionInterop tmpPerm in permissionList)
            {
                // The match needs the principal to be equal ignoring case and the group flag to be
                // the same; the first such permission wins.
                if (tmpPerm.Principal.Equals(permission.Principal, StringComparison.OrdinalIgnoreCase)
                    && tmpPerm.IsGroup == permission.IsGroup)
                {
                    res = tmpPerm;
                    break;
                }
            }

            return res;
        }

        /// <summary>
        /// Accepts inventory items, distributed switches, distributed port groups and datastore
        /// clusters, and accepts datastores only when the connection supports API 4.0. Any other
        /// entity raises a client-side `InvalidArgument` exception whose arguments include the
        /// entity's runtime type name.
        /// </summary>
        private void TryValidatePermissionEntityType(VIObjectInterop entity)
        {
            // Check for older version permissions
            if (entity is InventoryItemInterop ||
                entity is EvteTo.VimAutomation.ViCore.Interop.V1.Host.Networking.DistributedSwitchInterop ||
                entity is EvteTo.VimAutomation.ViCore.Interop.V1.Host.Networking.DistributedPortGroupInterop ||
                entity is EvteTo.VimAutomation.ViCore.Interop.V1.DatastoreManagement.DatastoreClusterInterop)
            {
                // Entity is supported
            }
            else
            {
                // Check for newer API version permissions - .Datastore permissions are supported onwards from 4.0 API
                if (entity is EvteTo.VimAutomation.ViCore.Interop.V1.DatastoreManagement.DatastoreInterop &&
                    _client.ConnectivityService.IsApiVersionSupported(4, 0))
                {
                    // Entity is supported
                }
                else {
                    throw ExceptionHelper.CreateClientSideException(
                        "Client20_InventoryService_TryValidatePermissionEntityType_InvalidEntityType",
                        ErrorCategory.InvalidArgument,
                        entity,
                        null,
                        typeof(EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.ViError),
                        ResourceHelper.ResourceService,
                        _client.ConnectionId,
                        entity.GetType().Name);
                }
            }
        }

        #endregion

        #region HAPrimaryVMHost
        /// <summary>
        /// This is a lazy iterator: nothing is queried until enumeration. A null array means every
        /// cluster whose `dasConfig.enabled` is "true", fetched with only the "name" property. Each
        /// cluster is then delegated to the single-cluster overload.
        /// </summary>
        public IEnumerable<ViObjects.Inventory.VMHost> GetHAPrimaryVMHostStream(
           ViInterop.Inventory.ClusterInterop[] clusters)
        {
           if (clusters == null)
           {
              // Find all HA Clusters
              NameValueCollection filter = new NameValueCollection();
              filter.Add("configuration.dasConfig.enabled", "true");
              IList<EntityViewBase> clusterViews = _client.MoService.GetViNetEntityView(
                 typeof(ClusterComputeResource).Name,
                 null,
                 filter,
                 new string[] { "name" });
              if (clusterViews != null)
              {
                 foreach (EntityViewBase view in clusterViews)
                 {
                    // Builds the cluster object from its uid alone, because the overload below
                    // needs only `Id`.
                    ViImpl.Inventory.ClusterImpl cluster = new ViImpl.Inventory.ClusterImpl(_client.MoService.GetUid(view.MoRef));
                    foreach (var host in GetHAPrimaryVMHostStream(cluster)) { yield return host; }
                 }
              }
           }
           else
           {
              // Each supplied cluster is re-read by id so that `HAEnabled` reflects the server's
              // state rather than the caller's copy.
              foreach (ViInterop.Inventory.ClusterInterop c in clusters)
              {
                 // Verify that the cluster is valid
                 ViInterop.Inventory.ClusterInterop cluster =
                    _client.MoService.GetMoById<ViInterop.Inventory.ClusterInterop>(c.Id, true);
                 // A cluster without HA is reported through the error service and skipped, and the
                 // remaining clusters are still processed.
                 if (cluster.HAEnabled == false)
                 {
                    EvteTo.VimAutomation.Sdk.Interop.V1.CoreServiceFactory.CoreService.ErrorService.ProcessError(
                       ExceptionHelper.CreateClientSideException(
                       "Client20_InventoryServiceImpl_GetHAPrimaryVMHost_HAClusterRequired",
                       ErrorCategory.InvalidArgument,
                       null,
                       null,
                       typeof(EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.VimException),
                       ResourceHelper.ResourceService,
                       null,
                       cluster.Name));
                    continue;
                 }
                 foreach (var host in GetHAPrimaryVMHostStream(cluster)) { yield return host; }
              }
           }
        }

        /// <summary>
        /// Finds the HA primary host(s) for a specified cluster
        /// </summary>
        /// <param name="cluster">The cluster to search</param>
        /// <returns>HA primary host(s) of the cluster.</returns>
        internal IEnumerable<ViObjects.Inventory.VMHost> GetHAPrimaryVMHostStream(
           ViInterop.Inventory.ClusterInterop cluster)
        {
           // Wraps the cluster id in a `ClusterComputeResource` bound to the underlying client, so
           // it can serve both as a search root and for the legacy runtime-info call.
           EvteTo.Vim.VimClient c = _client.ConnectivityService.ViNetClient;
           var vimCluster = new ClusterComputeResource(
                 c,
                 InteropHelper.ConvertToMoRef(cluster.Id));

           // Starting with VC5.0 we can configure multiple primary HA hosts per cluster.
           // Only VC versions prior to 5.0 provide a way to get the "Runtime.PrimaryHostConnectionState" through legacy API.
           if (_client.ConnectivityService.IsApiVersionSupported(5, 0))
           {
              var filter = new NameValueCollection();
              // The filter value is anchored with ^ and $, so only hosts whose DAS state is
              // exactly the master value match, not states that merely contain it.
              filter.Add("runtime.dasHostState.state",
                 "^" + ClusterDasFdmAvailabilityState.master + "$");

              // The search is rooted at the cluster's MoRef, so only hosts inside this cluster are
              // returned, each with just its DAS state property.
              List<EntityViewBase> dashosts = _client.ConnectivityService.ViNetClient.FindEntityViews(
                 typeof(HostSystem),
                 vimCluster.MoRef,
                 filter,
                 new[] { "runtime.dasHostState.state" });
              if (dashosts != null)
              {
                 foreach (HostSystem host in dashosts)
                 {
                    ViInterop.Inventory.VMHostInterop vmhostInterop =
                       new ViImpl.Inventory.VMHostImpl(_client.MoService.GetUid(host.MoRef));
                    yield return vmhostInterop;
                 }
              }
           }
           else {
              // The cast assumes the runtime info holds legacy AAM host data; a different subtype
              // would throw `InvalidCastException`. `PrimaryHosts` holds host names rather than
              // references.
              ClusterDasAamHostInfo info = (ClusterDasAamHostInfo)vimCluster.RetrieveDasAdvancedRuntimeInfo().DasHostInfo;
              if ((info != null) && (info.PrimaryHosts != null))
              {
                 List<string> hostNameList =
                    new List<string>(info.PrimaryHosts);

                 // Loads every host in the cluster, and each host then needs its own network info
                 // call below.
                 var cachedVmHosts = GetVMHostStream(
                    null,
                    null,
                    new ViInterop.Inventory.VIContainerInterop[] { cluster },
                    true,
                    (IList<EvteTo.VimAutomation.ViCore.Interop.V1.DatastoreManagement.DatastoreInterop>)null,
                    null,
                    null,
                    null);

                 foreach (ViInterop.Inventory.VMHostInterop host in cachedVmHosts)
                 {
                    ViInterop.Host.Networking.VMHostNetworkInfoInterop hostInfo = _client.VirtualNetworkService.GetVmHostNetwork(host);
                    // Host names are compared with `List.Contains`, which is case-sensitive, so a
                    // primary name that differs only in case is not yielded.
                    if (hostNameList.Contains(hostInfo.HostName))
                    {
                       yield return host;
                    }
                 }
              }
           }
        }

        /// <summary>
        /// Finds the HA primary host(s) for a specified cluster
        /// </summary>
        /// <param name="cluster">The cluster to search</param>
        /// <returns>HA primary host</returns>
        public ViObjects.Inventory.VMHost[] GetHAPrimaryVMHost(ViObjects.Inventory.Cluster cluster)
        {
            // Collects the lazy stream into an array. The cast to `ClusterInterop` throws if the
            // given cluster is another implementation.
            return CommonUtil.CollectStreamToArray(GetHAPrimaryVMHostStream((ViInterop.Inventory.ClusterInterop)cluster));
        }
        #endregion

        #region Parent Hierarchy

        /// <summary>
        /// Returns the first entry of the parent hierarchy whose type string exactly equals one of
        /// the requested names, loaded through `MoService`. Example: typeName "Datacenter" with
        /// additional ["Folder"] gives allTypes ["Datacenter","Folder"], and the first Folder or
        /// Datacenter in the list is returned. It returns null when nothing matches. The source
        /// item must be a `VIObjectImpl`, or the cast throws.
        /// </summary>
        public T GetNearestParentOfType<T>(
            ViInterop.Inventory.InventoryItemInterop sourceItem,
            string typeName,
            params string[] additionalTypeNameList)
            where T : class, ViInterop.Inventory.InventoryItemInterop
        {
            // Build a list with all the types that we want to find
            string[] allTypes = new string[additionalTypeNameList.Length + 1];
            allTypes[0] = typeName;
            additionalTypeNameList.CopyTo(allTypes, 1);

            T result = default(T);
            List<ManagedObjectReference> hierarchyList = GetParentHierarchy((EvteTo.VimAutomation.ViCore.Impl.V1.VIObjectImpl)sourceItem);
            if (hierarchyList != null)
            {
                foreach (ManagedObjectReference tmpMoRef in hierarchyList)
                {
                    // The list is walked in the order the property query returned it, so "nearest"
                    // depends on that order.
                    if (Array.IndexOf(allTypes, tmpMoRef.Type) != -1)
                    {
                        result = _client.MoService.GetMoById<T>(InteropHelper.ConvertToStringId(tmpMoRef), true);
                        break;
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Builds one `TraversalSpec` per type, all following the same property path and each named
        /// type + "TraversalSpec". A type listed in `selectionSets` gets `SelectionSpec` references
        /// to the specs of the named types, which lets the collector keep climbing from one type to
        /// the next. Example: "VirtualMachine" refers to "ResourcePoolTraversalSpec" and
        /// "HostSystemTraversalSpec". A type with no entry has no `SelectSet`, so traversal stops
        /// after one step from it.
        /// </summary>
        private static ObjectSpec CreateHierarchicalObjectSpec(
           ManagedObjectReference startObject,
           string[] typesToTraverse,
           string traversalPath,
           Dictionary<string, string[]> selectionSets)
        {
           ObjectSpec objSpec = new ObjectSpec();
           objSpec.Obj = startObject;
           // `Skip` false makes the start object itself part of the results, so its own parent is
           // reported too.
           objSpec.Skip = false;
           objSpec.SelectSet = new SelectionSpec[typesToTraverse.Length];
           for (int i = 0; i < typesToTraverse.Length; i++)
           {
              string type = typesToTraverse[i];
              var ts = new TraversalSpec();
              ts.Name = type + "TraversalSpec";
              ts.Type = type;
              ts.Path = traversalPath;
              ts.Skip = false;
              // A referenced name only resolves if a spec of that name is also built from
              // `typesToTraverse`.
              if (selectionSets.ContainsKey(typesToTraverse[i]))
              {
                 string[] requiredPaths = selectionSets[type];
                 ts.SelectSet = new SelectionSpec[requiredPaths.Length];
                 for (int j = 0; j < requiredPaths.Length; j++)
                 {
                    var rp = new SelectionSpec();
                    rp.Name = requiredPaths[j] + "TraversalSpec";
                    ts.SelectSet[j] = rp;
                 }
              }
              objSpec.SelectSet[i] = ts;
           }
           return objSpec;
        }

        /// <summary>
        /// Runs one `RetrieveProperties` call that reads "parent" from every `ManagedEntity`
        /// reached by climbing from `obj`, and returns those parent references. Objects whose
        /// `PropSet` has no "parent" entry add nothing.
        /// </summary>
        private List<ManagedObjectReference> GetParentHierarchy(EvteTo.VimAutomation.ViCore.Impl.V1.VIObjectImpl obj)
        {
            List<ManagedObjectReference> parentList = new List<ManagedObjectReference>();

            PropertySpec propSpec = new PropertySpec();
            propSpec.All = false;
            propSpec.PathSet = new string[] { "parent" };

            // Build any objects that VI doesn't support by default
            propSpec.Type = "ManagedEntity";

            // Build the traversal spec for the parent hierarchy
            string[] typesToTraverse;
            // VirtualApp appears in both the type list and the selection sets only with API 4.0;
            // without it the traversal has no vApp step.
            if (_client.ConnectivityService.IsApiVersionSupported(4, 0))
            {
                // >= API 4.0
                typesToTraverse = new string[] { "ResourcePool", "VirtualApp", "ComputeResource", "Datacenter", "HostSystem", "Folder", "VirtualMachine" };
            }
            else {
                // < API 4.0
                typesToTraverse = new string[] { "ResourcePool", "ComputeResource", "Datacenter", "HostSystem", "Folder", "VirtualMachine" };
            }


            // Build the hierarchical selectionsets requirements
            Dictionary<string,string[]> selectionSets = new Dictionary<string,string[]>();
            // Each entry lists which traversal specs may follow once an object of that type has
            // been reached. For example, a ResourcePool may lead to another ResourcePool or to a
            // ComputeResource.
            selectionSets["ResourcePool"] = new[] { "ResourcePool", "ComputeResource" };

            if (_client.ConnectivityService.IsApiVersionSupported(4, 0))
            { // >= API 4.0
               selectionSets["VirtualApp"] = new[] { "VirtualApp", "ResourcePool", "ComputeResource" };
            }

            selectionSets["ComputeResource"] = new[] { "Folder", "Datacenter" };
            selectionSets["Datacenter"] = new[] { "Folder" };
            selectionSets["HostSystem"] = new[] { "ComputeResource" };
            selectionSets["Folder"] = new[] { "Datacenter", "Folder" };
            selectionSets["VirtualMachine"] = new[] { "ResourcePool", "HostSystem" };

            ObjectSpec objSpec = CreateHierarchicalObjectSpec(
               obj.MoRef, typesToTraverse, "parent", selectionSets);

            PropertyFilterSpec filterSpec = new PropertyFilterSpec();
            filterSpec.ObjectSet = new ObjectSpec[] { objSpec };
            filterSpec.PropSet = new PropertySpec[] { propSpec };

            ObjectContent[] contents = _client.QueryService.RetrieveProperties(
               new PropertyFilterSpec[] { filterSpec });
            if (contents != null)
            {
                foreach (ObjectContent content in contents)
                {
                    if (content.PropSet != null)
                    {
                        foreach (DynamicProperty dp in content.PropSet)
                        {
                            if (dp.Name == "parent")
                            {
                                // At most one value is taken per object, and it is cast directly
                                // to a MoRef.
                                parentList.Add((ManagedObjectReference)dp.Val);
                                break;
                            }
                        }
                    }
                }
            }

            return parentList;
        }
        #endregion
        #region Permission management

        internal enum VMContainerType
        {
            Parent,
            Datastore,
        }

        /// <summary>
        /// Returns the new permissions that `List.Contains`, and therefore `PermissionInterop`
        /// equality, does not find in the old list. Permissions present only in the old list are
        /// not reported.
        /// </summary>
        private List<PermissionInterop> FindChangedPermissions(
            List<PermissionInterop> oldPermissions,
            List<PermissionInterop> newPermissions)
        {
            List<PermissionInterop> changedPermissions = new List<PermissionInterop>();
            foreach (PermissionInterop newPermission in newPermissions)
            {
                // If new permission is not contained in the old permission list
                // then it is either newly created permission 
                // or it already exists but was changed
                if (!oldPermissions.Contains(newPermission))
                {
                    changedPermissions.Add(newPermission);
                }
            }

            return changedPermissions;
        }

        /// <summary>
        /// Group and user accounts never match each other. Otherwise it tries an exact
        /// case-insensitive name match, then a comparison of the account parts after normalizing
        /// punctuation. Example: "CORP\svc-admin" gives "svc-admin" and then "svc admin";
        /// "svc-admin@CORP" gives the same, so they match.
        /// </summary>
        private static bool CheckPermissionPrincipal(
           PermissionInterop permission,
           VIAccountInterop principal)
        {
            bool permissionMatch = false;

            // Check if the principal is a group
            bool accountIsGroup = principal is VIGroupAccountInterop;
            if (permission.IsGroup != accountIsGroup)
            {
                permissionMatch = false;
            }
            else if (permission.Principal.Equals(principal.Name, StringComparison.OrdinalIgnoreCase))
            {
                permissionMatch = true;
            }
            else
            {
                 // Strip domain from both permission entity and principal and compare using regex:
                 // Some permissions have specified the Principal in a different domain format than
                 // the principal object
                 // e.g. Permission.Principal = "VSPHERE.LOCAL\vpxd-extension-14f0ff5c-324d-4f73-9ea2-48bf1986999e"
                 // and  Account.Name = "vpxd-extension-14f0ff5c-324d-4f73-9ea2-48bf1986999e@VSPHERE.LOCAL"

                 // Get the trimmed version without any specific notation of connected VIServer (eg. user@domain or user@server:port)
                 string trimmedPermissionPrincipal = ExtractPrincipalAccount(permission.Principal);
                 string trimmedSpecifiedPrincipal = ExtractPrincipalAccount(principal.Name);

                 // Create a regular expression to get rid of all non-alphanumeric symbols
                 // e.g. change this "VSPHERE.LOCAL\vpxd-extension-14f0ff5c-324d-4f73-9ea2-48bf1986999e" to
                 // "VSPHERE LOCAL vpxd extension 14f0ff5c 324d 4f73 9ea2 48bf1986999e"
                 Regex rgx = new Regex(@"\W+");

                 // Clean the permission entity 
                 trimmedPermissionPrincipal = rgx.Replace(trimmedPermissionPrincipal, " ");

                 // Clean the principal
                 trimmedSpecifiedPrincipal = rgx.Replace(trimmedSpecifiedPrincipal, " ");

                 // Compare
                 permissionMatch = trimmedPermissionPrincipal.Equals(trimmedSpecifiedPrincipal, StringComparison.OrdinalIgnoreCase);
            }

            return permissionMatch;
        }

        /// <summary>
        /// A backslash takes priority, and the second segment is kept: "A\B\C" gives "B", and
        /// "DOMAIN\" gives an empty string. Otherwise the part before the first "@" is kept:
        /// "user@a@b" gives "user". With neither character, the input is returned unchanged.
        /// </summary>
        private static string ExtractPrincipalAccount(string principal)
        {
            // Split the principal by both back-slash and "@" notations
            string result = principal;

            // First priority is to remove any back-slash notations (most specific)
            int backSlashIndex = principal.IndexOf("\\");
            if (backSlashIndex != -1)
            {
                string[] principalArray = principal.Split('\\');
                result = principalArray[1];
            }
            else
            { // Remove the the user@domain notation
              int atIndex = principal.IndexOf("@");
              if (atIndex != -1)
              {
                 string[] principalArray = principal.Split('@');
                 result = principalArray[0];
              }
            }

            return result;
        }
        #endregion
    }
}
