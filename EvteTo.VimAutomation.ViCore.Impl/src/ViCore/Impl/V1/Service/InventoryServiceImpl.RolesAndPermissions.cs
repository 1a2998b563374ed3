/*
 * Implements the role, privilege and permission operations of the inventory service against the
 * server's authorization manager, filtering on the client what the service cannot filter. Reads
 * first fetch the complete privilege or role list and then narrow it in memory. Writes resolve
 * privileges or target entities into server references, call the authorization manager, and read
 * the result back so callers get the server's current state. Server exceptions are converted
 * through the client's error service. Permission writes first pass the entity through a
 * target-mapping step that can redirect or reject certain hosts, resource pools and folders.
 */
namespace EvteTo.VimAutomation.ViCore.Impl.V1.Service
{
    #region

    using System;
    using System.Collections.Generic;

    using EvteTo.VimAutomation.ViCore.Interop.V1.PermissionManagement;
    using EvteTo.VimAutomation.ViCore.Interop.V1.Service;
    using EvteTo.VimAutomation.ViCore.Util10Ps;
    using EvteTo.Vim;
    using EvteTo.VimAutomation.Sdk.Util10.ErrorHandling;
    using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
    using EvteTo.VimAutomation.ViCore.Interop.V1.Cis;
    using EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling;
    using EvteTo.VimAutomation.ViCore.Interop.V1;
    using EvteTo.VimAutomation.Sdk.Interop.V1;
    using EvteTo.VimAutomation.ViCore.Impl.V1.Inventory;
    using EvteTo.VimAutomation.ViCore.Impl.V1.PermissionManagement;

    using VimException = EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.VimException;

    #endregion

    public partial class InventoryServiceImpl : InventoryService
    {
        public PrivilegeInterop[] GetPrivilege(PrivilegeGroupInterop group, string[] name, string[] id)
        {
            // Service does not support this API, do client side filtering
            var privileges = GetPrivilege(false, true, null, null);
            var result = new List<PrivilegeInterop>();

            foreach (PrivilegeItemInterop p in privileges)
            {
                // A privilege belongs to the group when its parent is the group itself or any
                // nested group below it; the trailing dot in the prefix means group
                // "VirtualMachine" matches parent "VirtualMachine.Config" but not
                // "VirtualMachineX".
                if (p.ParentGroupId == group.Id || p.ParentGroupId.StartsWith(string.Format("{0}.", group.Id)))
                {
                    result.Add((PrivilegeInterop)p);
                }
            }

            if (name != null)
            {
                // The name and id filters run one after another on the group-filtered list, so a
                // privilege must pass every filter that was supplied.
                result = new List<PrivilegeInterop>(CommonUtil.FilterStream(result, "Name", name, true));
            }

            if (id != null)
            {
                result = new List<PrivilegeInterop>(CommonUtil.FilterStream(result, "Id", id, false));
            }

            return result.ToArray();
        }

        public PrivilegeInterop[] GetPrivilege(RoleInterop role, string[] name, string[] id)
        {
            // The role is looked up again by id in the server's role list, so the privilege set
            // used is the server's current one and not the one carried by the passed object.
            var roleToUse = Array.Find(GetRole(null, null), obj => obj.Id == role.Id);

            // Should not generally happen since only a role object is passed in.
            if (roleToUse == null)
            {
                throw ExceptionHelper.CreateClientSideException(
                    "Client20_InventortServiceImpl_GetPrivilege_ByRole_RoleDoesNotExist",
                    ErrorCategory.InvalidArgument, role, null,
                    typeof(VimException),
                    ResourceHelper.ResourceService, _client.ConnectionId, new object[] { role.Name })
               ;
            }

            // Service does not support this API, do client side filtering
            var privileges = GetPrivilege(false, true, null, null);
            var result = new List<PrivilegeInterop>();

            // The role's privilege ids are copied into a list so that each privilege can be tested
            // for membership with Contains.
            var roleList = new List<string>(roleToUse.PrivilegeList);

            foreach (PrivilegeItemInterop p in privileges)
            {
                if (roleList.Contains(p.Id))
                {
                    result.Add((PrivilegeInterop)p);
                }
            }

            if (name != null)
            {
                result = new List<PrivilegeInterop>(CommonUtil.FilterStream(result, "Name", name, true));
            }

            if (id != null)
            {
                result = new List<PrivilegeInterop>(CommonUtil.FilterStream(result, "Id", id, false));
            }

            return result.ToArray();
        }

