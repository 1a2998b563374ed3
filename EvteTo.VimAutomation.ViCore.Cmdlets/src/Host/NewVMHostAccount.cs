using System;
using System.Collections.Generic;
using System.Management.Automation;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
using EvteToVersioned = EvteTo;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.Host.Account;
using EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling;
using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Interop.V1.Host.Account;
using EvteTo.VimAutomation.ViCore.Cmdlets.Resources;
using EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.Sdk.Util10Ps;
using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using VIObjectCoreInterop = EvteTo.VimAutomation.Sdk.Interop.V1.VIObjectCoreInterop;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Host
{
   /// <summary>
   /// <para type="synopsis">Creates a user account or group account on an ESXi host.</para>
   /// </summary>
   /// 
   /// <para type="description">The New-VMHostAccount cmdlet creates a user account or group account on an ESXi host.</para>
   /// <para type="description">The account providesyou with direct access to a host, and sets a blank password that must be updated to be valid.</para>
   /// 
   /// <example>
   ///   <para>-------------------------- Example 1 --------------------------</para>
   ///   <code>$vmHost = Connect-VIServer 10.23.112.235 | Get-VMHost | New-VMHostAccount -Id 'tech1' -Password 'passwd123' -Description 'field technician' -GrantShellAccess</code>
   ///   <para>Connects to the VIServer 10.23.112.235 and creates new user account for tech1 with password passwd123 on the host 10.23.112.235. Grants 
   ///   local shell access to tech1 on the host and the description of the account is field technician</para>
   /// </example>
   /// 
   /// <example>
   ///   <para>-------------------------- Example 2 --------------------------</para>
   ///   <code>New-VMHostAccount -Id 'RemoteExec' -Description 'Execute commands remotely' -GroupAccount -AssignUsers tom,jerry -Server $srvr</code>
   ///   <para>Connect to VIServer with $srvr and create new group account for RemoteExec, with description 'Execute commands remotely' on 
   ///   the host associated with the view pointed by $srvr and assigns users with the account names tom and jerry to remotely execute commands.</para>
   /// </example>
    /// 
    /// <example>
    ///   <para>-------------------------- Example 3 --------------------------</para>
    ///   <code>PS C:\&gt;$hosts = Get-VMHost</code>
    ///   <code>PS C:\&gt;$hosts[0] | New-VMHostAccount -Id 'root1' -Password 's3cr3t'</code>
    ///   <para>The first command gets all hosts from the current datacenter and stores them into $hosts variable. 
    ///         The second command creates user account for root1 with password s3cr3t on the first host in the $hosts collection.</para>
    /// </example>
    /// <para type="link" uri="Remove-VMHostAccount.html">Remove-VMHostAccount</para>
    /// <para type="link">Get-VMHostAccount</para>
    /// <para type="link">Set-VMHostAccount</para>
    /// <para type="link">Get-VMHostAccountUser</para>
    /// <para type="link">Get-VMHostAccountGroup</para>
    [Cmdlet(VerbsCommon.New, "VMHostAccount", ConfirmImpact = ConfirmImpact.Medium, SupportsShouldProcess = true)]
   [OutputType(typeof(HostAccount))]
   public class NewVMHostAccount : EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet.BaseCmdlet
   {
      #region Constants

      /// <summary>
      /// DoWork compares ParameterSetName with USER_PARAMETER_SET only, so any other set name takes
      /// the group path.
      /// </summary>
      private const string USER_PARAMETER_SET =   "User"  ;
      private const string GROUP_PARAMETER_SET =  "Group" ;

      #endregion

      #region Fields

      private string _id;
      private string _password;
      private string _description;

      private bool _groupAccount;
      private bool _userAccount;

      private string[] _assignUsers;

      private string[] _assignGroups;
      private bool _grantShellAccess;

      #endregion

      #region Parameters definitions

      /// <summary>
      /// <para type="description">Specifies the user or group name of the account.</para>
      /// </summary>
      [Parameter(Mandatory = true, Position = 0)]
      public string Id
      {
         get { return _id; }
         set { _id = value; }
      }

      /// <summary>
      /// <para type="description">Specifies the password of the account.</para>
      /// </summary>
      [Parameter(ParameterSetName = USER_PARAMETER_SET, Mandatory = true, Position = 1)]
      public string Password
      {
         get { return _password; }
         set { _password = value; }
      }

      /// <summary>
      /// <para type="description">Describes the account.</para>
      /// </summary>
      [Parameter(ParameterSetName = USER_PARAMETER_SET)]
      [Parameter(ParameterSetName = GROUP_PARAMETER_SET)]
      [ValidateNotNullOrEmpty]
      [ValidateLength(0, 255)]
      public string Description
      {
         get { return _description; }
         set { _description = value; }
      }

      /// <summary>
      /// <para type="description">Creates a group account on the host.</para>
      /// </summary>
      [Parameter(ParameterSetName = GROUP_PARAMETER_SET)]
      public SwitchParameter GroupAccount
      {
         get { return _groupAccount; }
         set { _groupAccount = value; }
      }

      /// <summary>
      /// <para type="description">Creates a user account on the host.</para>
      /// </summary>
      [Parameter(ParameterSetName = USER_PARAMETER_SET)]
      public SwitchParameter UserAccount
      {
         get { return _userAccount; }
         set { _userAccount = value; }
      }

      /// <summary>
      /// <para type="description">Specifies a list of existing user accounts to be grouped together for the new group account you are creating.</para>
      /// </summary>
      [Parameter(ParameterSetName = GROUP_PARAMETER_SET)]
      public string[] AssignUsers
      {
         get { return _assignUsers; }
         set { _assignUsers = value; }
      }

      /// <summary>
      /// <para type="description">Specifies user accounts assigned to the host, and a list of existing group accounts you would like to add the user account to.</para>
      /// </summary>
      [Parameter(ParameterSetName = USER_PARAMETER_SET)]
      public string[] AssignGroups
      {
         get { return _assignGroups; }
         set { _assignGroups = value; }
      }

      /// <summary>
      /// <para type="description">If specified to True, grants local shell access on the host to the user.</para>
      /// </summary>
      [Parameter(ParameterSetName = USER_PARAMETER_SET)]
      public SwitchParameter GrantShellAccess
      {
         get { return _grantShellAccess; }
         set { _grantShellAccess = value; }
      }
      

      /// <summary>
      ///    <para type="description">The vCenter Server system on which you want to run the cmdlet. If no value is passed to this
      ///    parameter, the command runs on the default servers. For more information about default servers,
      ///    see the <c>Connect-VIServer</c> cmdlet.</para>
      /// </summary>
      [Parameter(ValueFromPipeline = true)]
      [ObnArgumentTransformation(typeof(VIServer), Critical = true)]
      public VIServer[] Server { get; set; }

      #endregion

      protected override void GetMoListFromCmdletParameter(out IList<VIObjectCoreInterop> moList, out string parameterName, out bool isServerParameterObnOnly)
      {
         // Without Server, moList stays null and parameterName stays empty, so no objects come
         // from parameters.
         moList = null;
         parameterName = "";

         if (Server != null)
         {
            moList = MoHelper.ConvertToVersion<VIObjectCoreInterop>(Server);
            parameterName = "Server";
         }
         // Server here selects the connection itself, not only names of other arguments.
         isServerParameterObnOnly = false;
      }

      protected override Type[] AffectedObjectTypes
      {
         // No affected object types are reported, because the account is created through the
         // client's service rather than on a passed object.
         get { return null; }
      }

      protected override List<TaskInterop> DoWork(VIAutomation client, List<EvteTo.VimAutomation.ViCore.Interop.V1.VIObjectCoreInterop> moList)
      {
         string actionCaption = Strings.Core_NewVmHostAccount_DoWork_ActionCaption;
         // The message names the account kind from the parameter set, so it reads "user" for the
         // User set and "group" otherwise.
         string actionMsg = string.Format(Strings.Core_NewVmHostAccount_DoWork_ActionMessage,
            ParameterSetName == USER_PARAMETER_SET ? "user" : "group", _id);

         // Under -WhatIf or a declined confirmation no account is created, and only the empty task
         // list is returned.
         if (ShouldProcess(actionMsg, actionMsg, actionCaption))
         {
            HostAccountInterop hostAccount = null;
            try
            {
               if (ParameterSetName == USER_PARAMETER_SET)
               {
                  // Password, AssignGroups and GrantShellAccess bind only in the User
                  // set, so this is the only call that receives values for them. An unused switch
                  // passes false.
                  hostAccount = client.SystemManagementService.NewVmHostUserAccount(_id, _password, _description,
                                                                                    _assignGroups, _grantShellAccess);
               }
               else
               {
                  // Password belongs only to the User set, so here it is still null. Description
                  // and AssignUsers may be null when not given.
                  hostAccount = client.SystemManagementService.NewVmHostGroupAccount(_id, _password, _description,
                                                                                     _assignUsers);
               }
            }
            catch (InvalidArgument)
            {
               throw;
            }
            catch (VimException vimException)
            {
               // Other server-side failures become non-terminating errors, so pipeline input that
               // follows still gets processed.
               _messageHelper.WriteNonTerminatingError(vimException);
            }
            catch (Exception e)
            {
               // Any remaining exception is also non-terminating and is reported against this
               // client's ConnectionId.
               MessageHelper.WriteNonTerminatingError(e, client.ConnectionId);
            }
            
            // hostAccount is still null after any caught failure, so nothing is written for that
            // account.
            if (hostAccount != null)
            {
               WriteObject(hostAccount);
            }
            
         }
         // Always empty, because creation is synchronous and any result has already been written.
         return new List<TaskInterop>();
      }
   }
}
