/*
 * Looks up cloud users and builds CIUserImpl objects from query records combined with full user
 * views. The path depends on whether the session is a system administrator. Administrators query
 * admin user records across organizations. Other sessions see only users of the connected
 * organization. GetUser either resolves explicit ids or filters by name, organization and role,
 * lazily yielding users. Per-user failures go to the error service, and enumeration continues
 * instead of stopping. CreateUserByName and CreateUserById build single users and fall back to
 * partial users or a full record scan when lookups fail, while the lazy getters only wrap an id or
 * name with an organization.
 */
using System;
using System.Collections.Generic;
using EvteTo.VimAutomation.Cloud.Impl.V1.Exceptions;
using EvteTo.VimAutomation.Cloud.Interop;
using EvteTo.VimAutomation.Cloud.Interop.V1.Service;
using EvteTo.VimAutomation.Cloud.Interop.V1;
using EvteTo.VimAutomation.Cloud.Views;
using EvteTo.VimAutomation.Cloud.Types.V1;
using EvteTo.VimAutomation.Cloud.Util10;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Util10;
using Org = EvteTo.VimAutomation.Cloud.Types.V1.Org;
using CommonUtil = EvteTo.VimAutomation.Sdk.Util10.CommonUtil;

namespace EvteTo.VimAutomation.Cloud.Impl.V1.Service
{
   /// <summary>
   /// Relies on Client and IsSysAdmin from the base class and keeps no state of its own beyond the
   /// constant below.
   /// </summary>
   internal class UserServiceImpl : BaseServiceImpl, UserService
   {
      /// <summary>
      /// Left side of the organization clause in the administrator filter built by
      /// CreateUserByName, e.g. "org==o1;name==bob".
      /// </summary>
      public const string OrgFieldName = "org";
      public UserServiceImpl(CIClientImpl client)
         : base(client)
      {
      }

      /// <summary>
      /// Ignores name, organization and role filters; each id is resolved on its own, and ids that
      /// fail are reported and skipped. Nothing is queried until the caller enumerates the result.
      /// </summary>
      public IEnumerable<CIUserInterop> GetUser(string[] idFilter)
      {
         return GetUserById(idFilter);
      }


      /// <summary>
      /// IsSysAdmin is read when this is called, but both branches are iterators, so queries run
      /// only as the caller enumerates. An empty filter array switches off that criterion.
      /// </summary>
      public IEnumerable<CIUserInterop> GetUser(string[] nameFilter,
         Org[] organizationList, CIRole[] roleList)
      {

         IEnumerable<CIUserInterop> userList = null;
         
         if (IsSysAdmin)
         {
            userList = GetUserForSysAdmin(nameFilter, organizationList, roleList);
         }
         else
         {
            userList = GetUserForOrgAdmin(nameFilter, organizationList, roleList);
         }

         return userList;
      }

      /// <summary>
      /// The name filter is applied twice: the query narrows records by wildcard names, then
      /// MatchAny rechecks each record name. The organization filter needs only the record, but the
      /// role filter needs the full view, so it runs after CreateUser.
      /// </summary>
      private IEnumerable<CIUserInterop> GetUserForSysAdmin(string[] nameFilter,
         Org[] organizationList, CIRole[] roleList)
      {
         IEnumerable<QueryResultAdminUserRecord> userList = GetAllAdminUsers(nameFilter);

         if (userList == null)
         {
            // A null query result gives an empty sequence rather than an exception.
            yield break;
         }

         foreach (QueryResultAdminUserRecord userRecord in userList)
         {
            if (!CommonUtil.IsEmpty(nameFilter) && !EvteTo.VimAutomation.Sdk.Util10Ps.CommonUtil.MatchAny(nameFilter, userRecord.Name))
            {
               continue;
            }

            // The record's Org value is compared with each filter entry's Id; with filter entries
            // A and B, only records whose Org equals A or B are kept.
            if (!CommonUtil.IsEmpty(organizationList) && !Array.Exists(organizationList,
               organizationRecord => organizationRecord.Id.Equals(userRecord.Org)))
            {
               continue;
            }

            CIUserImpl user = null;

            try
            {
               string roleHref = null;

               CreateUser(userRecord, out user, out roleHref);

               // The id part of the user's role href is extracted with the role id type name and
               // compared to each role's Id. A user with no role has a null roleHref, so a
               // non-empty role list drops that user.
               if (!CommonUtil.IsEmpty(roleList) && !Array.Exists(roleList,
                  interop => roleHref != null && interop.Id.Equals(IdUtil.GetIdFromUrl(roleHref, CIRoleImpl.ApiTypeInfo.IdTypeName))))
               {
                  continue;
               }
            }
            catch (Exception e)
            {
               // Non-CIException errors are converted so that ProcessError always receives a
               // CIException. Enumeration then goes on with the next record; if CreateUser threw,
               // user is still null and nothing is yielded for this record.
               if (!(e is CIException))
               {
                  e = ExceptionUtil.ConvertException(e, "CloudImpl_UserService_GetUserForSysAdmin",
                     Client.ConnectionId);
               }
               CoreServiceFactory.CoreService.ErrorService.ProcessError((CIException)e);
            }

            if (user != null)
            {
               yield return user;
            }
         }
      }