        public RoleInterop NewRole(string name, IList<PrivilegeInterop> privilegeList)
        {
            // The name is checked before any server call; with no role id, a case-insensitive
            // match against any existing role is a conflict.
            TryValidateUniqueRoleName(name, null);

            var authManager = GetAuthorizationManager();

            // Groups in the requested list are expanded into their member privilege ids, because
            // the server role holds plain ids.
            var privilegeIdList = GetPrivilegeIdList(privilegeList);

            int roleId;

            try
            {
                roleId = authManager.AddAuthorizationRole(name, privilegeIdList);
            }
            catch (Exception e)
            {
                throw _client.ErrorService.ConvertRawServerException("Client20_InventoryServiceImpl_NewRole_VIError", e);
            }

            // Rather than building the returned object locally, the new role is read back from the
            // server by the id it returned.
            return GetRoleById(roleId);
        }

        public RoleInterop SetRole(RoleInterop role, string name, IList<PrivilegeInterop> addPrivilege, IList<PrivilegeInterop> removePrivilege)
        {
            // The role's own id is passed so that keeping or re-casing its current name does not
            // count as a duplicate.
            TryValidateUniqueRoleName(name, role.Id);

            var authManager = GetAuthorizationManager();

            var roleToSet = GetRoleById(role.Id);

            // Only one list is applied: when addPrivilege is given, removePrivilege is ignored.
            // Example: a role holding [A, B] with removePrivilege [B] and no addPrivilege ends
            // with [A].
            var privilegeIdList = GetPrivilegeIdList(addPrivilege ?? removePrivilege);
            var newPrivilegeIdList = new List<string>();
            // The edit starts from the privileges the server currently holds for the role, not
            // from those on the passed object.
            newPrivilegeIdList.AddRange(roleToSet.PrivilegeList);

            if (addPrivilege != null)
            {
                newPrivilegeIdList.AddRange(privilegeIdList);
            }
            else if (removePrivilege != null)
            {
                foreach (var pri in privilegeIdList)
                {
                    // List.Remove drops only the first matching id, and ids not held by the role
                    // are silently skipped.
                    newPrivilegeIdList.Remove(pri);
                }
            }

            try
            {
                // A null name keeps the role's current name; the full privilege list is sent,
                // replacing the old one.
                authManager.UpdateAuthorizationRole(role.Id, name ?? roleToSet.Name, newPrivilegeIdList.ToArray());
            }
            catch (Exception e)
            {
                throw _client.ErrorService.ConvertRawServerException("Client20_InventoryServiceImpl_SetRole_VIError", e);
            }

            return GetRoleById(role.Id);
        }

        public void RemoveRole(RoleInterop role, bool force)
        {
            var authManager = GetAuthorizationManager();

            try
            {
                // The server's flag is the negation of force, so a forced removal does not ask the
                // server to fail when the role is still in use.
                authManager.RemoveAuthorizationRole(role.Id, !force);
            }
            catch (Exception e)
            {
                throw _client.ErrorService.ConvertRawServerException("Client20_InventoryServiceImpl_RemoveRole_VIError", e);
            }
        }

        public List<PermissionInterop> GetPermission(IList<VIObjectInterop> entity, IEnumerable<VIAccountInterop> principal)
        {
            var authManager = GetAuthorizationManager();

            // Left null when no entity list is given, which the lower-level GetPermission receives
            // unchanged; an empty list stays an empty list.
            List<string> entityIdList = null;

            if (entity != null)
            {
                entityIdList = new List<string>();

                foreach (var obj in entity)
                {
                    try
                    {
                        TryValidatePermissionEntityType(obj);
                        entityIdList.Add(obj.Id);
                    }
                    catch (VimException e)
                    {
                        CoreServiceFactory.CoreService.ErrorService.ProcessError(e);
                    }
                }
            }

            var result = GetPermission(authManager, entityIdList, true);

            if (principal != null)
            {
                // Principal filtering happens on the client after the server query.
                result = ApplyPrincipalFilter(result, principal);
            }

            return result;
        }

