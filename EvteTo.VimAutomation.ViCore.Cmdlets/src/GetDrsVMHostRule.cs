/*
 * Retrieves DRS VM-host rules over one or more server connections. The cmdlet class merges its
 * Cluster, VMGroup and VMHostGroup arguments into one object list. CreateWorker passes that list,
 * plus the Name and Type filters, to a GetDrsVMHostRuleWorker for each connection. The worker
 * splits the list back by type, decides which clusters to query, calls the compute-resource
 * service once per cluster and writes each result out. A VimException for one cluster goes to the
 * error service and the loop continues; after processing, the Name filter is checked for names
 * that matched nothing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet;
using System.Management.Automation;
using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Types.V1.Cluster;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Types.V1;

using ViCore_Interop_V1 = EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Cluster;
using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.Sdk.Interop.V1.ErrorHandling;

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands
{
   #region Cmdlets

   [Cmdlet(VerbsCommon.Get, "DrsVMHostRule", ConfirmImpact = ConfirmImpact.None, DefaultParameterSetName = DEFAULT_PARAMETER_SET)]
   [OutputType(typeof(DrsVMHostRule))]
   public class GetDrsVMHostRule : EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet.BaseCmdlet, ParallelConnectionExecutor
   {
      private const string DEFAULT_PARAMETER_SET = "Default";

      [Parameter(Position = 0)]
      [ValidateNotNullOrEmpty]
      public string[] Name
      {
         get;
         set;
      }

      /// <summary>
      /// Cluster, VMGroup and VMHostGroup all take pipeline input; GetMoListFromCmdletParameter
      /// later merges whatever they hold into one list.
      /// </summary>
      [Parameter(Position = 1, ValueFromPipeline = true)]
      [ObnArgumentTransformation(
           typeof(Cluster),
           Critical = true
         )]
      public Cluster[] Cluster
      {
         get;
         set;
      }
      [Parameter]
      public DrsVMHostRuleType[] Type
      {
         get;
         set;
      }

      /// <summary>
      /// The transformation names Cluster as its context parameter and marks that context optional;
      /// VMHostGroup is set up the same way.
      /// </summary>
      [Parameter(ValueFromPipeline = true)]
      [ObnArgumentTransformation(
           typeof(DrsClusterVMGroup),
           ContextPrincipalName = nameof(Cluster),
           ContextOptional = true,
           Critical = true
         )]
      public DrsClusterVMGroup[] VMGroup
      {
         get;
         set;
      }
      [Parameter(ValueFromPipeline = true)]
      [ObnArgumentTransformation(
           typeof(DrsClusterVMHostGroup),
           ContextPrincipalName = nameof(Cluster),
           ContextOptional = true,
           Critical = true
      )]
      public DrsClusterVMHostGroup[] VMHostGroup
      {
         get;
         set;
      }

      [Parameter]
      [ObnArgumentTransformation(
          typeof(VIServer),
          Critical = true
        )]
      public VIServer[] Server
      {
         get;
         set;
      }
      #region Overrides
      public override List<VIConnection> ConnectionListFromParameter
      {
         get { return GetConnectionListFromParameter(Server); }
      }

      #region Not Supported

      protected override Type[] AffectedObjectTypes
      {
         get { return null; }
      }

      #endregion

      /// <summary>
      /// Concatenates Cluster, VMGroup and VMHostGroup, in that order, and records which of them
      /// were bound. For example, with Cluster and VMHostGroup set, parameterName becomes
      /// "Cluster,VMHostGroup"; with none set it is an empty string.
      /// </summary>
      protected override void GetMoListFromCmdletParameter(out IList<VIObjectCoreInterop> moList, out string parameterName, out bool isServerParameterObnOnly)
      {
         var propertyNames = new List<string>();
         var serverAliases = new List<VIObjectCore>();

         //To check if they are Obn only objects
         if (Cluster != null)
         {
            serverAliases.AddRange(Cluster);
            propertyNames.Add(nameof(Cluster));
         }
         if (VMGroup != null)
         {
            serverAliases.AddRange(VMGroup);
            propertyNames.Add(nameof(VMGroup));
         }
         if (VMHostGroup != null)
         {
            serverAliases.AddRange(VMHostGroup);
            propertyNames.Add(nameof(VMHostGroup));
         }

         // A null list, not an empty one, signals that no object parameter was given.
         moList = serverAliases.Count > 0 ? serverAliases.ConvertToVersion<VIObjectCoreInterop>() : null;
         parameterName = string.Join(",", propertyNames);
         isServerParameterObnOnly = false;
      }

      #endregion

      /// <summary>
      /// The cmdlet's work runs through CreateWorker and the worker's DoWork, so reaching this
      /// throws.
      /// </summary>
      protected override List<TaskInterop> DoWork(ViCore_Interop_V1.VIAutomation client, List<ViCore_Interop_V1.VIObjectCoreInterop> moList)
      {
         //this method implementation is ingnored, check the worker class
         throw new NotImplementedException("The cmdlet logic is implemented in GetDrsVMHostRuleWorker class");
      }

      protected override void EndProcessingErrorHandled()
      {
         // Hands the Name filter to the output helper's not-found check before the base
         // end-of-processing runs.
         _outputHelper.ReportErrorIfNotFound(Name);
         base.EndProcessingErrorHandled();
      }

      public EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet.CmdletWorker CreateWorker(ThreadSafeList outputSync, string connectionId, List<VIObjectCoreInterop> moList)
      {
         // Called per connection with that connection's objects, downcast to the ViCore interop
         // type the worker takes; Name and Type pass through as-is and stay null when not bound.
         return new GetDrsVMHostRuleWorker(outputSync, connectionId, moList.DowncastList<VIObjectCoreInterop, ViCore_Interop_V1.VIObjectCoreInterop>(), Name, Type);
      }

      #region ParallelConnectionExecutor Interface

      public void WriteOutput(Object obj)
      {
         WriteObject(obj);
      }
      #endregion
   }
   #endregion

   #region Worker
   /// <summary>
   /// Call the apropriate core services and iterate over the computeResourceList
   /// </summary>
   public class GetDrsVMHostRuleWorker : EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet.CmdletWorker
   {
      #region Ctor
      /// <summary>
      /// Stores the name and rule-type filters; either may be null, and DoWork passes them
      /// unchanged to every per-cluster query.
      /// </summary>
      public GetDrsVMHostRuleWorker(ThreadSafeList outputSink, string connectionId, List<ViCore_Interop_V1.VIObjectCoreInterop> moList, string[] name, DrsVMHostRuleType[] type) : base(outputSink, connectionId, moList)
      {
         _name = name;
         _type = type;
      }

      private readonly string[] _name;
      private readonly DrsVMHostRuleType[] _type;
      #endregion

      protected override List<TaskInterop> DoWork(List<ViCore_Interop_V1.VIObjectCoreInterop> moList)
      {
         List<ViCore_Interop_V1.Cluster.DrsClusterVMGroupInterop> vmGroups = new List<ViCore_Interop_V1.Cluster.DrsClusterVMGroupInterop>();
         List<ViCore_Interop_V1.Cluster.DrsClusterVMHostGroupInterop> vmHostGroups = new List<ViCore_Interop_V1.Cluster.DrsClusterVMHostGroupInterop>();
         List<ViCore_Interop_V1.Inventory.ClusterInterop> clusters = new List<ViCore_Interop_V1.Inventory.ClusterInterop>();
         // Fills the three empty lists from moList; the code below reads them as the supplied VM
         // groups, host groups and clusters.
         moList.DispatchItemsByType(vmGroups, vmHostGroups, clusters);

         // Explicit clusters take precedence: groups only choose the clusters when none were
         // supplied, but they are still passed as filters below either way.
         if (clusters.IsEmpty())
         {
            clusters = GetApplicableClusters(vmGroups, vmHostGroups);
         }

         foreach (ClusterInterop cluster in clusters)
         {
            try
            {
               // Every cluster receives the full group lists, not only the groups belonging to it.
               var result = Client.ComputeResourceService.GetDrsVMHostRule(cluster, _name, vmGroups, vmHostGroups, _type);
               WriteOutput(result, true);
            }
            catch (VimException ex)
            {
               // Catching inside the loop keeps one failing cluster from stopping the others.
               CoreServiceFactory.CoreService.ErrorService.ProcessError(ex);
            }
         }

         // Results are written directly, so no task list is returned.
         return null;
      }

      /// <summary>
      /// With no groups, every cluster from the inventory stream is queried; otherwise the clusters
      /// that own the groups. Two VM groups in cluster A and a host group in cluster B give [A, A,
      /// B], which Distinct reduces to [A, B] if the interop objects compare equal for the same
      /// cluster.
      /// </summary>
      private List<ClusterInterop> GetApplicableClusters(List<ViCore_Interop_V1.Cluster.DrsClusterVMGroupInterop> vmGroups, List<ViCore_Interop_V1.Cluster.DrsClusterVMHostGroupInterop> vmHostGroups)
      {
         List<ClusterInterop> clusterList = new List<ClusterInterop>();

         if (vmGroups.IsEmpty() && vmHostGroups.IsEmpty())
         {
            ViCore_Interop_V1.VIAutomation viAutomation = Client;
            clusterList = viAutomation.InventoryService.GetClusterStream(null, null, new List<VIContainerInterop>(), true, null, null, new List<ViCore_Interop_V1.Tagging.TagInterop>()).ToList();
         }
         else
         {
            if (vmGroups.HasValue())
            {
               // Each group is cast to DrsClusterGroup to reach its Cluster, which is converted to
               // the interop version the service call takes.
               vmGroups.ForEach(group => clusterList.Add(((VIObjectCore)((DrsClusterGroup)group).Cluster).ConvertToVersion<ClusterInterop>()));
            }
            if (vmHostGroups.HasValue())
            {
               vmHostGroups.ForEach(group => clusterList.Add(((VIObjectCore)((DrsClusterGroup)group).Cluster).ConvertToVersion<ClusterInterop>()));
            }
         }
         return clusterList.Distinct().ToList();
      }
   }
   #endregion
}
