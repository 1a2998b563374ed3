using System;
using System.Collections.Generic;
using System.Linq;
using System.Management.Automation;
using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.ViCore.Cmdlets.Resources;
using EvteTo.VimAutomation.ViCore.Cmdlets.Utilities;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Cluster;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.Cluster;
using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
using VIObjectCoreInterop = EvteTo.VimAutomation.ViCore.Interop.V1.VIObjectCoreInterop;

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands
{
   #region remove-drsclustergroup

   /// <summary>
   /// <para type="synopsis">Removes VM or host DRS group from a DRS cluster.</para>
   /// <para type="description">The Remove-DrsClusterGroup cmdlet removes a VM or a host DRS group from a DRS cluster.</para>
   /// <para type="link">Get-DrsClusterGroup</para>
   /// <para type="link">New-DrsClusterGroup</para>
   /// <para type="link">Set-DrsClusterGroup</para>
   /// </summary>
   /// <example>
   ///   <code>PS C:\> Get-VM vm-01 | New-DrsClusterGroup -Name VM-Group-01 | Remove-DrsClusterGroup -RunAsync</code>
   ///   <para>This command removes the VM DRS group named VM-Group-01 from the cluster to which it belongs.</para>
   /// </example>
   /// <example>
   ///   <code>PS C:\> Get-VM vm-01 | New-DrsClusterGroup -Name VM-Group-01 | Remove-DrsClusterGroup</code>
   ///   <para>This command removes the VM DRS group named VM-Group-01 from the cluster to which it belongs.</para>
   /// </example>
   [Cmdlet(VerbsCommon.Remove, "DrsClusterGroup",
      ConfirmImpact = ConfirmImpact.High, SupportsShouldProcess = true)]
   [OutputType(typeof(void))]
   public class RemoveDrsClusterGroup : EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet.BaseCmdlet
   {
      #region Parameters

      /// <summary>
      /// <para type="description">The name of the DRS cluster group.</para>
      /// </summary>
      [Parameter(Position = 0, ValueFromPipeline = true, Mandatory = true)]
      [ViParameter(Mandatory = true)]
      [ValidateNotNullOrEmpty]
      [ObnArgumentTransformation(typeof(DrsClusterVMGroup), typeof(DrsClusterVMHostGroup))]
      public DrsClusterGroup[] DrsClusterGroup { get; set; }


      /// <summary>
      /// <para type="description">Runs the operation asynchronously.</para>
      /// <para type="description">When this parameter is set the cmdlet will not wait for the operation to complete, but will return a task instead.</para>
      /// </summary>
      [Parameter]
      public SwitchParameter RunAsync { get; set; }

      /// <summary>
      /// <para type="description">The servers on which the operation is performed.</para>
      /// </summary>
      [Parameter]
      [ObnArgumentTransformation(typeof(VIServer), Critical = true)]
      public VIServer[] Server { get; set; }
      #endregion

      #region Cmdlet cycle

      protected override bool ShouldRunAsync
      {
         get { return RunAsync; }
      }

      protected override Type[] AffectedObjectTypes
      {
         get
         {
            // Null means no object types are listed as affected by this removal.
            return null;
         }
      }

      protected override void GetMoListFromCmdletParameter(out IList<EvteTo.VimAutomation.Sdk.Interop.V1.VIObjectCoreInterop> moList, out string parameterName, out bool isServerParameterObnOnly)
      {
         parameterName = "DrsClusterGroup";
         moList = MoHelper.ConvertToVersion<EvteTo.VimAutomation.Sdk.Interop.V1.VIObjectCoreInterop>(DrsClusterGroup);
         isServerParameterObnOnly = true;
      }

      protected override List<TaskInterop> DoWork(VIAutomation client, List<VIObjectCoreInterop> moList)
      {
         var resultList = new List<TaskInterop>();
         // Groups are bucketed by their cluster's Uid so each cluster gets one removal call and
         // one confirmation. For example, groups A and B in cluster X and C in Y give two calls: X
         // with A,B and Y with C.
         Dictionary<string, List<DrsClusterGroupInterop>> groupDictionary =
            new Dictionary<string, List<DrsClusterGroupInterop>>();
         string actionCaption = Strings.Core_RemoveDrsClusterGroup_DoWork_ActionCaption;
         foreach (DrsClusterGroupInterop group in moList)
         {
            if (!groupDictionary.ContainsKey(group.Cluster.Uid))
            {
               groupDictionary.Add(group.Cluster.Uid, new List<DrsClusterGroupInterop>());
            }
            // A group given twice appears twice in its cluster's list; nothing here removes
            // duplicates.
            groupDictionary[group.Cluster.Uid].Add(group);
         }
         // Each cluster has its own try block, so a failure on one cluster does not skip the rest.
         foreach (string key in groupDictionary.Keys)
         {
            try
            {
               // The prompt lists every group name for the cluster joined with commas, and the
               // user confirms or declines them all together.
               string keyWord = string.Join(",", groupDictionary[key].Select(group => group.Name));
               string actionMessage = string.Format(
                 Strings.Core_RemoveDrsClusterGroup_DoWork_ActionMessage, keyWord);
               if (ShouldProcess(actionMessage, actionMessage, actionCaption))
               {
                  // The RunAsync choice is passed down; a null task (for example in sync mode) is
                  // simply not added.
                  var task = client.ComputeResourceService.RemoveDrsClusterGroup(groupDictionary[key],
                                                                                 ShouldRunAsync);
                  if (task != null)
                     resultList.Add(task);
               }
            }
            catch (VimException vimException)
            {
               // Both catches write non-terminating errors, so the pipeline keeps running;
               // VimException comes first because it is the more specific type.
               _messageHelper.WriteNonTerminatingError(vimException);
            }
            catch (Exception e)
            {
               MessageHelper.WriteNonTerminatingError(e, client.ConnectionId);
            }
         }
         return resultList;
      }

      #endregion
   }

   #endregion

   #region remove-drsrule

   /// <summary>
   /// <para type="synopsis">Removes a DRS rule from a DRS cluster.</para>
   /// <para type="description">The Remove-DrsRule cmdlet removes a DRS rule from a DRS cluster.</para>
   /// <para type="link">Set-DrsRule</para>
   /// <para type="link">Get-DrsRule</para>
   /// <para type="link">New-DrsRule</para>
   /// </summary>
   /// <example>
   ///   <code>PS C:\> Get-Cluster Cluster-01 | Get-DrsRule AffinityRule01 | Remove-DrsRule</code>
   /// </example>
   [Cmdlet(VerbsCommon.Remove, "DrsRule",
      ConfirmImpact = ConfirmImpact.High, SupportsShouldProcess = true)]
   [OutputType(typeof(void))]
   public class RemoveDrsRule : EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet.BaseCmdlet
   {
      private DrsRule[] _rule;
      private bool _runAsync;

      #region Parameters

      /// <summary>
      /// <para type="description">The DRSRule to be removed.</para>
      /// </summary>
      [Parameter(Position = 0, ValueFromPipeline = true, Mandatory = true)]
      [ValidateNotNullOrEmpty]
      public DrsRule[] Rule
      {
         get { return _rule; }
         set { _rule = value; }
      }

      /// <summary>
      /// <para type="description">Runs the remove operation asynchronously.</para>
      /// </summary>
      [Parameter]
      public SwitchParameter RunAsync
      {
         get { return _runAsync; }
         set { _runAsync = value; }
      }
      #endregion

      #region Cmdlet cycle

      protected override bool ShouldRunAsync
      {
         get { return _runAsync; }
      }

      protected override Type[] AffectedObjectTypes
      {
         get
         {
            return null;
         }
      }

      protected override void GetMoListFromCmdletParameter(out IList<EvteTo.VimAutomation.Sdk.Interop.V1.VIObjectCoreInterop> moList, out string parameterName, out bool isServerParameterObnOnly)
      {
         parameterName = "Rule";
         moList = MoHelper.ConvertToVersion<EvteTo.VimAutomation.Sdk.Interop.V1.VIObjectCoreInterop>(_rule);
         // False here, unlike the other cmdlets, so Server is not limited to resolving names for
         // rules.
         isServerParameterObnOnly = false;
      }

      protected override List<TaskInterop> DoWork(VIAutomation client, List<VIObjectCoreInterop> moList)
      {
         var resultList = new List<TaskInterop>();
         string actionCaption = Strings.Core_RemoveDrsRule_DoWork_ActionCaption;
         foreach (DrsRuleInterop rule in moList)
         {
            try
            {
               // The operation name string is put into the message format along with the rule
               // name.
               string actionMessage = string.Format(Strings.Core_RemoveDrsRule_DoWork_ActionMessage,
                                                    Strings.Core_RemoveDrsRule_OperationName, rule.Name);
               if (ShouldProcess(actionMessage, actionMessage, actionCaption))
               {
                  // Each rule is removed in its own call, unlike VM-host rules, which are batched
                  // by cluster.
                  var task = client.ComputeResourceService.RemoveDrsRule(rule, ShouldRunAsync);
                  if (task != null)
                     resultList.Add(task);
               }
            }
            catch (VimException vimException)
            {
               _messageHelper.WriteNonTerminatingError(vimException);
            }
            catch (Exception e)
            {
               MessageHelper.WriteNonTerminatingError(e, client.ConnectionId);
            }
         }

         return resultList;
      }

      #endregion
   }

   #endregion

   /// <summary>
   /// Cmdlet for removing DRS vmhost rules from a DRS-enabled cluster. DRS rules
   /// control the placement of VMs on cluster hosts based on the cluster's 
   /// resources and the needs of the virtual machines.
   /// </summary>
   /// <example>
   ///   <code>PS C:\> Get-Cluster Cluster-01 | Get-DrsVMHostRule vmHostRule01 | Remove-DrsVMHostRule</code>
   /// </example>
   [Cmdlet(VerbsCommon.Remove, "DrsVMHostRule",
      SupportsShouldProcess = true,
      ConfirmImpact = ConfirmImpact.High)]
   public class RemoveDrsVMHostRule : EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet.BaseCmdlet
   {
      [Parameter(Position = 0, ValueFromPipeline = true)]
      [ViParameter(Mandatory = true)]
      [ObnArgumentTransformation(typeof(DrsVMHostRule))]
      [ValidateNotNull]
      public DrsVMHostRule[] Rule { get; set; }

      [Parameter]
      [ObnArgumentTransformation(typeof(VIServer), Critical = true)]
      public VIServer[] Server { get; set; }

      [Parameter]
      public SwitchParameter RunAsync { get; set; }
      #region Cmdlet cycle

      protected override bool ShouldRunAsync
      {
         get { return RunAsync; }
      }

      protected override List<TaskInterop> DoWork(VIAutomation client, List<VIObjectCoreInterop> moList)
      {
         var result = new List<TaskInterop>();

         var actionCaption =
            Strings.ViCore_RemoveDrsVMHostRule_DoWork_Caption;
         Dictionary<string, List<DrsVMHostRuleInterop>> clusterDictionary =
            new Dictionary<string, List<DrsVMHostRuleInterop>>();
         // Confirmation happens per rule before grouping, so only the rules the user accepts are
         // put into the cluster buckets.
         foreach (DrsVMHostRuleInterop rule in moList)
         {
            var actionMessage = string.Format(Strings.ViCore_RemoveDrsVMHostRule_DoWork_ActionMessage,
                                              rule.Name);
            if (ShouldProcess(actionMessage, actionMessage, actionCaption))
            {
               // Rules are keyed by cluster Id (the group cmdlet uses Uid) so that each cluster
               // gets one removal call.
               if (!clusterDictionary.ContainsKey(rule.Cluster.Id))
               {
                  clusterDictionary.Add(rule.Cluster.Id, new List<DrsVMHostRuleInterop>());
               }
               clusterDictionary[rule.Cluster.Id].Add(rule);
            }
         }
         foreach (string key in clusterDictionary.Keys)
         {
            try
            {

               // The rule list is refreshed against the server first, and the user is alerted
               // about rules that are already gone.
               List<DrsVMHostRuleInterop> list = ParameterValidationUtil.UpdateRulesAndAlertForAlreadyRemoved
                 (client, clusterDictionary[key]);
               // Unlike the other cmdlets, the result is added without a null check, so a null
               // task ends up in the output list.
               result.Add(client.ComputeResourceService.RemoveDrsVMHostRule(list, ShouldRunAsync));
            }
            catch (VimException exception)
            {
               // Only VimException is caught here; any other exception ends the cmdlet.
               CoreServiceFactory.CoreService.ErrorService.ProcessError(exception);
            }
         }
         return result;
      }

      protected override void GetMoListFromCmdletParameter(out IList<EvteTo.VimAutomation.Sdk.Interop.V1.VIObjectCoreInterop> moList, out string parameterName, out bool isServerParameterObnOnly)
      {
         moList = MoHelper.ConvertToVersion<EvteTo.VimAutomation.Sdk.Interop.V1.VIObjectCoreInterop>(Rule);
         // This name differs from the property name Rule and is used when resolving objects by
         // name.
         parameterName = "DrsVMHostRule";
         isServerParameterObnOnly = true;
      }

      protected override Type[] AffectedObjectTypes => null;

      #endregion
   }
}