      /// <summary>
      /// Builds an administrator-view user from an admin query record. Both outputs are null when
      /// the entity lookup fails with a CIException that SkipAccessViolationException returns from,
      /// and the caller then yields nothing.
      /// </summary>
      private void CreateUser(QueryResultAdminUserRecord userRecord,
         out CIUserImpl result, out string roleHref)
      {
         Entity userEntity = null;

         try
         {
            userEntity = Client.QueryService.GetEntityById(userRecord.Id);
         }
         catch (CIException e)
         {
            ExceptionUtil.SkipAccessViolationException(e);
         }

         if (userEntity == null)
         {
            result = null;
            roleHref = null;
            return;
         }

         // The user view is reached only through the link with the admin user media type; an
         // entity without that link raises CIEntityNotFoundException, which the caller's catch
         // reports.
         Link userLink = LinkUtil.GetLinkByType(userEntity.Link, "application/vnd.evteto.admin.user+xml");

         if (userLink == null)
         {
            throw new CIEntityNotFoundException(userRecord.Id);
         }

         // Profile fields come from this full view, while VM counts and the LDAP flag come from
         // the query record.
         User user = Client.ConnectivityService.ViewClient.GetView<User>(userLink.Href);

         string id = user.Id;
         string name = user.Name;
         string description = user.Description;
         string href = user.Href;
         string type = user.Type;

         CIClientImpl client = Client;
         string fullName = user.FullName;
         // In this path, missing booleans default to false and missing counts or quotas default to
         // 0. For example, a record without NumberOfDeployedVMs gives 0 here, whereas the
         // organization-admin path passes null through.
         bool isEnabled = user.IsEnabled.HasValue ? user.IsEnabled.Value : false;
         int? numberOfDeployedVMs =
            (userRecord.NumberOfDeployedVMs.HasValue ? userRecord.NumberOfDeployedVMs.Value : 0);
         int? deployedVmQuota =
            (user.DeployedVmQuota.HasValue ? user.DeployedVmQuota.Value : 0);
         int? numberOfStoredVMs =
            (userRecord.NumberOfStoredVMs.HasValue ? userRecord.NumberOfStoredVMs.Value : 0);
         int? storedVmQuota =
            (user.StoredVmQuota.HasValue ? user.StoredVmQuota.Value : 0);
         bool? isLdapUser = (userRecord.IsLdapUser.HasValue ? userRecord.IsLdapUser.Value : false);
         string emailAddress = user.EmailAddress;
         string telephone = user.Telephone;
         string im = user.IM;
         bool isLocked = user.IsLocked.HasValue ? user.IsLocked.Value : false;
         string nameInSource = user.NameInSource;
         bool isExternal = user.IsExternal.HasValue ? user.IsExternal.Value : false;
         bool isGroupRole = user.IsGroupRole.HasValue ? user.IsGroupRole.Value : false;

         // The organization is a lazy object built from the record's Org value, not a loaded one.
         result = new CIUserImpl(id, name, description, href,
            type, client, fullName, isEnabled, numberOfDeployedVMs,
            deployedVmQuota, numberOfStoredVMs, storedVmQuota,
            isLdapUser, emailAddress, telephone, im, isLocked,
            nameInSource, isExternal, isGroupRole,
            (Org)Client.OrganizationService.GetLazyOrganization(userRecord.Org), user);
         // The role may be absent; a null role href then matches no role in a non-empty role filter.
         roleHref = user.Role != null ? user.Role.Href : null;
      }

