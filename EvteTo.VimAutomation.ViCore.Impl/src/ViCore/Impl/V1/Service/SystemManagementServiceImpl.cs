/*
 * Looks up, creates, changes and removes user and group accounts through the server's user
 * directory and the host's local account manager, and reconfigures a host's SNMP agent. Account
 * lookups split each requested name into an optional domain pattern and an account pattern. They
 * expand domain patterns against the directory's domain list, search once per trimmed account id
 * and domain, then keep only results that match the original patterns, one per principal. Each
 * result becomes a host account or a VI account, depending on whether the session is an ESX
 * session and whether a domain was given. Host account writes go through HostLocalAccountManager
 * and then adjust group membership one user and group pair at a time, reporting each failure as
 * non-terminating. The changed account is then read back. Server exceptions are turned into the
 * library's own errors through the client's ErrorService.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EvteTo.Vim;
using EvteTo.VimAutomation.Sdk.Util10Ps;
using EvteTo.VimAutomation.ViCore.Impl.V1.Host.Account;
using EvteTo.VimAutomation.ViCore.Interop.V1.Grouping;
using EvteTo.VimAutomation.ViCore.Interop.V1.Host.Account;
using EvteTo.VimAutomation.ViCore.Interop.V1.PermissionManagement;
using EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling;
using EvteTo.VimAutomation.ViCore.Util10;
using System.Management.Automation;
using ErrorCategory = EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory;
using NotSupported = EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling.NotSupported;
using RuntimeFault = EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling.RuntimeFault;
using UserNotFound = EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling.UserNotFound;

namespace EvteTo.VimAutomation.ViCore.Impl.V1.Service
{
   public partial class SystemManagementServiceImpl : EvteTo.VimAutomation.ViCore.Interop.V1.Service.SystemManagementService
   {
      #region Members

      /// <summary>
      /// Connection every operation goes through: session kind, API version checks, the managed
      /// object references in service content, and error conversion all come from it.
      /// </summary>
      readonly VimClient _client;
      readonly VMHostHardwareHelper _hardwareHelper;
      readonly VMHostPciDeviceHelper _pciDeviceHelper;

      private const string SYSLOG_HOST_NAME = "Syslog.Remote.Hostname";
      private const string SYSLOG_HOST_PORT = "Syslog.Remote.Port";
      private const string ESXCLI_SYSLOG_CONFIG_ID = "ha-cli-handler-system-syslog-config";
      private const int SNMP_RECEIVER_DEFAULT_PORT = 162;

      #endregion

      #region Constructors

      /// <summary>
      /// Both helpers are built on the same client, so they share this service's session.
      /// </summary>
      public SystemManagementServiceImpl(VimClient client)
      {
         _client = client;
         _hardwareHelper = new VMHostHardwareHelper(client);
         _pciDeviceHelper = new VMHostPciDeviceHelper(client);
      }

      #endregion

      #region SystemManagementService implementation

      #region VI Account methods

      /// <summary>
      /// Public lookup that rethrows when groups are requested in a domainless ESX search and the
      /// group version check throws.
      /// </summary>
      public VIAccountInterop[] GetVIAccount(string[] accountFullNameList, bool users, bool groups)
      {
         return GetVIAccount(accountFullNameList, users, groups, true);
      }

      /// <summary>
      /// Searches users and groups together and, unlike GetVIAccount, silently drops groups when
      /// the host version check throws, instead of failing the whole call.
      /// </summary>
      public VIAccountInterop[] GetAllVIAccounts(string[] accountFullNameList)
      {
         return GetVIAccount(accountFullNameList, true, true, false);
      }

      /// <summary>
      /// Groups the requested names by domain before searching. Example with a directory domain
      /// list of [dom1, dom2, other] and input ["dom*\x", "root"]: "dom*" expands to dom1 and dom2,
      /// and each gets "x". "root" goes to the domainless list. That gives one search with a null
      /// domain for ["root"] and one search each for dom1 and dom2. A domain pattern that matches
      /// no listed domain drops its account names without any error.
      /// </summary>
      private VIAccountInterop[] GetVIAccount(string[] accountFullNameList, bool users, bool groups, bool reportErrorForGroups)
      {
         List<VIAccountInterop> accountList = new List<VIAccountInterop>();
         string domain;
         string accountName = string.Empty;

         // A null list becomes a single empty name, so parsing and the searches below still run
         // once.
         if (accountFullNameList == null)
         {
            accountFullNameList = new string[] { string.Empty };
         }

         Dictionary<string, List<string>> domainSpecifiedAccounts = new Dictionary<string, List<string>>();
         List<string> domainNAccounts = new List<string>();

         // Retrieve the domain list in advance to avoid multiple routes
         List<string> getDomainList = GetDomainList();

         // Split the list in domain specified account and domain not specified account
         foreach (string accountFullName in accountFullNameList)
         {
            SharedParameterHelper.ParseAccountFullName(accountFullName, out domain, out accountName);
            
            if (!string.IsNullOrEmpty(domain))
            {
               // Add the account to the right key (domain) for the domainSpecifiedAccounts dictionary.
               // PowerCli allows to filter a domain with other wildcard
               // For e.g: doma*\Vp* means all domains that start with doma and all account name the start with Vp

               foreach(string domainFiltered in FilterDomainList(getDomainList, domain))
               {
                  // The first account for a domain creates its list. If two patterns reach the
                  // same domain, the same name may be added twice; the per-id dedupe in the search
                  // overload removes such repeats.
                  if (!domainSpecifiedAccounts.ContainsKey(domainFiltered))
                  {
                     domainSpecifiedAccounts[domainFiltered] = new List<string>();
                  }

                  domainSpecifiedAccounts[domainFiltered].Add(accountName);
               }
            }
            else
            {
               // no information about the domain.
               domainNAccounts.Add(accountName);
            }
         }
         
         // Domainless names are searched with a null domain. Their results come first in the
         // returned array, followed by each domain's results in dictionary order.
         if (domainNAccounts.Count > 0)
         {
            accountList.AddRange(GetVIAccount(null, domainNAccounts.ToArray(), users, groups, reportErrorForGroups));
         }

         if (domainSpecifiedAccounts.Count > 0)
         {
            foreach (string dom in domainSpecifiedAccounts.Keys)
            {
               accountList.AddRange(GetVIAccount(dom, domainSpecifiedAccounts[dom].ToArray(), users, groups, reportErrorForGroups));
            }
         }

         return accountList.ToArray();
      }

      public VIAccountInterop[] GetVIAccount(string domain, string[] idList, bool users, bool groups)
      {
         return GetVIAccount(domain, idList, users, groups, true);
      }

      /// <summary>
      /// Does the search for one domain pattern, or none. It runs the group version check if
      /// needed, resolves the domains to search, and reduces the ids to trimmed search strings. It
      /// then queries the directory for each domain and id pair. Results are kept only if they
      /// match the original idList and have not been seen under the same domain, and each kept
      /// result is wrapped by CreateVIAccount.
      /// </summary>
      private VIAccountInterop[] GetVIAccount(string domain, string[] idList, bool users, bool groups, bool reportErrorForGroups)
      {
         List<VIAccountInterop> viAccounts = new List<VIAccountInterop>();

         // Read once and passed to CreateVIAccount, so every result of this call is classified
         // against the same session kind.
         bool isConnectedToEsx = _client.ConnectivityService.IsEsxSession();

         // The check applies only to domainless ESX searches that ask for groups. Searches with a
         // domain, or against a non-ESX session, go ahead with groups as requested.
         if (string.IsNullOrEmpty(domain) && isConnectedToEsx && groups)
         {
            try
            {
               TryValidateEsxVersionSupportsGroups();
            }
            catch
            {
               // With reportErrorForGroups the exception propagates to the caller. Otherwise the
               // search goes on for users only.
               if (reportErrorForGroups)
               {
                  throw;
               }
               // Host version does not support groups.
               groups = false;
            }
         }

         List<string> getDomainList;

         // The domain string is matched again against a fresh domain list from the server, so a
         // pattern reaches every domain it matches. An exact name also passes through the same
         // matching.
         if (!string.IsNullOrEmpty(domain))
         {
            getDomainList = GetDomainList(domain);
         }
         else
         {
            // A single null entry makes the loop below run exactly once, searching with no domain.
            getDomainList = new List<string>();
            getDomainList.Add(null);
         }

         // Here we have the particularity that if the user writes o* U* the id list will be [o*,U*]
         // What we actually need is to calculate the product crossing the id list and the UserList
         List<string> users_Cross_id_list = new List<string>();   

         // Ids are reduced to plain search strings and deduplicated. ["o*", "U*"] gives ["o",
         // "U"]. ["*a*b"] gives "" because a wildcard remains after trimming, so that id searches
         // broadly and relies on the MatchAny filter afterwards.
         if (idList != null)
         {
            foreach (string val in idList)
            {
               string id_wo_wildcard = TrimWildcard(val);
               if (!users_Cross_id_list.Contains(id_wo_wildcard))                               
               {
                  users_Cross_id_list.Add(id_wo_wildcard);               
               }
            }
         }

         // A null or empty idList, or nothing left after trimming, still produces one search with
         // an empty id.
         if(users_Cross_id_list.Count == 0)
            users_Cross_id_list.Add("");

         // Each domain gets its own dictionary, so the same principal found in two domains appears
         // once for each domain.
         foreach (string dom in getDomainList)
         {
            Dictionary<string, VIAccountInterop> searchResultsByPrincipal = new Dictionary<string, VIAccountInterop>();
            foreach (string id in users_Cross_id_list)
            {
               // The search is not exact. The broad server results are narrowed by the MatchAny
               // check against the untrimmed patterns in idList.
               UserSearchResult[] searchResults = RetrieveUserGroups(id, dom, null, null, false, users, groups);

               // Reset for every id search and shared by reference with CreateVIAccount. After the
               // first NotSupported from a membership query, the remaining results of that search
               // skip the query and get empty member lists.
               bool supportMembershipQueries = true;
               if (searchResults != null)
               {
                  foreach (UserSearchResult searchResult in searchResults)
                  {
                     // Filter the search result for the extra wildcard characters and duplicate search result
                     if (!searchResultsByPrincipal.ContainsKey(searchResult.Principal) && CommonUtil.MatchAny(idList, searchResult.Principal))
                     {
                        VIAccountInterop viAccount = CreateVIAccount(searchResult, dom, isConnectedToEsx, ref supportMembershipQueries);
                        // Keyed by principal, so when several ids return the same account only the
                        // first result is kept.
                        searchResultsByPrincipal.Add(searchResult.Principal, viAccount);
                     }
                  }
               }
            }
            // The values are appended in the dictionary's enumeration order for that domain.
            viAccounts.AddRange(searchResultsByPrincipal.Values);
         }
         return viAccounts.ToArray();
      }

      /// <summary>
      /// Picks one of four account types. Groups and users from a domainless ESX search become host
      /// accounts with their membership filled in. Everything else, meaning a vCenter session or a
      /// search with a domain, becomes a VI group or VI user account without membership.
      /// </summary>
      private VIAccountInterop CreateVIAccount(UserSearchResult searchResult, string searchDomain, bool isConnectedToEsx, ref bool supportMembershipQueries)
      {
         VIAccountInterop viAccount;
         // Any Group value other than true takes the user branch.
         if (searchResult.Group == true)
         {
            // Only if it is connected to an ESX and the domain is not filtered, the group is returned as HostGroupAccount
            // For a vCenter server and/or AD group search on the ESX it is returned as VIGroupAccount
            if (isConnectedToEsx && string.IsNullOrEmpty(searchDomain))
            {
               // Stays empty when membership queries are already known to be unsupported.
               string[] userList = new string[] { };
               if (supportMembershipQueries)
               {
                  try
                  {
                     // GetUserListByGroup lets NotSupported escape, so it is caught here and the
                     // shared flag is cleared for the rest of the search.
                     userList = GetUserListByGroup(searchDomain, searchResult);
                  }
                  catch (NotSupported)
                  {
                     //The operation is not allowed in the current state
                     supportMembershipQueries = false;
                  }
               }
               viAccount = new Impl.V1.Host.Account.HostGroupAccountImpl(searchResult.Principal, userList, searchResult.FullName, searchDomain, _client, searchResult);
            }
            else
            {
               viAccount = new Impl.V1.PermissionManagement.VIGroupAccountImpl(searchResult.Principal, searchResult.FullName, searchDomain, _client, searchResult);
            }
         }
         else
         {
            // Only if it is connected to an ESX and the domain is not filtered, the user is returned as HostUserAccount
            // For a vCenter server and/or AD user search on the ESX it is returned as VIUserAccount
            if (isConnectedToEsx && string.IsNullOrEmpty(searchDomain))
            {
               // GetGroupListByUser already maps NotSupported from its own search to an empty
               // list, so in that case an empty group list results either way.
               string[] groupList = new string[] { };

               if (supportMembershipQueries)
               {
                  try
                  {
                     // When we connected to an ESX get all the groups
                     groupList = GetGroupListByUser(searchDomain, searchResult);
                  }
                  catch (NotSupported)
                  {
                     //The operation is not allowed in the current state
                     supportMembershipQueries = false;
                  }
               }

               // Shell access is true only for a PosixUserSearchResult whose ShellAccess is set
               // and true; every other result reports false.
               string prinicipal = searchResult.Principal;
               string fullname = searchResult.FullName;
               string[] postGroupList = groupList;
               string domain = searchDomain;
               // Only POSIX users support shell access feature
               bool isShellEnabled = searchResult is PosixUserSearchResult && ((PosixUserSearchResult)searchResult).ShellAccess.HasValue ? ((PosixUserSearchResult)searchResult).ShellAccess.Value : false;
              
               viAccount = new Impl.V1.Host.Account.HostUserAccountImpl(prinicipal, fullname, postGroupList, domain, isShellEnabled, _client, searchResult);
            }
            else
            {
               viAccount = new Impl.V1.PermissionManagement.VIUserAccountImpl(searchResult.Principal, searchResult.FullName, searchDomain, _client, searchResult);
            }
         }
         return viAccount;
      }

      #endregion

      #region VMHost account methods (HostUserGroupAccount)

      /// <summary>
      /// Fails before any search unless the session is an ESX session. The search asks for users
      /// only with a null domain, so the results are built as HostUserAccountImpl and the downcast
      /// applies to them.
      /// </summary>
      public HostUserAccountInterop[] GetVmHostUserAccount(string[] idList)
      {
         _client.ConnectivityService.TryValidateEsxConnection();

         VIAccountInterop[] accountList = GetVIAccount(null, idList, true, false);
         return EvteTo.VimAutomation.Sdk.Util10.CommonUtil.DowncastList<VIAccountInterop, HostUserAccountInterop>(accountList).ToArray();
      }

      /// <summary>
      /// Groups only, through the public overload, so a failing group version check is thrown to
      /// the caller rather than ignored.
      /// </summary>
      public HostGroupAccountInterop[] GetVmHostGroupAccount(string[] idList)
      {
         _client.ConnectivityService.TryValidateEsxConnection();

         VIAccountInterop[] accountList = GetVIAccount(null, idList, false, true);
         return EvteTo.VimAutomation.Sdk.Util10.CommonUtil.DowncastList<VIAccountInterop, HostGroupAccountInterop>(accountList).ToArray();
      }

      /// <summary>
      /// Creates a local host user and then assigns it to the requested groups. The group version
      /// check runs only when groupList has entries. The request uses a POSIX spec only when shell
      /// access is granted; otherwise a plain spec without any shell setting is sent.
      /// </summary>
      public HostUserAccountInterop NewVmHostUserAccount(string id, string password, string description, string[] groupList, bool grantShellAccess)
      {
         if (!EvteTo.VimAutomation.Sdk.Util10.CommonUtil.IsEmpty(groupList))
         {
            this.TryValidateEsxVersionSupportsGroups();
         }

         HostLocalAccountManager hostLocalAccountManager = this.TryGetHostLocalAccountManager();

         HostAccountSpec spec;
         if (grantShellAccess)
         {
            spec = new HostPosixAccountSpec
            {
               Id = id,
               Password = password,
               Description = description,
               ShellAccess = grantShellAccess
            };
         }
         else
         {
            spec = new HostAccountSpec
            {
               Id = id,
               Password = password,
               Description = description
            };
         }
         try
         {
            hostLocalAccountManager.CreateUser(spec);
         }
         catch (Exception e)
         {
            // A RuntimeFault from account creation is rewrapped as an InvalidArgument error about
            // the user name or password. Any other converted error is thrown as it is.
            VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.VimException vimExcepion = _client.ErrorService.ConvertRawServerException("Client20_SystemManagementServiceImpl_NewVmHostUserAccount_ViError", e);

            if (vimExcepion is RuntimeFault)
            {
               throw EvteTo.VimAutomation.Sdk.Util10.ErrorHandling.ExceptionHelper.CreateServerWrapperException("Client20_SystemManagementServiceImpl_NewVmHostUserAccount_InvalidUserNameOrPassword",
                  ErrorCategory.InvalidArgument, null, vimExcepion, typeof(RuntimeFault), ResourceHelper.ResourceService, _client.ConnectionId);
            }

            throw vimExcepion;
         }

         // The new user's current groups are read first, so that groups the user already belongs
         // to are not assigned again. A null search result counts as no groups.
         List<string> groupsForUpdate = new List<string>();

         // If the groupList was null all groups should be removed.
         UserSearchResult[] assignedGroups = RetrieveUserGroups("", null, null, id, false, false, true) ?? new UserSearchResult[0];

         // A null groupList leaves groupsForUpdate empty, so nothing is assigned.
         if (groupList != null)
         {
            // Remove duplicates from the groupList
            foreach (string group in groupList)
            {
               // Check the variable to see if the group is assigned.
               bool currentAssignmentCorrect = null != Array.Find(assignedGroups, delegate(UserSearchResult obj)
               {
                  // Exact, case-sensitive principal comparison. Example: groupList ["a", "a", "b"]
                  // with current groups ["b"] yields ["a"].
                  return obj.Principal == group;
               });

               if (!groupsForUpdate.Contains(group) && !currentAssignmentCorrect)
               {
                  groupsForUpdate.Add(group);
               }
            }
         }

         // Failures for single groups are reported as non-terminating. The user stays created even
         // if some assignments fail.
         AssignUserToGroup(new string[] { id }, groupsForUpdate.ToArray());

         // Returns null if the exact lookup does not find exactly one user.
         return this.GetHostUserAccount(id);
      }

      /// <summary>
      /// Always runs the group version check first, even when userList is empty, then creates the
      /// group and adds each listed user to it.
      /// </summary>
      public HostGroupAccountInterop NewVmHostGroupAccount(string id, string password, string description, string[] userList)
      {
         this.TryValidateEsxVersionSupportsGroups();

         HostLocalAccountManager hostLocalAccountManager = this.TryGetHostLocalAccountManager();

         HostAccountSpec spec = new HostAccountSpec
         {
            Id = id,
            Password = password,
            Description = description
         };

         try
         {
            hostLocalAccountManager.CreateGroup(spec);
         }
         catch (Exception e)
         {
            // Errors during creation are converted and thrown before any membership change is
            // tried.
            throw _client.ErrorService.ConvertRawServerException("Client20_SystemManagementServiceImpl_NewVmHostGroupAccount_ViError", e);
         }


         // No public method for generating errors for group assignment so just driving down script delegation path.
         AssignUserToGroup(userList, new string[] { id });

         // Returns null if the exact group lookup finds nothing.
         return this.GetHostGroupAccount(id);
      }

      /// <summary>
      /// Updates a host user and its group membership. The account is sent to the server only when
      /// password, description or grantShellAccess is given, and fields left null are not set on
      /// the spec. Membership changes follow even if no field changed.
      /// </summary>
      public HostUserAccountInterop SetVmHostUserAccount(HostUserAccountInterop userAccount, String password, String description, string[] assignGroupList, string[] unassignGroupList, Nullable<Boolean> grantShellAccess)
      {
         if (!EvteTo.VimAutomation.Sdk.Util10.CommonUtil.IsEmpty(assignGroupList) || !EvteTo.VimAutomation.Sdk.Util10.CommonUtil.IsEmpty(unassignGroupList))
         {
            TryValidateEsxVersionSupportsGroups();
         }

         if (password != null || description != null || grantShellAccess.HasValue)
         {
            HostLocalAccountManager hostLocalAccountManager = this.TryGetHostLocalAccountManager();

            HostAccountSpec spec;

            // A POSIX spec is used only when shell access is given, so a call without
            // grantShellAccess leaves the user's shell setting unchanged.
            if (grantShellAccess.HasValue)
            {
               spec = new HostPosixAccountSpec();
               
               // If have grantShellAccess.HasValue in this if yes spec will be HostPosixAccountSpec
               ((HostPosixAccountSpec)spec).ShellAccess = grantShellAccess.Value;
            }
            else
            {
               spec = new HostAccountSpec();
            }

            spec.Id = userAccount.Id;

            if (password != null)
            {
               spec.Password = password;
            }

            if (description != null)
            {
               spec.Description = description;
            }

            try
            {
               hostLocalAccountManager.UpdateUser(spec);
            }
            catch (Exception e)
            {
               throw _client.ErrorService.ConvertRawServerException("Client20_SystemManagementServiceImpl_NewVmHostGroupAccount_ViError", e);
            }
         }

         // Assignment runs before unassignment. A group named in both lists is first assigned and
         // then unassigned.
         AssignUserToGroup(new string[] { userAccount.Id }, assignGroupList);

         UnassignUserFromGroup(new string[] { userAccount.Id }, unassignGroupList);

         // Reads the account back after all changes. Not finding it turns into an InvalidArgument
         // error naming the Id.
         HostUserAccountInterop hostUserAccount = this.GetHostUserAccount(userAccount.Id);

         if (hostUserAccount == null)
         {
            //The user we request for operation was not found
            throw EvteTo.VimAutomation.ViCore.Util10.ExceptionHelper.NewInvalidArgument("Client20_SystemManagementServiceImpl_SetVmHostUserAccount_AccountDoesNotExist", "Id", new[] { userAccount.Id });
         }

         return hostUserAccount;
      }

      /// <summary>
      /// Runs no version check of its own. Adds the listed users to the group, then removes the
      /// unassign list, then reads the group back, which may give null.
      /// </summary>
      public HostGroupAccountInterop SetVmHostGroupAccount(HostGroupAccountInterop groupAccount, string[] assignUserList, string[] unassignUserList)
      {
         AssignUserToGroup(assignUserList, new string[] { groupAccount.Id });

         UnassignUserFromGroup(unassignUserList, new string[] { groupAccount.Id });

         return this.GetHostGroupAccount(groupAccount.Id);
      }

      /// <summary>
      /// Removes the account by Id through the local account manager. An account that is neither a
      /// group nor a user account is left alone without error. The manager lookup sits inside the
      /// try block, so its failure also goes through ConvertRawServerException.
      /// </summary>
      public void RemoveHostAccount(HostAccountInterop hostAccount)
      {
         try
         {
            HostLocalAccountManager localAccountManager = this.TryGetHostLocalAccountManager();

            // Ensured by the binder
            if (hostAccount is HostGroupAccountInterop)
            {
               localAccountManager.RemoveGroup(hostAccount.Id);
            }
            else if (hostAccount is HostUserAccountInterop)
            {
               localAccountManager.RemoveUser(hostAccount.Id);
            }            
         }
         catch (Exception e)
         {
            throw _client.ErrorService.ConvertRawServerException("Client20_SystemManagementServiceImpl_RemoveHostAccount_ViError", e);
         }
      }

      /// <summary>
      /// Internal operation list of accounts in a group
      /// </summary>
      private void AssignUserToGroup(IEnumerable<string> userList, IEnumerable<string> groupList)
      {
         // Tries every user and group pair on its own. A VimException for one pair is reported as
         // non-terminating and the loop goes on. A null list on either side means nothing is done.
         if (userList != null && groupList != null)
         {
            foreach (string user in userList)
            {
               foreach (string groupName in groupList)
               {
                  try
                  {
                     // Note that AssignUserToGroup may throw error if the user is already assigned to group
                     AssignUserToGroup(user, groupName);
                  }
                  catch (VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.VimException exception)
                  {
                     VimAutomation.Sdk.Interop.V1.CoreServiceFactory.CoreService.ErrorService.ProcessErrorEnsureNonTerminating(exception);
                  }
               }
            }
         }
      }

      /// <summary>
      /// Internal operation to add an account to a group.  This is an atomic operation.
      /// </summary>
      private void AssignUserToGroup(string userId, string groupId)
      {
         // Looks up a new manager wrapper for every pair. It throws if the service content has no
         // account manager.
         HostLocalAccountManager hostLocalAccountManager = this.TryGetHostLocalAccountManager();

         try
         {
            hostLocalAccountManager.AssignUserToGroup(userId, groupId);
         }
         catch (VimException e)
         {
            // Only the raw server exception type is converted here. Any other exception type
            // leaves the method unconverted.
            throw _client.ErrorService.ConvertRawServerException("Client20_SystemManagementServiceImpl_AssignUserToGroup_ViError", e);
         }
      }

      /// <summary>
      /// Internal operation to remove list of accounts from a group.
      /// </summary>
      private void UnassignUserFromGroup(IEnumerable<string> userList, IEnumerable<string> groupList)
      {
         // Mirrors the assign loop: each pair is tried on its own, and a VimException for one pair
         // does not stop the others.
         if (userList != null && groupList != null)
         {
            foreach (string user in userList)
            {
               foreach (string groupName in groupList)
               {
                  try
                  {
                     UnassignUserFromGroup(user, groupName);
                  }
                  catch (VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.VimException exception)
                  {
                     VimAutomation.Sdk.Interop.V1.CoreServiceFactory.CoreService.ErrorService.ProcessErrorEnsureNonTerminating(exception);
                  }
               }
            }
         }
      }

      /// <summary>
      /// Internal operation to remove an account from a group.
      /// </summary>
      private void UnassignUserFromGroup(string userId, string groupId)
      {
         HostLocalAccountManager hostLocalAccountManager = this.TryGetHostLocalAccountManager();

         try
         {
            hostLocalAccountManager.UnassignUserFromGroup(userId, groupId);
         }
         catch (VimException e)
         {
            // A converted UserNotFound whose Principal equals this userId becomes a
            // ResourceUnavailable error that names both the user and the group. Every other
            // converted error is thrown as it is.
            VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.ViError error = _client.ErrorService.ConvertRawServerException("Client20_SystemManagementServiceImpl_UassignUserToGroup_ViError", e);

            // If we try to unassign a user not assigned to the group throw the appropriate error
            if (error is UserNotFound)
            {
               UserNotFound origException = error as UserNotFound;
               if (origException != null && origException.Principal == userId)
               {
                  throw EvteTo.VimAutomation.Sdk.Util10.ErrorHandling.ExceptionHelper.CreateServerWrapperException("Client20_SystemManagementServiceImpl_UnassignUserFromGroup_UserNotFoundInGroup",
                    ErrorCategory.ResourceUnavailable, null, e, typeof(UserNotFound), ResourceHelper.ResourceService, _client.ConnectionId, userId, groupId);
               }
            }
            throw error;
         }
      }

      /// <summary>
      /// Exact, users-only, domainless lookup. Returns null unless exactly one result comes back.
      /// The group list comes from a second directory search for the groups that contain this
      /// principal.
      /// </summary>
      private HostUserAccountInterop GetHostUserAccount(String id)
      {
         // For GetHostUser we can only be connected to the host
         HostUserAccountInterop userAccount = null;
         
         UserSearchResult[] user = this.RetrieveUserGroups(id, null, null, null, true, true, false);

         if (user != null && user.Length == 1)
         {
            string prinicipal = user[0].Principal;
            string fullname = user[0].FullName;
            string[] groupList = this.GetGroupListByUser(null, user[0]);
            string domain = null;
            
            // Only POSIX users support shell access feature
            bool isShellEnabled = user[0] is PosixUserSearchResult && ((PosixUserSearchResult)user[0]).ShellAccess.HasValue ? ((PosixUserSearchResult)user[0]).ShellAccess.Value : false;            
            
            userAccount = new HostUserAccountImpl(prinicipal, fullname, groupList, domain, isShellEnabled, _client, user[0]);
         }

         return userAccount;
      }

      /// <summary>
      /// Exact, groups-only, domainless lookup. If there are several results, the first is used.
      /// Member users are fetched with a second search.
      /// </summary>
      private HostGroupAccountInterop GetHostGroupAccount(String id)
      {
         // For GetHostGroup we can only be connected to the host
         HostGroupAccountInterop groupAccount = null;
         
         UserSearchResult[] group = this.RetrieveUserGroups(id, null, null, null, true, false, true);

         if (!EvteTo.VimAutomation.Sdk.Util10.CommonUtil.IsEmpty(group))
         {
            groupAccount = new HostGroupAccountImpl(group[0].Principal, this.GetUserListByGroup(null, group[0]), group[0].FullName, null, _client, group[0]);
         }

         return groupAccount;
      }

      /// <summary>
      /// Searches all users (empty id) in the given domain that belong to the group's principal. A
      /// null result gives an empty array, while a NotSupported error reaches the caller.
      /// </summary>
      private String[] GetUserListByGroup(String domain, UserSearchResult group)
      {
         List<String> userList = new List<String>();
         UserSearchResult[] users = this.RetrieveUserGroups("", domain, group.Principal, null, false, true, false);
         if (users != null)
         {
            foreach (UserSearchResult user in users)
            {
               userList.Add(user.Principal);
            }
         }

         return userList.ToArray();
      }

      /// <summary>
      /// Searches all groups containing the user's principal. NotSupported yields an empty array,
      /// and repeated principals are kept once.
      /// </summary>
      private String[] GetGroupListByUser(String domain, UserSearchResult user)
      {
         UserSearchResult[] groupsResult;

         try
         {
            groupsResult = this.RetrieveUserGroups("", domain, null, user.Principal, false, false, true);
         }
         catch (NotSupported)
         {
            //The operation is not allowed in the current state
            groupsResult = null;
         }


         List<String> groupList = new List<String>();

         if (groupsResult != null)
         {
            foreach (UserSearchResult group in groupsResult)
            {
               if (!groupList.Contains(group.Principal))
               {
                  groupList.Add(group.Principal);
               }
            }
         }

         return groupList.ToArray();
      }

      // Helpers for the account methods

      internal UserSearchResult[] RetrieveUserGroups(string id,
                                                     string domain,
                                                     string belongsToGroup,
                                                     string belongsToUser,
                                                     bool exactMatch,
                                                     bool findUsers,
                                                     bool findGroups)
      {
         // The directory call takes domain first, unlike this method's parameter order. Any
         // exception from it is converted, and a null result is passed through to the caller.
         UserSearchResult[] results;

         // Throws a client-side error when the connection has no user directory, before any search
         // is sent.
         var userDirectory = this.TryGetUserDirectoryManager();

         try
         {
            results = userDirectory.RetrieveUserGroups(domain, id, belongsToGroup, belongsToUser, exactMatch, findUsers, findGroups);
         }
         catch (Exception ex)
         {
            throw _client.ErrorService.ConvertRawServerException("Client20_VmHostServiceImpl_RetrieveUserGroups_ViError", ex);
         }

         return results;
      }

      /// <summary>
      /// The first empty list is replaced straight away by the server's list. An empty or null
      /// filter returns every domain.
      /// </summary>
      private List<string> GetDomainList(string filter)
      {
         List<string> domainList = new List<string>();
         domainList = GetDomainList();
         if (!string.IsNullOrEmpty(filter))
            domainList = FilterDomainList(domainList,filter);
         
         return domainList;
      }

      /// <summary>
      /// Fetches only the domainList property from the server. A null DomainList gives an empty
      /// list rather than null.
      /// </summary>
      private List<string> GetDomainList()
      {
         List<string> domainList = new List<string>();

         UserDirectory userDirectory = this.TryGetUserDirectoryManager();

         try
         {
            // Retrieve only the domain list property
            userDirectory.UpdateViewData( new string[] { "domainList" });
            
         }
         catch (Exception ex)
         {
            throw _client.ErrorService.ConvertRawServerException("Client20_VmHostServiceImpl_RetrieveUserGroups_ViError", ex);
         }

         if (userDirectory.DomainList != null)
         {
            domainList.AddRange(userDirectory.DomainList);
         }

         return domainList;
      }

      /// <summary>
      /// Filter the domain list with the appropriate filter
      /// </summary>
      /// <param name="domainList">Domain List to filter</param>
      /// <param name="filter">String with wildcard chars to filter.</param>
      private List<string> FilterDomainList(List<string> domainList, string filter)
      {
         // Keeps each domain matched by the wildcard filter, in the original order. Example:
         // filter "dom*" over [dom1, dom2, other] keeps [dom1, dom2].
         List<string> filteredDomainList = new List<string>();

         foreach (string domain in domainList)
         {

            if (CommonUtil.MatchAny(new string[] { filter },domain))
            {
               filteredDomainList.Add(domain);
            }      
         }

         return filteredDomainList;
      }

      /// <summary>
      /// Builds a new UserDirectory wrapper on every call. It throws a client-side InvalidOperation
      /// error when the service content has no user directory reference.
      /// </summary>
      private UserDirectory TryGetUserDirectoryManager()
      {
         EvteTo.Vim.VimClient vimClient = _client.ConnectivityService.ViNetClient;

         if (vimClient.ServiceContent.UserDirectory == null)
         {
            throw EvteTo.VimAutomation.Sdk.Util10.ErrorHandling.ExceptionHelper.CreateClientSideException("Client20_SystemManagementServiceImpl_TryGetUserDirectoryManager_NotFound",
               ErrorCategory.InvalidOperation, null, null, typeof(VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.VimException), ResourceHelper.ResourceService, _client.ConnectionId);
         }

         return new UserDirectory(vimClient, vimClient.ServiceContent.UserDirectory);
      }

      /// <summary>
      /// Throws a client-side InvalidOperation error when the service content has no account
      /// manager reference. The error's resource key describes this as not being connected to an
      /// ESX host.
      /// </summary>
      private HostLocalAccountManager TryGetHostLocalAccountManager()
      {
         EvteTo.Vim.VimClient vimClient = _client.ConnectivityService.ViNetClient;

         if (vimClient.ServiceContent.AccountManager == null)
         {
            throw EvteTo.VimAutomation.Sdk.Util10.ErrorHandling.ExceptionHelper.CreateClientSideException("Client20_VmHostServiceImpl_TryGetHostLocalAccountManager_NotConnectedToESX",
               ErrorCategory.InvalidOperation, null, null, typeof(VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.VimException), ResourceHelper.ResourceService, _client.ConnectionId);
         }

         return new HostLocalAccountManager(vimClient, vimClient.ServiceContent.AccountManager);
      }

      /// <summary>
      /// Trims one leading and one trailing wildcard, then falls back to "" if any wildcard is
      /// still left. Examples: "*adm*" gives "adm", "?x" gives "x", "**" gives "" because "*"
      /// remains after trimming, and "a*b" gives "". A null or empty id gives "".
      /// </summary>
      private static String TrimWildcard(String accountId)
      {
         // A single leading and a single trailing wildcard are stripped; if wildcards remain, everything is searched
         // and the results are filtered afterwards.
         String trimmedId = "";

         if (!string.IsNullOrEmpty(accountId))
         {
            if (accountId.StartsWith("*") || accountId.StartsWith("?"))
            {
               accountId = accountId.Substring(1);
            }

            if (accountId.EndsWith("*") || accountId.EndsWith("?"))
            {
               accountId = accountId.Substring(0, accountId.Length - 1);
            }

            if (!WildcardPattern.ContainsWildcardCharacters(accountId))
            {
               trimmedId = accountId;
            }
         }

         return trimmedId;
      }

      /// <summary>
      /// Throws a client-side InvalidOperation error whenever IsApiVersionSupported(5, 1) returns
      /// true for the session, and returns normally otherwise. Callers react to the throw by
      /// failing or by dropping groups.
      /// </summary>
      private void TryValidateEsxVersionSupportsGroups()
      {
         if (_client.ConnectivityService.IsApiVersionSupported(5, 1))
         {
            throw EvteTo.VimAutomation.Sdk.Util10.ErrorHandling.ExceptionHelper.CreateClientSideException("Client20_SystemManagementServiceImpl_TryValidateEsxVersionSupportsGroups_Failed",
               ErrorCategory.InvalidOperation, null, null, typeof(VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.VimException), ResourceHelper.ResourceService, _client.ConnectionId);
         }
      }

      #endregion

      #region SetVmHostSnmp

        /// <summary>
        /// Update an existing snmp.
        /// </summary>
      public EvteTo.VimAutomation.ViCore.Interop.V1.Host.VmHostSnmpInterop SetVmHostSnmp(
        EvteTo.VimAutomation.ViCore.Interop.V1.Host.VmHostSnmpInterop hostSnmp,
        bool? enabled,
        int? port,
        string[] readOnlyCommunity,
        bool readOnlyCommunitySpecified,
        string targetCommunity,
        int? targetPort,
        string targetHost,
        EvteTo.VimAutomation.ViCore.Interop.V1.Host.TrapTargetInterop trapTargetToRemove,
        bool remove)
      {
         // Requires API version 2.5 before the host's SNMP system is read.
         _client.ConnectivityService.TryValidateApiVersionSupported(2, 5);

         HostSnmpSystem configSystem = GetVMHostSnmpSystem(hostSnmp.VmHostId, true);

         // Only the settings the caller gave are set on this spec. Fields left unset are not sent
         // in the update.
         HostSnmpConfigSpec hostSnmpConfigSpec = new HostSnmpConfigSpec();

         if (enabled != null)
         {
            // Update the enabled.
            hostSnmpConfigSpec.Enabled = enabled;
         }

         if (port != null)
         {
            // Update the port.
            hostSnmpConfigSpec.Port = port;
         }

         // ReadOnlyCommunity is special. If this argument is not specified, do not want to update readOnlyCommunity.
         // Null is not valid for the readOnlyCommunity, because readOnlyCommunity can not be removed.
         // If specified as empty array, readOnlyCommunity will be initialized as empty array.
         // If it is specified as populated array, set it to the specified array.

         if (readOnlyCommunitySpecified)
         { // readOnlyCommunity specified
            // A null or empty array is turned into a single empty string, so specifying an empty
            // community list still sends a value rather than leaving the setting unchanged.
            if (readOnlyCommunity == null || readOnlyCommunity.Length == 0)
            {
               readOnlyCommunity = new string[] { "" };
            }

            hostSnmpConfigSpec.ReadOnlyCommunities = readOnlyCommunity;
         }

         // Update the trapTargets.
         // NOTE: If targetCommunity, targetHost, targetPort and trapTargetToRemove are all null, do not
         // want to call InitTrapTargetList(), this can be determined by check if hostSnmpConfigSpec.TrapTargets
         // is null. 
         if (targetCommunity != null
             || targetHost != null
             || targetPort != null
              || trapTargetToRemove != null)
         {
            // The trap target list is built from the current SNMP system and all trap arguments,
            // including the remove flag. The result replaces TrapTargets in the spec.
            hostSnmpConfigSpec.TrapTargets =
               InitTrapTargetList(configSystem, targetCommunity,
                                  remove, targetHost, targetPort, trapTargetToRemove);
         }

         try
         {
            // Reconfigure the host snmp system to update the snmp agent.
            configSystem.ReconfigureSnmpAgent(hostSnmpConfigSpec);
         }
         catch (Exception e)
         {
            // Any failure during reconfiguration is converted and thrown, and nothing is read
            // back.
            throw _client.ErrorService.ConvertRawServerException("Client20_VmHostServiceImpl_SetVmHostSnmp_ViError", e);
         }

         // Returns the SNMP state read again from the same SNMP system object after
         // reconfiguration.
         return GetVmHostSnmp(configSystem, hostSnmp.VmHostId);
      }
      #endregion

      #endregion
   }
}
