/*
 * Serves Get-DrsRule as a front end that binds and checks parameters. The rule lookup runs in
 * GetDrsRuleWorker, which CreateWorker builds for each connection with the cluster list and the
 * VM, Name, VMHost and Type filters. Before base validation, it warns when VMHost is given or when
 * Type asks for VMHostAffinity. GetMoListFromCmdletParameter supplies the clusters, and
 * ConnectionListFromParameter supplies the connections from Server. After the workers finish,
 * EndProcessingErrorHandled reports names that matched nothing, and this class's own DoWork only
 * throws.
 */
using System;
using System.Collections.Generic;
using System.Management.Automation;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.ViCore.Cmdlets.Resources;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet;
using BaseCmdlet = EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet.BaseCmdlet;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using VIObjectCoreInterop = EvteTo.VimAutomation.Sdk.Interop.V1.VIObjectCoreInterop;

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands
{
   /// <summary>
   /// VMHost belongs only to the VMHostRule set and Type only to Default, so the two can't be given
   /// together.
   /// </summary>
   [Cmdlet(VerbsCommon.Get, "DrsRule", DefaultParameterSetName = "Default",
      SupportsShouldProcess = false,
      ConfirmImpact = ConfirmImpact.None)]
   [OutputType(typeof(Types.V1.Cluster.DrsRule))]
   public class GetDrsRule : BaseCmdlet, ParallelConnectionExecutor
   {
      /// <summary>
      /// These names must stay equal to the ParameterSetName values, and DefaultParameterSet must
      /// equal the literal "Default" in the Cmdlet attribute.
      /// </summary>
      private const string VMHostRuleParameterSet = "VMHostRule";
      private const string DefaultParameterSet = "Default";

      #region Parameters

      [Parameter(Position = 0)]
      [ValidateNotNullOrEmpty]
      public String[] Name { get; set; }

      /// <summary>
      /// Cluster, VM and VMHost all accept pipeline input, and the mandatory flag for Cluster comes
      /// from ViParameter rather than Parameter.
      /// </summary>
      [Parameter(Position = 1, ValueFromPipeline = true)]
      [ValidateNotNullOrEmpty]
      [ViParameter(Mandatory = true)]
      [ObnArgumentTransformation(typeof(Types.V1.Inventory.Cluster))]
      public Types.V1.Inventory.Cluster[] Cluster { get; set; }

      [Parameter(Position = 2, ValueFromPipeline = true)]
      [ValidateNotNullOrEmpty]
      [ObnArgumentTransformation(typeof(Types.V1.Inventory.VirtualMachine), Critical = true)]
      public Types.V1.Inventory.VirtualMachine[] VM { get; set; }

      /// <summary>
      /// Passed to the worker unchanged, where a non-empty value turns off the default of leaving
      /// VM-host rules out.
      /// </summary>
      [Parameter(ParameterSetName = VMHostRuleParameterSet, ValueFromPipeline = true)]
      [Alias("Host")]
      [ObnArgumentTransformation(typeof(Types.V1.Inventory.VMHost), Critical = true)]
      public Types.V1.Inventory.VMHost[] VMHost { get; set; }

      /// <summary>
      /// When both this and VMHost are empty, the worker searches only VMAffinity and
      /// VMAntiAffinity rules.
      /// </summary>
      [Parameter(ParameterSetName = DefaultParameterSet)]
      public Types.V1.Cluster.ResourceSchedulingRuleType[] Type { get; set; }

      [Parameter]
      [ObnArgumentTransformation(typeof(VIServer), Critical = true)]
      public new VIServer[]
         Server
      { get; set; }

      #endregion Parameters

      #region IClassCommand implementation

      public override List<Sdk.Types.V1.VIConnection> ConnectionListFromParameter
      {
         get { return GetConnectionListFromParameter(Server); }
      }

      protected override Type[] AffectedObjectTypes
      {
         get { return null; }
      }

      #endregion IClassCommand implementation

      #region Public methods

      /// <summary>
      /// Both warnings are written before the base validation runs. VMHost, and asking for VM-host
      /// rules by Type, are still honored after the warning.
      /// </summary>
      protected override void TryValidateParameterList_OnBeginProcessing()
      {
         if (VMHost != null)
         {
            MessageHelper.WriteObsoleteWarning(Strings.Core_GetDrsRule_TryValidateParameterList_OnBeginProcessing_VMHostObsolete);
         }

         // Array.Exists checks every element, so a single VMHostAffinity anywhere in Type is
         // enough to raise the warning, and a null Type skips the check.
         if (Type != null && Array.Exists(Type, e => e == Types.V1.Cluster.ResourceSchedulingRuleType.VMHostAffinity))
         {
            MessageHelper.WriteObsoleteWarning(Strings.Core_GetDrsRule_TryValidateParameterList_OnBeginProcessing_VMHostRuleRetrievalObsolete);
         }
         // Runs after the warnings, so they are written before any check the base class makes.
         base.TryValidateParameterList_OnBeginProcessing();
      }

      protected override void GetMoListFromCmdletParameter(out IList<VIObjectCoreInterop> moList,
         out string parameterName, out bool isServerParameterObnOnly)
      {
         parameterName = "Cluster";
         // ConvertToVersion yields interop objects, which the worker later casts to ClusterInterop
         // one by one.
         moList = MoHelper.ConvertToVersion<VIObjectCoreInterop>(Cluster);
         // Unlike Get-DrsRecommendation, servers here may be resolved from objects and not only
         // from names.
         isServerParameterObnOnly = false;
      }

      protected override List<TaskInterop> DoWork(VIAutomation client, List<Interop.V1.VIObjectCoreInterop> moList)
      {
         // The lookup happens in the worker's DoWork, so this override only throws.
         throw new NotImplementedException("The cmdlet logic is implemented in GetDrsRuleWorker class");
      }

      /// <summary>
      /// Reports each requested rule name that produced no output after all connections have run.
      /// </summary>
      protected override void EndProcessingErrorHandled()
      {
         // Runs before the base end step, so the not-found errors come ahead of anything that step
         // writes.
         _outputHelper.ReportErrorIfNotFound(Name);
         base.EndProcessingErrorHandled();
      }

      #endregion Public methods

      public Sdk.Util10Ps.BaseCmdlet.CmdletWorker CreateWorker(ThreadSafeList outputSink, string connectionId, List<VIObjectCoreInterop> moList)
      {
         // DowncastList turns the list into the ViCore interop type the worker expects. The
         // filters pass as bound, so VMHost and Type may be null and the worker fills in the
         // default.
         return new GetDrsRuleWorker(outputSink, connectionId, CommonUtil.DowncastList<VIObjectCoreInterop, Interop.V1.VIObjectCoreInterop>(moList), VM, Name, VMHost, Type);
      }

      public void WriteOutput(object obj)
      {
         WriteObject(obj);
      }
   }
}
