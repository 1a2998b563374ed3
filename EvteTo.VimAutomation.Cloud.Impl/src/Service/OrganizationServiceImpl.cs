/*
 * Implements organization lookup and management for one cloud connection. Full lookups list the
 * organizations visible to the user, or fetch views by ID, and build an admin or user object
 * depending on the view type. Lightweight lookups build objects from an ID and name only; they
 * choose the admin form when the user is a system admin or when the entity carries an admin link.
 * NewOrg and RemoveOrg require system admin rights. SetOrg requires an admin organization object,
 * and system admin rights only when renaming or enabling or disabling. The System organization ID
 * is resolved on first use and kept, and a cache serves lazy lookups of organizations other than
 * the connected one.
 */
using System;
using System.Collections.Generic;
using EvteTo.VimAutomation.Cloud.Impl.Resources;
using EvteTo.VimAutomation.Cloud.Impl.V1.Exceptions;
using EvteTo.VimAutomation.Cloud.Interop.V1;
using EvteTo.VimAutomation.Cloud.Interop.V1.Service;
using EvteTo.VimAutomation.Cloud.Types.V1;
using EvteTo.VimAutomation.Cloud.Util10;
using EvteTo.VimAutomation.Cloud.Views;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling;
using VmSdkUtilCommon = EvteTo.VimAutomation.Sdk.Util10.CommonUtil;
using VmSdkUtilCommonPs = EvteTo.VimAutomation.Sdk.Util10Ps.CommonUtil;
using Org = EvteTo.VimAutomation.Cloud.Views.Org;
using AdminOrg = EvteTo.VimAutomation.Cloud.Views.AdminOrg;

