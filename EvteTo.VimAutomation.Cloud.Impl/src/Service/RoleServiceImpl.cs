/*
 * Looks up cloud roles and turns them into role objects that carry their rights. The public
 * GetRole overloads lead into a private one that converts user filters into role ids. That id list
 * goes to another overload, which picks a query source and re-checks both filters on each record
 * with MatchAny. It then builds each role through CreateRole. Every record gets its Id from its
 * Href before use, and rights are read through a per-instance cache. Results come from iterators,
 * so no query runs until the caller enumerates.
 */
using System.Collections.Generic;
using EvteTo.VimAutomation.Cloud.Impl.V1.Exceptions;
using EvteTo.VimAutomation.Cloud.Interop.V1;
using EvteTo.VimAutomation.Cloud.Interop.V1.Service;
using EvteTo.VimAutomation.Cloud.Types.V1;
using EvteTo.VimAutomation.Cloud.Views;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Util10;
using PsCommonUtil = EvteTo.VimAutomation.Sdk.Util10Ps.CommonUtil;

namespace EvteTo.VimAutomation.Cloud.Impl.V1.Service {
   internal class RoleServiceImpl : BaseServiceImpl, RoleService {
      /// <summary>
      /// Holds right views keyed by href for the life of this service, so a right shared by several
      /// roles is fetched once.
      /// </summary>
      private readonly Dictionary<string, Right> _rights = new Dictionary<string, Right>();

      public RoleServiceImpl(CIClientImpl client) : base(client) {}

      public IEnumerable<CIRoleInterop> GetRole(string[] nameFilter, CIUser[] cloudUser) {
         return GetRole(null, nameFilter, cloudUser);
      }

      public IEnumerable<CIRoleInterop> GetRole(string[] idFilter) {
         return GetRole(idFilter, null, null);
      }

      private IEnumerable<CIRoleInterop> GetRole(string[] idFilter, string[] nameFilter, CIUser[] userInterops) {
         // When users are given, their role ids come first and any idFilter ids are appended; for
         // example, idFilter {"a"} and a user with role id "r1" gives {"r1","a"}, with duplicates
         // kept.
         if (!CommonUtil.IsEmpty(userInterops)) {
            List<string> roleIds = GetRoleIdByUser(userInterops);
            if (!CommonUtil.IsEmpty(idFilter)) {
               roleIds.AddRange(idFilter);
            }
            idFilter = roleIds.ToArray();
         }
         return GetRole(idFilter, nameFilter);
      }

      /// <summary>
      /// A user whose IsGroupRole is false adds the id of its own role. A null or true value falls
      /// through to the group loop, so a user in two groups adds two ids.
      /// </summary>
      public List<string> GetRoleIdByUser(CIUser[] userInterops) {
         var roleIds = new List<string>();
         foreach (CIUserInterop cloudUserInterop in userInterops) {
            User user = Client.ConnectivityService.ViewClient.GetView<User>(cloudUserInterop.Href);
            if (user.IsGroupRole != null) {
               if (!(bool)user.IsGroupRole) {
                  roleIds.Add(IdUtil.GetIdFromUrl(user.Role.Href, CIRoleImpl.ApiTypeInfo.IdTypeName));
                  continue;
               }
            }
            foreach (Reference groupRef in user.GroupReferences.GroupReference) {
               Group group = Client.ConnectivityService.ViewClient.GetView<Group>(groupRef.Href);
               roleIds.Add(IdUtil.GetIdFromUrl(group.Role.Href, CIRoleImpl.ApiTypeInfo.IdTypeName));
            }
         }

         return roleIds;
      }

      /// <summary>
      /// Ids take precedence over names, and with neither filter all roles are read. The name
      /// filter is still checked in the loop, so when both filters are given a role must match
      /// each.
      /// </summary>
      private IEnumerable<CIRoleInterop> GetRole(string[] idFilter, string[] nameFilter) {
         // Execute query based on bool, id and name filters
         IEnumerable<QueryResultRoleRecord> roles;

         if (!CommonUtil.IsEmpty(idFilter)) {
            roles = GetRolesById(idFilter);
         }
         else if (!CommonUtil.IsEmpty(nameFilter)) {
            roles = GetRolesByName(nameFilter);
         }
         else {
            roles = GetAllRoles();
         }

         if (roles == null) {
            yield break;
         }

         foreach (QueryResultRoleRecord roleRecord in roles) {
            if (CommonUtil.IsEmpty(nameFilter) || PsCommonUtil.MatchAny(nameFilter, roleRecord.Name)) {
               if (CommonUtil.IsEmpty(idFilter) || PsCommonUtil.MatchAny(idFilter, roleRecord.Id)) {
                  CIRoleImpl roleInterop = null;
                  // A role that is not found is skipped. Any other failure is converted to a
                  // CIException when needed and passed to the error service, which leaves
                  // roleInterop null, so that role is left out and the loop goes on.
                  try {
                     roleInterop = CreateRole(roleRecord, Client);
                  } catch (CIEntityNotFoundException) {
                     continue;
                  } catch (System.Exception ex) {
                     if (!(ex is CIException)) {
                        ex = ExceptionUtil.ConvertException(ex, "CloudImpl_RoleService_CreateProviderVdc", Client.ConnectionId);
                     }
                     // This mechanism lets expressing of fatal errors (ISE) to be shown with a nice message to the user.
                     // Otherwise (without the try-catch), when any ISE would happen here, the whole method would fail
                     // with a not so nice (unclear, recursive) exception.
                     CoreServiceFactory.CoreService.ErrorService.ProcessError((CIException) ex);
                  }
                  if (roleInterop != null) {
                     yield return roleInterop;
                  }
               }
            }
         }
      }