        public PermissionInterop NewPermission(VIObjectInterop entity, VIAccountInterop principal, RoleInterop role, bool propagate)
        {
            TryValidatePermissionEntityType(entity);

            var authManager = GetAuthorizationManager();

            var permission = new Permission();
            permission.Principal = principal.Name;
            permission.RoleId = role.Id;
            permission.Propagate = propagate;
            // The permission is marked as a group permission only when the principal is a group
            // account.
            permission.Group = (principal is VIGroupAccountInterop);

            // The entity may map to several targets, for example an ESX root folder plus the
            // host's compute resource, or it may be rejected here before anything is written.
            var entityIdList = TryValidatePermissionEntityId(entity.Id, propagate);

            // A snapshot taken before the write lets the new permission be found afterwards by
            // comparing the two states.
            var oldPermission = GetPermission(new List<VIObjectInterop> { entity }, null);

            foreach (var entityMoRef in entityIdList)
            {
                try
                {
                    authManager.SetEntityPermissions(entityMoRef, new Permission[] { permission });
                }
                catch (Exception e)
                {
                    throw _client.ErrorService.ConvertRawServerException("Client20_InventoryServiceImpl_NewPermission_VIError", e);
                }
            }

            var newPermission = GetPermission(new List<VIObjectInterop> { entity }, null);

            // Changed permissions for this principal are preferred; when nothing changed, as when
            // an identical permission already existed, the principal's current permissions on the
            // entity are used instead.
            List<PermissionInterop> result = ApplyPrincipalFilter(FindChangedPermissions(oldPermission, newPermission), new VIAccountInterop[] { principal });

            if (result.Count == 0)
            {
                result = ApplyPrincipalFilter(newPermission, new VIAccountInterop[] { principal });
            }

            // Exactly one match is required; none or several raise an ObjectNotFound error naming
            // the entity, the account kind and the principal.
            if (result.Count != 1)
            {
                throw ExceptionHelper.CreateClientSideException(
                    "Client20_InventoryServiceImpl_NewPermission_PermissionNotFound",
                    ErrorCategory.ObjectNotFound, permission, null,
                    typeof(ViError),
                    ResourceHelper.ResourceService, _client.ConnectionId, new object[] { entity.Id, permission.Group ? "group" : "user", permission.Principal })
               ;
            }

            return result[0];
        }

        public PermissionInterop SetPermission(PermissionInterop permission, RoleInterop role, bool? propagate)
        {
            var authManager = GetAuthorizationManager();

            // The permission is fetched again from the server, so the edit starts from its current
            // state; null means it no longer exists.
            var permissionToSet = RefreshPermission(authManager, permission);

            if (permissionToSet == null)
            {
                throw ExceptionHelper.CreateClientSideException(
                    "Client20_InventoryServiceImpl_SetPermission_PermissionNotFound",
                    ErrorCategory.InvalidArgument, permission, null,
                    typeof(ViError),
                    ResourceHelper.ResourceService, _client.ConnectionId, new object[] { permission.EntityId, permission.IsGroup ? "group" : "user", permission.Principal })
               ;
            }

            var permissionToSetNative = new Permission();
            permissionToSetNative.Principal = permissionToSet.Principal;
            // A null role keeps the existing role id, read through the implementation type; a null
            // propagate keeps the existing setting.
            permissionToSetNative.RoleId = (role == null) ? ((PermissionImpl)permissionToSet).RoleId : role.Id;
            permissionToSetNative.Propagate = propagate ?? permissionToSet.Propagate;
            permissionToSetNative.Group = permissionToSet.IsGroup;

            // Targets are worked out with the new propagate value, because on ESX that value
            // decides whether the host's compute resource is also written.
            var entityIdList = TryValidatePermissionEntityId(permissionToSet.EntityId, permissionToSetNative.Propagate);

            foreach (var entityMoRef in entityIdList)
            {
                try
                {
                    authManager.SetEntityPermissions(entityMoRef, new Permission[] { permissionToSetNative });
                }
                catch (Exception e)
                {
                    throw _client.ErrorService.ConvertRawServerException("Client20_InventoryServiceImpl_SetPermission_VIError", e);
                }
            }

            // The returned permission is refreshed from the server after all targets have been
            // written.
            return RefreshPermission(authManager, permissionToSet);
        }