      /// <summary>
      /// Runs a wildcard name query when names are given and queries all admin records otherwise.
      /// The result is returned as is and may be null, which the caller checks.
      /// </summary>
      private IEnumerable<QueryResultAdminUserRecord> GetAllAdminUsers(string[] nameFilter)
      {
         IEnumerable<QueryResultAdminUserRecord> queryList = null;

         // Invoke query service
         if (!CommonUtil.IsEmpty(nameFilter))
         {
            queryList = Client.QueryService.GetIdRecordsByWildcardNames
            <QueryResultAdminUserRecord>(nameFilter);
         }
         else
         {
            queryList = Client.QueryService.GetIdRecords<QueryResultAdminUserRecord>();
         }

         return queryList;
      }

      /// <summary>
      /// A non-administrator sees only the connected organization. If a non-empty organization list
      /// omits its id, nothing is yielded. With connected org X, the filter [Y] gives an empty
      /// sequence, and [X, Y] gives the matching users of X.
      /// </summary>
      private IEnumerable<CIUserInterop> GetUserForOrgAdmin(string[] nameFilter,
         Org[] organizationList, CIRole[] roleList)
      {
         string organizationId = Client.ConnectivityService.ConnectedOrgId;

         if (organizationList != null && organizationList.Length > 0 &&
            !Array.Exists<Org>(organizationList,
               organizationRecord => organizationRecord.Id.Equals(organizationId)))
         {
            yield break;
         }

         IEnumerable<QueryResultUserRecord> queryList = GetAllUsers(nameFilter);

         if (queryList == null)
         {
            yield break;
         }

         foreach (QueryResultUserRecord userRecord in queryList)
         {
            // Href-based records carry no usable Id until it is derived from Href here, and
            // CreateUser looks up the entity by that Id.
            userRecord.Id = IdUtil.GetIdFromUrl(userRecord.Href, CIUserImpl.ApiTypeInfo.IdTypeName);

            if (!CommonUtil.IsEmpty(nameFilter) && !EvteTo.VimAutomation.Sdk.Util10Ps.CommonUtil.MatchAny(nameFilter, userRecord.Name))
            {
               continue;
            }

            CIUserImpl user = null;

            try
            {
               string roleHref = null;

               CreateUser(userRecord, organizationId, out user, out roleHref);

               // Unlike the administrator path, roles are matched by comparing full href strings.
               // A null roleHref equals no role Href, so the user is dropped when a role list is
               // given.
               if (!CommonUtil.IsEmpty(roleList) && !Array.Exists(roleList,
                  interop => interop.Href.Equals(roleHref)))
               {
                  continue;
               }
            }
            catch (Exception e)
            {
               if (!(e is CIException))
               {
                  e = ExceptionUtil.ConvertException(e, "CloudImpl_UserService_GetUserForOrgAdmin",
                     Client.ConnectionId);
               }
               CoreServiceFactory.CoreService.ErrorService.ProcessError((CIException)e);
            }
            if (user != null)
            {
               yield return user;
            }
         }
      }

