/*
 * Updates DRS VM-to-host rules, optionally changing their enabled state, name, type, VM group and
 * host group. DoWork runs in two passes. The first confirms each rule, drops any rule whose
 * requested groups sit on a different cluster, and buckets the rest by cluster id. The second
 * sends one SetDrsVMHostRule call per cluster with the whole bucket. Enabled and Type keep
 * "specified" flags so that omitted values reach the service as null. ValidateGroups reports each
 * cluster mismatch as an error without stopping the other rules.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Management.Automation;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.ViCore.Cmdlets.Utilities;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Cluster;
using EvteTo.VimAutomation.ViCore.Interop.V1.Service;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.Cluster;

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands
{
   [Cmdlet(VerbsCommon.Set, "DrsVMHostRule", SupportsShouldProcess = true, ConfirmImpact = ConfirmImpact.Medium)]
   [OutputType(typeof(DrsVMHostRule))]
   public class SetDrsVMHostRule : EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet.BaseCmdlet
   {
      #region private members

      /// <summary>
      /// The flags record whether Enabled or Type was bound. Their plain defaults, false and the
      /// enum's default value, cannot otherwise be told apart from a real choice.
      /// </summary>
      private bool _enabled;
      private bool _enabledSpecified;
      private DrsVMHostRuleType _type;
      private bool _typeSpecified;

      #endregion

      #region cmdlet parameters

      /// <summary>
      /// Gets/sets whether the DrsVMHostRule is enabled.
      /// </summary>
      [Parameter]
      public bool Enabled
      {
         get { return _enabled; }
         // Any assignment, including false, marks the value as given.
         set { _enabled = value; _enabledSpecified = true; }
      }

      /// <summary>
      /// Gets/sets the name of the DrsVMHostRule.
      /// </summary>
      [Parameter]
      public string Name { get; set; }

      /// <summary>
      /// Gets/sets the VMGroup of the DrsVMHostRule.
      /// </summary>
      [Parameter]
      [ObnArgumentTransformation(new Type[] { typeof(DrsClusterVMGroup) }, Critical = true)]
      public DrsClusterVMGroup VMGroup { get; set; }

      /// <summary>
      /// Gets/sets the VMHostGroup of the DrsVMHostRule.
      /// </summary>
      [Parameter]
      [ObnArgumentTransformation(new Type[] { typeof(DrsClusterVMHostGroup) }, Critical = true)]
      public DrsClusterVMHostGroup VMHostGroup { get; set; }

      /// <summary>
      /// Gets/sets the DrsRule to be updated.
      /// </summary>
      [Parameter(Position = 0, ValueFromPipeline = true)]
      [ViParameter(Mandatory = true)]
      [ObnArgumentTransformation(new Type[] { typeof(DrsVMHostRule) }, Critical = true)]
      [ValidateNotNullOrEmpty]
      public DrsVMHostRule[] Rule { get; set; }

      /// <summary>
      /// Gets/sets the type of the DrsVMHostRule.
      /// </summary>
      [Parameter]
      public DrsVMHostRuleType Type
      {
         get { return _type; }
         set { _type = value; _typeSpecified = true; }
      }

      [Parameter]
      [ObnArgumentTransformation(new Type[] { typeof(VIServer) }, Critical = true)]
      public VIServer[] Server { get; set; }

      /// <summary>
      /// Gets/sets whether the DrsRule should be run async.
      /// </summary>
      [Parameter]
      public SwitchParameter RunAsync { get; set; }

      #endregion

      #region BaseCmdLet implementation

      /// <summary>
      /// DoWork passes this same value to the service call for every cluster.
      /// </summary>
      protected override bool ShouldRunAsync
      {
         get { return RunAsync; }
      }

      protected override List<TaskInterop> DoWork(
         VIAutomation client,
         List<VIObjectCoreInterop> moList)
      {
         var retVal = new List<TaskInterop>();

         string actionCaption = Resources.Strings.ViCore_SetDrsVMHostRule_DoWork_Caption;

         // The list of drs rules that is going to forwarded to the server at the end of the loop.
         var clusterToDrsVMHostRule = new Dictionary<string, List<DrsVMHostRuleInterop>>();
         foreach (DrsVMHostRuleInterop drsVMHostRule in moList.Cast<DrsVMHostRuleInterop>())
         {
            string shouldMessageProcessingTarget = string.Format(
               Resources.Strings.ViCore_SetDrsVMHostRule_DoWork_ActionMessage,
               drsVMHostRule.Name);

            // ShouldProcess is evaluated first, so a declined rule is skipped without its groups
            // being checked. A rule that fails ValidateGroups is skipped after its errors have
            // been reported.
            if (!ShouldProcess(shouldMessageProcessingTarget, shouldMessageProcessingTarget, actionCaption) || !ValidateGroups(drsVMHostRule))
            {
               continue;
            }

            // group the rules by cluster
            if (!clusterToDrsVMHostRule.ContainsKey(drsVMHostRule.Cluster.Id))
            {
               clusterToDrsVMHostRule.Add(drsVMHostRule.Cluster.Id, new List<DrsVMHostRuleInterop>());
            }
            clusterToDrsVMHostRule[drsVMHostRule.Cluster.Id].Add(drsVMHostRule);
         }

         foreach (string clusterId in clusterToDrsVMHostRule.Keys)
         {
            // Each cluster has its own try block, so a VIM error on one cluster goes to the error
            // service and the remaining clusters are still sent. Other exception types are not
            // caught.
            try
            {
               // We want to update the DrsVMHostRules if we find any with the same key.
               List<DrsVMHostRuleInterop> drsVMHostRules = 
                  ParameterValidationUtil.UpdateRulesAndAlertForAlreadyRemoved(client, clusterToDrsVMHostRule[clusterId]);

               // The list returned by the utility, not the raw bucket, is what gets sent. The same
               // optional settings apply to every rule in the batch, and Enabled and Type become
               // null when they were not given.
               TaskInterop task = client.ComputeResourceService.SetDrsVMHostRule(drsVMHostRules,
                                                                                 _enabledSpecified ? (bool?)_enabled : null,
                                                                                 Name,
                                                                                 _typeSpecified ? (DrsVMHostRuleType?)_type : null,
                                                                                 MoHelper.ConvertToVersion<DrsClusterVMGroupInterop>(VMGroup),
                                                                                 MoHelper.ConvertToVersion<DrsClusterVMHostGroupInterop>(VMHostGroup),
                                                                                 ShouldRunAsync);
               if (task != null)
               {
                  retVal.Add(task);
               }
            }
            catch (EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.VimException e)
            {
               EvteTo.VimAutomation.Sdk.Interop.V1.CoreServiceFactory.CoreService.ErrorService.ProcessError(e);
            }
         }

         return retVal;
      }

      internal bool ValidateGroups(DrsVMHostRuleInterop drsVMHostRule)
      {
         // Both checks always run, so a rule whose VM group and host group both belong to another
         // cluster reports two errors. The result is false if either check fails, and a group that
         // was not supplied is not checked.
         bool retVal = true;

         // Clusters are compared by Uid: the group and the rule hold their own cluster objects.
         if (VMGroup != null && VMGroup.Cluster.Uid != drsVMHostRule.Cluster.Uid)
         {
            EvteTo.VimAutomation.Sdk.Interop.V1.CoreServiceFactory.CoreService.ErrorService.ProcessError(
               (EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.VimException)EvteTo.VimAutomation.ViCore.Util10.ExceptionHelper.NewInvalidArgument("ViCore_SetDrsVMHostRule_ValidateGroups_VMGroupDoesntResideOnCluster",
                                                                                       "VMGroup", new string[] { drsVMHostRule.Name }));
            retVal = false;
         }

         if (VMHostGroup != null && VMHostGroup.Cluster.Uid != drsVMHostRule.Cluster.Uid)
         {
            EvteTo.VimAutomation.Sdk.Interop.V1.CoreServiceFactory.CoreService.ErrorService.ProcessError(
               (EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.VimException)EvteTo.VimAutomation.ViCore.Util10.ExceptionHelper.NewInvalidArgument("ViCore_SetDrsVMHostRule_ValidateGroups_VMHostGroupDoesntResideOnCluster",
                                                                                       "VMHostGroup", new string[] { drsVMHostRule.Name }));
            retVal = false;
         }

         return retVal;
      }

      protected override void GetMoListFromCmdletParameter(out IList<EvteTo.VimAutomation.Sdk.Interop.V1.VIObjectCoreInterop> moList,
                                                           out string parameterName,
                                                           out bool isServerParameterObnOnly)
      {
         // The Rule array becomes the target list, reported under the name DrsVMHostRule, with
         // isServerParameterObnOnly set to true.
         moList = MoHelper.ConvertToVersion<EvteTo.VimAutomation.Sdk.Interop.V1.VIObjectCoreInterop>(Rule);
         parameterName = "DrsVMHostRule";
         isServerParameterObnOnly = true;
      }

      protected override Type[] AffectedObjectTypes
      {
         [DebuggerStepThrough]
         get { return null; }
      }

      #endregion
   }
}
