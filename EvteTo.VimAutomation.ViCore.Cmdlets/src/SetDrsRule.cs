/*
 * Updates one or more DRS rules taken from the pipeline, applying the same optional new name,
 * enabled state and VM list to each. For each record, the supplied VM list is first checked for
 * repeated ids. GetMoListFromCmdletParameter then names the Rule array as the targets, and DoWork
 * makes one compute-resource service call per rule and collects the returned tasks. Enabled
 * carries a separate flag so that, when it is omitted, the service receives null rather than
 * false. A failure on one rule is written as a non-terminating error, so the remaining rules are
 * still processed.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Management.Automation;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.ViCore.Cmdlets.Resources;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Cluster;
using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Interop.V1.Service;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.Cluster;
using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands
{
   [Cmdlet(VerbsCommon.Set, "DrsRule", SupportsShouldProcess = true, ConfirmImpact = ConfirmImpact.Medium)]
   [OutputType(typeof(DrsVMAffinityRule))]
   public class SetDrsRule : EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet.BaseCmdlet
   {
      #region private members

      /// <summary>
      /// These are backing fields for the parameters. _enabledSpecified is set only by the Enabled
      /// setter and tells DoWork whether a value was given at all.
      /// </summary>
      private DrsRule[] _rule;
      private string _name;
      private bool _enabled;
      private bool _enabledSpecified;
      private VirtualMachine[] _vm;
      private bool _runAsync;
      private VIServer[] _server;

      #endregion

      #region commandlet parameters

      /// <summary>
      /// Gets/sets the enabled state of the rule.
      /// </summary>
      [Parameter(Position = 0)]
      [ValidateNotNullOrEmpty]
      public bool Enabled
      {
         [DebuggerStepThrough]
         get { return _enabled; }
         // Any assignment marks the value as given, so an explicit false is still sent to the
         // service, while leaving the parameter out sends null.
         set { _enabled = value; _enabledSpecified = true; }
      }

      /// <summary>
      /// Gets/sets the DrsRule to be updated.
      /// </summary>
      [Parameter(Mandatory = true, Position = 1, ValueFromPipeline = true)]
      [ValidateNotNullOrEmpty]
      public DrsRule[] Rule
      {
         [DebuggerStepThrough]
         get { return _rule; }
         set { _rule = value; }
      }

      /// <summary>
      /// Gets/sets the name of the DrsRule.
      /// </summary>
      [Parameter]
      public string Name
      {
         [DebuggerStepThrough]
         get { return _name; }
         set { _name = value; }
      }

      /// <summary>
      /// Gets/sets the virtual machines of the DrsRule.
      /// </summary>
      [Parameter]
      [ValidateNotNullOrEmpty]
      [ObnArgumentTransformation(new Type[] { typeof(VirtualMachine) })]
      public VirtualMachine[] VM
      {
         [DebuggerStepThrough]
         get { return _vm; }
         set { _vm = value; }
      }

      /// <summary>
      /// Gets/sets whether the DrsRule should be run async.
      /// </summary>
      [Parameter]
      public SwitchParameter RunAsync
      {
         [DebuggerStepThrough]
         get { return _runAsync; }
         [DebuggerStepThrough]
         set { _runAsync = value; }
      }

      [Parameter]
      [ObnArgumentTransformation(new Type[] { typeof(VIServer) }, Critical = true)]
      public VIServer[] Server
      {
         [DebuggerStepThrough]
         get { return _server; }
         [DebuggerStepThrough]
         set { _server = value; }
      }

      #endregion

      #region constructors

      public SetDrsRule()
      {
         this._parameterBackupHelper.SetPropertySkipList(new string[] { "Enabled" });
      }

      #endregion

      /// <summary>
      /// This reads the RunAsync backing field directly; DoWork passes the same value to the
      /// service call.
      /// </summary>
      protected override bool ShouldRunAsync
      {
         [DebuggerStepThrough]
         get { return _runAsync; }
      }

      protected override Type[] AffectedObjectTypes
      {
         get
         {
            return null;
         }
      }

      protected override bool TryValidateParameterListEx_OnProcessRecord()
      {
         // With no VM list there is nothing to compare, and validation returns true.
         if (_vm != null)
         {
            // check for duplicated objects
            var processedIds = new List<string>();
            // Ids already seen are kept in a list. For VMs a, b, a, the third item finds a already
            // recorded and a distributed terminating error is thrown instead of continuing.
            foreach (VirtualMachine vm in _vm)
            {
               if (processedIds.Contains(vm.Id))
               {
                  //create new terminating error
                  throw EvteTo.VimAutomation.Sdk.Util10.ErrorHandling.ExceptionHelper.MakeDistributedTerminatingError<EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.VimException>(
                                                             EvteTo.VimAutomation.Sdk.Util10.ErrorHandling.ExceptionHelper.CreateClientSideException(
                                                                                                                           "Core_NewDrsRule_TryValidateParameterList_VMConflict",
                                                                                                                           EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory.Logic,
                                                                                                                           null,
                                                                                                                           null,
                                                                                                                           typeof(EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.VimException),
                                                                                                                           ResourceHelper.ResourceService));
               }
               processedIds.Add(vm.Id);
            }
         }
         return true;
      }

      protected override void GetMoListFromCmdletParameter(out IList<EvteTo.VimAutomation.Sdk.Interop.V1.VIObjectCoreInterop> moList,
                                                           out string parameterName,
                                                           out bool isServerParameterObnOnly)
      {
         // The Rule array becomes the target list, converted to interop form and reported under
         // the name "Rule".
         parameterName = RuleParameterName;
         moList = MoHelper.ConvertToVersion<EvteTo.VimAutomation.Sdk.Interop.V1.VIObjectCoreInterop>(_rule);
         isServerParameterObnOnly = false;
      }

      public override List<EvteTo.VimAutomation.Sdk.Types.V1.VIConnection> ConnectionListFromParameter
      {
         get
         {
            // Connections come from the Server parameter through the shared base helper.
            return EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet.BaseCmdlet.GetConnectionListFromParameter(this.Server);
         }
      }

      protected override List<TaskInterop> DoWork(VIAutomation client,
                                                  List<VIObjectCoreInterop> moList)
      {
         var retVal = new List<TaskInterop>();

         string actionCaption = Strings.Core_SetDrsRule_DoWork_ActionCaption;
         // Each rule gets its own confirmation and service call. The try block sits inside the
         // loop, so an error on one rule does not stop the others.
         foreach (DrsRuleInterop drsRule in moList.Cast<DrsRuleInterop>())
         {
            try
            {
               string shouldMessageProcessingTarget = string.Format(
                  Strings.Core_SetDrsRule_DoWork_ActionMessage,
                  Strings.Core_SetDrsRule_OperationName,
                  drsRule.Name);

               if (ShouldProcess(
                      shouldMessageProcessingTarget,
                      shouldMessageProcessingTarget,
                      actionCaption))
               {
                  // The same name, enabled value and VM list are sent for every rule. Enabled
                  // becomes null when it was not given, and ShouldRunAsync carries the RunAsync
                  // switch.
                  TaskInterop task = client.ComputeResourceService.SetDrsRule(drsRule,
                     _name,
                     _enabledSpecified ? (bool?)_enabled : null,
                     MoHelper.ConvertToVersion<VirtualMachineInterop>(_vm),
                     ShouldRunAsync);
                  if (task != null)
                  {
                     retVal.Add(task);
                  }
               }
            }
            catch (EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.VimException e)
            {
               // VIM errors go through the instance message helper. Any other exception goes
               // through the static helper together with the client's connection id. Both are
               // reported as non-terminating.
               this._messageHelper.WriteNonTerminatingError(e);
            }
            catch (Exception e)
            {
               MessageHelper.WriteNonTerminatingError(e, client.ConnectionId);
            }
         }

         return retVal;
      }

      #region constants

      /// <summary>
      /// This is the parameter name reported with the target list in GetMoListFromCmdletParameter.
      /// </summary>
      private const string RuleParameterName = "Rule";

      #endregion
   }
}