        public void RemovePermission(PermissionInterop permission)
        {
            var authManager = GetAuthorizationManager();

            // The same target mapping as for creation is used, so a permission created on a
            // redirected target is removed from those same targets.
            var entityMoRefList = TryValidatePermissionEntityId(permission.EntityId, permission.Propagate);

            foreach (var entityMoRef in entityMoRefList)
            {
                try
                {
                    // Removal is keyed by principal and group flag, so the permission's role does
                    // not take part in it.
                    authManager.RemoveEntityPermission(entityMoRef, permission.Principal, permission.IsGroup);
                }
                catch (Exception e)
                {
                    throw _client.ErrorService.ConvertRawServerException("Client20_InventoryServiceImpl_RemovePermission_VIError", e);
                }
            }
        }

        private List<ManagedObjectReference> TryValidatePermissionEntityId(string entityId, bool propagate)
        {
            // Run some head scratch client side validation when getting permission for entities of certain types
            // On ESX we cannot have new perm for vhost so set is to RootFolder (if needed)
            // On VC we cannot have any perm in datacenter folders

            var entityMoRef = InteropHelper.ConvertToMoRef(entityId);
            // By default the permission applies to the entity itself; only hosts, resource pools
            // and folders need their parent checked.
            var entityIdList = new List<ManagedObjectReference> { entityMoRef };

            if (entityMoRef.Type == VMHostImpl.ClassInfo.TypeName || entityMoRef.Type == ResourcePoolImpl.ClassInfo.TypeName || entityMoRef.Type == FolderImpl.ClassInfo.TypeName)
            {
                var managedEntity = new ManagedEntity(_client.ConnectivityService.ViNetClient, entityMoRef);

                try
                {
                    // Only the parent and name properties are loaded, which is all the checks
                    // below and the error messages need.
                    managedEntity.UpdateViewData("parent", "name");
                }
                catch (Exception e)
                {
                    throw _client.ErrorService.ConvertRawServerException("Client20_InventoryServiceImpl_TryValidatePermissionEntityId_VIError", e);
                }

                if (entityMoRef.Type == VMHostImpl.ClassInfo.TypeName)
                {
                    // Can not set new permission for the host, convert it to RootFolder or its ComputeResource
                    if (_client.ConnectivityService.IsEsxSession())
                    {
                        entityIdList.Clear();
                        entityIdList.Add(_client.ConnectivityService.ViNetClient.ServiceContent.RootFolder);

                        // On an ESX session the root folder always replaces the host; the parent
                        // compute resource is added as a second target when propagate is false or
                        // IsApiVersion(4, 1) holds.
                        if ((!propagate || _client.ConnectivityService.IsApiVersion(4, 1)) && managedEntity.Parent != null && managedEntity.Parent.Type == ComputeResourceImpl.ClassInfo.TypeName)
                        {
                            entityIdList.Add(managedEntity.Parent);
                        }
                    }
                    else if (managedEntity.Parent.Type == ComputeResourceImpl.ClassInfo.TypeName)
                    {
                        entityIdList.Clear();
                        entityIdList.Add(managedEntity.Parent);
                    }

                    return entityIdList;
                }

                if (entityMoRef.Type == ResourcePoolImpl.ClassInfo.TypeName)
                {
                    // A resource pool whose parent is a compute resource or cluster is the root
                    // pool, and it is rejected with an InvalidArgument error.
                    if (managedEntity.Parent != null && (managedEntity.Parent.Type == ComputeResourceImpl.ClassInfo.TypeName || managedEntity.Parent.Type == ClusterImpl.ClassInfo.TypeName))
                    {
                        throw ExceptionHelper.CreateClientSideException(
                            "Client20_InventoryServiceImpl_TryGetEntityId_RootResourcePool",
                            ErrorCategory.InvalidArgument, managedEntity, null,
                            typeof(VimException),
                            ResourceHelper.ResourceService, _client.ConnectionId, new object[] { managedEntity.Name })
                       ;
                    }
                }

                if (entityMoRef.Type == FolderImpl.ClassInfo.TypeName)
                {
                    // A folder directly under a datacenter is one of the datacenter's own folders
                    // and is rejected the same way.
                    if (managedEntity.Parent != null && managedEntity.Parent.Type == DatacenterImpl.ClassInfo.TypeName)
                    {
                        throw ExceptionHelper.CreateClientSideException(
                            "Client20_InventoryServiceImpl_TryGetEntityId_DatacenterFolder",
                            ErrorCategory.InvalidArgument, managedEntity, null,
                            typeof(VimException),
                            ResourceHelper.ResourceService, _client.ConnectionId, new object[] { managedEntity.Name })
                       ;
                    }
                }
            }

            return entityIdList;
        }