      /// <summary>
      /// If the entity is not found, a link is built from the record's own Href so the view can
      /// still be fetched. Another CIException passes through SkipAccessViolationException, and if
      /// that returns, both outputs are null. A found entity without the admin user link raises
      /// CIEntityNotFoundException.
      /// </summary>
      private void CreateUser(QueryResultUserRecord userRecord, string organizationId,
         out CIUserImpl result, out string roleHref)
      {
         Link userLink = null;

         try
         {
            userLink = LinkUtil.GetLinkByType(Client.QueryService.GetEntityById(userRecord.Id).Link,
               "application/vnd.evteto.admin.user+xml");
         }
         // If the entity is not found we should use the partial data for the user
         catch (CIEntityNotFoundException)
         {
            userLink = new Link();
            userLink.Href = userRecord.Href;
            userLink.Type = "application/vnd.evteto.admin.user+xml";
         }

         // Access violation exceptions should be skipped
         catch (CIException e)
         {
            ExceptionUtil.SkipAccessViolationException(e);

            // We should return
            result = null;
            roleHref = null;
            return;
         }

         if (userLink == null)
         {
            throw new CIEntityNotFoundException(userRecord.Id);
         }

         User user = Client.ConnectivityService.ViewClient.GetView<User>(userLink.Href);

         string id = user.Id;
         string name = user.Name;
         string description = user.Description;
         // The href comes from the link rather than the view, so in the not-found case it is the
         // record's Href.
         string href = userLink.Href;
         string type = user.Type;

         CIClientImpl client = Client;
         string fullName = user.FullName;
         bool isEnabled = user.IsEnabled.HasValue ? user.IsEnabled.Value : false;
         // Counts and quotas are passed through as nullable values without defaulting to 0.
         int? numberOfDeployedVMs = (userRecord.NumberOfDeployedVMs);
         int? deployedVmQuota = user.DeployedVmQuota;
         int? numberOfStoredVMs = (userRecord.NumberOfStoredVMs);
         int? storedVmQuota = (user.StoredVmQuota);
         bool? isLdapUser = (userRecord.IsLdapUser);
         string emailAddress = user.EmailAddress;
         string telephone = user.Telephone;
         string im = user.IM;
         bool isLocked = user.IsLocked.HasValue ? user.IsLocked.Value : false;
         string nameInSource = user.NameInSource;
         bool isExternal = user.IsExternal.HasValue ? user.IsExternal.Value : false;
         bool isGroupRole = user.IsGroupRole.HasValue ? user.IsGroupRole.Value : false;

         // The organization is the lazy organization for the id the caller passed, which is the
         // connected organization in this class.
         result = new CIUserImpl(id, name, description, href, type, client,
            fullName, isEnabled, numberOfDeployedVMs, deployedVmQuota, numberOfStoredVMs,
            storedVmQuota, isLdapUser, emailAddress, telephone, im, isLocked, nameInSource,
            isExternal, isGroupRole, (Org)Client.OrganizationService.GetLazyOrganization(organizationId), user);

         roleHref = user.Role != null ? user.Role.Href : null;
      }

      /// <summary>
      /// Wraps the query in an iterator, so the query service is called only on first enumeration;
      /// a null query result becomes an empty sequence.
      /// </summary>
      private IEnumerable<QueryResultUserRecord> GetAllUsers(string[] nameFilter)
      {
         IEnumerable<QueryResultUserRecord> queryList = null;

         // Invoke query service
         if (!CommonUtil.IsEmpty(nameFilter))
         {
            queryList = Client.QueryService.GetHrefRecordsByWildcardNames
            <QueryResultUserRecord>(nameFilter);
         }
         else
         {
            queryList = Client.QueryService.GetHrefRecords<QueryResultUserRecord>();
         }

         // Enumerate all records in the query
         if (queryList != null)
         {
            foreach (QueryResultUserRecord queryRecord in queryList)
            {
               yield return queryRecord;
            }
         }

      }

      /// <summary>
      /// Each id is handled independently: an exception is passed to ProcessCloudError and that id
      /// is skipped, and a null result is skipped as well.
      /// </summary>
      private IEnumerable<CIUserInterop> GetUserById(string[] idfilter)
      {
         foreach (string id in idfilter)
         {
            CIUserImpl result = null;
            try
            {
               result = CreateUserById(id);
            }
            catch (Exception ex)
            {
               ExceptionUtil.ProcessCloudError(ex, "CloudImpl_UserService_GetUserById", Client.ConnectionId);
               continue;
            }

            if (result != null)
               yield return result;
         }
      }

