/*
 * Changes local user or group accounts on hosts, with the parameter set choosing which kind is
 * handled. Before any work, the validation step rejects a name that appears in both the assign and
 * the unassign list. DoWork builds one confirmation message from the account IDs and asks once for
 * the whole batch. It then sends each account to the matching system management call and writes
 * the account that comes back. A VimException on one account becomes a non-terminating error, so
 * the remaining accounts are still processed.
 */
using System.Collections.Generic;
using System.Linq;
using System.Management.Automation;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using EvteTo.VimAutomation.Sdk.Util10;
using CommonUtil = EvteTo.VimAutomation.Sdk.Util10.CommonUtil;
using EvteTo.VimAutomation.Sdk.Util10.ErrorHandling;
using EvteTo.VimAutomation.Sdk.Util10Ps;
using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.ViCore.Cmdlets.Resources;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Host.Account;
using EvteTo.VimAutomation.ViCore.Interop.V1.Service;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.Host.Account;
using EvteTo.VimAutomation.ViCore.Types.V1.PermissionManagement;
using ErrorCategory = EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory;
using Strings = EvteTo.VimAutomation.ViCore.Cmdlets.Resources.Strings;

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Host
{
   [Cmdlet(VerbsCommon.Set,
           "VMHostAccount",
           ConfirmImpact = ConfirmImpact.Medium,
           SupportsShouldProcess = true)]
   [OutputType(typeof(HostAccount))]
   public class SetVMHostAccount : EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet.BaseCmdlet
   {
      private const string USER_PARAMETER_SET = "User";
      private const string GROUP_PARAMETER_SET = "Group";

      /// <summary>
      /// Only the array of the active parameter set is bound; the other stays null, and
      /// GetUserIdList and GetGroupIdList treat null as an empty list.
      /// </summary>
      private HostGroupAccount[] _groupAccount;
      private HostUserAccount[] _userAccount;
      private string _password;
      private string _description;
      private string[] _assignUsers;
      private string[] _unassignUsers;
      private string[] _assignGroups;
      private string[] _unassignGroups;
      /// <summary>
      /// Both GrantShellAccess and _grantShellAccessSpecified are set together in the property
      /// setter.
      /// </summary>
      private bool _grantShellAccess;
      /// <summary>
      /// Lets DoWork tell an explicit false apart from an omitted switch: when this is false, null
      /// is passed as the shell access value so the service is not asked to change it.
      /// </summary>
      private bool _grantShellAccessSpecified;
      private VIServer[] _server;

      /// <summary>
      /// host group account to set account for
      /// </summary>
      [Parameter(ParameterSetName = GROUP_PARAMETER_SET,
                 ValueFromPipeline = true,
                 Position = 0)]
      [ObnArgumentTransformation(new[] { typeof(HostGroupAccount) })]
      [ViParameter(Mandatory = true)]
      public HostGroupAccount[] GroupAccount
      {
         get { return _groupAccount; }

         set { _groupAccount = value; }
      }

      /// <summary>
      /// host user account to set account for
      /// </summary>
      [Parameter(ParameterSetName = USER_PARAMETER_SET,
                 ValueFromPipeline = true,
                 Position = 0)]
      [ObnArgumentTransformation(new[] { typeof(HostUserAccount) })]
      [ViParameter(Mandatory = true)]
      public HostUserAccount[] UserAccount
      {
         get { return _userAccount; }

         set { _userAccount = value; }
      }

      /// <summary>
      /// new password for the user account
      /// </summary>
      [Parameter(ParameterSetName = USER_PARAMETER_SET)]
      public string Password
      {
         get { return _password; }

         set { _password = value; }
      }

      [Parameter(ParameterSetName = USER_PARAMETER_SET)]
      [ValidateLength(0, 255)]
      public string Description
      {
         get { return _description; }

         set { _description = value; }
      }

      [Parameter(ParameterSetName = GROUP_PARAMETER_SET)]
      public string[] AssignUsers
      {
         get { return _assignUsers; }

         set { _assignUsers = value; }
      }

      [Parameter(ParameterSetName = GROUP_PARAMETER_SET)]
      public string[] UnassignUsers
      {
         get { return _unassignUsers; }

         set { _unassignUsers = value; }
      }

      [Parameter(ParameterSetName = USER_PARAMETER_SET)]
      public string[] AssignGroups
      {
         get { return _assignGroups; }

         set { _assignGroups = value; }
      }

      [Parameter(ParameterSetName = USER_PARAMETER_SET)]
      public string[] UnassignGroups
      {
         get { return _unassignGroups; }

         set { _unassignGroups = value; }
      }

      /// <summary>
      /// new shell access value for the user account
      /// </summary>
      [Parameter(ParameterSetName = USER_PARAMETER_SET)]
      [ValidateNotNullOrEmpty]
      public bool GrantShellAccess
      {
         get { return _grantShellAccess; }

         set
         {
            _grantShellAccess = value;
            _grantShellAccessSpecified = true;
         }
      }

      [Parameter]
      [ObnArgumentTransformation(new[] { typeof(VIServer) }, Critical = true)]
      public VIServer[] Server
      {
         get { return _server; }

         set { _server = value; }
      }

      public override List<VIConnection> ConnectionListFromParameter
      {
         get { return GetConnectionListFromParameter(_server); }
      }

      public SetVMHostAccount()
      {
         _parameterBackupHelper.SetPropertySkipList(new[] { nameof(GrantShellAccess) });
      }

      protected override bool TryValidateParameterListEx_OnProcessRecord()
      {
         // Intersect uses default string equality, which is case-sensitive: AssignUsers "a","b"
         // with UnassignUsers "b" gives {"b"}, a count of 1, and throws. "B" against "b" does not
         // match and passes.
         if (_assignUsers != null && _unassignUsers != null && _assignUsers.Intersect(_unassignUsers).Count() > 0)
         {
            throw ExceptionHelper.CreateClientSideException("Core_SetVmHostAccount_TryValidateParameterList_AssignUnassignUser",
                                                            ErrorCategory.InvalidArgument,
                                                            null,
                                                            null,
                                                            typeof (VimException),
                                                            ResourceHelper.ResourceService,
                                                            null);
         }

         // Same overlap check for group names, applied to user accounts.
         if (_assignGroups != null && _unassignGroups != null && _assignGroups.Intersect(_unassignGroups).Count() > 0)
         {
            throw ExceptionHelper.CreateClientSideException("Core_SetVmHostAccount_TryValidateParameterList_AssignUnassignGroup",
                                                            ErrorCategory.InvalidArgument,
                                                            null,
                                                            null,
                                                            typeof (VimException),
                                                            ResourceHelper.ResourceService,
                                                            null);
         }

         return true;
      }

      protected override void GetMoListFromCmdletParameter(out IList<EvteTo.VimAutomation.Sdk.Interop.V1.VIObjectCoreInterop> moList,
                                                           out string parameterName,
                                                           out bool isServerParameterObnOnly)
      {
         // Any set name other than "User" falls to the group branch. The parameterName returned
         // must match the bound parameter's name.
         if (ParameterSetName == USER_PARAMETER_SET)
         {
            moList = MoHelper.ConvertToVersion<EvteTo.VimAutomation.Sdk.Interop.V1.VIObjectCoreInterop>(_userAccount);
            parameterName = "UserAccount";
         }
         else
         {
            moList = MoHelper.ConvertToVersion<EvteTo.VimAutomation.Sdk.Interop.V1.VIObjectCoreInterop>(_groupAccount);
            parameterName = "GroupAccount";
         }

         // The Server parameter is reported as not limited to OBN use here.
         isServerParameterObnOnly = false;
      }

      protected override System.Type[] AffectedObjectTypes
      {
         get { return null; }
      }

      protected override List<TaskInterop> DoWork(VIAutomation client,
                                                  List<EvteTo.VimAutomation.ViCore.Interop.V1.VIObjectCoreInterop> moList)
      {
         // Combines the account kind with the IDs of the bound accounts to form the text shown by
         // ShouldProcess.
         var action = string.Format(Strings.Core_SetVmHostAccount_DoWork_ActionMessage,
                                    ParameterSetName == USER_PARAMETER_SET ? "user" : "group",
                                    ParameterSetName == USER_PARAMETER_SET ? GetUserIdList() : GetGroupIdList());
         var actionCaption = Strings.Core_SetVmHostAccount_DoWork_ActionCaption;

         // A single confirmation covers every account in moList. If it is declined, nothing is
         // changed and an empty list is still returned.
         if (ShouldProcess(action, action, actionCaption))
         {
            SystemManagementService sysMgtService = client.SystemManagementService;
            // Each item is cast to HostAccountInterop as it is taken from the list, so every entry
            // must be a host account object.
            foreach (HostAccountInterop item in moList)
            {
               HostAccountInterop newAccount = null;
               
               try
               {
                  // An item that is neither a user nor a group account leaves newAccount null and
                  // produces no output.
                  if (item is HostUserAccountInterop)
                  {
                     // Password, description and the group lists are passed exactly as bound,
                     // which is null when they were not given. Shell access is sent as a nullable
                     // bool driven by the specified flag.
                     newAccount = sysMgtService.SetVmHostUserAccount((HostUserAccountInterop)item,
                                                                     _password,
                                                                     _description,
                                                                     _assignGroups,
                                                                     _unassignGroups,
                                                                     _grantShellAccessSpecified ? (bool?)_grantShellAccess : null);
                  }
                  else if (item is HostGroupAccountInterop)
                  {
                     // Group accounts take only the user assign and unassign lists; the user-only
                     // parameters are ignored here.
                     newAccount = sysMgtService.SetVmHostGroupAccount((HostGroupAccountInterop)item,
                                                                      _assignUsers,
                                                                      _unassignUsers);
                  }


                  if (newAccount != null)
                  {
                     WriteObject(newAccount);
                  }
               }
               catch (VimException vimException)
               {
                  _messageHelper.WriteNonTerminatingError(vimException);
               }
            }
         }

         // Results go out through WriteObject as each account is updated, so no tasks are handed
         // back.
         return new List<TaskInterop>();
      }

      private string[] GetUserIdList()
      {
         var idList = new List<string>();

         if (_userAccount != null)
         {
            foreach (var userAccount in _userAccount)
            {
               // The cast goes through object so the compiler accepts the conversion. At run time
               // it succeeds only if the account object is a HostAccountInterop and then a
               // VIAccount; otherwise it throws InvalidCastException.
               HostAccountInterop item = (HostAccountInterop)(object)userAccount;
               idList.Add(((VIAccount)item).Id);
            }
         }

         return idList.ToArray();
      }

      private string[] GetGroupIdList()
      {
         var idList = new List<string>();

         if (_groupAccount != null)
         {
            foreach (var groupAccount in _groupAccount)
            {
               // Same double cast as in GetUserIdList, applied to group accounts.
               HostAccountInterop item = (HostAccountInterop)(object)groupAccount;
               idList.Add(((VIAccount)item).Id);
            }
         }

         return idList.ToArray();
      }
   }
}