namespace EvteTo.VimAutomation.Cloud.Impl.V1.Service
{
   internal class OrganizationServiceImpl : BaseServiceImpl,
                                            OrganizationService
   {
      /// <summary>
      /// Consulted only by GetLazyOrganization, for organizations other than the connected one.
      /// </summary>
      private OrganizationCache _organizationCache;
      /// <summary>
      /// Filled on the first successful lookup. While it is null and the user is a system admin,
      /// every read of SystemOrganizationId repeats the query.
      /// </summary>
      private string _systemOrganizationId;

      public OrganizationServiceImpl(CIClientImpl client)
         : base(client)
      {
         _organizationCache = new OrganizationCache(client);
      }

      public string SystemOrganizationId
      {
         get
         {
            // The System organization ID remains null if the connected user
            // is not a system admin.
            if (_systemOrganizationId == null && IsSysAdmin)
            {
               _systemOrganizationId = GetSystemOrganizationId();
            }

            return _systemOrganizationId;
         }
      }

      /// <summary>
      /// Lists every organization reference the user can see, applies the name filter on the client
      /// side, and fetches a full view for each match. When the organization list could not be
      /// retrieved, nothing is yielded.
      /// </summary>
      public IEnumerable<OrgInterop> GetCloudOrganization(string[] nameFilter)
      {
         IEnumerable<Reference> orgReferences = GetOrgReferences();

         if (orgReferences != null)
         {
            foreach (Reference orgReference in orgReferences)
            {
               OrgInterop organization;
               try
               {
                  // Filter by name if such a filter is specified.
                  if (!VmSdkUtilCommon.IsEmpty(nameFilter) &&
                      !VmSdkUtilCommonPs.MatchAny(nameFilter, orgReference.Name))
                  {
                     continue;
                  }

                  // Fetches the organization's view, so every organization that passes the filter
                  // costs one API call.
                  organization = GetOrganization(orgReference);
               }
               catch (CIEntityNotFoundException orgNotFoundException)
               {
                  // A not-found error for the organization named like the System organization is
                  // skipped silently, because that name is compared ignoring case; other not-found
                  // errors are reported. Either way the organization is skipped and the loop
                  // continues.
                  if (!String.Equals(
                     orgReference.Name,
                     SystemOrganizationName,
                     StringComparison.OrdinalIgnoreCase))
                  {
                     CoreServiceFactory.CoreService.ErrorService.ProcessError(
                        orgNotFoundException);
                  }
                  continue;
               }
               catch (Exception genericException)
               {
                  // Any other failure is converted to a CIException, reported, and only this
                  // organization is skipped.
                  CIException ciException = ExceptionUtil.ConvertException(
                     genericException,
                     "CloudImpl_OrganizationServiceImpl_GetCloudOrganization",
                     Client.ConnectionId);
                  CoreServiceFactory.CoreService.ErrorService.ProcessError(
                     ciException);
                  continue;
               }

               if (organization != null)
               {
                  yield return organization;
               }
            }
         }
      }

      /// <summary>
      /// Each ID is fetched on its own. A failing ID is reported and skipped, so the remaining IDs
      /// are still returned.
      /// </summary>
      public IEnumerable<OrgInterop> GetCloudOrganizationById(string[] idFilter)
      {
         foreach (string id in idFilter)
         {
            OrgInterop result;
            try
            {
               result = GetOrganization(id);
            }
            catch (CIEntityNotFoundException orgNotFoundException)
            {
               CoreServiceFactory.CoreService.ErrorService.ProcessError(
                  orgNotFoundException);
               continue;
            }
            catch (Exception genericException)
            {
               CIException ciException = ExceptionUtil.ConvertException(
                  genericException,
                  "CloudImpl_OrganizationServiceImpl_GetCloudOrganization_FilterById",
                  Client.ConnectionId);
               CoreServiceFactory.CoreService.ErrorService.ProcessError(
                  ciException);
               continue;
            }

            if (result != null)
            {
               yield return result;
            }
         }
      }

      /// <summary>
      /// Returns null when a CIException is caught and the handler returns without throwing.
      /// GetCloudOrganization treats that null as an empty list.
      /// </summary>
      private IEnumerable<Reference> GetOrgReferences()
      {
         IEnumerable<Reference> organizations = null;

         try
         {
            OrgList resultOrgList = Client.ConnectivityService.ViewClient.GetView<OrgList>(
               Client.ConnectivityService.OrgListLink.Href);

            organizations = resultOrgList.Org;
         }
         catch (CIException ciException)
         {
            ExceptionUtil.HandleAccessViolationExceptionTerminating(ciException);
         }

         return organizations;
      }

      /// <summary>
      /// Extracts the ID from the reference href using the org ID type name, then performs a full
      /// view fetch by that ID.
      /// </summary>
      public OrgInterop GetOrganization(Reference reference)
      {
         return GetOrganization(
            IdUtil.GetIdFromUrl(reference.Href, OrgImpl.ApiTypeInfo.IdTypeName));
      }

      /// <summary>
      /// Builds lightweight objects from the query records' ID and name, without fetching views.
      /// For a non-admin user an organization whose entity is not found comes back as null.
      /// </summary>
      public IEnumerable<OrgInterop> GetOrganizations()
      {
         IEnumerable<QueryResultOrgRecord> queryOrgs =
            Client.QueryService.GetIdRecords<QueryResultOrgRecord>();

         foreach (var org in queryOrgs)
         {
            yield return GetOrganization(org.Id, org.Name);
         }
      }

      public OrgInterop GetOrganization(string id)
      {
         SchemaConvertable orgView = Client.ConnectivityService.ViewClient.GetView(id, null, true);

         // The runtime view type decides whether an admin or a user object is built.
         return CreateOrganizationObject((Org) orgView);
      }

      private OrgImpl CreateOrganizationObject(Org orgView)
      {
         OrgImpl organization = null;
         // A null view produces a null result rather than an exception.
         if (orgView != null)
         {
            // The admin test must come first, because AdminOrg is also an Org and would otherwise
            // get only the user object.
            if (orgView is AdminOrg)
            {
               organization = CreateAdminOrganizationObject((AdminOrg)orgView);
            }
            else
            {
               organization = CreateUserOrganizationObject(orgView);
            }
         }
         return organization;
      }

      /// <summary>
      /// Joins the admin view with its query record to add the counts, flags and quotas. It throws
      /// not found when the record query returns nothing.
      /// </summary>
      private AdminOrgImpl CreateAdminOrganizationObject(AdminOrg org)
      {
         // Filling the organization object
         QueryResultOrgRecord orgRecord = 
            Client.QueryService.GetHrefRecordByView<QueryResultOrgRecord>(org.Id, org.Name, OrgImpl.ApiTypeInfo.IdTypeName);

         if (orgRecord == null)
         {
            throw new CIEntityNotFoundException(org.Id);
         }

         AdminOrgImpl adminOrg = new AdminOrgImpl(
            org.Id,
            orgRecord.Name,
            org.FullName,
            org.Description,
            orgRecord.NumberOfVdcs.GetValueOrDefault(-1),
            orgRecord.NumberOfCatalogs.GetValueOrDefault(-1),
            orgRecord.NumberOfVApps.GetValueOrDefault(-1),
            orgRecord.IsEnabled.GetValueOrDefault(),
            orgRecord.CanPublishCatalogs.GetValueOrDefault(),
            orgRecord.DeployedVMQuota,
            orgRecord.StoredVMQuota,
            org.Href,
            org.Type,
            Client,
            org);

         return adminOrg;
      }

      private OrgImpl CreateUserOrganizationObject(Org org)
      {
         OrgImpl userOrg = new OrgImpl(
            org.Id,
            org.Name,
            org.FullName,
            org.Description,
            org.Href,
            org.Type,
            Client,
            org);

         return userOrg;
      }

      /// <summary>
      /// Gets an organization of the appropriate API type based on the rights
      /// of the currently connected user.
      /// </summary>
      /// <param name="orgId">
      /// The organization identifier.
      /// </param>
      /// <param name="name">
      /// The name of the organization. If null or empty string the name will
      /// be obtained from the API.
      /// </param>
      /// <returns>
      /// The requested organization.
      /// </returns>
      /// <exception cref="CIEntityNotFoundException">
      /// Thrown when the organization cannot be found.
      /// </exception>
      internal OrgImpl GetOrganization(string orgId, string name)
      {
         OrgImpl org;

         // A system admin always gets an admin object, built without any API call.
         if (IsSysAdmin)
         {
            org = new AdminOrgImpl(orgId, name, Client);
         }
         else
         {
            Entity orgEntity = null;
            try
            {
               orgEntity = Client.QueryService.GetEntityById(orgId);
            }
            catch (CIException ciException)
            {
               // An access violation from the entity lookup is skipped here, leaving the entity
               // null so the method returns null.
               ExceptionUtil.SkipAccessViolationException(ciException);
            }

            if (orgEntity == null)
            {
               // No such organization
               return null;
            }

            // The admin link is checked first, so an entity that carries both links becomes an
            // admin object. An entity with neither link throws not found.
            if (LinkUtil.GetLinkByType(orgEntity.Link, "application/vnd.evteto.admin.organization+xml")
                != null)
            {
               org = new AdminOrgImpl(orgId, name, Client);
            }
            else if (LinkUtil.GetLinkByType(orgEntity.Link, "application/vnd.evteto.vcloud.org+xml")
                     != null)
            {
               org = new OrgImpl(orgId, name, Client);
            }
            else
            {
               throw new CIEntityNotFoundException(orgId);
            }
         }

         return org;
      }

      /// <summary>
      /// Uses the ID and name already held by the connectivity service, with no extra view fetch.
      /// </summary>
      public OrgInterop GetConnectedOrganization()
      {
         return GetOrganization(
            Client.ConnectivityService.ConnectedOrgId,
            Client.ConnectivityService.Org);
      }

      /// <summary>
      /// Checks system admin rights before any server call. It creates the organization with
      /// default settings and an empty description when none is given, enables it right away, and
      /// converts any failure in either step.
      /// </summary>
      public OrgInterop NewOrg(string name, string fullName, string descritpion)
      {
         Client.ConnectivityService.AssertUserIsSysAdmin(
            Strings.CloudImpl_OrgServiceImpl_NewOrg_OperationName);

         VCloud vcdSA = Client.ConnectivityService.ViewCloudServer.GetAdmin();

         AdminOrg body = new AdminOrg();
         body.Name = name;
         body.FullName = fullName;
         body.Description = descritpion ?? String.Empty;
         body.Settings = new OrgSettings();
         AdminOrg newOrg = null;

         try
         {
            newOrg = vcdSA.CreateOrg(body);
            newOrg.Enable();
         }
         catch (Exception ex)
         {
            throw ExceptionUtil.ConvertException(
               ex,
               "CloudImpl_OrganizationServiceImpl_NewCloudOrganization",
               Client.ConnectionId);
         }

         // The created view is an AdminOrg, so an admin object is built, which includes the record
         // query for counts.
         return CreateOrganizationObject(newOrg);
      }

      public OrgInterop SetOrg(
         OrgInterop org,
         string name,
         string fullName,
         string description,
         bool? enabled)
      {
         // A non-admin object fails with NoPermission before any server call.
         ValidateAdminOrgAccess(org);

         // If the enabled flag and/or name are specified, ensure that the user
         // has the necessary permissions to do a system operation.
         if ((enabled != null) || (!String.IsNullOrEmpty(name)))
         {
            Client.ConnectivityService.AssertUserIsSysAdmin(
               Strings.CloudImpl_OrgServiceImpl_SetOrg_SettingOrgNameOrEnabled);
         }

         // Defining query conditions.
         AdminOrg adminOrgView = new AdminOrg(org.Href, Client.ConnectivityService.ViewClient);

         // Setting the new attribute values.
         try
         {
            // Loads the current server values first, so that fields passed as null keep their
            // existing values when the view is written back.
            adminOrgView.UpdateViewData();
            // The name and full name trigger an update only when non-empty, but the description
            // does whenever it is non-null. Passing an empty description therefore writes an empty
            // description.
            if (!String.IsNullOrEmpty(name) ||
                !String.IsNullOrEmpty(fullName) ||
                (description != null))
            {
               adminOrgView.Name = name ?? adminOrgView.Name;
               adminOrgView.FullName = fullName ?? adminOrgView.FullName;
               adminOrgView.Description = description ?? adminOrgView.Description;
               adminOrgView.UpdateServerData();
            }

            // Enable or Disable is called only when the requested state differs from the current
            // one; for example, enabled=true on an already enabled organization makes no call.
            if (enabled != null && enabled != adminOrgView.IsEnabled)
            {
               if (enabled == true)
               {
                  adminOrgView.Enable();
               }
               else
               {
                  adminOrgView.Disable();
               }
            }
         }
         catch (Exception ex)
         {
            throw ExceptionUtil.ConvertException(
               ex,
               "CloudImpl_OrganizationServiceImpl_SetOrg_CIError",
               Client.ConnectionId);
         }

         // Returns a fresh lightweight object built from the updated ID and name.
         return GetOrganization(adminOrgView.Id, adminOrgView.Name);
      }

      public void RemoveOrg(OrgInterop org, bool force)
      {
         bool isDisabled = false;

         Client.ConnectivityService.AssertUserIsSysAdmin(
            Strings.CloudImpl_OrgServiceImpl_RemoveOrg_OperationName);

         AdminOrg organization = null;

         organization = new AdminOrg(org.Href, Client.ConnectivityService.ViewClient);

         try
         {
            organization.UpdateViewData();
            // With force, an enabled organization is disabled before deletion. Without force, the
            // delete is attempted as is and the server decides.
            if ((organization.IsEnabled.HasValue && organization.IsEnabled.Value) && force)
            {
               organization.Disable();
               isDisabled = true;
            }

            organization.Delete();
         }
         catch (Exception ex)
         {
            // If deletion fails after a forced disable, the organization is re-enabled to restore
            // its earlier state before the converted error is thrown.
            if (isDisabled)
            {
               organization.Enable();
            }

            throw ExceptionUtil.ConvertException(
               ex,
               "CloudImpl_OrganizationServiceImpl_RemoveOrg_CIError",
               Client.ConnectionId);
         }
      }

      private void ValidateAdminOrgAccess(OrgInterop org)
      {
         // Admin access is decided only by the runtime type of the object that was passed in.
         if (!(org is AdminOrgInterop))
         {
            throw new NoPermission(
               "CloudImpl_OrganizationServiceImpl_ValidateAdminOrgAccess_NotEnoughPermissions",
               ErrorCategory.PermissionDenied,
               Strings.CloudImpl_OrganizationServiceImpl_ValidateAdminOrgAccess_NotEnoughPermissions,
               VimExceptionSeverity.NonRecoverableError,
               org,
               null,
               Strings.CloudImpl_OrganizationServiceImpl_ValidateAdminOrgAccess_TryMorePrivilegedUser,
               Client.ConnectionId,
               (MethodFault)null,
               (List<LocalizableMessage>)null,
               null,
               null);
         }
      }

      private OrgImpl GetOrganizationUsingCache(string id)
      {
         return _organizationCache.GetOrganization(id);
      }

      /// <summary>
      /// Gets an organization of the appropriate API type based on the rights
      /// of the currently connected user.
      /// This method allows retrieving an organization using the connected
      /// organization cache.
      /// </summary>
      /// <param name="orgId">
      /// The ID of the organziation.
      /// </param>
      /// <returns>
      /// The organization.
      /// </returns>
      public OrgImpl GetLazyOrganization(string orgId)
      {
         OrgImpl org;

         // The connected organization is built from connectivity data without a query or the
         // cache; any other ID goes through the cache.
         if (orgId == Client.ConnectivityService.ConnectedOrgId)
         {
            // Use the connectivity service data to avoid additional calls.
            org = GetOrganization(
               Client.ConnectivityService.ConnectedOrgId,
               Client.ConnectivityService.Org);
         }
         else
         {
            org = GetOrganizationUsingCache(orgId);
         }
         return org;
      }

      /// <summary>
      /// Retrieves the identifier of the System organization.
      /// </summary>
      private string GetSystemOrganizationId()
      {
         string id = null;

         // Finds the admin user records that exactly match the logged-in user's name, then fetches
         // each record's organization view until one is named like the System organization,
         // compared ignoring case. It returns null when none match, and makes one view fetch per
         // record until a match is found.
         IEnumerable<QueryResultAdminUserRecord> users =
            Client.QueryService.GetHrefRecordsByExactName<QueryResultAdminUserRecord>(
            Client.ConnectivityService.LoggedInUser, true);

         foreach (QueryResultAdminUserRecord user in users)
         {
            Org org = Client.ConnectivityService.ViewClient.GetView<Org>(user.Org);
            if (String.Equals(
               org.Name,
               SystemOrganizationName,
               StringComparison.OrdinalIgnoreCase))
            {
               id = org.Id;
               break;
            }
         }

         return id;
      }
   }
}