      /// <summary>
      /// Loads the full role view from the record's href and builds one right object per right
      /// reference, read through the cache. A role without right references gets an empty array,
      /// and a null IsReadOnly counts as false.
      /// </summary>
      public CIRoleImpl CreateRole(QueryResultRoleRecord roleRecord, CIClientImpl client) {
         Role roleView = client.ConnectivityService.ViewClient.GetView<Role>(roleRecord.Href);

         // Load rights
         var rights = new List<CIRightInterop>();
         if (roleView.RightReferences != null && roleView.RightReferences.RightReference != null) {
            foreach (Reference rightRef in roleView.RightReferences.RightReference) {
               // The Right view is a static one
               Right rightView = GetRightView(rightRef.Href);
               rights.Add(new CIRightImpl(rightView.Id, rightView.Name, rightView.Description, rightView.Href,
                                          rightView.Type, client, rightView.Category, rightView));
            }
         }

         return new CIRoleImpl(roleView.Id, roleView.Name, roleView.Description, roleView.Href, roleView.Type, client,
                               roleView, roleRecord.IsReadOnly ?? false, rights.ToArray());
      }

      /// <summary>
      /// Fetches a right on first request and stores it under the Href the view returns; later
      /// calls with that href only read the dictionary.
      /// </summary>
      private Right GetRightView(string href) {
         Right view;
         if (!_rights.ContainsKey(href)) {
            var right = Client.ConnectivityService.ViewClient.GetView<Right>(href);
            _rights.Add(right.Href, right);
         }
         _rights.TryGetValue(href, out view);
         return view;
      }

      private IEnumerable<QueryResultRoleRecord> GetAllRoles() {
         IEnumerable<QueryResultRoleRecord> roles = null;

         // If the query throws, the error goes to the error service and roles stays null, so
         // nothing is yielded instead of the caller failing.
         try {
            roles = Client.QueryService.GetHrefRecords<QueryResultRoleRecord>();
         } catch (System.Exception ex) {
            if (!(ex is CIException)) {
               ex = ExceptionUtil.ConvertException(ex, "CloudImpl_RoleServiceImpl_GetAllRoles", Client.ConnectionId);
            }
            // This mechanism lets expressing of fatal errors (ISE) to be shown with a nice message to the user.
            // Otherwise (without the try-catch), when any ISE would happen here, the whole method would fail
            // with a not so nice (unclear, recursive) exception.
            CoreServiceFactory.CoreService.ErrorService.ProcessError((CIException) ex);
         }

         if (roles != null) {
            foreach (QueryResultRoleRecord roleRecord in roles) {
               yield return FillRoleRecordId(roleRecord);
            }
         }
      }

      /// <summary>
      /// Fetches the views for all ids in one call, then builds each query record from the view's
      /// id and name.
      /// </summary>
      private IEnumerable<QueryResultRoleRecord> GetRolesById(string[] ids) {
         IEnumerable<SchemaConvertable> entities = Client.ViewService.GetCiView(ids, null, true);

         foreach (Role roleView in entities) {
            QueryResultRoleRecord roleRecord = Client.QueryService.GetHrefRecordByView<QueryResultRoleRecord>
               (roleView.Id, roleView.Name, CIRoleImpl.ApiTypeInfo.IdTypeName);
            yield return FillRoleRecordId(roleRecord);
         }
      }

      private IEnumerable<QueryResultRoleRecord> GetRolesByName(string[] names) {
         // Return the roles records using the Query Service for each name filter
         IEnumerable<QueryResultRoleRecord> roles =
            Client.QueryService.GetHrefRecordsByWildcardNames<QueryResultRoleRecord>(names);
         foreach (QueryResultRoleRecord roleRecord in roles) {
            yield return FillRoleRecordId(roleRecord);
         }
      }

      /// <summary>
      /// Writes the derived Id into the same record instance and returns that instance.
      /// </summary>
      private static QueryResultRoleRecord FillRoleRecordId(QueryResultRoleRecord record) {
         record.Id = IdUtil.GetIdFromUrl(record.Href, CIRoleImpl.ApiTypeInfo.IdTypeName);
         return record;
      }
   }
}
