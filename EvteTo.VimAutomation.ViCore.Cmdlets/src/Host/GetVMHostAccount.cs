/*
 * Looks up local accounts on hosts, returning user accounts, group accounts or both, and reports
 * any requested id that none of the results matched. Per record, the cmdlet falls back to user
 * accounts when neither switch is given. For each connection it builds a GetVMHostAccountWorker,
 * which carries the switches and ids and asks the system management service for the chosen account
 * kinds. Output reaches the pipeline through WriteOutput. When processing ends, the cached output
 * is split into user and group accounts, and each list is checked against the requested ids. The
 * cmdlet's own DoWork is never meant to run.
 */
using System;
using System.Collections.Generic;
using System.Management.Automation;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.ErrorHandling;
using EvteTo.VimAutomation.ViCore.Interop.V1.Host.Account;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.Host.Account;
using EvteTo.VimAutomation.Sdk.Util10.ErrorHandling;
using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
using System.ComponentModel.Design;
using EvteTo.VimAutomation.ViCore.Types.V1.PermissionManagement;

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Host
{
   [Cmdlet(VerbsCommon.Get, "VMHostAccount")]
   [OutputType(typeof(HostAccount))]
   public class GetVMHostAccount : Util10Ps.BaseCmdlet.BaseCmdlet, Sdk.Util10Ps.BaseCmdlet.ParallelConnectionExecutor
   {
      #region private members

      /// <summary>
      /// Both switches start false, and the Group and User pair decides which account kinds the
      /// worker queries and which result lists are checked for missing ids.
      /// </summary>
      private bool _group = false;
      private bool _user = false;
      private string[] _id;
      private VIServer[] _server;
      #endregion

      #region Public properties
      [Parameter()]
      public SwitchParameter Group
      {
         get { return _group; }
         set { _group = value; }
      }

      [Parameter()]
      public SwitchParameter User
      {
         get { return _user; }
         set { _user = value; }
      }

      [Parameter(Position = 0)]
      [Alias("Name")]
      public string[] Id
      {
         get { return _id; }
         set { _id = value; }
      }

      [Parameter(ValueFromPipeline = true)]
      [ObnArgumentTransformation(typeof(VIServer), Critical = true)]
      public VIServer[] Server
      {
         get { return _server; }
         set { _server = value; }
      }
      #endregion

      #region Override properties
      public override List<Sdk.Types.V1.VIConnection> ConnectionListFromParameter
      {
         get { return GetConnectionListFromParameter(Server); }
      }
      #endregion

      protected override Type[] AffectedObjectTypes
      {
         get
         {
            // The cmdlet doesn't change objects on the server.
            return null;
         }
      }

      protected override bool TryValidateParameterListEx_OnProcessRecord()
      {
         // This runs per record and never rejects input. It only sets the user default on the
         // field itself, so CreateWorker and ReportErrorIfNotFound read the adjusted value.
         if (!_group && !_user)
         {
            //If no parameter specificed, default to user.
            _user = true;
         }

         return true;
      }

      protected override List<ViCore.Interop.V1.Task.TaskInterop> DoWork(VIAutomation client, List<VIObjectCoreInterop> moList)
      {
         throw new NotImplementedException("The cmdlet logic is implemented in GetVMHostAccountWorker class");
      }

      protected override void EndProcessingErrorHandled()
      {
         // Missing ids are reported before the base end processing runs.
         ReportErrorIfNotFound();
         base.EndProcessingErrorHandled();
      }

      private void ReportErrorIfNotFound()
      {
         List<HostUserAccountInterop> user = new List<HostUserAccountInterop>();
         List<HostGroupAccountInterop> group = new List<HostGroupAccountInterop>();
         // Each cached output value is sorted by runtime type: user accounts go to one list, and
         // any other account is cast to a group account.
         foreach (HostAccountInterop acc in ((IDictionary<string, object>)_outputHelper.OutputCache).Values)
         {
            if (acc is HostUserAccountInterop)
            {
               user.Add((HostUserAccountInterop)acc);
            }
            else
            {
               group.Add((HostGroupAccountInterop)acc);
            }
         }

         // Users and groups are checked separately, so an id found only among groups is still
         // reported as missing when User is set.
         // The default to users made per record is undone with the record's parameters.
         if (_user || !_group)
         {
            // This runs when User is set or when neither switch is. For example, ids "a" and "b"
            // with only "a" among the user results reports "b", matched against VIAccount.Id.
            _outputHelper.ReportErrorIfNotFound(_id, typeof(VIAccount).GetProperty("Id"), user);
         }
         if (_group)
         {
            _outputHelper.ReportErrorIfNotFound(_id, typeof(VIAccount).GetProperty("Id"), group);
         }
      }

      #region ParallelConnectionExecutor methods

      public Sdk.Util10Ps.BaseCmdlet.CmdletWorker CreateWorker(Sdk.Util10.ThreadSafeList outputSink, string connectionId, List<Sdk.Interop.V1.VIObjectCoreInterop> moList)
      {
         // The worker gets the switch values and ids as they stand when it is built. With neither
         // switch given and the user default applied, it queries user accounts only.
         return new GetVMHostAccountWorker(outputSink, connectionId, Sdk.Util10.CommonUtil.DowncastList<Sdk.Interop.V1.VIObjectCoreInterop,VIObjectCoreInterop>(moList), _group, _user, _id);
      }

      #endregion

      #region CmdletWorker interface

      public void WriteOutput(object obj)
      {
         WriteObject(obj);
      }

      #endregion
   }

   public class GetVMHostAccountWorker : Util10Ps.BaseCmdlet.CmdletWorker
   {
      #region Private members

      /// <summary>
      /// These hold the cmdlet's switches and ids, fixed for the worker's lifetime.
      /// </summary>
      private readonly bool _group;
      private readonly bool _user;
      private readonly string[] _id;

      #endregion

      #region Constructors

      public GetVMHostAccountWorker(Sdk.Util10.ThreadSafeList outputSink, string connectionId, List<VIObjectCoreInterop> moList, bool group, bool user, string[] id)
         : base(outputSink, connectionId, moList)
      {
         _group = group;
         _id = id;
         _user = user;
      }

      #endregion

      protected override List<ViCore.Interop.V1.Task.TaskInterop> DoWork(List<VIObjectCoreInterop> moList)
      {
         // The two checks are independent, so with both switches set, group accounts are written
         // before user accounts.
         if (_group)
         {
            WriteOutput(Client.SystemManagementService.GetVmHostGroupAccount(_id), true);
         }
         if (_user)
         {
            WriteOutput(Client.SystemManagementService.GetVmHostUserAccount(_id), true);
         }

         // No server tasks are started here, so null is returned.
         return null;
      }

   }
}
