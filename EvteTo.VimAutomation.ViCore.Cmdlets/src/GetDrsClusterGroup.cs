/*
 * Implements the Get-DrsClusterGroup cmdlet, which turns its Cluster, VM or VMHost arguments into
 * a list of managed objects and hands them, with Name and Type, to a per-connection
 * GetDrsClusterGroupWorker. GetMoListFromCmdletParameter collects the bound objects and records
 * which parameters supplied them. CreateWorker builds a worker for one connection from that list.
 * The cmdlet's own DoWork always throws, so the lookup logic lives only in the worker. At the end
 * of processing, any Name pattern that matched nothing is reported as an error.
 */
using System;
using System.Collections.Generic;
using System.Management.Automation;
using EvteTo.VimAutomation.ViCore.Cmdlets.Resources;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Cluster;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.Cluster;
using EvteTo.VimAutomation.ViCore.Util10.VersionAdapters.V30;
using T30 = EvteTo.VimAutomation.ViCore.Types.V1.VersionAdapters.V30;
using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.ViCore.Util10;
using EvteTo.VimAutomation.Sdk.Util10.ErrorHandling;
using BaseCmdlet = EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet.BaseCmdlet;
using VIConnection = EvteTo.VimAutomation.Sdk.Types.V1.VIConnection;
using VIObjectCore = EvteTo.VimAutomation.Sdk.Types.V1.VIObjectCore;

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands
{
   /// <summary>
   /// The Get-DrsClusterGroup Cmdlet command.
   /// </summary>
   [Cmdlet(VerbsCommon.Get, "DrsClusterGroup", DefaultParameterSetName = DEFAULT_PARAMSET_NAME,
      ConfirmImpact = ConfirmImpact.None, SupportsShouldProcess = false)]
   [OutputType(typeof(DrsRule))]
   public class GetDrsClusterGroup : EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet.BaseCmdlet, ParallelConnectionExecutor
   {
      #region Constants

      /// <summary>
      /// VM alone selects the VM-group set, VMHost alone selects the host-group set, and Cluster or
      /// Type selects the default set. Name and Server belong to every set.
      /// </summary>
      private const string VMGROUP_PARAMSET_NAME = "DrsClusterVMGroup";
      private const string VMHOSTGROUP_PARAMSET_NAME = "DrsClusterVMHostGroup";
      private const string DEFAULT_PARAMSET_NAME = "Default";

      #endregion

      #region Parameter

      /// <summary>
      /// The Name parameter
      /// </summary>
      [Parameter(Position = 0)]
      [ValidateNotNullOrEmpty]
      public string[] Name { get; set; }

      /// <summary>
      /// The Cluster parameter.
      /// </summary>
      [Parameter(ValueFromPipeline = true, ParameterSetName = DEFAULT_PARAMSET_NAME, Position = 1)]
      [ObnArgumentTransformation(typeof(Cluster), Critical = true)]
      public Cluster[] Cluster { get; set; }

      /// <summary>
      /// The Type parameter.
      /// </summary>
      [Parameter(ParameterSetName = DEFAULT_PARAMSET_NAME)]
      public DrsClusterGroupType Type
      {
         get { return _type; }
         set { _type = value; }
      }
      /// <summary>
      /// If Type is not bound, this keeps the enum's default value, and that value is still passed
      /// to the worker.
      /// </summary>
      private DrsClusterGroupType _type;

      /// <summary>
      /// The Vm parameter.
      /// </summary>
      [Parameter(ValueFromPipeline = true, ParameterSetName = VMGROUP_PARAMSET_NAME, Position = 1)]
      [ObnArgumentTransformation(typeof(VirtualMachine), Critical = true)]
      public VirtualMachine[] VM { get; set; }

      /// <summary>
      /// The VMHost parameter.
      /// </summary>
      [Parameter(ValueFromPipeline = true, ParameterSetName = VMHOSTGROUP_PARAMSET_NAME, Position = 1)]
      [Alias("Host")]
      [ObnArgumentTransformation(typeof(VMHost), Critical = true)]
      public VMHost[] VMHost { get; set; }

      /// <summary>
      /// The server parameter.
      /// </summary>
      [Parameter]
      [ObnArgumentTransformation(typeof(VIServer), Critical = true)]
      public VIServer[] Server { get; set; }

      #endregion

      #region Abstract methods impelemntations

      public override List<VIConnection> ConnectionListFromParameter
      {
         get 
         { 
            // Resolves the connections to query from Server. What happens when Server is omitted
            // is decided by the shared helper.
            return BaseCmdlet.GetConnectionListFromParameter(Server);
         }
      }

      protected override Type[] AffectedObjectTypes
      {
         get { return null; }
      }

      /// <summary>
      /// Because the parameter sets keep Cluster, VM and VMHost apart, normally at most one of the
      /// three checks below adds anything.
      /// </summary>
      protected override void GetMoListFromCmdletParameter(out IList<EvteTo.VimAutomation.Sdk.Interop.V1.VIObjectCoreInterop> moList, out string parameterName, out bool isServerParameterObnOnly)
      {
         // Records the parameters that supplied objects, so their names can be reported with the
         // resulting list.
         var parameterNames = new List<string>();

         var list = new List<VIObjectCore>();

         if (Cluster != null)
         {
            list.AddRange(Cluster);
            parameterNames.Add("Cluster");
         }

         if (VM != null)
         {
            list.AddRange(VM);
            parameterNames.Add("VM");
         }

         if (VMHost != null)
         {
            list.AddRange(VMHost);
            parameterNames.Add("VMHost");
         }

         // Names are joined without spaces, so Cluster alone gives "Cluster", and no bound object
         // gives an empty string.
         parameterName = string.Join(",", parameterNames);
         // When nothing was bound, moList is null rather than an empty list, and that null reaches
         // CreateWorker as the worker's object list.
         moList = list.Count > 0 ? EvteTo.VimAutomation.Sdk.Util10.MoHelper.ConvertToVersion<EvteTo.VimAutomation.Sdk.Interop.V1.VIObjectCoreInterop>(list) : null;
         // The related objects come from their own parameters, not from the Server parameter.
         isServerParameterObnOnly = false;
      }

      /// <summary>
      /// Overwrite Do method since the method cannot be implemented in a simple form which takes in WCF
      /// objects and returns the output of the target operation.
      /// </summary>
      /// <param name="client">
      /// Object implementing all WSDL-based interfaces plus IDisposable for the target server.
      /// </param>
      /// <param name="moList">MoUuid of the target managed object.</param>
      /// <returns></returns>
      protected override List<TaskInterop> DoWork(VIAutomation client, List<VIObjectCoreInterop> moList)
      {
         // Every lookup runs through CreateWorker and GetDrsClusterGroupWorker instead, so any
         // call reaching this override fails.
         throw new NotImplementedException("The cmdlet logic is implemented in GetDrsClusterGroupWorker class");
      }

      /// <summary>
      /// The worker method for EndProcessing.
      /// The method is protected to allow the unit testing framework to call it.
      /// </summary>
      protected override void EndProcessingErrorHandled()
      {
         // Check that names were not typed wrongly
         _outputHelper.ReportErrorIfNotFound(Name);

         // The name check runs first, and the base end-of-processing follows.
         base.EndProcessingErrorHandled();
      }

      public EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet.CmdletWorker CreateWorker(EvteTo.VimAutomation.Sdk.Util10.ThreadSafeList outputSink, string connectionId, List<EvteTo.VimAutomation.Sdk.Interop.V1.VIObjectCoreInterop> moList)
      {
         // DowncastList converts the SDK-level interop list to the ViCore interop element type the
         // worker expects. Name and Type are passed exactly as bound, possibly null or default.
         return new GetDrsClusterGroupWorker(outputSink, connectionId, EvteTo.VimAutomation.Sdk.Util10.CommonUtil.DowncastList<EvteTo.VimAutomation.Sdk.Interop.V1.VIObjectCoreInterop, VIObjectCoreInterop>(moList),
            Name, Type);
      }

      public void WriteOutput(object obj)
      {
         // Lets the worker send results to the pipeline through this cmdlet's WriteObject.
         WriteObject(obj);
      }
      #endregion
   }
}
