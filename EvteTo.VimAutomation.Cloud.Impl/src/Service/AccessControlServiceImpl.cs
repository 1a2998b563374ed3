/*
 * Lists and edits the access-control rules on catalogs and vApps for one cloud connection. Reading
 * starts at GetAccessControlRuleStream. It picks catalogs and vApps either from the given entities
 * or from a search scoped by the users' orgs, fetches each entity's control-access parameters from
 * the server, turns them into rule objects and filters them by access level and user. Each of the
 * four write methods calls EditAccessControlRulesOnEntity with one of four modes. That path checks
 * org scope, reads the entity's full parameters, changes them in memory through
 * PrepareAccessControlRuleParams, writes them all back and builds the returned rule from its
 * inputs. Server failures are rethrown through ExceptionUtil with a message key and the connection
 * id.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using EvteTo.VimAutomation.Cloud.Impl.V1.Exceptions;
using EvteTo.VimAutomation.Cloud.Types.V1;
using EvteTo.VimAutomation.Cloud.Types.V1.Exceptions;
using EvteTo.VimAutomation.Cloud.Util10;
using EvteTo.VimAutomation.Cloud.Interop.V1;
using EvteTo.VimAutomation.Cloud.Interop.V1.Service;
using EvteTo.VimAutomation.Cloud.Views;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using EvteTo.VimAutomation.Sdk.Util10;
using CommonUtil = EvteTo.VimAutomation.Sdk.Util10.CommonUtil;
using Org = EvteTo.VimAutomation.Cloud.Views.Org;
using CIAccessControlRuleAlreadyExistsException = EvteTo.VimAutomation.Cloud.Impl.V1.Exceptions.CIAccessControlRuleAlreadyExistsException;
using CIAccessControlRuleNotFoundException = EvteTo.VimAutomation.Cloud.Impl.V1.Exceptions.CIAccessControlRuleNotFoundException;
using CIEntityNotFoundException = EvteTo.VimAutomation.Cloud.Impl.V1.Exceptions.CIEntityNotFoundException;

namespace EvteTo.VimAutomation.Cloud.Impl.V1.Service
{
   /// <summary>
   /// Keeps no state of its own; every server call goes through the Client supplied by
   /// BaseServiceImpl and the services it exposes.
   /// </summary>
   internal class AccessControlServiceImpl : BaseServiceImpl, AccessControlService
   {
      #region Constructors

      public AccessControlServiceImpl(CIClientImpl client) 
         : base (client)
      {}

      #endregion

      #region AccessControlService implementation

      /// <summary>
      /// An iterator, so no server call is made until the result is enumerated. When the entity
      /// array is non-empty it decides which entities are read, and users then only filter the
      /// rules. When the array is empty, the users also decide which catalogs and vApps are
      /// searched.
      /// </summary>
      public IEnumerable<CIAccessControlRuleInterop> GetAccessControlRuleStream
         (AccessControlledEntityInterop[] entity, AccessLevel? accessLevel, CIObjectInterop[] users)
      {
         // Keyed by Id, so a users array holding the same Id twice makes Add throw
         // ArgumentException on the first enumeration step.
         var userFilter = new Dictionary<string, CIObjectInterop>();
         if (!CommonUtil.IsEmpty(users))
         {
            foreach (var user in users)
            {
               userFilter.Add(user.Id, user);
            }
         }

         IEnumerable<AccessControlledEntityInterop> aceStream;
         // The overload is chosen by the array's static type: an empty entity array sends the
         // users to the org-scoped search instead.
         if (CommonUtil.IsEmpty(entity))
         {
            aceStream = GetAccessControlledEntityStream(users);
         }
         else
         {
            aceStream = GetAccessControlledEntityStream(entity);
         }

         // Entities are read one at a time, and each one costs a round trip for its control-access
         // parameters as the caller advances.
         foreach(AccessControlledEntityInterop aceInterop in aceStream)
         {
            List<CIAccessControlRuleImpl> aceRuleList = null;
            try
            {
               aceRuleList = GetEntityRules(aceInterop);
            }
            catch (CIException e)
            {
               CoreServiceFactory.CoreService.ErrorService.ProcessError (e);
               continue;
            }
            if (aceRuleList == null)
            {
               continue;
            }

            foreach (var rule in aceRuleList.FindAll(rule =>
               {
                  // filter by the given criteria
                  if (accessLevel.HasValue && (rule.AccessLevel < accessLevel))
                  {
                     return false;
                  }
                  // Org-wide rules carry the organization as their user, so passing an org in
                  // users keeps that org's everyone rule as well.
                  if (!CommonUtil.IsEmpty(users))
                  {
                     return userFilter.ContainsKey(rule.User.Id);
                  }
                  return true;
               }))
            {
               yield return rule;
            }

         }
      }

      /// <summary>
      /// With force, an existing rule for the user has its level overwritten (AddOrModify); without
      /// it, an existing rule makes the call throw (AddNew). An OrgInterop user is turned into an
      /// org-wide rule later in PrepareAccessControlRuleParams.
      /// </summary>
      public CIAccessControlRuleInterop NewAccessControlRule(AccessControlledEntityInterop entity,
         AccessLevel accessLevel, CIObjectInterop user, bool force)
      {

         return EditAccessControlRulesOnEntity (entity, accessLevel, user, false,
            (force) ? EditAccessControlRuleMode.AddOrModify : EditAccessControlRuleMode.AddNew);
      }

      /// <summary>
      /// Passes no user and sets everyoneInOrg, so the org-scope check is skipped and the returned
      /// rule's user is the entity's own org.
      /// </summary>
      public CIAccessControlRuleInterop NewOrgAccessControlRule(AccessControlledEntityInterop entity,
         AccessLevel accessLevel, bool force)
      {
         return EditAccessControlRulesOnEntity (entity, accessLevel, null, true,
            (force) ? EditAccessControlRuleMode.AddOrModify : EditAccessControlRuleMode.AddNew);
      }

      /// <summary>
      /// Rebuilds the entity and user from the rule and uses Modify, so it throws not-found if the
      /// server no longer has a matching rule.
      /// </summary>
      public CIAccessControlRuleInterop SetAccessControlRule(CIAccessControlRuleInterop ruleInterop,
         AccessLevel accessLevel)
      {
         return EditAccessControlRulesOnEntity(
            MoHelper.ConvertToVersion<AccessControlledEntityInterop>(ruleInterop.Entity),
            accessLevel, MoHelper.ConvertToVersion<CIObjectInterop>(ruleInterop.User), false,
            EditAccessControlRuleMode.Modify);
      }

      public void RemoveAccessControlRule(CIAccessControlRuleInterop ruleInterop)
      {
         // A null level is accepted here because the Remove branches never read accessLevel.Value;
         // the null rule that comes back is discarded.
         EditAccessControlRulesOnEntity(
            MoHelper.ConvertToVersion<AccessControlledEntityInterop>(ruleInterop.Entity), null,
            MoHelper.ConvertToVersion<CIObjectInterop>(ruleInterop.User), false,
            EditAccessControlRuleMode.Remove);
      }

      #endregion

      #region Implementation

      /// <summary>
      /// Splits the given entities by kind and refetches them by id from the catalog and vApp
      /// services, so the caller's copies are not used. Entities of any other type are ignored, and
      /// the output lists catalogs before vApps whatever the input order was.
      /// </summary>
      private IEnumerable<AccessControlledEntityInterop> GetAccessControlledEntityStream(AccessControlledEntityInterop[] entity)
      {
         List<string> catalogIds = new List<string>();
         List<string> vAppIds = new List<string>();
         foreach (var ace in entity)
         {
            if (ace is CatalogInterop)
            {
               catalogIds.Add(((CatalogInterop)ace).Id);
            }
            else if (ace is CIVAppInterop)
            {
               vAppIds.Add(((CIVAppInterop)ace).Id);
            }
         }
         // Left null when no id of that kind was given, so no service call is made for that kind.
         IEnumerable<CatalogInterop> catalogs = null;
         IEnumerable<CIVAppInterop> vApps = null;
         if (!CommonUtil.IsEmpty(catalogIds))
         {
            catalogs = Client.CatalogService.GetCloudCatalog (catalogIds.ToArray());
         }
         if (!CommonUtil.IsEmpty (vAppIds))
         {
            vApps = Client.VAppService.GetCloudVApp (vAppIds.ToArray());
         }

         return Cloud.Util10.CommonUtil.ConcatenateIterators<AccessControlledEntityInterop>(
            CommonUtil.UpcastStream<CatalogInterop, AccessControlledEntityInterop>(catalogs),
            CommonUtil.UpcastStream<CIVAppInterop, AccessControlledEntityInterop>(vApps));
      }

      /// <summary>
      /// Catalog parameters are read through the owning org's view, keyed by catalog id, while vApp
      /// parameters are read from the vApp's own href. Any other entity type yields an empty list.
      /// </summary>
      private List<CIAccessControlRuleImpl> GetEntityRules(AccessControlledEntityInterop accessControlledEntity)
      {
         List<CIAccessControlRuleImpl> rules = new List<CIAccessControlRuleImpl>();
         if (accessControlledEntity is CatalogInterop)
         {
            CatalogInterop catalog = accessControlledEntity as CatalogInterop;
            // The org view is built from this href, so a catalog whose org href is null cannot be
            // read; it is reported as a permission-denied warning naming the catalog.
            if (catalog.Org.Href == null)
            {
               throw new AccessDeniedException ("CloudImpl_AccessControlService_GetEntityRules_AccessDenied",
                  ErrorCategory.PermissionDenied,
                  String.Format (Resources.Strings.CloudImpl_AccessControlService_GetEntityRules_AccessDenied,
                     catalog.Name),
                  VimExceptionSeverity.SystemWarning, null, null, null, Client.ConnectionId);
            }
            var org = new Org (catalog.Org.Href, 
               Client.ConnectivityService.ViewClient);
            ControlAccessParams catalogAccess = null;
            try
            {
               catalogAccess = org.GetCatalogControlAccess (catalog.Id);
            }
            catch (Exception e)
            {
               // Any failure from the view call is converted with a message key that says which
               // entity kind failed, plus the connection id.
               throw ExceptionUtil.ConvertException (e,
                  "CloudImpl_AccessControlService_GetEntityRules_FromCatalog", Client.ConnectionId);
            }
            // The cast needs the catalog's Org to be an OrgImpl instance; its Id names the org in
            // the everyone rule.
            rules = GetAccessControlRulesFromAccessParam((OrgImpl)catalog.Org, catalog, catalogAccess);
         }
         else if (accessControlledEntity is CIVAppInterop)
         {
            CIVAppInterop vApp = accessControlledEntity as CIVAppInterop;
            var vAppService = new VApp (vApp.Href,
               Client.ConnectivityService.ViewClient);
            ControlAccessParams vAppAccess = null;
            try
            {
               vAppAccess = vAppService.GetControlAccess();
            }
            catch (Exception e)
            {
               throw ExceptionUtil.ConvertException (e,
                  "CloudImpl_AccessControlService_GetEntityRules_FromVApp", Client.ConnectionId);
            }
            rules = GetAccessControlRulesFromAccessParam((OrgImpl)vApp.Org, vApp, vAppAccess);
         }
         return rules;
      }

      /// <summary>
      /// For a system admin, catalogs are limited to the orgs of the given org and user objects;
      /// groups add no org. For other callers userOrgs stays empty, so both searches get a null org
      /// argument.
      /// </summary>
      private IEnumerable<AccessControlledEntityInterop> GetAccessControlledEntityStream(CIObjectInterop[] users)
      {
         IEnumerable<CatalogInterop> catalogs;
         IEnumerable<CIVAppInterop> vApps;
         // Keyed by org Id so that an org named directly and a user in the same org add it only
         // once.
         Dictionary<string, OrgInterop> orgFilter = new Dictionary<string, OrgInterop>();
         List<OrgInterop> userOrgs = new List<OrgInterop>();

         if (IsSysAdmin)
         {
            if (users != null)
            {
               foreach (CIObjectInterop user in users)
               {
                  if (user is OrgInterop)
                  {
                     if (!orgFilter.ContainsKey(user.Id))
                     {
                        orgFilter.Add(user.Id, (OrgInterop)user);
                     }
                  }
                  else if (user is CIUserInterop)
                  {
                     // A user whose Org converts to null adds no org to the scope.
                     OrgInterop userOrg = MoHelper.ConvertToVersion<OrgInterop>(((CIUserInterop)user).Org);
                     if (userOrg != null)
                     {
                        if (!orgFilter.ContainsKey(userOrg.Id))
                        {
                           orgFilter.Add(userOrg.Id, userOrg);
                        }
                     }
                  }
               }
            }
            foreach (KeyValuePair<string, OrgInterop> orgFilterElement in orgFilter)
            {
               userOrgs.Add(orgFilterElement.Value);
            }

            // An empty org set is passed as null rather than as an empty array.
            catalogs = Client.CatalogService.GetCloudCatalog(null,
               userOrgs.Count == 0 ? null : CommonUtil.UpcastList<OrgInterop, EvteTo.VimAutomation.Cloud.Types.V1.Org>(userOrgs).ToArray(),
               false);
         }
         else
         {
            catalogs = Client.CatalogService.GetCloudCatalog(null, null, true);
         }

         // Uses the same userOrgs as the catalog search, so for a caller who is not a system admin
         // it is always null here.
         vApps = Client.VAppService.GetCloudVApp(null,
            userOrgs.Count == 0 ? null : userOrgs.ToArray(), null, null, null, null);

         return Cloud.Util10.CommonUtil.ConcatenateIterators<AccessControlledEntityInterop>(
            CommonUtil.UpcastStream<CatalogInterop, AccessControlledEntityInterop>(catalogs),
            CommonUtil.UpcastStream<CIVAppInterop, AccessControlledEntityInterop>(vApps));
      }

      /// <summary>
      /// One rule per access setting, plus one org-wide rule first when the entity is shared to
      /// everyone. Example: shared to everyone and two settings gives three rules, the org rule
      /// first.
      /// </summary>
      private List<CIAccessControlRuleImpl> GetAccessControlRulesFromAccessParam(OrgInterop org,
         AccessControlledEntityInterop entity, ControlAccessParams accessParam)
      {
         List<CIAccessControlRuleImpl> rules = new List<CIAccessControlRuleImpl>();
         if (accessParam.IsSharedToEveryone)
         {
            rules.Add(new CIAccessControlRuleImpl (
               EnumConvertionUtil.ConvertToAccessLevel(accessParam.EveryoneAccessLevel), entity,
               Client.OrganizationService.GetLazyOrganization(org.Id),
               Client));
         }
         if (accessParam.AccessSettings != null)
         {
            foreach (var accessSetting in accessParam.AccessSettings.AccessSetting)
            {
               CIObject user = null;
               // A subject that is neither a user nor a group leaves user null, and a rule is
               // still added for it.
               if (accessSetting.Subject.Type == CITypeList.User)
               {
                  // The subject id is cut from its href using the user type's id name, and a lazy
                  // user is built from it, so no user lookup is made.
                  user = Client.UserService.GetLazyUserById(IdUtil.GetIdFromUrl(accessSetting.Subject.Href, CIUserImpl.ApiTypeInfo.IdTypeName), null, null);
               }
               else if(accessSetting.Subject.Type == CITypeList.Group)
               {
                  user = new CIGroupImpl(IdUtil.GetIdFromUrl(accessSetting.Subject.Href, CIGroupImpl.ApiTypeInfo.IdTypeName), null, Client);
               }

               rules.Add(new CIAccessControlRuleImpl(
                  EnumConvertionUtil.ConvertToAccessLevel (accessSetting.AccessLevel), entity,
                  user,
                  Client));
            }
         }
         return rules;
      }
      /// <summary>
      /// AddNew throws if the rule exists, AddOrModify creates or updates it, and Modify and Remove
      /// throw if it is missing.
      /// </summary>
      private enum EditAccessControlRuleMode
      {
         AddNew,
         AddOrModify,
         Modify,
         Remove
      }

      /// <summary>
      /// Any entity that is not a CatalogInterop is cast to CIVAppInterop, so other entity types
      /// throw InvalidCastException here.
      /// </summary>
      private CIAccessControlRuleInterop EditAccessControlRulesOnEntity (AccessControlledEntityInterop entity,
         AccessLevel? accessLevel, CIObjectInterop user, bool everyoneInOrg, EditAccessControlRuleMode editMode)
      {
         if (!everyoneInOrg)
         {
            TryValidateOrgScope(entity, user);
         }
         if (entity is CatalogInterop)
         {
            return EditAccessControlRulesOnCatalog((CatalogInterop)entity, accessLevel, user, everyoneInOrg,
               editMode);
         }
         else
         {
            return EditAccessControlRulesOnVApp((CIVAppInterop)entity, accessLevel, user, everyoneInOrg,
               editMode);
         }
      }

      /// <summary>
      /// Read, change, write: the full parameter set is fetched, changed in memory and sent back
      /// whole. That way rules for other subjects survive only because they are part of what was
      /// read.
      /// </summary>
      private CIAccessControlRuleInterop EditAccessControlRulesOnCatalog (CatalogInterop catalog,
         AccessLevel? accessLevel, CIObjectInterop user, bool everyoneInOrg, EditAccessControlRuleMode editMode)
      {
         CloudClient client = Client.ConnectivityService.ViewClient;
         var org = new Org (catalog.Org.Href, client);
         ControlAccessParams catalogAccess;
         try
         {
            catalogAccess = org.GetCatalogControlAccess(catalog.Id);
         }
         catch (Exception e)
         {
            throw ExceptionUtil.ConvertException (e,
               "CloudImpl_AccessControlService_EditAccessControlRulesOnCatalog_GetControlAccessParams",
               Client.ConnectionId);
         }

         // everyoneInOrg is passed by ref because an OrgInterop user turns it on. The changed
         // value is then used below to pick the returned rule's user, so this call must come
         // first.
         PrepareAccessControlRuleParams(accessLevel, user, ref everyoneInOrg, editMode,
            ref catalogAccess, catalog);

         try
         {
            // Sends the sharing flag, the everyone level and the settings list together; this one
            // call replaces the whole set on the server.
            org.ControlCatalogAccess(catalog.Id, catalogAccess.IsSharedToEveryone,
               catalogAccess.EveryoneAccessLevel, catalogAccess.AccessSettings);
         }
         catch (Exception e)
         {
            throw ExceptionUtil.ConvertException (e,
               "CloudImpl_AccessControlService_EditAccessControlRulesOnCatalog_UpdateControlAccessParams",
               Client.ConnectionId);
         }

         // The returned rule is built from the caller's inputs and is not read back from the
         // server.
         CIObject userObject = CreateLazyAccessControlUser(everyoneInOrg, catalog.Org.Id, user);
         CIAccessControlRuleImpl rule = null;
         // Remove returns null; the other modes read accessLevel.Value, which throws
         // InvalidOperationException if it is null.
         if (editMode != EditAccessControlRuleMode.Remove)
         {
            // Wraps a fresh CatalogImpl built from the catalog's id, href and name, not the
            // caller's object.
            rule = new CIAccessControlRuleImpl (accessLevel.Value,
               new CatalogImpl (catalog.Id, catalog.Href, catalog.Name, Client),
               userObject, Client);
         }

         return rule;
      }

      /// <summary>
      /// Follows the same read, change, write order as the catalog path, through a VApp view at the
      /// vApp's href.
      /// </summary>
      private CIAccessControlRuleInterop EditAccessControlRulesOnVApp(CIVAppInterop vApp, 
         AccessLevel? accessLevel, CIObjectInterop user, bool everyoneInOrg, EditAccessControlRuleMode editMode)
      {
         CloudClient client = Client.ConnectivityService.ViewClient;
         var vAppService = new VApp (vApp.Href, client);
         ControlAccessParams vAppAccess;
         try
         {
            vAppAccess = vAppService.GetControlAccess();
         }
         catch (Exception e)
         {
            throw ExceptionUtil.ConvertException (e,
               "CloudImpl_AccessControlService_EditAccessControlRulesOnVApp_GetControlAccessParams",
               Client.ConnectionId);
         }
         PrepareAccessControlRuleParams(accessLevel, user, ref everyoneInOrg, editMode,
            ref vAppAccess, vApp);

         try
         {
            vAppService.ControlAccess(vAppAccess.IsSharedToEveryone, vAppAccess.EveryoneAccessLevel,
               vAppAccess.AccessSettings);
         }
         catch (Exception e)
         {
            throw ExceptionUtil.ConvertException (e,
               "CloudImpl_AccessControlService_EditAccessControlRulesOnVApp_UpdateControlAccessParams",
               Client.ConnectionId);
         }

         CIObject userObject = CreateLazyAccessControlUser(everyoneInOrg, vApp.Org.Id, user);
         CIAccessControlRuleImpl rule = null;
         if (editMode != EditAccessControlRuleMode.Remove)
         {
            // The rule's vApp comes from CreateSmartLazyVApp, built from the id and name.
            rule = new CIAccessControlRuleImpl (accessLevel.Value,
               Client.VAppService.CreateSmartLazyVApp (vApp.Id, vApp.Name), userObject, Client);
         }

         return rule;
      }

      /// <summary>
      /// An org-wide rule maps to a lazy org, a user to a lazy user by id and name, and a group to
      /// a CIGroupImpl by id. Anything else, including a null user without everyoneInOrg, returns
      /// null.
      /// </summary>
      private CIObjectInterop CreateLazyAccessControlUser(bool everyoneInOrg, string orgId, CIObjectInterop user)
      {
         CIObjectInterop userObject = null;
         if (everyoneInOrg)
         {
            userObject = Client.OrganizationService.GetLazyOrganization(orgId);
         }
         else if (user is CIUserInterop)
         {
            userObject = Client.UserService.GetLazyUserById(user.Id, user.Name, null);
         }
         else if (user is CIGroupInterop)
         {
            userObject = new CIGroupImpl(user.Id, null, Client);
         }
         return userObject;
      }

      /// <summary>
      /// Groups are not checked. The check throws only when both org ids are known and differ; for
      /// example, a user in org A and a catalog in org B give InvalidArgument naming "Entity".
      /// </summary>
      private void TryValidateOrgScope(AccessControlledEntityInterop entity, CIObjectInterop user)
      {
         if (user is CIGroupInterop)
         {
            return;
         }
         // Any user that is neither a group nor an org is cast to CIUserInterop, so other types
         // throw InvalidCastException here.
         string userOrgId = (user is OrgInterop) ? user.Id :
            ((((CIUserInterop)user).Org != null) ? ((CIUserInterop)user).Org.Id : null);
         string entityOrgId = (entity is CatalogInterop) ? ((CatalogInterop)entity).Org.Id : 
            ((CIVAppInterop)entity).Org.Id;

         if (userOrgId != null && entityOrgId != null && userOrgId != entityOrgId)
         {
            throw new InvalidArgument ("CloudImpl_AccessControlService_NewAccessControlRule_InvalidOrgScope",
               Resources.Strings.CloudImpl_AccessControlService_NewAccessControlRule_InvalidOrgScope,
               "Entity", Client.ConnectionId);
         }
      }

      private void PrepareAccessControlRuleParams (AccessLevel? accessLevel, CIObjectInterop user,
         ref bool everyoneInOrg, EditAccessControlRuleMode editMode, ref ControlAccessParams accessParams,
         AccessControlledEntityInterop entity)
      {
         // An org passed as the user is treated as an org-wide rule. For example,
         // NewAccessControlRule with an OrgInterop changes IsSharedToEveryone instead of the
         // settings list.
         if (user is OrgInterop)
         {
            everyoneInOrg = true;
         }
         if (everyoneInOrg)
         {
            PrepareAccessControlRuleParamsForOrganization(accessLevel, editMode, ref accessParams, entity);
         }
         else
         {
            PrepareAccessControlRuleParamsForUser(accessLevel, user, editMode, ref accessParams, entity);
         }
      }

      /// <summary>
      /// Works on a copy of the settings array and matches a setting by the subject id cut from its
      /// href against user.Id. It then writes back either a new array or null.
      /// </summary>
      private void PrepareAccessControlRuleParamsForUser(AccessLevel? accessLevel, CIObjectInterop user, 
         EditAccessControlRuleMode editMode, ref ControlAccessParams accessParams, AccessControlledEntityInterop entity)
      {
         List<AccessSetting> accessSettingList = (accessParams.AccessSettings != null) &&
            (accessParams.AccessSettings.AccessSetting != null) ? 
            new List<AccessSetting> (accessParams.AccessSettings.AccessSetting) : new List<AccessSetting>();
         // Find returns only the first match, so if the server lists the same subject twice, only
         // that first setting is changed or removed.
         AccessSetting existingAccess = accessSettingList.Find(existingRule =>
            {
               return GetAccessSettingSubjectId(existingRule.Subject) == user.Id;
            });
         switch (editMode)
         {
            case EditAccessControlRuleMode.AddNew:
               if (existingAccess != null)
               {
                  throw new CIAccessControlRuleAlreadyExistsException(
                     String.Format(Resources.Strings.CloudImpl_CIAccessControlRule_AlreadyExists_ForUser,
                        entity.Name, user.Name), entity.Id, Client.ConnectionId);
               }
               // The new setting refers to the subject only by href; no type is set on the
               // Reference here.
               existingAccess = new AccessSetting()
               {
                  AccessLevel = EnumConvertionUtil.ConvertToApiAccessLevel(accessLevel.Value),
                  Subject = new Reference (user.Href)
               };
               accessSettingList.Add(existingAccess);
               break;
            case EditAccessControlRuleMode.AddOrModify:
               if (existingAccess == null)
               {
                  existingAccess = new AccessSetting()
                  {
                     AccessLevel = EnumConvertionUtil.ConvertToApiAccessLevel(accessLevel.Value),
                     Subject = new Reference (user.Href)
                  };
                  accessSettingList.Add(existingAccess);
               }
               else
               {
                  // Only the level changes; the existing subject reference is kept as it is.
                  existingAccess.AccessLevel = EnumConvertionUtil.ConvertToApiAccessLevel(accessLevel.Value);
               }
               break;
            case EditAccessControlRuleMode.Modify:
               if (existingAccess == null)
               {
                  throw new CIAccessControlRuleNotFoundException(
                     String.Format(Resources.Strings.CloudImpl_CIAccessControlRule_NotFound_ForUser,
                        entity.Name, user.Name), entity.Id, Client.ConnectionId);
               }
               existingAccess.AccessLevel = EnumConvertionUtil.ConvertToApiAccessLevel(accessLevel.Value);
               break;
            case EditAccessControlRuleMode.Remove:
               if (existingAccess == null)
               {
                  throw new CIAccessControlRuleNotFoundException(
                     String.Format(Resources.Strings.CloudImpl_CIAccessControlRule_NotFound_ForUser,
                        entity.Name, user.Name), entity.Id, Client.ConnectionId);
               }
               accessSettingList.Remove(existingAccess);
               break;
         }
         // An empty list is stored as null instead of an empty container; for example, removing
         // the only setting leaves AccessSettings null.
         if (accessSettingList.Count == 0)
         {
            accessParams.AccessSettings = null;
         }
         else
         {
            // Reuses the existing container when there is one and replaces only its array.
            accessParams.AccessSettings = accessParams.AccessSettings ?? new AccessSettings();
            accessParams.AccessSettings.AccessSetting = accessSettingList.ToArray();
         }
      }

      /// <summary>
      /// The id type name comes from the subject type; for any type other than user or group it
      /// stays null when passed to GetIdFromUrl.
      /// </summary>
      private static string GetAccessSettingSubjectId(Reference reference)
      {
         string subjectIdType = null;
         switch(reference.Type)
         {
            case CITypeList.User:
               subjectIdType = CIUserImpl.ApiTypeInfo.IdTypeName;
               break;
            case CITypeList.Group:
               subjectIdType = CIGroupImpl.ApiTypeInfo.IdTypeName;
               break;
         }
         return IdUtil.GetIdFromUrl(reference.Href, subjectIdType);
      }

      /// <summary>
      /// The org-wide rule lives in IsSharedToEveryone and EveryoneAccessLevel, so the per-subject
      /// settings list is left untouched.
      /// </summary>
      private void PrepareAccessControlRuleParamsForOrganization(AccessLevel? accessLevel,
         EditAccessControlRuleMode editMode, ref ControlAccessParams accessParams, AccessControlledEntityInterop entity)
      {
         bool isSharedToOrg = accessParams.IsSharedToEveryone;
         switch(editMode)
         {
            case EditAccessControlRuleMode.AddNew:
               if (isSharedToOrg)
               {
                  throw new CIAccessControlRuleAlreadyExistsException(
                     String.Format(Resources.Strings.CloudImpl_CIAccessControlRule_AlreadyExists_ForOrg,
                        entity.Name), entity.Id, Client.ConnectionId);
               }
               accessParams.IsSharedToEveryone = true;
               accessParams.EveryoneAccessLevel = EnumConvertionUtil.ConvertToApiAccessLevel(accessLevel.Value);
               break;
            case EditAccessControlRuleMode.AddOrModify:
               // Sets sharing and level whatever the current state is, so it both creates and
               // updates.
               accessParams.IsSharedToEveryone = true;
               accessParams.EveryoneAccessLevel = EnumConvertionUtil.ConvertToApiAccessLevel(accessLevel.Value);
               break;
            case EditAccessControlRuleMode.Modify:
               if (!isSharedToOrg)
               {
                  throw new CIAccessControlRuleNotFoundException(
                     String.Format(Resources.Strings.CloudImpl_CIAccessControlRule_NotFound_ForOrg, entity.Name),
                     entity.Id, Client.ConnectionId);
               }
               accessParams.IsSharedToEveryone = true;
               accessParams.EveryoneAccessLevel = EnumConvertionUtil.ConvertToApiAccessLevel(accessLevel.Value);
               break;
            case EditAccessControlRuleMode.Remove:
               if (!isSharedToOrg)
               {
                  throw new CIAccessControlRuleNotFoundException(
                     String.Format(Resources.Strings.CloudImpl_CIAccessControlRule_NotFound_ForOrg, entity.Name),
                     entity.Id, Client.ConnectionId);
               }
               // Clears only the flag; EveryoneAccessLevel keeps its old value and is sent back
               // unchanged.
               accessParams.IsSharedToEveryone = false;
               break;
         }
      }
      #endregion
   }
}