      /// <summary>
      /// An administrator queries by organization and name. A non-administrator asking about
      /// another organization gets a partial user with no query. For the connected organization, an
      /// exact-name query is run. Every branch falls back to a partial user when no record is
      /// found.
      /// </summary>
      public CIUserImpl CreateUserByName(string name, Org organization)
      {
         CIUserImpl resultUser;
         if (IsSysAdmin)
         {
            // Query service special characters in the name are escaped so they do not change the
            // filter syntax.
            string escapedName = FilterUtil.ExpandQueryServiceChars(name);
            string filter = String.Format("{0}=={1};{2}=={3}",
               OrgFieldName, organization.Id,
               "name", escapedName);

            // Get all matching USER id records from the query
            IEnumerable<QueryResultAdminUserRecord> queryList =
               Client.QueryService.GetIdRecords<QueryResultAdminUserRecord>(filter);

            // Find a record with exact matching of the USER name
            QueryResultAdminUserRecord queryRecord = null;
            foreach (QueryResultAdminUserRecord tmpRecord in queryList)
            {
               // Ordinal == requires an exact, case-sensitive name match, and the first such
               // record is used.
               if (name == tmpRecord.Name)
               {
                  queryRecord = tmpRecord;
                  break;
               }
            }
            if (queryRecord != null)
            {
               string dummy;
               // The role href output is not needed when looking up a single user by name.
               CreateUser(queryRecord, out resultUser, out dummy);
            }
            else
            {
               resultUser = GetPartialUser(name, organization);
            }
         }
         else if (organization.Id != Client.ConnectivityService.ConnectedOrgId)
         {
            // No query is made here; the result holds only the name and the requested
            // organization.
            resultUser = GetPartialUser(name, organization);
         }
         else
         {
            // Get all matching USER href records from the query
            IEnumerator<QueryResultUserRecord> queryListEnumerator = Client.QueryService.
               GetHrefRecordsByExactName<QueryResultUserRecord>(name, false).GetEnumerator();

            // Assumption: There may be just one record or none
            // Get the first record form the ienumerable collection
            queryListEnumerator.MoveNext();

            // Check we have record
            if (queryListEnumerator.Current != null)
            {
               QueryResultUserRecord queryRecord = queryListEnumerator.Current;
               // The Id is derived from Href for the same reason as in GetUserForOrgAdmin, because
               // CreateUser looks up the entity by Id.
               queryRecord.Id = IdUtil.GetIdFromUrl(queryRecord.Href, CIUserImpl.ApiTypeInfo.IdTypeName);

               string dummy;
               CreateUser(queryRecord, organization.Id, out resultUser, out dummy);
            }
            else
            {
               resultUser = GetPartialUser(name, organization);
            }
         }

         return resultUser;
      }

      /// <summary>
      /// Builds a user from the name and organization alone: enabled is true; locked, external and
      /// group role are false; every other field is null. No server call is made here.
      /// </summary>
      private CIUserImpl GetPartialUser(string name, Org organization)
      {
         return new CIUserImpl(null, name, null, null, null, Client, null, true, null, null, null, null, null,
                                     null, null, null, false, null, false, false, organization, null);
      }

