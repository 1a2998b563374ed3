#region Using Directives

using System.Collections.Generic;
using System.Linq;
using System.Management.Automation;

using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.ViCore.Interop.V1.PermissionManagement;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.PermissionManagement;
using EvteTo.VimAutomation.ViCore.Util10;
using EvteTo.VimAutomation.ViCore.Util10Ps;
using BaseCmdlet = EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet.BaseCmdlet;

#endregion

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands.PermissionManagement
{
   #region Get-VIAccount

   /// <summary>
   /// <para type="synopsis">Retrieves a specified account in the vCenter Server system </para>
   /// <para type="description">
   /// Retrieves a specified account in the vCenter Server system by using the Get-VIAccount cmdlet.
   /// You can filter the accounts by one of the following: 
   /// <list type="bullet">
   /// <item> Users (-User)</item>
   /// <item> Groups (-Group)</item>
   /// <item> Identifier (-Id)</item>
   /// <item> Domain (-Domain)</item>
   /// <item> Name (-Name)</item>
   /// </list>
   /// </para>
   /// <example>
   ///   <code>Get-VIAccount -User "MyDomain\Admin*"</code>
   ///   <para>Returns all accounts with name starting with "Admin" and in the domain "MyDomain".</para>
   /// </example>
   /// </summary>
   [Cmdlet(VerbsCommon.Get, "VIAccount", DefaultParameterSetName = NAME_PARAMETER_SET)]
   [OutputType(typeof (VIAccount))]
   public class GetVIAccount : BaseCmdlet
   {
      #region Parameters

      private const string NAME_PARAMETER_SET = "Name";
      private const string ID_PARAMETER_SET = "Id";
      private bool _group;

      /// <summary>
      /// <para type="description">Retrieves only groups. A null value specifies no filtering.</para>
      /// </summary>
      [Parameter]
      public SwitchParameter Group
      {
         get { return _group; }
         set { _group = value; }
      }

      private bool _user;

      /// <summary>
      /// <para type="description">Retrieves only users. A null value specifies no filtering.</para>
      /// </summary>
      [Parameter]
      public SwitchParameter User
      {
         get { return _user; }
         set { _user = value; }
      }

      private string[] _id;

      /// <summary>
      /// <para type="description">Retrieves accounts by their identifiers. Allows wildcards and set of values.</para>
      /// </summary>
      [Parameter(Position = 0, ParameterSetName = ID_PARAMETER_SET)]
      public string[] Id
      {
         get { return _id; }
         set { _id = value; }
      }

      private string _domain;

      /// <summary>
      /// <para type="description">Retrieves accounts by their domain. Allows wildcards.</para>
      /// </summary>
      [Parameter(ParameterSetName = ID_PARAMETER_SET)]
      [ViParameter]
      public string Domain
      {
         get { return _domain; }
         set { _domain = value; }
      }

      private string[] _name;

      /// <summary>
      /// <para type="description">Retrieves accounts by their name. Allows wildcards and set of values.</para>
      /// </summary>
      [Parameter(Position = 0, ParameterSetName = NAME_PARAMETER_SET)]
      public string[] Name
      {
         get { return _name; }
         set { _name = value; }
      }

      private VIServer[] _server;

      /// <summary>
      /// <para type="description">
      /// The vCenter Server system(s) on which you want to run the cmdlet. The default
      /// is the value of the global variable $DefaultVIServers. If you are not currently 
      /// connected to any servers, enter one or more server names for this parameter.
      /// </para>
      /// </summary>
      [Parameter(ValueFromPipeline = true)]
      [ObnArgumentTransformation(typeof (VIServer), Critical = true)]
      public VIServer[] Server
      {
         get { return _server; }
         set { _server = value; }
      }

      #endregion

      #region BaseCmdlet implementation

      /// <summary>
      /// Gets the connections indicated by the cmdlet invocation
      /// </summary>
      public override List<VIConnection> ConnectionListFromParameter
      {
         get
         {
            return GetConnectionListFromParameter(Server);
         }
      }

      /// <summary>
      /// Gets the list of MO types affected by the cmdlet.
      /// </summary>
      protected override System.Type[] AffectedObjectTypes
      {
         get
         {
            return null;
         }
      }

      /// <summary>
      /// <para type="externalHelp">Can be used to define additional 
      /// validation logic for a particular cmdlet.</para>
      /// </summary>
      protected override bool TryValidateParameterListEx_OnProcessRecord()
      {
         // If no filtering is specified - retrieve users
         if (!_group && !_user)
         {
            // With neither switch set, the cmdlet defaults to users only, so groups are returned
            // only when -Group is given. This runs per record, before DoWork reads User and Group.
            _user = true;
         }

         return true;
      }

      /// <summary>
      /// <para type="externalHelp">
      /// The method that provides the implementation of the Get-VIAccount cmdlet.
      /// Retrieves the requested account(s) from the vCenter Server System.
      /// </para>
      /// </summary>
      protected override List<TaskInterop> DoWork(
         VIAutomation client,
         List<VIObjectCoreInterop> moList)
      {

         if (ParameterSetName == NAME_PARAMETER_SET)
         {
            // With no -Name, the pattern "*" matches every account of the chosen kind. The second
            // argument true enumerates the returned collection.
            WriteObject(client.SystemManagementService.GetVIAccount(_name ?? new[] { "*" }, User, Group), true);
         }
         else
         {
            // In the Id set, Domain and Id may each be null, and this code passes them through
            // unchanged.
            WriteObject(
               client.SystemManagementService.GetVIAccount(
                  Domain,
                  _id,
                  User,
                  Group
                  ),
               true);
         }

         return null;
      }

      /// <summary>
      /// Process record for the final error handling.
      /// </summary>
      protected override void EndProcessingErrorHandled()
      {
         ReportErrorIfNotFound();

         base.EndProcessingErrorHandled();
      }

      /// <summary>
      /// Reports error if some of the retrieved MO's are not found.
      /// </summary>
      private void ReportErrorIfNotFound()
      {
         List<VIAccountInterop> coreUsers = new List<VIAccountInterop>();
         List<VIAccountInterop> coreGroups = new List<VIAccountInterop>();
         // Found accounts are split by runtime type, and anything that is not a user account
         // counts as a group.
         foreach (VIAccountInterop current in _outputHelper.OutputCache.Values)
         {
            if (current is VIUserAccountInterop)
            {
               coreUsers.Add(current);
            }
            else
            {
               coreGroups.Add(current);
            }
         }

         if (User)
         {
            // The property looked up is named "Id" via the parameter-set constant. The Id values
            // are compared only against accounts of the requested kind.
            _outputHelper.ReportErrorIfNotFound(_id, typeof (VIAccount).GetProperty(ID_PARAMETER_SET), coreUsers);
         }

         if (Group)
         {
            _outputHelper.ReportErrorIfNotFound(_id, typeof (VIAccount).GetProperty(ID_PARAMETER_SET), coreGroups);
         }

         var coreAccounts = new List<VIAccountInterop>();
         coreAccounts.AddRange(coreUsers);
         coreAccounts.AddRange(coreGroups);
         // Checked against users and groups together, so the domain is reported missing only if no
         // account of either kind matched.
         if (!string.IsNullOrEmpty(Domain) && _id == null) // only report if filtering by domain alone (without Id)
         {
            _outputHelper.ReportErrorIfNotFound(new[] { Domain },
                                                typeof (VIAccount).GetProperty("Domain"),
                                                coreAccounts);
         }
      }

      #endregion
   }

   #endregion
}