        private AuthorizationManager GetAuthorizationManager()
        {
            // A new authorization manager proxy is built on every call from the connection's
            // service content; nothing is cached between operations.
            var conn = _client.ConnectivityService.ViNetClient;
            var authManagerRef = _client.ConnectivityService.ViNetClient.ServiceContent.AuthorizationManager;
            return new AuthorizationManager(conn, authManagerRef);
        }

        private string[] GetPrivilegeIdList(IList<PrivilegeInterop> privilegeList)
        {
            var result = new List<string>();
            // A null or empty input yields an empty array without querying the server.
            if(privilegeList != null && privilegeList.Count > 0)
            {
                var privileges = GetPrivilege(true, true, null, null);

                // Maps every privilege or group id to the leaf privilege ids it stands for.
                // Example: a group whose list is [G.a, G.b] maps to both, and a leaf X.y maps to
                // itself.
                var privilegesDict = new Dictionary<string, List<string>>();

                foreach (var p in privileges)
                {
                    // The guard keeps an id that appears more than once from overwriting the ids
                    // already collected for it.
                    if (!privilegesDict.ContainsKey(p.Id))
                    {
                        privilegesDict[p.Id] = new List<string>();
                    }

                    // No need to worry about a circular group map since the privileges can't have such structure
                    if (p is PrivilegeGroupInterop)
                    {
                        if (((PrivilegeGroupInterop)p).PrivilegeList != null)
                        {
                            privilegesDict[p.Id].AddRange(((PrivilegeGroupInterop)p).PrivilegeList);
                        }
                    }
                    else
                    {
                        privilegesDict[p.Id].Add(p.Id);
                    }
                }

                foreach (var p in privilegeList)
                {
                    if (privilegesDict.ContainsKey(p.Id))
                    {
                        // Duplicates are not removed, so a leaf requested both on its own and
                        // through its group appears twice.
                        result.AddRange(privilegesDict[p.Id]);
                    }
                    else
                    {
                        // An unknown privilege is reported to the error service and skipped rather
                        // than aborting the whole list.
                        CoreServiceFactory.CoreService.ErrorService.ProcessError(ExceptionHelper.CreateClientSideException(
                            "Client20_InventoryServiceImpl_GetPrivilegeIdList_PrivilegeNotFound",
                            ErrorCategory.InvalidArgument, p, null,
                            typeof(ViError),
                            ResourceHelper.ResourceService, _client.ConnectionId, new object[] { p.Name })
                       );
                    }
                }
            }

            return result.ToArray();
        }

        private RoleInterop GetRoleById(int roleId)
        {
            // Fetches all roles and scans them in order, keeping the first role whose id matches.
            var roles = GetRole(null, null);
            RoleInterop result = null;

            foreach (var r in roles)
            {
                if (r.Id == roleId)
                {
                    result = r;
                    break;
                }
            }

            if (result == null)
            {
                // A missing id raises an ObjectNotFound error carrying that id.
                throw ExceptionHelper.CreateClientSideException(
                    "Client20_InventoryServiceImpl_GetRoleById_RoleNotFound",
                    ErrorCategory.ObjectNotFound, roleId, null,
                    typeof(VimException),
                    ResourceHelper.ResourceService, _client.ConnectionId, new object[]{roleId})
               ;
            }

            return result;
        }

        private void TryValidateUniqueRoleName(string name, int? roleId)
        {
            // A null or empty name skips the check, which is how SetRole keeps an unchanged name.
            if(!string.IsNullOrEmpty(name))
            {
                var roles = GetRole(null, null);

                foreach (var r in roles)
                {
                    // Names are compared case-insensitively. Example: with an existing role
                    // "Admin" of id -1, creating "admin" throws DuplicateName, while renaming role
                    // -1 itself to "ADMIN" passes; a null roleId never equals a role's id, so any
                    // name match conflicts.
                    if (r.Name.ToLower() == name.ToLower() && r.Id != roleId)
                    {
                        throw ExceptionHelper.CreateClientSideException(
                            "Client20_InventoryServiceImpl_TryValidateUniqueRoleName_DuplicateName",
                            ErrorCategory.InvalidArgument, name, null,
                            typeof(DuplicateName),
                            ResourceHelper.ResourceService, _client.ConnectionId, new object[] { name, _client.ServerUri })
                       ;
                    }
                }
            }
        }

    }
}