      /// <summary>
      /// Resolves the id to a link, fetches the view, then loads the query record by id and view
      /// name for the VM counts and LDAP flag. Any exception, including the not-found errors thrown
      /// inside the try block, is rethrown for administrators. For other sessions, it triggers a
      /// scan of all user records.
      /// </summary>
      public CIUserImpl CreateUserById(string userId)
      {
         CIUserImpl resultUser;
         try
         {
            // Resolve the id to link
            Link userLink = Client.QueryService.ResolveLinkById(userId);

            if (userLink == null)
            {
               throw new CIEntityNotFoundException(userId);
            }

            // Get the concrete USER
            User user = Client.ConnectivityService.ViewClient.GetView<User>(userLink.Href);

            // In the administrator branch, counts default to 0 and the organization comes from the
            // record's Org value.
            if (IsSysAdmin)
            {
               // Get the record by id
               QueryResultAdminUserRecord queryRecord =
                  Client.QueryService.GetIdRecordByView<QueryResultAdminUserRecord>(userId, user.Name);
               if (queryRecord == null)
               {
                  throw new CIEntityNotFoundException(userId);
               }

               string id = user.Id;
               string name = user.Name;
               string description = user.Description;
               string href = user.Href;
               string type = user.Type;

               CIClientImpl client = Client;
               string fullName = user.FullName;
               bool isEnabled = user.IsEnabled.HasValue ? user.IsEnabled.Value : false;
               int? numberOfDeployedVMs =
                  (queryRecord.NumberOfDeployedVMs.HasValue ? queryRecord.NumberOfDeployedVMs.Value : 0);
               int? deployedVmQuota =
                  (user.DeployedVmQuota.HasValue ? user.DeployedVmQuota.Value : 0);
               int? numberOfStoredVMs =
                  (queryRecord.NumberOfStoredVMs.HasValue ? queryRecord.NumberOfStoredVMs.Value : 0);
               int? storedVmQuota =
                  (user.StoredVmQuota.HasValue ? user.StoredVmQuota.Value : 0);
               bool? isLdapUser = (queryRecord.IsLdapUser.HasValue ? queryRecord.IsLdapUser.Value : false);
               string emailAddress = user.EmailAddress;
               string telephone = user.Telephone;
               string im = user.IM;
               bool isLocked = user.IsLocked.HasValue ? user.IsLocked.Value : false;
               string nameInSource = user.NameInSource;
               bool isExternal = user.IsExternal.HasValue ? user.IsExternal.Value : false;
               bool isGroupRole = user.IsGroupRole.HasValue ? user.IsGroupRole.Value : false;

               resultUser = new CIUserImpl(id, name, description, href,
                  type, client, fullName, isEnabled, numberOfDeployedVMs,
                  deployedVmQuota, numberOfStoredVMs, storedVmQuota,
                  isLdapUser, emailAddress, telephone, im, isLocked,
                  nameInSource, isExternal, isGroupRole,
                  (Org)Client.OrganizationService.GetLazyOrganization(queryRecord.Org), user);
            }
            else
            {
               // Get the record by id
               QueryResultUserRecord queryRecord =
                  Client.QueryService.GetIdRecordByView<QueryResultUserRecord>(userId, user.Name);

               if (queryRecord == null)
               {
                  throw new CIEntityNotFoundException(userId);
               }

               string id = user.Id;
               string name = user.Name;
               string description = user.Description;
               string href = user.Href;
               string type = user.Type;

               CIClientImpl client = Client;
               string fullName = user.FullName;
               bool isEnabled = user.IsEnabled.HasValue ? user.IsEnabled.Value : false;
               int? numberOfDeployedVMs = (queryRecord.NumberOfDeployedVMs);
               int? deployedVmQuota = user.DeployedVmQuota;
               int? numberOfStoredVMs = (queryRecord.NumberOfStoredVMs);
               int? storedVmQuota = (user.StoredVmQuota);
               bool? isLdapUser = (queryRecord.IsLdapUser);
               string emailAddress = user.EmailAddress;
               string telephone = user.Telephone;
               string im = user.IM;
               bool isLocked = user.IsLocked.HasValue ? user.IsLocked.Value : false;
               string nameInSource = user.NameInSource;
               bool isExternal = user.IsExternal.HasValue ? user.IsExternal.Value : false;
               bool isGroupRole = user.IsGroupRole.HasValue ? user.IsGroupRole.Value : false;

               resultUser = new CIUserImpl(id, name, description, href, type, client,
                  fullName, isEnabled, numberOfDeployedVMs, deployedVmQuota, numberOfStoredVMs,
                  storedVmQuota, isLdapUser, emailAddress, telephone, im, isLocked, nameInSource,
                  isExternal, isGroupRole, (Org)Client.OrganizationService.GetLazyOrganization(Client.ConnectivityService.ConnectedOrgId), user);
            }
         }
         catch
         {
            if (IsSysAdmin)
            {
               // A bare throw rethrows the original exception with its stack trace intact.
               throw;
            }

            resultUser = CreateUserByIdAndRecord(userId);
         }

         return resultUser;
      }

      /// <summary>
      /// Linearly scans every user href record, comparing the id derived from each Href with
      /// userId, so the cost grows with the number of users. If no record matches,
      /// CIEntityNotFoundException is thrown. CreateUser can still return null on an access
      /// violation, and GetUserById then skips it.
      /// </summary>
      private CIUserImpl CreateUserByIdAndRecord(string userId)
      {
         QueryResultUserRecord queryRecord = null;

         foreach (var record in Client.QueryService.GetHrefRecords<QueryResultUserRecord>())
         {
            if (IdUtil.GetIdFromUrl(record.Href, CIUserImpl.ApiTypeInfo.IdTypeName) == userId)
            {
               queryRecord = record;
               break;
            }
         }

         if (queryRecord == null)
         {
            throw new CIEntityNotFoundException(userId);
         }

         // The record is reused as found, so its Id is set here before the entity lookup in
         // CreateUser.
         queryRecord.Id = IdUtil.GetIdFromUrl(queryRecord.Href, CIUserImpl.ApiTypeInfo.IdTypeName);

         // Create the user
         CIUserImpl result = null;
         string roleHref;
         CreateUser(queryRecord, Client.ConnectivityService.ConnectedOrgId, out result, out roleHref);

         return result;
      }

      /// <summary>
      /// Only the given id, name, parent organization and client are passed to the constructor, and
      /// no query is issued here.
      /// </summary>
      public CIUserImpl GetLazyUserById(string id, string name, Org parentOrganization)
      {
         return new CIUserImpl(id, name, parentOrganization, Client);
      }

      public CIUserImpl GetLazyUserByName(string name, Org parentOrganization)
      {
         // Same as GetLazyUserById but with a null id, so the user is known by name and
         // organization only.
         return new CIUserImpl(null, name, parentOrganization, Client);
      }
   }
}
