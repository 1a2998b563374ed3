using System;
using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.ViCore.Cmdlets.Resources;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using BaseCmdlet = EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet.BaseCmdlet;
using Cluster = EvteTo.VimAutomation.ViCore.Types.V1.Inventory.Cluster;
using CoreServiceFactory = EvteTo.VimAutomation.Sdk.Interop.V1.CoreServiceFactory;
using DrsClusterVmGroupInterop = EvteTo.VimAutomation.ViCore.Interop.V1.Cluster.DrsClusterVMGroupInterop;
using DrsClusterVMHostGroupInterop = EvteTo.VimAutomation.ViCore.Interop.V1.Cluster.DrsClusterVMHostGroupInterop;
using System.Collections.Generic;
using System.Management.Automation;
using TaskInterop = EvteTo.VimAutomation.ViCore.Interop.V1.Task.TaskInterop;
using VIObjectCore = EvteTo.VimAutomation.Sdk.Types.V1.VIObjectCore;
using VIServer = EvteTo.VimAutomation.ViCore.Types.V1.VIServer;


namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands
{
   using Util10 = EvteTo.VimAutomation.Sdk.Util10;

   /// <summary>
   /// The cmdlet will assign a DRS rule on a cluster.
   /// </summary>
   [Cmdlet(VerbsCommon.New, "DrsVMHostRule",
        SupportsShouldProcess = true, ConfirmImpact = ConfirmImpact.Medium), OutputType(typeof(Types.V1.Cluster.DrsVMHostRule))]
   public class NewDrsVMHostRule : BaseCmdlet
   {
      #region Parameters

      /// <summary>
      /// Name of the DRSVMHostRule.
      /// </summary>
      [Parameter(Position = 0, Mandatory = true)]
      public string Name
      {
         // No ValidateNotNullOrEmpty is applied here, unlike the other cmdlets' Name parameters.
         get;
         set;
      }

      /// <summary>
      /// Cluster of DrsRule.
      /// </summary>
      [Parameter]
      [ObnArgumentTransformation(typeof(Cluster))]
      public Cluster Cluster
      {
         // Optional; when set, it only checks that both groups reside on this cluster.
         get;
         set;
      }

      /// <summary>
      /// Indicates whether the new DRS VMHost rule is enabled.
      /// </summary>
      [Parameter]
      public bool Enabled { get; set; } = true;

      /// <summary>
      /// VM Group
      /// </summary>
      [Parameter]
      [ViParameter(Mandatory = true)]
      [ObnArgumentTransformation(typeof(Types.V1.Cluster.DrsClusterVMGroup), ContextPrincipalName = "Cluster", ContextOptional = true, Critical = true)]
      public Types.V1.Cluster.DrsClusterVMGroup VMGroup
      {
         get;
         set;
      }

      /// <summary>
      /// VM Host Group
      /// </summary>
      [Parameter]
      [ViParameter(Mandatory = true)]
      [ObnArgumentTransformation(typeof(Types.V1.Cluster.DrsClusterVMHostGroup), ContextPrincipalName = "Cluster", ContextOptional = true, Critical = true)]
      public Types.V1.Cluster.DrsClusterVMHostGroup VMHostGroup
      {
         get;
         set;
      }

      /// <summary>
      /// Type of the DRS VMHost rule.
      /// </summary>
      [Parameter(Mandatory = true)]
      public Types.V1.Cluster.DrsVMHostRuleType Type
      {
         get;
         set;
      }

      /// <summary>
      /// Specifies the vCenter Server systems on which you want to run the cmdlet.
      /// </summary>
      [Parameter]
      [ObnArgumentTransformation(typeof(VIServer), Critical = true)]
      public VIServer[] Server
      {
         get;
         set;
      }


      /// <summary>
      /// Running the cmdmlet in an asynchronous manner.
      /// </summary>
      [Parameter]
      public SwitchParameter RunAsync
      {
         get;
         set;
      }

      #endregion

      #region Overrides

      /// <summary>
      /// Implements the core logic of the cmdlet. It gets all the cmdlet
      /// parameters from its caller and issues the request to the server.
      /// </summary>
      /// <param name="client">
      /// Client object which issues the requests.
      /// </param>
      /// <param name="moList">
      /// Dummy object.
      /// </param>
      protected override List<TaskInterop> DoWork(VIAutomation client, List<VIObjectCoreInterop> moList)
      {
         List<TaskInterop> results = new List<TaskInterop>();

         string action = Strings.ViCore_NewDrsVMHostRule_DoWork_Caption;
         // The target names the VM group's cluster, which ValidateGroups has already checked
         // against the host group and the Cluster parameter.
         string target = string.Format(Strings.ViCore_NewDrsVMHostRule_DoWork_ActionMessage,
                                       VMGroup.Cluster.Name);

         if (ShouldProcess(target, target, action))
         {
            try
            {
               // The task is added without a null check, unlike the other cmdlets.
               results.Add(client.ComputeResourceService.NewDrsVMHostRule(Name, Enabled,
                                                                          Type,
                                                                          Util10.MoHelper.ConvertToVersion<DrsClusterVmGroupInterop>(VMGroup),
                                                                          Util10.MoHelper.ConvertToVersion<DrsClusterVMHostGroupInterop>(VMHostGroup),
                                                                          ShouldRunAsync));
            }
            catch (Sdk.Types.V1.ErrorHandling.VimException.VimException vimEx)
            {
               // Server faults go through the error service; results then stay empty for this
               // record.
               CoreServiceFactory.CoreService.ErrorService.ProcessError(vimEx);
            }
         }

         return results;
      }

      /// <summary>
      /// Validate the consistency between group objects that was passed by user to the cmdlet.
      /// </summary>
      /// <exception cref="Types.V1.ErrorHandling.InvalidArgument">
      /// Groups clusters are different, or groups don't reside on the specified cluster.
      /// </exception>
      internal void ValidateGroups()
      {
         // A rule may only tie groups from the same cluster, so mismatched groups are rejected
         // before anything is sent. Clusters are compared by Uid: each group holds its own
         // cluster object, never the same instance.
         if (VMGroup.Cluster.Uid != VMHostGroup.Cluster.Uid)
            throw ViCore.Util10.ExceptionHelper.NewInvalidArgument("ViCore_NewDrsVMHostRule_TryValidateParameterList_OnBeginProcessing_CheckGroupClusters", "VMHostGroup");

         // The Cluster check is skipped when no cluster is given, and the groups' own cluster is
         // used.
         if (Cluster != null)
         {
            if (VMGroup.Cluster.Uid != Cluster.Uid)
               throw ViCore.Util10.ExceptionHelper.NewInvalidArgument("ViCore_NewDrsVMHostRule_TryValidateParameterList_OnBeginProcessing_GroupsDontResideOnCluster", "Cluster", Cluster.Name);
         }
         return;
      }

      /// <summary>
      /// This method is used to provide the affected object(s).
      /// </summary>
      /// <param name="moList">The list in which the objects will be put.</param>
      /// <param name="parameterName">The name of the object type as displayed in WhatIf.</param>
      protected override void GetMoListFromCmdletParameter(out IList<Sdk.Interop.V1.VIObjectCoreInterop> moList,
                                                           out string parameterName,
                                                           out bool isServerParameterObnOnly)
      {
         List<VIObjectCore> moListLocal = new List<VIObjectCore>();

         parameterName = null;

         // The VM group stands for the affected object, so its connection is the one that handles
         // the request.
         if (VMGroup != null)
         {
            moListLocal.Add(VMGroup);
            parameterName = "VMGroup";
         }

         moList = moListLocal.Count > 0
                     ? Util10.MoHelper.ConvertToVersion<Sdk.Interop.V1.VIObjectCoreInterop>(moListLocal)
                     : null;

         // False lets the Server parameter also decide the connections.
         isServerParameterObnOnly = false;
      }

      protected override bool ShouldRunAsync
      {
         get
         {
            return RunAsync;
         }
      }

      protected override Type[] AffectedObjectTypes
      {
         get { return null; }
      }

      #endregion

      #region Protected Methods

      protected override bool TryValidateParameterListEx_OnProcessRecord()
      {
         // The base result is ignored, and ValidateGroups throws on mismatched groups instead of
         // returning false.
         base.TryValidateParameterListEx_OnProcessRecord();
         ValidateGroups();
         return true;
      }

      #endregion
   }
}
