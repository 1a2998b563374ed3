using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.ViCore.Cmdlets.Resources;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using BaseCmdlet = EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet.BaseCmdlet;
using Cluster = EvteTo.VimAutomation.ViCore.Types.V1.Inventory.Cluster;
using ClusterGroup = EvteTo.VimAutomation.ViCore.Types.V1.Cluster.DrsClusterGroup;
using ClusterInterop = EvteTo.VimAutomation.ViCore.Interop.V1.Inventory.ClusterInterop;
using CoreServiceFactory = EvteTo.VimAutomation.Sdk.Interop.V1.CoreServiceFactory;
using InventoryItemInterop = EvteTo.VimAutomation.ViCore.Interop.V1.Inventory.InventoryItemInterop;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Management.Automation;
using TaskInterop = EvteTo.VimAutomation.ViCore.Interop.V1.Task.TaskInterop;
using VIObjectCore = EvteTo.VimAutomation.Sdk.Types.V1.VIObjectCore;
using VIServer = EvteTo.VimAutomation.ViCore.Types.V1.VIServer;
using VMHost = EvteTo.VimAutomation.ViCore.Types.V1.Inventory.VMHost;
using VirtualMachine = EvteTo.VimAutomation.ViCore.Types.V1.Inventory.VirtualMachine;

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands
{
   using Utilities;
   using Util10 = EvteTo.VimAutomation.Sdk.Util10;

   /// <summary>
   /// The cmdlet creates a new DRS cluster group.
   /// </summary>
   [Cmdlet(VerbsCommon.New, "DrsClusterGroup", SupportsShouldProcess = true, ConfirmImpact = ConfirmImpact.Low), OutputType(typeof(ClusterGroup))]
   public class NewDrsClusterGroup : BaseCmdlet
   {
      /// <summary>
      /// These two names keep VM and VMHost in separate parameter sets, so one call builds either a
      /// VM group or a host group, never a mixed group.
      /// </summary>
      private const string VMGROUP_PARAMSET_NAME = "DrsClusterVMGroup";

      private const string VMHOSTGROUP_PARAMSET_NAME = "DrsClusterVMHostGroup";

      /// <summary>
      /// The name for the new DRS cluster group.
      /// </summary>
      [Parameter(Position = 0, Mandatory = true)]
      [ValidateNotNullOrEmpty()]
      public string Name { get; set; }

      /// <summary>
      /// The cluster for the new DRS cluster group.
      /// </summary>
      [Parameter(Position = 1, ValueFromPipeline = true)]
      [ViParameter(Mandatory = true)]
      [ValidateNotNullOrEmpty()]
      [ObnArgumentTransformation(typeof(Cluster))]
      public Cluster Cluster { get; set; }

      /// <summary>
      /// The VMs to be added in the new DRS cluster group.
      /// </summary>
      [Parameter(Position = 2, ParameterSetName = VMGROUP_PARAMSET_NAME)]
      [ViParameter(Mandatory = true)]
      [ValidateNotNullOrEmpty()]
      [ObnArgumentTransformation(typeof(VirtualMachine))]
      public VirtualMachine[] VM { get; set; }

      /// <summary>
      /// The VMHost to be added in the new DRS cluster group.
      /// </summary>
      [Parameter(Position = 2, ParameterSetName = VMHOSTGROUP_PARAMSET_NAME)]
      [ViParameter(Mandatory = true)]
      [ValidateNotNullOrEmpty()]
      [ObnArgumentTransformation(typeof(VMHost))]
      public VMHost[] VMHost { get; set; }

      /// <summary>
      /// Specifies the vCenter Server systems on which you want to run the cmdlet.
      /// </summary>
      [Parameter]
      [ObnArgumentTransformation(typeof(VIServer), Critical = true)]
      public VIServer[] Server { get; set; }

      /// <summary>
      /// Running the cmdmlet in an asynchronous manner.
      /// </summary>
      [Parameter]
      public SwitchParameter RunAsync { get; set; }

      protected override bool ShouldRunAsync
      {
         // With -RunAsync the server task is returned without waiting for it to finish.
         get { return RunAsync; }
      }

      protected override Type[] AffectedObjectTypes
      {
         get { return null; }
      }

      /// <summary>
      /// Validates that the given VMs and hosts belong to the cluster.
      /// </summary>
      protected override bool TryValidateParameterListEx_OnProcessRecord()
      {
         // Both checks run on every record, so each helper must accept the array that is null
         // because its parameter set was not chosen.
         ParameterValidationUtil.ValidateVMInCluster(VM, Cluster);

         ParameterValidationUtil.ValidateVMHostInCluster(VMHost, Cluster);

         // Failures are expected to surface as exceptions from the helpers, since this always
         // returns true.
         return true;
      }

      /// <summary>
      /// This method is used to provide the affected object(s).
      /// </summary>
      /// <param name="moList">The list in which the objects will be put.</param>
      /// <param name="parameterName">The name of the object type as displayed in WhatIf.</param>
      protected override void GetMoListFromCmdletParameter(out IList<Sdk.Interop.V1.VIObjectCoreInterop> moList, out string parameterName, out bool isServerParameterObnOnly)
      {
         List<VIObjectCore> moListLocal = new List<VIObjectCore>();

         // Stays null when no cluster is bound, and the list then stays null too.
         parameterName = null;

         if (Cluster != null)
         {
            moListLocal.Add(Cluster);
            parameterName = "Cluster";
         }

         // An empty list is turned into null rather than converted.
         moList = moListLocal.Count > 0 ? Util10.MoHelper.ConvertToVersion<Sdk.Interop.V1.VIObjectCoreInterop>(moListLocal) : null;
         // False lets the Server parameter also pick the connections, since the cluster may be
         // absent.
         isServerParameterObnOnly = false;
      }

      /// <summary>
      /// Implements the core logic of the cmdlet. It gets all the cmdlet
      /// parameters from its caller and issues the request to the server.
      /// </summary>
      /// <param name="client">
      /// Client object which issues the requests.
      /// </param>
      /// <param name="moList">
      ///   Dummy object.
      /// </param>
      protected override List<TaskInterop> DoWork(VIAutomation client, List<VIObjectCoreInterop> moList)
      {
         List<TaskInterop> results = new List<TaskInterop>();

         string action = Strings.Core_NewDrsClusterGroup_DoWork_ActionCaption;
         // The message names the cluster, not the group, so Cluster must be non-null by the time
         // DoWork runs.
         string target = string.Format(Strings.Core_NewDrsClusterGroup_DoWork_ActionMessage, Strings.Core_NewDrsClusterGroup_OperationName, Cluster.Name);

         try
         {
            if (ShouldProcess(target, target, action))
            {
               TaskInterop task = null;


               // The VM set is checked first; if neither array holds values, no task is created
               // and the result stays empty.
               if (VM.HasValue())
               {
                  task = client.ComputeResourceService.NewDrsClusterGroup(Name, Util10.MoHelper.ConvertToVersion<ClusterInterop>(Cluster),
                              Util10.MoHelper.ConvertToVersion<InventoryItemInterop>(VM).Cast<InventoryItemInterop>().ToList(), RunAsync);
               }
               else if (VMHost.HasValue())
               {
                  task = client.ComputeResourceService.NewDrsClusterGroup(Name, Util10.MoHelper.ConvertToVersion<ClusterInterop>(Cluster),
                              Util10.MoHelper.ConvertToVersion<InventoryItemInterop>(VMHost).Cast<InventoryItemInterop>().ToList(), RunAsync);
               }

               // A null task, for example when neither array holds values, adds nothing to the
               // results.
               if (task != null)
               {
                  results.Add(task);
               }
            }
         }
         catch (Sdk.Types.V1.ErrorHandling.VimException.VimException ex)
         {
            // A server fault is reported through the error service, and the empty or partial
            // results are still returned.
            CoreServiceFactory.CoreService.ErrorService.ProcessError(ex);
         }
         return results;
      }
   }
}
